/*
 * Provides the shared logic for one column's sort/filter area over a worksheet data region;
 * subclasses supply the region, column, worksheet, current filter, sort conditions, other-column
 * filters and the apply/remove operations. ProcessFormats walks the column's data rows, skips rows
 * that a filter on another column rejects, and passes each remaining cell's format and conditional
 * format to a callback. ProcessCellColors, ProcessFontColors and ProcessIcons reduce those to
 * distinct fill, font colour or icon values. The IsSortedBy and IsFilteredBy overloads test one
 * such value against the current sort conditions or filter. ContentType is filled lazily, so
 * GetFilterValueInfo must call InitializeFilterValueInfo or the getter throws.
 */
using System.Collections.Generic;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel;
using System;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Documents.Excel.ConditionalFormatting;
using System.Windows.Media;

namespace Infragistics.Controls.Grids.Core
{
    internal abstract class SortFilterAreaBase
    {
        #region Private members

        /// <summary>
        /// Cached content type; it stays null until InitializeFilterValueInfo sets it, which lets
        /// the ContentType getter tell whether GetFilterValueInfo still has to run.
        /// </summary>
        private CellContentType? _contentType;

        #endregion // Private members

        /// <summary>
        /// Gets a value indicating whether the is a filter selected in the spreadsheet.
        /// </summary>
        public abstract bool HasFilter { get; }

        /// <summary>
        /// The IsFilteredBy overloads type-test this against IconFilter, FontColorFilter or
        /// FillFilter, so any other filter type, or null, makes them return false.
        /// </summary>
        public abstract Filter Filter { get; }

        /// <summary>
        /// Filters on other columns; ProcessFormats drops every row that any one of them rejects,
        /// so each column's values are gathered as if only the other columns were filtered.
        /// </summary>
        public abstract IEnumerable<IFilterable> GetOtherFilters();

        public abstract IEnumerable<SortCondition> GetSortConditions();

        public abstract void SetSortCondition(SortCondition condition);

        /// <summary>
        /// ProcessFormats narrows this to short before reading cell formats.
        /// </summary>
        public abstract int ColumnIndex { get; }

        public abstract WorksheetRegion DataAreaRegion { get; }

        public abstract Worksheet Worksheet { get; }

        #region Properties

        public CellContentType ContentType
        {
            get
            {
                // Computed once: GetFilterValueInfo is expected to store the value through
                // InitializeFilterValueInfo; if it does not, reading Value on the empty nullable
                // throws InvalidOperationException.
                if (!this._contentType.HasValue)
                    GetFilterValueInfo();

                return this._contentType.Value;
            }
        }

        protected void InitializeFilterValueInfo(CellContentType contentType)
        {
            this._contentType = contentType;
        }

        #endregion // Properties

        /// <summary>
        /// A conditional-format fill takes precedence over the cell's own resolved fill. A missing
        /// or empty fill becomes CellFill.NoColor, and any other fill is converted with
        /// ToResolvedColorFill, so the set deduplicates resolved fills.
        /// </summary>
        public void ProcessCellColors(Action<CellFill> callback)
        {
            HashSet<CellFill> colors = new HashSet<CellFill>();
            ProcessFormats((fmt, cf) =>
            {
                CellFill fill = cf.CellFormatInternal?.Fill;
                if (fill == null)
                    fill = fmt.FillResolved;

                if (fill == null || fill.IsEmptyFill())
                    fill = CellFill.NoColor;
                else
                    fill = fill.ToResolvedColorFill(this.Worksheet.Workbook);

                // HashSet.Add returns false for a value already seen, so the callback runs once
                // per distinct fill, in the order the rows first show it.
                if (colors.Add(fill))
                {
                    callback(fill);
                }
            });
        }

        public void ProcessFontColors(Action<WorkbookColorInfo> callback)
        {
            HashSet<WorkbookColorInfo> colors = new HashSet<WorkbookColorInfo>();
            ProcessFormats((fmt, cf) =>
            {
                // A font colour from a conditional format wins over the cell's resolved font
                // colour; a conditional format without a font falls through to the cell's colour.
                var color = (cf.CellFormatInternal != null && cf.CellFormatInternal.Font != null) ? cf.CellFormatInternal.Font.ColorInfo : null;
                if (color == null)
                    color = fmt.FontColorResolved;

                // A missing colour, an automatic colour and the normal style's font colour all map
                // to Automatic, so plain default-coloured text shows up as a single Automatic
                // entry.
                if (color == null || color.IsAutomatic || color.Equals(this.Worksheet.Workbook.Styles.NormalStyle.StyleFormatInternal.Font.ColorInfo))
                    color = WorkbookColorInfo.Automatic;
                else
                    color = (WorkbookColorInfo)color.GetResolvedColor(this.Worksheet.Workbook);

                if (colors.Add(color))
                {
                    callback(color);
                }
            });
        }

