/*
 * Looks up cursor data for Gantt drag areas and copies it onto a CustomCursorHelper. For each
 * AllowedGanttTaskDragAreaTypes value it keeps a system fallback cursor, a DataTemplate from an
 * embedded resource dictionary and a cursor loaded from an embedded .cur file. The fields are
 * per-thread, so each thread loads and caches its own copies.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows;
using Infragistics.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Threading;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal static class GanttCursors
	{
		#region Private Members

		/// <summary>
		/// ThreadStatic fields start null on each thread, which is why both are created lazily
		/// inside the method.
		/// </summary>
		[ThreadStatic]
		private static ResourceDictionary _cursorTemplateDictionary;
		[ThreadStatic]
		private static Dictionary<AllowedGanttTaskDragAreaTypes, Tuple<Cursor, DataTemplate, Cursor>> _cachedInfo;

		#endregion // Private Members

		#region Methods

		/// <summary>
		/// Maps the drag area type to its allowed drag states before the cursor lookup.
		/// </summary>
		internal static void InitializeCursorHelper(GanttTaskDragAreaType areaType, Infragistics.Controls.Primitives.CustomCursorHelper cch)
		{
			GanttCursors.InitializeCursorHelper(ProjectUtilities.GetAllowableTaskDragStates(areaType), cch);
		}

		/// <summary>
		/// Cursor types not listed in the switch get null for all three values, and that result is
		/// cached as well.
		/// </summary>
		internal static void InitializeCursorHelper(AllowedGanttTaskDragAreaTypes cursorType, Infragistics.Controls.Primitives.CustomCursorHelper cch)
		{
			if (_cursorTemplateDictionary == null)
			{
				_cursorTemplateDictionary = new ResourceDictionary();
				_cursorTemplateDictionary.Source = CoreUtilities.BuildEmbeddedResourceUri(typeof(XamGantt).Assembly, "Cursors/CursorTemplates.xaml");
			}

			if (_cachedInfo == null)
				_cachedInfo = new Dictionary<AllowedGanttTaskDragAreaTypes, Tuple<Cursor, DataTemplate, Cursor>>();

			Tuple<Cursor, DataTemplate, Cursor> info;
			if (false == _cachedInfo.TryGetValue(cursorType, out info))
			{
				String cursorTypeFile;
				Cursor fallbackCursor;
				switch (cursorType)
				{
					default:
						fallbackCursor = null;
						cursorTypeFile = null;
						break;
					case AllowedGanttTaskDragAreaTypes.MoveTaskBar:
						fallbackCursor = Cursors.SizeAll;
						cursorTypeFile = "MoveEWCursor";
						break;

					case AllowedGanttTaskDragAreaTypes.StartLink:
					case AllowedGanttTaskDragAreaTypes.FinishLink:
						fallbackCursor = Cursors.SizeAll;
						cursorTypeFile = "Link";
						break;

					case AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd:
						fallbackCursor = Cursors.SizeWE;
						cursorTypeFile = "ResizeRightCursor";
						break;

					case AllowedGanttTaskDragAreaTypes.ChangePercentComplete:
						fallbackCursor = Cursors.SizeWE;
						cursorTypeFile = "ResizePercentCursor";
						break;
				}

				Cursor customCursor = null;
				DataTemplate customTemplate = null;

				// Failures to find the template or load the cursor are swallowed and leave null;
				// the result is cached anyway, so a failed load is not retried.
				if (cursorTypeFile != null)
				{
					try { customTemplate = _cursorTemplateDictionary[cursorTypeFile] as DataTemplate; }
					catch { }

					try
					{
						// For example, MoveTaskBar loads "Cursors\MoveEWCursor.cur".
						customCursor = Infragistics.Windows.Utilities.LoadCursor(typeof(XamGantt), "Cursors\\" + cursorTypeFile + ".cur");
					}
					catch { }
				}

				_cachedInfo[cursorType] = info = Tuple.Create(fallbackCursor, customTemplate, customCursor);
			}

			// Tuple items are, in order, fallback cursor, template and custom cursor.
			cch.FallbackCursor = info.Item1;
			cch.CursorTemplate = info.Item2;
			cch.CustomCursor = info.Item3;
		}

		#endregion  // Methods
	}
}
