using System.Windows.Media;
using Infragistics.Controls.Grids.Core;
using System.Windows;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	#region WorkbookBrushFactory

	/// <summary>
	/// Brush factories for workbook colours. Every brush they return is frozen, so it is read-only
	/// and can be shared.
	/// </summary>
	internal static class WorkbookBrushFactory
	{
		#region Properties

			#region Public

		/// <summary>
		/// Location of <see cref="WorkbookColorInfo"/> most recently set with this factory's <see cref="IWorkbookBrushFactory.CreateBrush"/>. Factories should ensure this property is assigned when creating brushes.
		/// </summary>
		public static WorkbookColorInfo GetColorInfo(DependencyObject d)
		{
			// Returns null when no colour info was attached, which is the registered default.
			return (WorkbookColorInfo)d.GetValue(ColorInfoProperty);
		}

		/// <summary>
		/// Location of <see cref="WorkbookColorInfo"/> most recently set with this factory's <see cref="IWorkbookBrushFactory.CreateBrush"/>. Factories should ensure this property is assigned when creating brushes.
		/// </summary>
		public static void SetColorInfo(DependencyObject d, WorkbookColorInfo value)
		{
			d.SetValue(ColorInfoProperty, value);
		}

			#endregion // Public

		#region Dependency Properties

		/// <summary>
		/// Identifies the ColorInfo attached dependency property
		/// </summary>
		public static readonly DependencyProperty ColorInfoProperty = DependencyProperty.RegisterAttached("ColorInfo", typeof(WorkbookColorInfo), typeof(WorkbookBrushFactory), new FrameworkPropertyMetadata((WorkbookColorInfo)null));

		#endregion // Dependency Properties

		#endregion // Properties

		#region Factories

		public static readonly IWorkbookBrushFactory CachedSolidColorBrush = new CachedSolidColorBrushFactory();
		public static readonly IWorkbookBrushFactory CachedSolidColorBrushForFollowedHyperlinks = new CachedVisitedHyperlinkBrushFactory();
		public static readonly IWorkbookBrushFactory ColorInfoSolidColorBrush = new WorkbookColorInfoBrushFactory();
		public static readonly IWorkbookBrushFactory ColorInfoSolidColorBrushForFollowedHyperlinks = new VisitedHyperlinkWorkbookColorInfoBrushFactory();

		#region Private Classes

		/// <summary>
		/// Delegates to SpreadsheetUtilities and passes true, the flag that gives the cached
		/// variant.
		/// </summary>
		private class CachedSolidColorBrushFactory : IWorkbookBrushFactory
		{
			public Brush CreateBrush(Workbook workbook, WorkbookColorInfo colorInfo)
			{
				return SpreadsheetUtilities.CreateBrush(workbook, colorInfo, true);
			}
		}

		/// <summary>
		/// Any colour that resolves to the same value as the built-in Hyperlink style's font colour
		/// is drawn with the followed-hyperlink brush. All other colours fall through to the plain
		/// cached factory.
		/// </summary>
		internal class CachedVisitedHyperlinkBrushFactory : IWorkbookBrushFactory
		{
			public Brush CreateBrush(Workbook workbook, WorkbookColorInfo colorInfo)
			{
				// test if this is hyperlink color
				if (workbook.Styles.GetBuiltInStyle(BuiltInStyleType.Hyperlink).StyleFormatInternal.FontColorResolved.ToResolved(workbook, false) ==
					colorInfo.ToResolved(workbook, false))
				{
					return SpreadsheetUtilities.CreateFollowedHyperlinkBrush(workbook);
				}

				// otherwise just return a cached solid color brush
				return WorkbookBrushFactory.CachedSolidColorBrush.CreateBrush(workbook, colorInfo);
			}
		}

		/// <summary>
		/// Builds a new brush on every call. The colour info is attached before Freeze because a
		/// frozen brush no longer accepts SetValue.
		/// </summary>
		internal class WorkbookColorInfoBrushFactory : IWorkbookBrushFactory
		{
			public Brush CreateBrush(Workbook workbook, WorkbookColorInfo colorInfo)
			{
				SolidColorBrush brush = new SolidColorBrush(colorInfo.GetResolvedColor(workbook));

				WorkbookBrushFactory.SetColorInfo(brush, colorInfo);
				brush.Freeze();
				return brush;
			}
		}

		/// <summary>
		/// Swaps a hyperlink-coloured input for the FollowedHyperlink style's font colour, then
		/// builds the brush from that colour. The brush therefore carries the swapped colour info.
		/// </summary>
		private class VisitedHyperlinkWorkbookColorInfoBrushFactory : IWorkbookBrushFactory
		{
			public Brush CreateBrush(Workbook workbook, WorkbookColorInfo colorInfo)
			{
				// test if this is hyperlink color
				if (workbook.Styles.GetBuiltInStyle(BuiltInStyleType.Hyperlink).StyleFormatInternal.FontColorResolved.ToResolved(workbook, false) ==
					colorInfo.ToResolved(workbook, false))
				{
					// then return the followed hyperlink color
					colorInfo = workbook.Styles.GetBuiltInStyle(BuiltInStyleType.FollowedHyperlink).StyleFormatInternal.FontColorResolved;
				}

				return WorkbookBrushFactory.ColorInfoSolidColorBrush.CreateBrush(workbook, colorInfo);
			}
		}

		#endregion // Private Classes

		#endregion // Factories
	}

	#endregion // WorkbookBrushFactory
}