        public void ProcessIcons(Action<Tuple<FormatConditionIconSet, int?>> callback)
        {
            HashSet<Tuple<FormatConditionIconSet, int?>> icons = new HashSet<Tuple<FormatConditionIconSet, int?>>();
            ProcessFormats((fmt, cf) =>
            {
                // Cells with no icon report SpreadsheetUtilities.NoIcon. Tuple equality compares
                // items, so two cells with the same icon set and index count once.
                var icon = cf.IconInfo.GetIconInfo() ?? SpreadsheetUtilities.NoIcon;
                if (icons.Add(icon))
                {
                    callback(icon);
                }
            });
        }

        /// <summary>
        /// Does nothing when DataAreaRegion is null; otherwise visits rows FirstRow through LastRow
        /// inclusive and calls the callback once for each row that passes the other filters.
        /// </summary>
        private void ProcessFormats(Action<WorksheetCellFormatData, CellConditionalFormat> callback)
        {
            WorksheetRegion contentRegion = this.DataAreaRegion;
            if (null != contentRegion)
            {
                var ws = this.Worksheet;
                short columnIndex = (short)this.ColumnIndex;
                int firstRow = contentRegion.FirstRow;
                int lastRow = contentRegion.LastRow;

                // check if there any conditional formats in this range
                bool hasCondFormatInAreaRange = false;
                // Checking the conditional formats once up front lets the row loop skip the
                // per-cell GetCellConditionalFormat lookup when no format touches the area, using
                // NoConditonalFormatting instead.
                foreach (var cf in ws.ConditionalFormats)
                {
                    for (int i = 0; i < cf.Regions.Count; i++)
                    {
                        if (cf.Regions[i].IntersectsWith(contentRegion))
                        {
                            hasCondFormatInAreaRange = true;
                        }
                    }
                    if (hasCondFormatInAreaRange)
                        break;
                }

                // Read into a list once so the enumeration is not repeated for every row.
                List<IFilterable> otherFilters = new List<IFilterable>(this.GetOtherFilters());

                // loop through the rows
                for (int row = firstRow; row <= lastRow; row++)
                {
                    var currRow = ws.Rows.GetIfCreated(row);
                    // check if any other filters meet the row (we filter each column in isolation)
                    bool doOtherFiltersMeetRow = false;
                    // doOtherFiltersMeetRow turns true as soon as any other filter's MeetsCriteria
                    // returns false, and such a row is then skipped.
                    for (int i = 0; i < otherFilters.Count; i++)
                    {
                        if (!otherFilters[i].Filter.MeetsCriteria(
                            ws,
                            currRow,
                            row,
                            otherFilters[i].ColumnIndex))
                        {
                            doOtherFiltersMeetRow = true;
                            break;
                        }
                    }

                    if (!doOtherFiltersMeetRow)
                    {
                        var fmt = ws.GetCellFormatElementReadOnly(currRow, columnIndex);
                        CellConditionalFormat cf;
                        if (!hasCondFormatInAreaRange)
                        {
                            cf = CellConditionalFormat.NoConditonalFormatting;
                        }
                        else
                        {
                            // A cell with no conditional format of its own still gets
                            // NoConditonalFormatting, so callbacks can read cf members without a
                            // null check.
                            cf = ws.GetCellConditionalFormat(row, columnIndex) ?? CellConditionalFormat.NoConditonalFormatting;
                        }

                        callback(fmt, cf);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if any IconSortCondition matches; other sort condition types are ignored. A
        /// condition with IconSet None or no index matches only icons whose GetIcon is None.
        /// Otherwise the set must equal Item1 and the index must equal Item2.
        /// </summary>
        internal bool IsSortedBy(Tuple<FormatConditionIconSet, int?> icon)
        {
            foreach (var cond in this.GetSortConditions())
            {
                var iconCond = cond as IconSortCondition;
                if (null != iconCond)
                {
                    // The "no icon" search
                    if (iconCond.IconSet == FormatConditionIconSet.None || iconCond.IconIndexInternal == null)
                    {
                        if (icon.GetIcon() != FormatConditionIconSet.None)
                            continue;

                        return true;
                    }
                    else if (iconCond.IconSet == icon.Item1 && iconCond.IconIndex == icon.Item2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same "no icon" versus set-and-index matching as the icon IsSortedBy, but checks
        /// only the single current filter.
        /// </summary>
        internal bool IsFilteredBy(Tuple<FormatConditionIconSet, int?> iconInfo)
        {
            var iconFilter = this.Filter as IconFilter;
            if (null == iconFilter)
                return false;

            // The "no icon" search
            if (iconFilter.IconSet == FormatConditionIconSet.None || iconFilter.IconIndexInternal == null)
            {
                return iconInfo.GetIcon() == FormatConditionIconSet.None;
            }
            else if (iconInfo != null && iconFilter.IconSet == iconInfo.Item1 && iconFilter.IconIndex == iconInfo.Item2)
            {
                return true;
            }

            return false;
        }

        internal bool IsSortedBy(WorkbookColorInfo color)
        {
            foreach (SortCondition s in this.GetSortConditions())
            {
                FontColorSortCondition fccond = s as FontColorSortCondition;
                if (fccond != null)
                {
                    if (AreSame(color, fccond.FontColorInfo))
                        return true;
                }
            }

            return false;
        }

        internal bool IsFilteredBy(WorkbookColorInfo color)
        {
            var filter = this.Filter as FontColorFilter;
            return (filter != null) && AreSame(color, filter.FontColorInfo);
        }

        /// <summary>
        /// Null and automatic colours count as the same value. Two automatic colours are equal, an
        /// automatic and a concrete colour never are, and two concrete colours are compared after
        /// resolving both against the workbook. Example: null against IsAutomatic gives true; null
        /// against red gives false.
        /// </summary>
        private bool AreSame(WorkbookColorInfo color1, WorkbookColorInfo color2)
        {
            bool isAuto1 = color1 == null || color1.IsAutomatic;
            bool isAuto2 = color2 == null || color2.IsAutomatic;
            if (isAuto1 != isAuto2)
                return false;

            if (isAuto1)
                return true;

            Color c = color1.GetResolvedColor(this.Worksheet.Workbook);
            Color other = color2.GetResolvedColor(this.Worksheet.Workbook);
            return c.Equals(other);
        }

        internal bool IsSortedBy(CellFill fill)
        {
            foreach (SortCondition s in this.GetSortConditions())
            {
                FillSortCondition fscond = s as FillSortCondition;
                if (fscond != null)
                {
                    if (AreSame(fill, fscond.Fill))
                        return true;
                }
            }

            return false;
        }

        internal bool IsFilteredBy(CellFill fill)
        {
            FillFilter filter = this.Filter as FillFilter;
            return filter != null && AreSame(fill, filter.Fill);
        }

        /// <summary>
        /// Empty fills match each other and nothing else; non-empty fills are compared after
        /// resolving both with ToResolvedColorFill.
        /// </summary>
        private bool AreSame(CellFill fill1, CellFill fill2)
        {
            bool isAuto1 = fill1.IsEmptyFill();
            bool isAuto2 = fill2.IsEmptyFill();
            if (isAuto1 != isAuto2)
                return false;

            if (isAuto1)
                return true;

            var c = fill1.ToResolvedColorFill(this.Worksheet.Workbook);
            var other = fill2.ToResolvedColorFill(this.Worksheet.Workbook);
            return c.Equals(other);
        }

        /// <summary>
        /// Applies an average filter based on the specified type on the selected region.
        /// </summary>
        /// <param name="type">The type of average filter.</param>
        public abstract void ApplyAverageFilter(AverageFilterType type);

        /// <summary>
        /// Applies a date period filter with the specified type and value on the selected region.
        /// </summary>
        /// <param name="type">The type of date period filter.</param>
        /// <param name="value">The value of the date period filter.</param>
        public abstract void ApplyDatePeriodFilter(DatePeriodFilterType type, int value);

        /// <summary>
        /// Applies a relative date period filter with the specified offset and duration on the selected region.
        /// </summary>
        /// <param name="offset">The offset of the relative date period filter.</param>
        /// <param name="duration">The duration of the relative date period filter.</param>
        public abstract void ApplyRelativeDateRangeFilter(RelativeDateRangeOffset offset, RelativeDateRangeDuration duration);

        /// <summary>
        /// Applies a top or bottom filter with the specified type and value on the selected region.
        /// </summary>
        /// <param name="type">The type of top or bottom filter.</param>
        /// <param name="value">The value of the filter.</param>
        public abstract void ApplyTopOrBottomFilter(TopOrBottomFilterType type, int value);

        /// <summary>
        /// Applies a year to date filter on the selected region.
        /// </summary>
        public abstract void ApplyYearToDateFilter();

        public abstract void ApplyFontColorFilter(WorkbookColorInfo color);

        public abstract void ApplyCellColorFilter(CellFill fill);

        public abstract void ApplyIconFilter(FormatConditionIconSet iconSet, int? iconIndex);

        /// <summary>
        /// Returns the info for the state of the filtering based on the selected range
        /// </summary>
        protected abstract void GetFilterValueInfo();

        public abstract bool RemoveFilter();
    }
}
