/*
 * Implements the selection commands and the formatting and display commands that act on the active
 * pane and on every selected tab. Selection methods read the active pane's selection and compute a
 * new SpreadsheetCellRange, often using worksheet tables, array formulas, hidden rows or columns,
 * or GetAvailableRange as the bounds. They pass that range to CanSelect and then hand it to
 * ReplaceActiveCellRange or ResetSelection. Formatting methods first check protection or locked
 * state and report refusals through _onPrompt. They then loop over the selected tabs and the given
 * ranges, writing to column formats for full-row ranges, row formats for full-column ranges, or
 * per-cell formats otherwise. SnapSplit re-measures the pane before it adjusts the unfrozen split
 * so that its item positions are current.
 */
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.FormulaUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Menus;
using System.Windows.Controls.Primitives;
using Infragistics.Documents.FormatConverter;
using Infragistics.Documents.FormatConverter.Excel;
using Infragistics.Documents.FormatConverter.Html;
using Infragistics.Documents.FormatConverter.HtmlConversion;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Collections;
using System.Security.Cryptography;
using Infragistics.Documents.Excel.CalcEngine;
namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        /// <summary>
        /// Selects the cells occupied by the array formula under the active cell, keeping that cell
        /// active. It returns false when there is no active pane, when the active cell's row was
        /// never created, or when the cell's formula is not an ArrayFormula. It returns true
        /// whenever an array formula is found, even if CanSelect refuses the range and the
        /// selection is left unchanged.
        /// </summary>
        internal bool SelectCurrentArray()
        {
            SpreadsheetPane currentPane = this.ActivePane;
            if (currentPane == null)
            {
                return false;
            }
            SpreadsheetSelection selection = currentPane.Selection;
            SpreadsheetCell activeCell = selection.ActiveCell;
            // GetIfCreated returns null for a row that does not exist yet, so an empty row ends
            // the search without creating a row object.
            WorksheetRow row = _worksheet.Rows.GetIfCreated(activeCell.Row);
            if (row != null)
            {
                ArrayFormula arrayFormula = row.GetCellFormula(activeCell.Column) as ArrayFormula;
                if (arrayFormula != null)
                {
                    // The array formula's blocked region is the block of cells it occupies, and
                    // that block becomes the selection range.
                    SpreadsheetCellRange sheetCellRange = ((IRegionBlockingValue)arrayFormula).BlockedRegion.Address.ToSheetCellRange();
                    if (this.CanSelect(sheetCellRange))
                    {
                        selection.ResetSelection(sheetCellRange, activeCell, false);
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Grows the selection by one step on each call, so repeated calls cycle outward. Inside a
        /// table the steps are the data area, then the whole table, then the whole available range.
        /// Outside a table the selection first expands to the adjacent cells with data and then to
        /// the whole available range.
        /// </summary>
        internal void SelectCurrentRegion()
        {
            SpreadsheetPane currentPane = this.ActivePane;
            if (currentPane == null)
            {
                return;
            }
            SpreadsheetSelection selection = currentPane.Selection;
            SpreadsheetCell activeCell = selection.ActiveCell;
            // Seed region around the active cell; it is compared below with the expanded data
            // region to detect that expansion gained nothing.
            SpreadsheetCellRange currentRegionRange = this.GetCellRange(activeCell.Row, activeCell.Column);
            SpreadsheetCellRange oldSelectionRange = selection.GetActiveCellRange();
            bool isOldSelectionRangeWholeWorkSheet = false;
            WorksheetRegionAddress address = oldSelectionRange.ToWorksheetRegionAddress();
            SpreadsheetCellRange newSelectionRange = SpreadsheetCellRange.Empty;
            // Only a table that intersects the current selection or the active cell is considered;
            // without one, newSelectionRange stays empty and the data-region branch below runs.
            WorksheetTable table = GetFirstIntersectingTable(address, activeCell);
            if (table != null)
            {
                WorksheetRegionAddress tableAddress = table.WholeTableAddress;
                // The selection reaches outside the table but the active cell is inside it, for
                // example a drag that started in the table and left it, so the first step snaps to
                // the whole table.
                if (!tableAddress.Contains(address)
                    && tableAddress.Contains(activeCell.Row, (short)activeCell.Column))
                {
                    newSelectionRange = tableAddress.ToSheetCellRange();
                }
                else if (tableAddress == address || !tableAddress.Contains(address))
                {
                    // Reached when the selection already equals the whole table, or when it lies
                    // partly outside the table while the active cell is outside the table too.
                    // Either way the next step is the whole available range.
                    isOldSelectionRangeWholeWorkSheet = true;
                }
                else
                {
                    // The selection lies strictly inside the table. If it is also inside the data
                    // area but not equal to it, the selection becomes the data area; otherwise it
                    // becomes the whole table. Example: a single data cell becomes the data area,
                    // and a second call then selects the whole table.
                    WorksheetRegion dataAreaRegion = table.DataAreaRegion;
                    if (dataAreaRegion == null)
                    {
                        // A table without a data area has no intermediate step, so the selection
                        // jumps straight to the whole available range.
                        isOldSelectionRangeWholeWorkSheet = true;
                    }
                    else
                    {
                        WorksheetRegionAddress dataAreaAddress = dataAreaRegion.Address;
                        if (dataAreaAddress.Contains(address) && dataAreaAddress != address)
                        {
                            newSelectionRange = dataAreaAddress.ToSheetCellRange();
                        }
                        else
                        {
                            newSelectionRange = tableAddress.ToSheetCellRange();
                        }
                    }
                }
            }
            if (isOldSelectionRangeWholeWorkSheet)
            {
                newSelectionRange = this.GetAvailableRange();
            }
            else if (newSelectionRange.IsEmpty)
            {
                // Outside any table, the seed region is expanded over adjacent cells with data. If
                // that gains nothing over the seed, fails to cover the old selection, or equals
                // the old selection, this call falls through to the whole available range. That is
                // why a second call after a data region is already selected selects everything.
                newSelectionRange = GetAdjacentCellsWithData(currentRegionRange);
                if (currentRegionRange == newSelectionRange ||
                    !newSelectionRange.Contains(oldSelectionRange) ||
                    oldSelectionRange == newSelectionRange)
                {
                    newSelectionRange = this.GetAvailableRange();
                }
            }
            // Only the active range is replaced; the active cell is kept and the range is applied
            // only if CanSelect accepts it.
            if (this.CanSelect(newSelectionRange))
            {
                selection.ReplaceActiveCellRange(newSelectionRange, activeCell, true);
            }
        }
        /// <summary>
        /// Stretches the active range to whole rows when rows is true, or to whole columns when it
        /// is false. When the range lies inside a table, the stretch stops at the table or its data
        /// area instead of the sheet edge.
        /// </summary>
        internal void SelectRowsOrColumns(bool rows)
        {
            SpreadsheetSelection selection = this.ActivePane.Selection;
            SpreadsheetCellRange rangeToSelect = selection.GetActiveCellRange();
            SpreadsheetCellRange availableRange = this.GetAvailableRange();
            WorksheetRegionAddress address = rangeToSelect.ToWorksheetRegionAddress();
            WorksheetTable table = GetFirstIntersectingTable(address, selection.ActiveCell);
            if (table != null)
            {
                WorksheetRegionAddress tableAddress = table.WholeTableAddress;
                // Table limits apply only when the current range lies entirely within the table.
                if (tableAddress.Contains(address))
                {
                    IntRange tableBounds;
                    IntRange rangeBounds;
                    // For whole columns, the bounds being compared are row spans, and for whole
                    // rows they are column spans. That perpendicular span is the one the table
                    // limits.
                    if (!rows)
                    {
                        tableBounds = new IntRange(tableAddress.FirstRowIndex, tableAddress.LastRowIndex);
                        rangeBounds = new IntRange(address.FirstRowIndex, address.LastRowIndex);
                    }
                    else
                    {
                        tableBounds = new IntRange(tableAddress.FirstColumnIndex, tableAddress.LastColumnIndex);
                        rangeBounds = new IntRange(address.FirstColumnIndex, address.LastColumnIndex);
                    }
                    // Example for whole columns: the table spans rows 5–20, the data area rows
                    // 6–19, and the selection rows 8–10. The first call selects rows 6–19, because
                    // the selection lies inside the data area without equaling it. The next call
                    // selects rows 5–20, the whole table. A third call finds the span equal to the
                    // table, skips this block, and selects the entire columns.
                    if (!tableBounds.Equals(rangeBounds))
                    {
                        WorksheetRegion dataRegion = table.DataAreaRegion;
                        if (dataRegion != null)
                        {
                            WorksheetRegionAddress dataAddress = dataRegion.Address;
                            IntRange dataBounds = !rows ? new IntRange(dataAddress.FirstRowIndex, dataAddress.LastRowIndex) : new IntRange(dataAddress.FirstColumnIndex, dataAddress.LastColumnIndex);
                            IntRange destinationBounds = (rangeBounds.Start >= dataBounds.Start && rangeBounds.End <= dataBounds.End && !rangeBounds.Equals(dataBounds))
                                ? dataBounds
                                : tableBounds;
                            if (!rows)
                            {
                                availableRange = new SpreadsheetCellRange(destinationBounds.Start, availableRange.FirstColumn, destinationBounds.End, availableRange.LastColumn);
                            }
                            else
                            {
                                availableRange = new SpreadsheetCellRange(availableRange.FirstRow, destinationBounds.Start, availableRange.LastRow, destinationBounds.End);
                            }
                        }
                    }
                }
            }
            // The selected span is kept and the other axis is taken from availableRange, which may
            // have been narrowed to the table above.
            if (rows)
            {
                rangeToSelect = new SpreadsheetCellRange(rangeToSelect.FirstRow, availableRange.FirstColumn, rangeToSelect.LastRow, availableRange.LastColumn);
            }
            else
            {
                rangeToSelect = new SpreadsheetCellRange(availableRange.FirstRow, rangeToSelect.FirstColumn, availableRange.LastRow, rangeToSelect.LastColumn);
            }
            rangeToSelect = this.ExtendRangeForMergedCells(rangeToSelect);
            if (this.CanSelect(rangeToSelect))
            {
                selection.ReplaceActiveCellRange(rangeToSelect, selection.ActiveCell, true);
            }
        }
        /// <summary>
        /// Selects the table column or columns under the selection, clipped to the table's columns.
        /// With entireColumn set, the rows cover the whole table, header and totals included.
        /// Otherwise the rows cover the data area, extended to include the active cell's row. For
        /// example, with the data area at rows 4–10 and the active cell on header row 3, the
        /// selection spans rows 3–10.
        /// </summary>
        internal void SelectTableColumn(bool entireColumn)
        {
            WorksheetTable currentTable = this.ActiveTable;
            if(currentTable != null)
            {
                SpreadsheetSelection selection = this.ActivePane.Selection;
                SpreadsheetCellRange oldSelectionRange = selection.GetActiveCellRange();
                WorksheetRegionAddress tableAddress = currentTable.WholeTableAddress;
                WorksheetRegionAddress tableDataAddress = currentTable.DataAreaRegion.Address;

                SpreadsheetCellRange newSelectionRange = new SpreadsheetCellRange(
                    entireColumn ? tableAddress.FirstRowIndex : Math.Min(selection.ActiveCell.Row, tableDataAddress.FirstRowIndex),
                    Math.Max(oldSelectionRange.FirstColumn, tableAddress.FirstColumnIndex),
                    entireColumn ? tableAddress.LastRowIndex : Math.Max(selection.ActiveCell.Row, tableDataAddress.LastRowIndex),
                    Math.Min(oldSelectionRange.LastColumn, tableAddress.LastColumnIndex));

                selection.ReplaceActiveCellRange(newSelectionRange, selection.ActiveCell, true);
            }
        }

        /// <summary>
        /// Selects the table rows under the selection, clipped to the table's rows and spanning
        /// every column of the table.
        /// </summary>
        internal void SelectTableRow()
        {
            WorksheetTable currentTable = this.ActiveTable;
            if(currentTable != null)
            {
                SpreadsheetSelection selection = this.ActivePane.Selection;
                SpreadsheetCellRange oldSelectionRange = selection.GetActiveCellRange();
                WorksheetRegionAddress tableAddress = currentTable.WholeTableAddress;
                SpreadsheetCellRange newSelectionRange = new SpreadsheetCellRange(
                    Math.Max(oldSelectionRange.FirstRow, tableAddress.FirstRowIndex), tableAddress.FirstColumnIndex,
                    Math.Min(oldSelectionRange.LastRow, tableAddress.LastRowIndex), tableAddress.LastColumnIndex);

                selection.ReplaceActiveCellRange(newSelectionRange, selection.ActiveCell, true);
            }
        }
        /// <summary>
        /// Replaces each selected range with rectangles that cover only its visible rows and
        /// columns. Each range is first split into runs of visible columns, then into runs of
        /// visible rows. Every row run is paired with every column run. If nothing visible remains
        /// anywhere, the selection is left unchanged.
        /// </summary>
        internal void SelectVisibleCellsOnly()
        {
            SpreadsheetPane currentPane = this.ActivePane;
            if (currentPane != null)
            {
                SpreadsheetSelection selection = currentPane.Selection;
                // A snapshot of the ranges is taken because the selection is rebuilt from
                // visibleRanges at the end.
                SpreadsheetCellRange[] ranges = selection.CellRanges.ToArray();
                List<SpreadsheetCellRange> visibleRanges = new List<SpreadsheetCellRange>();
                List<IntRange> visibleColumnBounds = new List<IntRange>();
                int originalActiveRange = selection.ActiveCellRangeIndex;
                SpreadsheetCell originalActiveCell = selection.ActiveCell;
                int newActiveRange = -1;
                for (int i = 0; i < ranges.Length; i++)
                {
                    SpreadsheetCellRange cellRange = ranges[i];
                    int? start = null, end = null;
                    visibleColumnBounds.Clear();
                    WorksheetColumnBlock block;
                    // Columns are walked block by block: a hidden block closes the current run and
                    // jumps the loop to its last column, and the increment then moves past it.
                    // Example: a range over columns 2–8 with columns 4–5 hidden as one block
                    // yields the runs 2–3 and 6–8.
                    for (short column = (short)cellRange.FirstColumn; column <= cellRange.LastColumn; column++)
                    {
                        block = _worksheet.GetColumnBlock(column);
                        if (block.Hidden)
                        {
                            if (start != null)
                            {
                                visibleColumnBounds.Add(new IntRange(start.Value, end.Value));
                                start = end = null;
                            }
                            column = block.LastColumnIndex;
                            continue;
                        }
                        if (start == null)
                        {
                            // A block can begin before the range, so the run start is clamped to
                            // the range's first column; the end is clamped the same way.
                            start = Math.Max(block.FirstColumnIndex, cellRange.FirstColumn);
                        }
                        end = Math.Min(block.LastColumnIndex, cellRange.LastColumn);
                    }
                    if (start != null)
                    {
                        visibleColumnBounds.Add(new IntRange(start.Value, end.Value));
                    }
                    // A range whose columns are all hidden contributes nothing.
                    if (visibleColumnBounds.Count == 0)
                    {
                        continue;
                    }
                    int? firstVisibleRow = GetFirstVisibleRow(cellRange.FirstRow, cellRange.LastRow, _worksheet);
                    // The default row state decides which rows break a run. When rows default to
                    // visible, only a yielded row marked hidden ends the run. When rows default to
                    // hidden, a run continues only through consecutive yielded rows that are not
                    // hidden, and any index gap or hidden row ends it.
                    bool isDefaultRowHidden = _worksheet.DefaultRowHidden;
                    var rows = _worksheet.Rows;
                    while (firstVisibleRow != null)
                    {
                        int? lastVisibleRow = null;
                        bool isNextRowInRangeHidden = false;
                        foreach (var row in rows.GetItemsInRange(firstVisibleRow.Value + 1, cellRange.LastRow))
                        {
                            if (row.Hidden)
                            {
                                isNextRowInRangeHidden = true;
                                if (isDefaultRowHidden)
                                {
                                    break;
                                }
                                // The run ends just before the hidden row.
                                lastVisibleRow = row.Index - 1;
                                break;
                            }
                            else if (!isDefaultRowHidden)
                            {
                                lastVisibleRow = row.Index;
                            }
                            else if ((lastVisibleRow ?? firstVisibleRow) != row.Index - 1)
                            {
                                isNextRowInRangeHidden = true;
                                break;
                            }
                            else
                            {
                                lastVisibleRow = row.Index;
                            }
                        }
                        // No run end was found. With rows hidden by default, the run is the first
                        // visible row alone. With rows visible by default, nothing in the range
                        // broke the run, so it extends to the range's last row.
                        if (lastVisibleRow == null)
                        {
                            if (isDefaultRowHidden)
                            {
                                lastVisibleRow = firstVisibleRow;
                            }
                            else
                            {
                                lastVisibleRow = cellRange.LastRow;
                            }
                        }
                        else if (isNextRowInRangeHidden == false && !isDefaultRowHidden)
                        {
                            lastVisibleRow = cellRange.LastRow;
                        }
                        for (int i1 = 0; i1 < visibleColumnBounds.Count; i1++)
                        {
                            visibleRanges.Add(new SpreadsheetCellRange(firstVisibleRow.Value, visibleColumnBounds[i1].Start, lastVisibleRow.Value, visibleColumnBounds[i1].End));
                            // The new active range is the rectangle from the original active range
                            // that still contains the original active cell.
                            if (i == originalActiveRange)
                            {
                                if (visibleRanges[visibleRanges.Count - 1].Contains(originalActiveCell))
                                {
                                    newActiveRange = visibleRanges.Count - 1;
                                }
                            }
                        }
                        // The row right after lastVisibleRow is known to end the run, so the
                        // search for the next run starts two rows later. Example: with row 5
                        // hidden, the run 1–4 is followed by a search from row 6.
                        firstVisibleRow = GetFirstVisibleRow(lastVisibleRow.Value + 2, cellRange.LastRow, _worksheet);
                    }
                }
                if (visibleRanges.Count > 0)
                {
                    // The active cell was hidden, so the first visible rectangle becomes active
                    // and its upper-left cell becomes the active cell.
                    if (newActiveRange < 0)
                    {
                        newActiveRange = 0;
                        originalActiveCell = visibleRanges[0].UpperLeft;
                    }
                    selection.ResetSelection(visibleRanges.ToArray(), originalActiveCell, newActiveRange, true);
                }
            }
        }

        /// <summary>
        /// Turns filtering on or off for the active table if there is one, otherwise for the
        /// worksheet's single filter region.
        /// </summary>
        internal void SetAutoFilter(bool on)
        {
            WorksheetTable currentTable = this.ActiveTable;
            if (currentTable != null)
            {
                if (on)
                {
                    // Turning table filtering on forces the header row visible together with the
                    // filter UI.
                    currentTable.IsHeaderRowVisible = true;
                    currentTable.IsFilterUIVisible = true;
                    return;
                }
                // Filters and sort conditions are cleared before the UI is hidden, so none stays
                // in effect without its controls.
                currentTable.ClearFilters();
                currentTable.ClearSortConditions();
                currentTable.IsFilterUIVisible = false;
            }
            else
            {
                WorksheetFilterSettings filterSettings = _worksheet.FilterSettings;
                // An existing worksheet filter region is left alone when turning on and removed
                // when turning off.
                if (filterSettings.Region != null)
                {
                    if(!on)
                    {
                        filterSettings.ClearRegion();
                    }
                }
                else if (on)
                {
                    // A worksheet filter region is a single range, so a multi-range selection is
                    // refused with a prompt.
                    if (this.ActivePane.Selection.CellRanges.Count > 1)
                    {
                        _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForMultipleSelections, null, null, null, false));
                        return;
                    }
                    int sortColumnIndex;
                    SortContext? initialContext;
                    // An empty range means no usable area for a filter was found, and the user is
                    // prompted instead.
                    SpreadsheetCellRange rangeToFilter = GetRangeForWorksheetSortOrFilter(false, out sortColumnIndex, out initialContext);
                    if (rangeToFilter.IsEmpty)
                    {
                        _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidSortOrFilterRange, null, null, null, false));
                        return;
                    }
                    // The region is set through its A1 text form, in the same mode that is passed
                    // alongside it.
                    filterSettings.SetRegion(rangeToFilter.ToString(CellReferenceMode.A1), CellReferenceMode.A1);
                }
            }
        }
        /// <summary>
        /// Applies the requested border edges to every range on every selected tab's worksheet. It
        /// proceeds only when the protection state for FormatCells is true; false or null prompts
        /// and returns. Each range is handled as full rows, full columns, or a partial block,
        /// measured against the available range.
        /// </summary>
        internal void SetBorders(IEnumerable<SpreadsheetCellRange> ranges, SpreadsheetCellRangeBorders borders, WorkbookColorInfo borderColor, CellBorderLineStyle borderStyle)
        {
            bool? isSelectedTabProtected = this.GetSelectedTabProtectionState(WorksheetProtectionType.FormatCells);
            if (isSelectedTabProtected != true)
            {
                _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
                return;
            }
            SpreadsheetCellRange availableRange = GetAvailableRange();
            SetBorderHelper helper = new SetBorderHelper(borders, borderColor, borderStyle);
            // Either diagonal flag makes each branch also pass the affected formats to
            // SetDiagonal.
            bool hasDiagonalBorders = (borders & (SpreadsheetCellRangeBorders.DiagonalDown | SpreadsheetCellRangeBorders.DiagonalUp)) != 0;
            // True when the style is None. In the full-row diagonal pass, only rows whose format
            // already has diagonals then get per-cell handling.
            bool hasDiagoalBorderStyle = borderStyle == CellBorderLineStyle.None;
            foreach (var tab in _tabManager.SelectedTabs)
            {

                Worksheet worksheet = tab.Worksheet;
                foreach (SpreadsheetCellRange range in ranges)
                {
                    WorksheetRegionAddress address = range.ToWorksheetRegionAddress();
                    // A range spanning every available row is written through column formats, so
                    // no per-cell loop over all rows is needed.
                    if (range.FirstRow <= availableRange.FirstRow && range.LastRow >= availableRange.LastRow)
                    {
                        // Range is full rows. Just use the columns.
                        WorksheetColumnCollection columnCollection = worksheet.Columns;
                        if ((borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                        {
                            // With every row covered, the inside-horizontal edges are set as top
                            // and bottom on every column format; a full-row range has no separate
                            // outer top or bottom edge to set.
                            for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                            {
                                helper.SetTopAndBottom(columnCollection[column].CellFormat);
                            }
                        }
                        if ((borders & SpreadsheetCellRangeBorders.InsideVertical) == SpreadsheetCellRangeBorders.InsideVertical)
                        {
                            // Starting at the second column sets each inside boundary once, as the
                            // left edge of the column to its right. For columns 2–4, columns 3 and
                            // 4 get a left border and column 2 keeps its own.
                            for (int column = range.FirstColumn + 1; column <= range.LastColumn; column++)
                            {
                                helper.SetLeft(columnCollection[column].CellFormat);
                            }
                        }
                        if ((borders & SpreadsheetCellRangeBorders.LeftBorder) == SpreadsheetCellRangeBorders.LeftBorder)
                        {
                            helper.SetLeft(columnCollection[range.FirstColumn].CellFormat);
                        }
                        if ((borders & SpreadsheetCellRangeBorders.RightBorder) == SpreadsheetCellRangeBorders.RightBorder)
                        {
                            helper.SetRight(columnCollection[range.LastColumn].CellFormat);
                        }

                        // Merged regions wider than one column and fully inside the range get
                        // their borders through SetMergedCellBorders.
                        foreach (var mergedCellsRegion in worksheet.MergedCellsRegions)
                        {
                            if (mergedCellsRegion.Width > 1 &&
                                address.Contains(mergedCellsRegion.Address))
                            {
                                helper.SetMergedCellBorders(mergedCellsRegion, address, false, true);
                            }
                        }

                        if (hasDiagonalBorders)
                        {
                            for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                            {
                                helper.SetDiagonal(columnCollection[column].CellFormatInternal);
                            }
                            short lastColumn = (short)range.LastColumn;
                            short firstColumn = (short)range.FirstColumn;
                            // Rows with their own format that qualify get diagonals on each cell
                            // in the column span. Every other row goes through
                            // GetCellFormatForCellsInRange with SetDiagonalOnRowCell as the
                            // callback.
                            foreach (var row in worksheet.Rows)
                            {
                                if (row.HasCellFormat &&
                                    (!hasDiagoalBorderStyle ||
                                    row.CellFormatInternal.Element.DiagonalBordersResolved != DiagonalBorders.None))
                                {
                                    for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                                    {
                                        helper.SetDiagonal(row.GetCellFormatInternal((short)column));
                                    }
                                    continue;
                                }
                                row.GetCellFormatForCellsInRange(firstColumn, lastColumn, helper.SetDiagonalOnRowCell);
                            }
                        }
                    }
                    else if (range.FirstColumn <= availableRange.FirstColumn && !(range.LastColumn < availableRange.LastColumn))
                    {
                        WorksheetRowCollection rowCollection = worksheet.Rows;
                        // Range is whole columns. Just use the rows.
                        if ((borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                        {
                            // Inside-horizontal edges are set once per boundary, as the top of
                            // each row after the first.
                            for (int row = range.FirstRow + 1; row <= range.LastRow; row++)
                            {
                                helper.SetTop(rowCollection[row].CellFormat);
                            }
                        }
                        if ((borders & SpreadsheetCellRangeBorders.InsideVertical) == SpreadsheetCellRangeBorders.InsideVertical)
                        {
                            for (int row = range.FirstRow; row <= range.LastRow; row++)
                            {
                                helper.SetLeftAndRight(rowCollection[row].CellFormat);
                            }
                        }

                        if ((borders & SpreadsheetCellRangeBorders.TopBorder) == SpreadsheetCellRangeBorders.TopBorder)
                        {
                            helper.SetTop(rowCollection[range.FirstRow].CellFormat);
                        }


                        if ((borders & SpreadsheetCellRangeBorders.BottomBorder) == SpreadsheetCellRangeBorders.BottomBorder)
                        {
                            helper.SetBottom(rowCollection[range.LastRow].CellFormat);
                        }

                        foreach (var mergedCellsRegion in worksheet.MergedCellsRegions)
                        {
                            if (mergedCellsRegion.Height > 1 &&
                                address.Contains(mergedCellsRegion.Address))
                            {
                                helper.SetMergedCellBorders(mergedCellsRegion, address, true, false);
                            }
                        }

                        if (hasDiagonalBorders)
                        {
                            // The diagonal pass visits each row's format and then every cell from
                            // column 0 up to the column collection's maximum count.
                            short lastColumn = (short)worksheet.Columns.MaxCount;
                            for (int row = range.FirstRow; row <= range.LastRow; row++)
                            {
                                var rowObject = rowCollection[row];
                                helper.SetDiagonal(rowObject.CellFormatInternal);
                                rowObject.GetCellFormatForCellsInRange(0, lastColumn, helper.SetDiagonalOnRowCell);
                            }
                        }
                    }
                    else
                    {
                        // Partial fill
                        WorksheetRowCollection rowCollection = worksheet.Rows;
                        for (int row = range.FirstRow; row <= range.LastRow; row++)
                        {
                            var rowObject = rowCollection[row];
                            for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                            {
                                var mergedRegion = rowObject.GetCellAssociatedMergedCellsRegion(column);
                                if (mergedRegion == null)
                                {
                                    WorksheetCellFormatProxy format = rowObject.GetCellFormatInternal((short)column);
                                    if (row == range.FirstRow)
                                    {
                                        if ((borders & SpreadsheetCellRangeBorders.TopBorder) == SpreadsheetCellRangeBorders.TopBorder)
                                        {
                                            helper.SetTop(format);
                                        }
                                    }
                                    else if ((borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                                    {
                                        helper.SetTop(format);
                                    }
                                    if (range.LastRow == row)
                                    {
                                        if ((borders & SpreadsheetCellRangeBorders.BottomBorder) == SpreadsheetCellRangeBorders.BottomBorder)
                                        {
                                            helper.SetBottom(format);
                                        }
                                    }
                                    else if ((borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                                    {
                                        helper.SetBottom(format);
                                    }
                                    if (column == range.FirstColumn)
                                    {
                                        if ((borders & SpreadsheetCellRangeBorders.LeftBorder) == SpreadsheetCellRangeBorders.LeftBorder)
                                        {
                                            helper.SetLeft(format);
                                        }
                                    }
                                    else if ((borders & SpreadsheetCellRangeBorders.InsideVertical) == SpreadsheetCellRangeBorders.InsideVertical)
                                    {
                                        helper.SetLeft(format);
                                    }
                                    if (range.LastColumn == column)
                                    {
                                        if ((borders & SpreadsheetCellRangeBorders.RightBorder) == SpreadsheetCellRangeBorders.RightBorder)
                                        {
                                            helper.SetRight(format);
                                        }
                                    }
                                    else if ((borders & SpreadsheetCellRangeBorders.InsideVertical) == SpreadsheetCellRangeBorders.InsideVertical)
                                    {
                                        helper.SetRight(format);
                                    }

                                    if (hasDiagonalBorders)
                                    {
                                        helper.SetDiagonal(format);
                                    }
                                }
                                else if (address.Contains(mergedRegion.Address) &&
                                    row == mergedRegion.FirstRow)
                                {
                                    helper.SetMergedCellBorders(mergedRegion, address, true, true);
                                    if (hasDiagonalBorders)
                                    { 
                                        helper.SetDiagonal(mergedRegion.CellFormatInternal);
                                    }
                                    column = mergedRegion.LastColumn;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies one format value to every range on every selected tab by calling setter on the
        /// relevant format proxies. A change that includes Locked is first checked by
        /// GetChangeSelectionLockedStateTrigger, and any trigger it returns is prompted before
        /// anything is written. The usual FormatCells protection check follows. Ranges are then
        /// split into full-row, full-column and partial cases, as in SetBorders.
        /// </summary>
        internal void SetCellFormatting<T>(T newValue,
            Action<WorksheetCellFormatProxy, T> setter,
            IEnumerable<SpreadsheetCellRange> ranges,
            CellFormatValue property,
            bool ensureProcessCellsOnlyOnce = false)
        {
            SpreadsheetCellRange availableRange = GetAvailableRange();
            if ((property & CellFormatValue.Locked) == CellFormatValue.Locked)
            {
                SpreadsheetUserPromptTrigger? trigger = GetChangeSelectionLockedStateTrigger(ranges);
                if (trigger != null)
                {
                    _onPrompt(new SpreadsheetUserPromptInfo(trigger.Value, null, null, null, false));
                    return;
                }
            }

            bool? isSelectedTabProtected = this.GetSelectedTabProtectionState(WorksheetProtectionType.FormatCells);
            if (isSelectedTabProtected != true)
            {
                _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
                return;
            }

            foreach (var tab in _tabManager.SelectedTabs)
            {
                Worksheet worksheet = tab.Worksheet;
                // The set of visited cells is per tab and is used only in the partial branch, so a
                // cell covered by several overlapping ranges gets the setter once.
                HashSet<long> processedCells = ensureProcessCellsOnlyOnce ? new HashSet<long>() : null;
                foreach (SpreadsheetCellRange range in ranges)
                {
                    WorksheetRegionAddress address = range.ToWorksheetRegionAddress();
                    if (range.FirstRow <= availableRange.FirstRow && range.LastRow >= availableRange.LastRow)
                    {
                        // Range is full rows. Just use the columns.
                        WorksheetColumnCollection columnCollection = worksheet.Columns;
                        // Full rows: each column format in the span gets the value, along with
                        // every multi-column merged region lying inside the range.
                        for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                        {
                            setter(columnCollection[column].CellFormatInternal, newValue);
                        }
                        foreach (var mergedCellsRegion in worksheet.MergedCellsRegions)
                        {
                            if (mergedCellsRegion.Width > 1 &&
                                address.Contains(mergedCellsRegion.Address))
                            {
                                setter(mergedCellsRegion.CellFormatInternal, newValue);
                            }
                        }
                    }
                    else if (range.FirstColumn <= availableRange.FirstColumn && !(range.LastColumn < availableRange.LastColumn))
                    {
                        WorksheetRowCollection rowCollection = worksheet.Rows;
                        // Range is whole columns. Just use the rows.
                        {
                            // Full columns: each row format in the span gets the value, along with
                            // every multi-row merged region lying inside the range.
                            for (int row = range.FirstRow; row <= range.LastRow; row++)
                            {
                                setter(rowCollection[row].CellFormatInternal, newValue);
                            }
                        }
                        foreach (var mergedCellsRegion in worksheet.MergedCellsRegions)
                        {
                            if (mergedCellsRegion.Height > 1 &&
                                address.Contains(mergedCellsRegion.Address))
                            {
                                setter(mergedCellsRegion.CellFormatInternal, newValue);
                            }
                        }
                    }
                    else
                    {
                        // Partial fill
                        WorksheetRowCollection rowCollection = worksheet.Rows;
                        for (int row = range.FirstRow; row <= range.LastRow; row++)
                        {
                            var rowObject = rowCollection[row];
                            for (int column = range.FirstColumn; column <= range.LastColumn; column++)
                            {
                                // The key packs the row into the high 32 bits and the column into
                                // the low 32. Row 3, column 5 gives 3·2^32 + 5 = 12884901893. The
                                // uint cast keeps the column from sign-extending over the row
                                // bits.
                                if (processedCells == null || processedCells.Add((long)rowObject.Index << 32 | (uint)column))
                                {
                                    var mergedRegion = rowObject.GetCellAssociatedMergedCellsRegion(column);
                                    // A cell in a merged region is formatted only when the whole
                                    // region lies inside the range, so a partially selected merged
                                    // region is left unchanged.
                                    if (mergedRegion == null ||
                                        address.Contains(mergedRegion.Address))
                                    {
                                        setter(rowObject.GetCellFormatInternal((short)column), newValue);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the zoom level to the normal-view magnification of every selected tab's
        /// worksheet.
        /// </summary>
        internal void SetZoom(int zoomLevel)
        {
            foreach (var tab in _tabManager.SelectedTabs)
            {
                tab.Worksheet.DisplayOptions.MagnificationInNormalView = zoomLevel;
            }
        }

        /// <summary>
        /// Applies the gridline setting to every selected tab's worksheet.
        /// </summary>
        internal void SetShowGridlines(bool showGridlines)
        {
            foreach(var tab in this._tabManager.SelectedTabs)
            {
                tab.Worksheet.DisplayOptions.ShowGridlines = showGridlines;
            }
        }

        /// <summary>
        /// Applies the row and column header visibility to every selected tab's worksheet.
        /// </summary>
        internal void SetShowHeaders(bool showHeaders)
        {
            foreach(var tab in this._tabManager.SelectedTabs)
            {
                tab.Worksheet.DisplayOptions.ShowRowAndColumnHeaders = showHeaders;
            }
        }
        /// <summary>
        /// Moves an unfrozen split so that it falls on a row or column boundary, snapping toward
        /// whichever edge of the cut item is nearer. Nothing happens when panes are frozen or when
        /// PrepareForSplitChange fails. Measure runs first so that the scroll extents and item
        /// positions read below match the current size.
        /// </summary>
        internal void SnapSplit(bool snapRowSplit, bool snapColumnSplit)
        {
            if (!this.HasFrozenPanes)
            {
                var panes = this._worksheet.DisplayOptions.UnfrozenPaneSettings;
                if (this.PrepareForSplitChange())
                {
                    this.Measure(this._availableSize);
                    if (snapRowSplit &&
                        panes.TopPaneHeight > 0)
                    {
                        double snapAmountOutOfView = this.Rows[0].EndIndexOutOfViewExtent;
                        // The adjustment is made only when part of the last top-pane row is out of
                        // view.
                        if (!CoreUtilities.AreClose(snapAmountOutOfView, 0d))
                        {
                            var startIndexRowItemPosition = this.Rows[0].ItemPositions.Last();
                            double snapAmount = this.GetPixelsFromRowItemPosUnits(startIndexRowItemPosition.Extent);
                            // If less than half the row is hidden, the pane grows by the hidden
                            // part to show the row fully. Otherwise the negative amount shrinks
                            // the pane by the visible part. Example: a 20-pixel row with 6 pixels
                            // hidden adds 6 pixels; with 14 hidden it adds 14 − 20 = −6.
                            double snapAmountToUse = snapAmountOutOfView < snapAmount / 2 ? snapAmountOutOfView : snapAmountOutOfView - snapAmount;
                            // The pane height is stored in twips, so the pixel amount is converted
                            // before it is added.
                            panes.TopPaneHeight += this.ConvertPixelsToTwips(snapAmountToUse);
                        }
                    }
                    if (snapColumnSplit &&
                        panes.LeftPaneWidth > 0)
                    {
                        double snapAmountOutOfView = this.Columns[0].EndIndexOutOfViewExtent;
                        // The same snapping is applied to the left pane width, using the last
                        // partly visible column.
                        if (!CoreUtilities.AreClose(snapAmountOutOfView, 0d))
                        {
                            var startIndexRowItemPosition = this.Columns[0].ItemPositions.Last();
                            double snapAmount = this.GetPixelsFromColumnItemPosUnits(startIndexRowItemPosition.Extent);
                            double snapAmountToUse = snapAmountOutOfView < snapAmount / 2 ? snapAmountOutOfView : snapAmountOutOfView - snapAmount;
                            panes.LeftPaneWidth += this.ConvertPixelsToTwips(snapAmountToUse);
                        }
                    }
                }
            }
        }
    }
}
