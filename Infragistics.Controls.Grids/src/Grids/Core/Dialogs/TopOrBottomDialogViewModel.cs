/*
 * Builds the state for a dialog that edits a top or bottom filter on one column, either a
 * worksheet column addressed by index or a table column. The constructor reads the column's
 * current filter and splits its type into direction and percent flags, with a value. These are
 * exposed as read-only initial properties. ApplyFilters rebuilds a filter type from the two flags
 * and writes it back through the table column or the worksheet's filter settings. The static
 * helpers supply boolean-keyed combo box items whose ids line up with the isTop and isPercent
 * arguments.
 */
namespace Infragistics.Controls.Grids.Core.Dialogs
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Documents.Excel;
    using Infragistics.Documents.Excel.Filtering;
    using Infragistics.Controls.Grids.Primitives;

    internal class TopOrBottomDialogViewModel
    {
        #region Fields

        /// <summary>
        /// The column's existing filter, which may be null or of any kind; only a TopOrBottomFilter
        /// contributes to the initial values.
        /// </summary>
        private Filter filter;
        private TopOrBottomFilterType initialTopOrBottomFilterType;
        private bool initialIsTop;
        private bool initialIsPercent;
        private int initialValue;
        private Worksheet worksheet;
        private int relativeColumnIndex;
        /// <summary>
        /// When set, this marks table-column mode and ApplyFilters writes through it; otherwise the
        /// worksheet and relativeColumnIndex pair is used.
        /// </summary>
        private WorksheetTableColumn worksheetTableColumn;

        #endregion

        #region Constructor

        /// <summary>
        /// Worksheet mode: worksheetTableColumn stays null, so later applies go through the
        /// worksheet's FilterSettings at the same relativeColumnIndex that was read here.
        /// </summary>
        internal TopOrBottomDialogViewModel(Worksheet worksheet, int relativeColumnIndex)
        {
            this.worksheet = worksheet;
            this.relativeColumnIndex = relativeColumnIndex;
            this.filter = worksheet.FilterSettings.GetFilter(relativeColumnIndex);
            this.CalculateInitialValues();
        }

        /// <summary>
        /// Table mode: relativeColumnIndex is left at 0 and is not used, because ApplyFilters takes
        /// the table branch.
        /// </summary>
        internal TopOrBottomDialogViewModel(WorksheetTableColumn worksheetTableColumn)
        {
            this.worksheetTableColumn = worksheetTableColumn;
            this.worksheet = this.worksheetTableColumn.Table.Worksheet;
            this.filter = worksheetTableColumn.Filter;
            this.CalculateInitialValues();
        }
        #endregion //Constructor

        #region Methods

        #region Private

        /// <summary>
        /// Must run after filter is assigned. Any filter that is not a TopOrBottomFilter, including
        /// null, falls back to Top with a value of 10.
        /// </summary>
        private void CalculateInitialValues()
        {
            TopOrBottomFilter topOrBottomFilter = this.filter as TopOrBottomFilter;
            if (topOrBottomFilter != null)
            {
                this.initialTopOrBottomFilterType = topOrBottomFilter.Type;
                this.initialValue = topOrBottomFilter.Value;
            }
            else
            {
                this.initialTopOrBottomFilterType = TopOrBottomFilterType.Top;
                this.initialValue = 10;
            }

            // Derives the direction flag, for example BottomPercent gives initialIsTop false. A
            // type not listed here leaves the field at its default of false.
            switch (this.initialTopOrBottomFilterType)
            {
                case TopOrBottomFilterType.Bottom:
                case TopOrBottomFilterType.BottomPercent:
                    this.initialIsTop = false;
                    break;

                case TopOrBottomFilterType.Top:
                case TopOrBottomFilterType.TopPercent:
                    this.initialIsTop = true;
                    break;
            }

            // Derives the percent flag independently, so BottomPercent gives initialIsPercent true
            // and Top gives false.
            switch (this.initialTopOrBottomFilterType)
            {
                case TopOrBottomFilterType.TopPercent:
                case TopOrBottomFilterType.BottomPercent:
                    this.initialIsPercent = true;
                    break;

                case TopOrBottomFilterType.Top:
                case TopOrBottomFilterType.Bottom:
                    this.initialIsPercent = false;
                    break;
            }
        }

        /// <summary>
        /// Inverse of the two switches in CalculateInitialValues: isTop false and isPercent true
        /// gives BottomPercent, and isTop true and isPercent false gives Top.
        /// </summary>
        private static TopOrBottomFilterType GetTopOrBottomFilterType(bool isTop, bool isPercent)
        {
            if (isTop)
            {
                if (isPercent)
                    return TopOrBottomFilterType.TopPercent;

                return TopOrBottomFilterType.Top;
            }

            if (isPercent)
                return TopOrBottomFilterType.BottomPercent;

            return TopOrBottomFilterType.Bottom;
        }
        #endregion //Private

        /// <summary>
        /// Applies filter based on values
        /// </summary>
        /// <param name="isTop">Indicates the top or bottom direction of the filtering</param>
        /// <param name="isPercent">Indicates whether the value passed is in percentage</param>
        /// <param name="value">The number of top or bottom values to include</param>
        public void ApplyFilters(bool isTop, bool isPercent, int value)
        {
            // Combines the two dialog choices into a single filter type before the shared overload
            // applies it.
            TopOrBottomFilterType topOrBottomFilterType = TopOrBottomDialogViewModel.GetTopOrBottomFilterType(isTop, isPercent);
            this.ApplyFilters(topOrBottomFilterType, value);
        }

        /// <summary>
        /// Applies filter based on values
        /// </summary>
        /// <param name="topOrBottomFilterType">New filter type</param>
        /// <param name="value">The number of top or bottom values to include</param>
        public void ApplyFilters(TopOrBottomFilterType topOrBottomFilterType, int value)
        {
            // A non-null table column selects the table path; otherwise the filter goes to the
            // worksheet column by its relative index.
            if (this.worksheetTableColumn != null)
                this.worksheetTableColumn.ApplyTopOrBottomFilter(topOrBottomFilterType, value);
            else
                this.worksheet.FilterSettings.ApplyTopOrBottomFilter(this.relativeColumnIndex, topOrBottomFilterType, value);
        }

        #region Static

        /// <summary>
        /// The item ids are the isTop values, true for Top and false for Bottom, so a selected id
        /// can be passed straight to ApplyFilters.
        /// </summary>
        internal static List<ComboBoxListItem> GetTopOrBottomOperatorsList(Spreadsheet spreadsheet)
        {
            ComboBoxListItem item = null;
            List<ComboBoxListItem> list = new List<ComboBoxListItem>();

            var id = true;
            string resourceName = "ExcelTopOrBottomFilterDirection_Top_DisplayText";
            var str = spreadsheet.GetResourceString(resourceName);
            item = new ComboBoxListItem(id, str);
            list.Add(item);


            id = false;
            resourceName = "ExcelTopOrBottomFilterDirection_Bottom_DisplayText";
            str = spreadsheet.GetResourceString(resourceName);
            item = new ComboBoxListItem(id, str);
            list.Add(item);

            return list;
        }

        /// <summary>
        /// The item ids are the isPercent values, false for Items and true for Percent, matching
        /// the second flag of ApplyFilters.
        /// </summary>
        internal static List<ComboBoxListItem> GetTopOrBottomTypesList(Spreadsheet spreadsheet)
        {
            ComboBoxListItem item = null;
            List<ComboBoxListItem> list = new List<ComboBoxListItem>();

            var id = false;
            string resourceName = "ExcelTopOrBottomFilterTypes_Items_DisplayText";
            var str = spreadsheet.GetResourceString(resourceName);
            item = new ComboBoxListItem(id, str);
            list.Add(item);

            id = true;
            resourceName = "ExcelTopOrBottomFilterTypes_Percent_DisplayText";
            str = spreadsheet.GetResourceString(resourceName);
            item = new ComboBoxListItem(id, str);
            list.Add(item);

            return list;
        }

        #endregion //Static

        #endregion //Methods

        #region Properties

        /// <summary>
        /// These values are fixed at construction and are not refreshed after ApplyFilters runs.
        /// </summary>
        public TopOrBottomFilterType InitialTopOrBottomFilterType
        {
            get { return this.initialTopOrBottomFilterType; }
        }

        public int InitialValue
        {
            get { return this.initialValue; }
        }

        public bool InitialIsTop
        {
            get { return this.initialIsTop; }
        }

        public bool InitialIsPercent
        {
            get { return this.initialIsPercent; }
        }
        #endregion //Properties
    }
}
