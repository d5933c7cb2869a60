/*
 * Resolves the cursor and tooltip template for a SpreadsheetCursor and applies them to a
 * CustomCursorHelper. It looks up the stock cursor and name through SpreadsheetCursorHelper, then
 * tries an embedded template and an embedded .cur file with that name. The combined result is
 * cached per thread, so this work is done only once per cursor type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides static support for loading and caching default spreadsheet cursors.
    /// </summary>
    internal static class SpreadsheetCursorManager
    {
        #region Member Variables

        /// <summary>
        /// Thread-static because WPF resources belong to the thread that created them, so each UI
        /// thread gets its own dictionary and cache.
        /// </summary>
        [ThreadStatic]
        private static ResourceDictionary _cursorTemplateDictionary;
        [ThreadStatic]
        private static Dictionary<SpreadsheetCursor, Tuple<Cursor, DataTemplate, Cursor>> _cachedInfo;

        #endregion // Member Variables

        #region Methods

        #region Internal

        /// <summary>
        /// Initializes a CustomCursorHelper with the default cursor and tooltip template for a named spreadsheet cursor.
        /// </summary>
        /// <param name="cursorType">The cursor type to initialize.</param>
        /// <param name="cch">The CustomCursorHelper to be initialized.</param>
        internal static void InitializeCursorHelper(SpreadsheetCursor cursorType, CustomCursorHelper cch)
        {
            if (_cursorTemplateDictionary == null)
            {
                _cursorTemplateDictionary = new ResourceDictionary();
                _cursorTemplateDictionary.Source = CoreUtilities.BuildEmbeddedResourceUri(typeof(XamSpreadsheet).Assembly, "Cursors/CursorTemplates.xaml");
            }

            if (_cachedInfo == null)
            {
                _cachedInfo = new Dictionary<SpreadsheetCursor, Tuple<Cursor, DataTemplate, Cursor>>();
            }
            Tuple<Cursor, DataTemplate, Cursor> info;
            // A cache entry is stored even when the template or cursor failed to load, so failed
            // lookups are not retried.
            if (!_cachedInfo.TryGetValue(cursorType, out info))
            {
                var stockCursor = SpreadsheetCursorHelper.GetCursorInfo(cursorType);
                var cursorName = stockCursor.Item1;
                var cursor = stockCursor.Item2;

                Cursor alternateCursor = null;
                DataTemplate alternateTooltipTemplate = null;
                // Without a name, only the stock cursor is used, and both alternates stay null.
                if (cursorName != null)
                {
                    try
                    {
                        alternateTooltipTemplate = _cursorTemplateDictionary[cursorName] as DataTemplate;
                    }
                    catch
                    {
                        // Eat an invalid template exception.
                    }
                    try
                    {
                        alternateCursor = Infragistics.Windows.Utilities.LoadCursor(typeof(XamSpreadsheet), "Cursors\\" + cursorName + ".cur");
                    }
                    catch
                    {
                        // Eat an invalid cursor (wrong color count, for example) exception.
                    }
                }
                _cachedInfo[cursorType] = info = Tuple.Create(cursor, alternateTooltipTemplate, alternateCursor);
            }
            // Order matters: alternate cursor, then tooltip template, then stock cursor.
            cch.Initialize(info.Item3, info.Item2, info.Item1);
        }

        #endregion // Internal
        #endregion // Methods
    }
}
