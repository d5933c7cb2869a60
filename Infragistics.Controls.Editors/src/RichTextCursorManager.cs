/*
 * Supplies cursors to a CustomCursorHelper for each RichTextCursorType. On first use per thread it
 * loads a ResourceDictionary of cursor templates from an embedded XAML resource and creates a
 * per-type cache. Create maps each type to a standard fallback cursor and, for the three selection
 * types only, a resource name used to fetch a DataTemplate and a .cur file; failed loads leave
 * those parts null. The cached tuple is then passed to the helper's Initialize.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// This class provides the functionality for applying cursors to a rich text editor.
	/// </summary>
    internal class RichTextCursorManager
    {
        #region Member Variables

        /// <summary>
        /// Both fields are per thread, so each thread loads its own dictionary and keeps its own
        /// cache.
        /// </summary>
        [ThreadStatic]
        private static ResourceDictionary _cursorTemplateDictionary;

        [ThreadStatic]
		private static Dictionary<RichTextCursorType, Tuple<Cursor, DataTemplate, Cursor>> _cachedInfo;

        #endregion // Member Variables

        #region Methods

        internal static bool InitializeCursorHelper(RichTextCursorType cursorType, CustomCursorHelper cch)
        {
            if (_cursorTemplateDictionary == null)
            {
                _cursorTemplateDictionary = new ResourceDictionary();
                _cursorTemplateDictionary.Source = CoreUtilities.BuildEmbeddedResourceUri(typeof(RichTextCursorManager).Assembly, "Cursors/CursorTemplates.xaml");
            }

            if (_cachedInfo == null)
                _cachedInfo = new Dictionary<RichTextCursorType, Tuple<Cursor, DataTemplate, Cursor>>();

            Tuple<Cursor, DataTemplate, Cursor> tuple;
            // Each type is built once per thread; a tuple whose template or cursor failed to load
            // is cached as well and is not retried.
            if (!_cachedInfo.TryGetValue(cursorType, out tuple))
                _cachedInfo[cursorType] = tuple = Create(cursorType);

            // The tuple holds (default, template, custom cursor) while Initialize receives them as
            // (custom cursor, template, default).
            return cch.Initialize(tuple.Item3, tuple.Item2, tuple.Item1);
        }

        private static Tuple<Cursor, DataTemplate, Cursor> Create(RichTextCursorType cursorType)
        {
            String cursorResourceName;
            Cursor defaultCursor;

            switch (cursorType)
            {
                case RichTextCursorType.IBeam:
                    defaultCursor = Cursors.IBeam;
                    cursorResourceName = null;
                    break;
                case RichTextCursorType.SizeNS:
                    defaultCursor = Cursors.SizeNS;
                    cursorResourceName = null;
                    break;
                case RichTextCursorType.SizeWE:
                    defaultCursor = Cursors.SizeWE;
                    cursorResourceName = null;
                    break;
                case RichTextCursorType.SizeNWSE:
                    defaultCursor = Cursors.SizeNWSE;
                    cursorResourceName = null;
                    break;
                case RichTextCursorType.SelectColumn:
                    defaultCursor = Cursors.Arrow;
                    cursorResourceName = "SelectColumnCursor";
                    break;
                case RichTextCursorType.SelectCell:
                    defaultCursor = Cursors.Arrow;
                    cursorResourceName = "SelectCellCursor";
                    break;
                case RichTextCursorType.SelectRow:
                    defaultCursor = Cursors.Arrow;
                    cursorResourceName = "SelectRowCursor";
                    break;

                case RichTextCursorType.Hyperlink:
                    defaultCursor = Cursors.Hand;
                    cursorResourceName = null;
                    break;

                // None and any unlisted value fall back to the arrow with no custom resource.
                case RichTextCursorType.None:
                default:
                    defaultCursor = Cursors.Arrow;
                    cursorResourceName = null;
                    break;
            }

            Cursor cursor= null;
            DataTemplate template = null;
            if (cursorResourceName != null)
            {
                try
                {
                    // If the lookup throws, the exception is swallowed; a resource that is not a
                    // DataTemplate also yields null through the as cast.
                    template = _cursorTemplateDictionary[cursorResourceName] as DataTemplate;
                }
                catch
                {
                }

                try
                {
                    // The file path is built from the resource name, for example
                    // "Cursors\SelectRowCursor.cur" for SelectRow; a load failure leaves cursor
                    // null.
                    cursor = Infragistics.Windows.Utilities.LoadCursor(typeof(RichTextCursorManager), "Cursors\\" + cursorResourceName + ".cur");
                }
                catch
                {
                }
            }

            return new Tuple<Cursor, DataTemplate, Cursor>(defaultCursor, template, cursor);
        }
        #endregion Methods
    }
}
