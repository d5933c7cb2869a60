/*
 * Works out which worksheet block a sort or filter applies to, inserts cells, rows and columns,
 * and lays out the pane manager's scroll regions, all driven by the active pane's selection and
 * the current worksheet. GetSortTarget calls GetRangeForWorksheetSortOrFilter when no table or
 * explicit region applies, and gets back the clipped range, the rows removed from its top and an
 * optional SortContext that picks the target kind. InsertCells either acts on the selection itself
 * or hands off to the row, column or table insert methods. Insert operations apply to every
 * selected tab, and protection is checked across all selected tabs first. Measure only rebuilds
 * the layout when the available size changes or the layout has been flagged dirty.
 */
using System;
using System.Linq;
using System.Windows;
using Infragistics;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Sorting;

namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        #region Methods

        #region Internal Methods

        /// <summary>
        /// Returns Empty when there is nothing to act on. Otherwise there are two paths: a
        /// multi-cell selection is clipped to the used range, and a single active cell grows into
        /// the block of data around it. The count reported by
        /// SpreadsheetUtilities.GetSortFilterHeight is then cut from the top of the range and
        /// returned as reducedHeight, so rows 5..20 with a count of 1 become rows 6..20 with
        /// reducedHeight 1. sortContext says whether the result lines up with the worksheet sort
        /// region or the filter region.
        /// </summary>
        internal SpreadsheetCellRange GetRangeForWorksheetSortOrFilter(bool isForSortSettings, out int reducedHeight, out SortContext? sortContext)
        {
            // Both out values are set first because several early returns hand back Empty with
            // zero height and no context.
            sortContext = null;
            reducedHeight = 0;
            
            // An active table or a missing active pane gives no worksheet-level range at all.
            if (this.ActiveTable != null || this.ActivePane == null)
                return SpreadsheetCellRange.Empty;

            // This stays true unless the range overlaps an existing worksheet sort region whose
            // SortType is not Rows. In that case neither the block expansion nor the top-row trim
            // is done.
            bool verifySettings = true;
            SpreadsheetSelection selection = this.ActivePane.Selection;
            SpreadsheetCellRange usedRange = this.GetUsedRange(false);
            SpreadsheetCellRange sortFilterRange = SpreadsheetCellRange.Empty;
            SpreadsheetCell activeCell = selection.ActiveCell;
            SpreadsheetCellRange activeCellRange = this.GetCellRange(activeCell);

            // The ranges differ when the user selected more than the active cell's own range,
            // which may be a merged area. The else branch handles the single-cell case.
            if (!selection.GetActiveCellRange().Equals(activeCellRange))
            {
                SpreadsheetCellRange cellRange = selection.CellRanges[selection.ActiveCellRangeIndex];
                // Clipping to the used range drops empty rows and columns. A selection lying
                // wholly outside the data becomes empty.
                sortFilterRange = usedRange.Intersect(cellRange);

                if (sortFilterRange.IsEmpty)
                {
                    return SpreadsheetCellRange.Empty;
                }

                // The height is only computed for sorting. For filtering it stays 0 here, so this
                // path never trims a filter range.
                int height = isForSortSettings ? SpreadsheetUtilities.GetSortFilterHeight(isForSortSettings, sortFilterRange, this._worksheet) : 0;

                if (isForSortSettings)
                {
                    // A selection only one column wide or one row high can grow to the surrounding
                    // data block.
                    if (cellRange.Width == 1 || cellRange.Height == 1)
                    {
                        SpreadsheetCellRange selectionAdjacentWithData = this.GetAdjacentCellsWithData(cellRange);
                        
                        // The block is used only when it is wider than a one-column selection, or
                        // taller than a one-row selection. For example, B2:B10 inside data A1:D10
                        // grows to A1:D10.
                        if ((cellRange.Width == 1 && selectionAdjacentWithData.Width > 1) || 
                            (cellRange.Height == 1 && selectionAdjacentWithData.Height > 1))
                        {
                            // When the grown block overlaps the worksheet's sort region, the
                            // context becomes WorksheetSortSettings. Only a row-type sort keeps
                            // verifySettings true, so any other sort type leaves the selection as
                            // it was.
                            if (this._worksheet.SortSettings.Region != null && selectionAdjacentWithData.IntersectsWith(SpreadsheetUtilities.ToSheetCellRange(this._worksheet.SortSettings.Region.Address)))
                            {
                                sortContext = SortContext.WorksheetSortSettings;
                                verifySettings = this._worksheet.SortSettings.SortType == WorksheetSortType.Rows;
                            }
                            
                            if (verifySettings)
                            {
                                sortFilterRange = selectionAdjacentWithData;
                                height = SpreadsheetUtilities.GetSortFilterHeight(isForSortSettings, sortFilterRange, this._worksheet);
                            }
                        }
                    }
                    else if (this._worksheet.SortSettings.Region != null && SpreadsheetUtilities.ToWorksheetRegionAddress(sortFilterRange) == this._worksheet.SortSettings.Region.Address)
                    {
                        // The selection already matches the worksheet sort region exactly. It is
                        // only grown when the adjacent data block is taller.
                        SpreadsheetCellRange adjacent = this.GetAdjacentCellsWithData(cellRange);

                        if (cellRange.Height < adjacent.Height)
                        {
                            sortFilterRange = adjacent;
                            height = SpreadsheetUtilities.GetSortFilterHeight(isForSortSettings, sortFilterRange, this._worksheet);
                        }
                    }

                    // An exact match with the filter region returns at once with FilterRegion
                    // context and reducedHeight left at 0. The final sort-region check below is
                    // skipped in this case.
                    if (this._worksheet.FilterSettings.Region != null && SpreadsheetUtilities.ToWorksheetRegionAddress(sortFilterRange) == this._worksheet.FilterSettings.Region.Address)
                    {
                        sortContext = SortContext.FilterRegion;

                        return sortFilterRange;
                    }
                }
                else if (!sortFilterRange.Contains(activeCell.Row, activeCell.Column))
                {
                    // When filtering, the clipped selection must still contain the active cell, or
                    // there is no valid range.
                    return SpreadsheetCellRange.Empty;
                }

                // The trim only happens when at least one row would remain. For rows 3..12 and a
                // height of 1 the range becomes 4..12; a height of 10 or more leaves the range as
                // it is.
                if (height > 0 && sortFilterRange.Height > height)
                {
                    reducedHeight = height;
                    sortFilterRange = new SpreadsheetCellRange(sortFilterRange.FirstRow + height, sortFilterRange.FirstColumn, sortFilterRange.LastRow, sortFilterRange.LastColumn);
                }
            }
            else
            {
                // With only the active cell selected, the range grows to the contiguous data
                // around it.
                sortFilterRange = this.GetAdjacentCellsWithData(activeCellRange);

                // keep the range from running into any table that it touches
                WorksheetTableCollection tables = this._worksheet.Tables;

                // Each table that overlaps the block clips it on the side where the table lies
                // relative to the active cell: below, above, right, then left, in that order. For
                // example, with the active cell on row 3 and a table starting on row 8, a block
                // over rows 1..15 becomes rows 1..7. A table that fits none of these cases leaves
                // the block unchanged.
                for (int i = 0; i < tables.Count; i++)
                {
                    WorksheetRegionAddress tableAddress = tables[i].WholeTableAddress;

                    if (SpreadsheetUtilities.IntersectsWith(sortFilterRange, tableAddress))
                    {
                        if (tableAddress.FirstRowIndex > activeCellRange.LastRow)
                        {
                            sortFilterRange = new SpreadsheetCellRange(sortFilterRange.FirstRow, sortFilterRange.FirstColumn, tableAddress.FirstRowIndex - 1, sortFilterRange.LastColumn);
                        }
                        else if (tableAddress.LastRowIndex < activeCellRange.FirstRow)
                        {
                            sortFilterRange = new SpreadsheetCellRange(tableAddress.LastRowIndex + 1, sortFilterRange.FirstColumn, sortFilterRange.LastRow, sortFilterRange.LastColumn);
                        }
                        else if (tableAddress.FirstColumnIndex > activeCellRange.LastColumn)
                        {
                            sortFilterRange = new SpreadsheetCellRange(sortFilterRange.FirstRow, sortFilterRange.FirstColumn, sortFilterRange.LastRow, tableAddress.FirstColumnIndex - 1);
                        }
                        else if (tableAddress.LastColumnIndex < activeCellRange.FirstColumn)
                        {
                            sortFilterRange = new SpreadsheetCellRange(sortFilterRange.FirstRow, tableAddress.LastColumnIndex + 1, sortFilterRange.LastRow, sortFilterRange.LastColumn);
                        }
                    }
                }

                // The block is clipped to the used range after the table clipping. If the result
                // is empty or no longer holds the active cell, there is no valid range.
                sortFilterRange = sortFilterRange.Intersect(usedRange);

                if (sortFilterRange.IsEmpty || !sortFilterRange.Contains(activeCell.Row, activeCell.Column))
                {
                    return SpreadsheetCellRange.Empty;
                }

                // An exact match with the filter region, or with the sort region at offset 0, sets
                // the context and skips the trim. Any other range may be trimmed below.
                if (isForSortSettings && this._worksheet.FilterSettings.Region != null && SpreadsheetUtilities.ToWorksheetRegionAddress(sortFilterRange) == this._worksheet.FilterSettings.Region.Address)
                {
                    sortContext = SortContext.FilterRegion;
                }
                else if (isForSortSettings && this.IsSameAsSortRegion(this._worksheet, sortFilterRange, 0))
                {
                    sortContext = SortContext.WorksheetSortSettings;
                }
                else
                {
                    // This is the same overlap rule used on the multi-cell path: overlapping a
                    // sort region that is not row-type turns off the trim.
                    if (isForSortSettings && this._worksheet.SortSettings.Region != null && sortFilterRange.IntersectsWith(SpreadsheetUtilities.ToSheetCellRange(this._worksheet.SortSettings.Region.Address)))
                    {
                        sortContext = SortContext.WorksheetSortSettings;
                        verifySettings = this._worksheet.SortSettings.SortType == WorksheetSortType.Rows;
                    }

                    if (verifySettings)
                    {
                        int height = SpreadsheetUtilities.GetSortFilterHeight(isForSortSettings, sortFilterRange, this._worksheet);

                        // When filtering, one row fewer is trimmed than the reported count, so the
                        // filter range keeps one more row at its top. A count of 1 trims nothing.
                        if (!isForSortSettings)
                        {
                            height--;
                        }

                        if (height > 0)
                        {
                            reducedHeight = height;
                            sortFilterRange = new SpreadsheetCellRange(sortFilterRange.FirstRow + height, sortFilterRange.FirstColumn, sortFilterRange.LastRow, sortFilterRange.LastColumn);
                        }
                    }
                }
            }

            // This check runs after both paths with the final range and reducedHeight. A match
            // replaces whatever context was chosen earlier.
            if (this.IsSameAsSortRegion(this._worksheet, sortFilterRange, reducedHeight))
            {
                sortContext = SortContext.WorksheetSortSettings;
            }

            return sortFilterRange;
        }

        /// <summary>
        /// Returns true when the feature is allowed on every selected tab, false when it is denied
        /// on all of them, and null when they differ. The starting state comes from the current
        /// worksheet. With a single selected tab, only that state is returned. The insert methods
        /// treat null the same as false.
        /// </summary>
        internal bool? GetSelectedTabProtectionState(WorksheetProtectionType protectionProperty)
        {
            // An unprotected sheet always allows the feature. A protected sheet allows it only
            // when every flag in protectionProperty is set in AllowedFeatures.
            bool lastState = !this._worksheet.IsProtected || (this._worksheet.Protection.AllowedFeatures & protectionProperty) == protectionProperty;
            
            if (this._tabManager.SelectedTabs.Count > 1)
            {
                foreach (SpreadsheetTabInfo selectedTabInfo in this._tabManager.SelectedTabs)
                {
                    Worksheet ws = selectedTabInfo.Worksheet;
                    bool state = !ws.IsProtected || (ws.Protection.AllowedFeatures & protectionProperty) == protectionProperty;

                    if (lastState != state)
                        return null;
                }
            }

            return lastState;
        }

        /// <summary>
        /// Picks the range to sort and how it is tied to the sheet. A containing table comes first.
        /// An explicit target cell inside the filter region or the sort region comes next.
        /// Otherwise the range comes from GetRangeForWorksheetSortOrFilter. Returns null when there
        /// is no active pane, when several ranges are selected, or when no valid range exists; the
        /// last two cases prompt the user first.
        /// </summary>
        internal SortTargetResult GetSortTarget(SpreadsheetCell? targetCell)
        {
            SpreadsheetCell cell;
            SpreadsheetCellRange selectedRangeContainingCell;

            if (targetCell.HasValue)
            {
                cell = targetCell.Value;
                // An explicit target cell is treated as a one-cell selection for the filter-region
                // containment test further down.
                selectedRangeContainingCell = new SpreadsheetCellRange(cell.Row, cell.Column);
            }
            else
            {
                if (this.ActivePane == null)
                    return null;

                var selection = this.ActivePane.Selection;

                // Sorting needs a single selected range, so a multi-range selection prompts the
                // user and returns null.
                if (selection.CellRanges.Count > 1)
                {
                    this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForMultipleSelections));
                    return null;
                }

                cell = selection.ActiveCell;
                selectedRangeContainingCell = selection.CellRanges[0];
            }

            // The column is narrowed to short to build the worksheet address types.
            WorksheetCellAddress cellRef = new WorksheetCellAddress(cell.Row, (short)cell.Column);
            WorksheetTable containingTable = this.GetContainingTable(cell.Row, cell.Column);

            if (containingTable != null)
            {
                return new SortTargetResult(containingTable,
                                            this._worksheet,
                                            containingTable.WholeTableRegion.Address,
                                            cellRef,
                                            0,
                                            SortContext.Table);
            }
            else if (this._worksheet.FilterSettings.Region != null && this._worksheet.FilterSettings.Region.Contains(cell.Row, (short)cell.Column) && targetCell.HasValue)
            {
                // The filter-region and sort-region shortcuts apply only to an explicit target
                // cell. An active-selection request goes through the range calculation instead.
                return new SortTargetResult(containingTable,
                                            this._worksheet,
                                            this._worksheet.FilterSettings.Region.Address,
                                            cellRef,
                                            0,
                                            SortContext.FilterRegion);
            }
            else if (this._worksheet.SortSettings.Region != null && this._worksheet.SortSettings.Region.Contains(cell.Row, (short)cell.Column) && targetCell.HasValue)
            {
                return new SortTargetResult(containingTable,
                                            this._worksheet,
                                            this._worksheet.SortSettings.Region.Address,
                                            cellRef,
                                            0,
                                            SortContext.WorksheetSortSettings);
            }

            int reducedHeight;
            SortContext? sortContext;
            // This range is always built from the active pane's selection, even when a target cell
            // was passed in.
            SpreadsheetCellRange range = this.GetRangeForWorksheetSortOrFilter(true, out reducedHeight, out sortContext);
            
            if (range.IsEmpty)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidSortOrFilterRange));
                return null;
            }
            
            // WorksheetSortSettings keeps the computed range and its reducedHeight. A FilterRegion
            // context falls through to the filter-region check below.
            if (sortContext.HasValue)
            {
                switch ( sortContext.Value )
                {
                    case SortContext.WorksheetSortSettings:
                        return new SortTargetResult(containingTable,
                                                    this._worksheet,
                                                    SpreadsheetUtilities.ToWorksheetRegionAddress(range),
                                                    cellRef,
                                                    reducedHeight,
                                                    SortContext.WorksheetSortSettings);

                    case SortContext.Table:
                        return new SortTargetResult(containingTable,
                                                    this._worksheet,
                                                    containingTable.WholeTableRegion.Address,
                                                    cellRef,
                                                    0,
                                                    SortContext.Table);
                }
            }

            // When the computed range is exactly the filter region and contains the selected
            // range, the whole filter region is targeted with no rows trimmed. Otherwise the range
            // is combined with the selection using Union, clipped to the used range, and sorted as
            // a plain selection.
            if (this._worksheet.FilterSettings.Region != null &&
                SpreadsheetUtilities.ToWorksheetRegionAddress(range) == this._worksheet.FilterSettings.Region.Address)
            {
                if (range.Contains(selectedRangeContainingCell))
                    return new SortTargetResult(containingTable,
                                                this._worksheet,
                                                this._worksheet.FilterSettings.Region.Address,
                                                cellRef,
                                                0,
                                                SortContext.FilterRegion);

                range = range.Union(selectedRangeContainingCell).Intersect(this.GetUsedRange());
            }

            // The default is a Selection sort over the computed range, carrying reducedHeight
            // forward.
            return new SortTargetResult(containingTable,
                                        this._worksheet,
                                        SpreadsheetUtilities.ToWorksheetRegionAddress(range),
                                        cellRef,
                                        reducedHeight,
                                        SortContext.Selection);
        }

        /// <summary>
        /// Asks the worksheet for its used range within _maxRangeAddress. It then makes sure the
        /// result spans at least minRows rows and minColumns columns by moving the last row and
        /// column out. Arguments below 1 are treated as 1, so LastRow is never before FirstRow. For
        /// example, data only on row 0 with minRows 3 gives rows 0..2.
        /// </summary>
        internal SpreadsheetCellRange GetUsedRange(bool includeShapes = false, int minRows = 1, int minColumns = 1)
        {
            WorksheetRegionAddress address = this._worksheet.GetUsedRange(this._maxRangeAddress.FirstRow, this._maxRangeAddress.LastRow, (short)this._maxRangeAddress.FirstColumn, (short)this._maxRangeAddress.LastColumn, includeShapes);

            if (minRows < 1)
            {
                minRows = 1;
            }

            if (minColumns < 1)
            {
                minColumns = 1;
            }

            return new SpreadsheetCellRange(address.FirstRowIndex, address.FirstColumnIndex, Math.Max(address.LastRowIndex, address.FirstRowIndex + minRows - 1), Math.Max((int)address.LastColumnIndex, address.FirstColumnIndex + minColumns - 1));
        }

        /// <summary>
        /// Returns true as soon as any table's whole address intersects any of the given regions.
        /// With no tables or an empty array, it returns false.
        /// </summary>
        internal static bool IntersectsTable(Worksheet worksheet, WorksheetRegionAddress[] regions)
        {
            foreach (WorksheetTable table in worksheet.Tables)
            {
                foreach (WorksheetRegionAddress region in regions)
                {
                    if (table.WholeTableAddress.IntersectsWith(region))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With an active table, this looks at the table's sort conditions and column filters.
        /// Otherwise it looks at the worksheet's filter settings, and only when a filter region
        /// exists. With checkActiveCellFilterOnly set, sort conditions are ignored and the filter
        /// region must contain the active cell. The worksheet's own SortSettings are not consulted,
        /// and with no selection the result is false.
        /// </summary>
        internal bool HasAnySortOrFilterCriteria(bool checkActiveCellFilterOnly = false)
        {
            this.VerifyState();

            SpreadsheetSelection selection = this.ActivePane?.Selection;

            if (selection != null)
            {
                WorksheetTable table = this.ActiveTable;

                if (table != null)
                {
                    if (!checkActiveCellFilterOnly && table.SortSettings.SortConditions.Count > 0)
                    {
                        return true;
                    }

                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        if (table.Columns[i].Filter != null)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    WorksheetFilterSettings filterSettings = this._worksheet.FilterSettings;
                    if (filterSettings.Region != null && (!checkActiveCellFilterOnly || filterSettings.Region.Contains(selection.ActiveCell.Row, (short)selection.ActiveCell.Column)))
                    {
                        if (!checkActiveCellFilterOnly && filterSettings.SortSettings.SortConditions.Count > 0)
                        {
                            return true;
                        }

                        // The filter indexes are offsets within the filter region, from 0 to Width
                        // - 1.
                        for (int i = 0, width = filterSettings.Region.Width; i < width; i++)
                        {
                            if (filterSettings.GetFilter(i) != null)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With an active table, returns true when any selected range reaches outside that table.
        /// Without one, returns true when a selection larger than one single cell touches any
        /// table. A single one-cell selection outside any table gives false.
        /// </summary>
        internal bool HasMixedTableCellSelection()
        {
            SpreadsheetSelection selection = this.ActivePane?.Selection;

            if (this.ActiveTable != null)
            {
                WorksheetRegionAddress address = this.ActiveTable.WholeTableAddress;

                for (int i = 0; i < selection.CellRanges.Count; i++)
                {
                    SpreadsheetCellRange cellRange = selection.CellRanges[i];

                    // The table address is a rectangle, so having both corners inside means the
                    // whole range is inside.
                    if (!address.Contains(cellRange.FirstRow, (short)cellRange.FirstColumn) ||
                       !address.Contains(cellRange.LastRow, (short)cellRange.LastColumn))
                    {
                        return true;
                    }
                }
            }
            else if (selection.CellRanges.Count > 1 || !selection.CellRanges[0].IsSingleCell)
            {
                var tables = this._worksheet.Tables;
                if (tables.Count > 0)
                {
                    for (int i = 0; i < tables.Count; i++)
                    {
                        WorksheetTable table = tables[i];
                        for (int j = 0; j < selection.CellRanges.Count; j++)
                        {
                            if (SpreadsheetUtilities.IntersectsWith(selection.CellRanges[j], table.WholeTableAddress))
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// rows chooses between HideRows and HideColumns, and hide is passed through to whichever
        /// is called.
        /// </summary>
        internal void HideRowsOrColumns(bool hide, bool rows)
        {
            if (rows)
            {
                HideRows(hide);
            }
            else
            {
                HideColumns(hide);
            }
        }

        /// <summary>
        /// Copies each pane's stored selection from the worksheet's display options into the pane.
        /// When a pane has no stored selection, one is created at the top-left visible cell of that
        /// pane and added back to the display options. After a successful ResetSelection, the
        /// active cell is verified. Selection-changed notifications for the pane are turned back on
        /// at the end of each iteration.
        /// </summary>
        internal void InitializePaneSelectionFromWorksheet()
        {
            DisplayOptions displayOptions = this._worksheet.DisplayOptions;
            displayOptions.VerifySelectionInfo();

            foreach (SpreadsheetPane pane in this.Panes)
            {
                // GetPaneLocation has to return a value for every pane here, because calling
                // .Value on a null location throws.
                PaneLocation paneLocation = this.GetPaneLocation(pane).Value;
                WorksheetPaneSelection paneSelection = displayOptions.Selection.GetSelection(paneLocation);

                if (paneSelection == null)
                {
                    paneSelection = new WorksheetPaneSelection();
                    paneSelection.Location = paneLocation;
                    paneSelection.ActiveCellRangesId = 0;

                    int firstSheetRow = pane.RowScrollRegion.StartIndex;
                    int firstSheetColumn = pane.ColumnScrollRegion.StartIndex;
                    paneSelection.ActiveCell = new WorksheetCellAddress(firstSheetRow, (short)firstSheetColumn);

                    WorksheetRegionAddress address = new WorksheetRegionAddress(firstSheetRow, firstSheetRow, (short)firstSheetColumn, (short)firstSheetColumn);
                    // The default single cell grows to cover any merged area that contains it.
                    this._worksheet.ExtendRegionForMergedCells(ref address, null);
                    paneSelection.Ranges.Add(address);
                    displayOptions.Selection.PaneSelections.Add(paneSelection);
                }

                SpreadsheetSelection paneCurrentSelection = pane.Selection;

                if (paneCurrentSelection.ResetSelection(SpreadsheetUtilities.ToSheetCellRange(paneSelection.Ranges), SpreadsheetUtilities.ToSheetCell(paneSelection.ActiveCell), paneSelection.ActiveCellRangesId, false))
                {
                    paneCurrentSelection.VerifyActiveCellResolved();
                }

                pane.SuppressSelectionChanged = false;
            }
        }

        /// <summary>
        /// true shifts cells right and false shifts them down. null lets the method decide: whole
        /// rows or columns go to InsertRows or InsertColumns, a selection inside the active table
        /// goes to table insertion, and any other selection is judged by its shape. Protection is
        /// checked only after that decision, and then every selected range is inserted on every
        /// selected tab.
        /// </summary>
        internal void InsertCells(bool? shiftRight)
        {
            SpreadsheetPane pane = this.ActivePane;

            if (pane == null)
            {
                return;
            }

            SpreadsheetSelection selection = pane.Selection;
            
            if (selection.HasMixedCellSelection)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections, null, null, SpreadsheetCommandType.InsertColumns));
                return;
            }
            
            if (selection.HasOverlappingRanges)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections, null, null, SpreadsheetCommandType.InsertColumns));
                return;
            }
            
            // An explicit shift that conflicts with whole selected rows or columns returns without
            // a prompt.
            if (shiftRight == true && 
                selection.SelectedRows.Count > 0)
            {
                return;
            }
            
            if (shiftRight == false &&
                selection.SelectedColumns.Count > 0)
            {
                return;
            }

            if (!shiftRight.HasValue)
            {
                if (selection.SelectedRows.Count > 0)
                {
                    InsertRows();
                    return;
                }

                if (selection.SelectedColumns.Count > 0)
                {
                    InsertColumns();
                    return;
                }

                if (this.ActiveTable != null && !HasMixedTableCellSelection() && selection.CellRanges.Count == 1)
                {
                    SpreadsheetCellRange selectionRange = selection.CellRanges[0];
                    WorksheetRegionAddress addr = this.ActiveTable.DataAreaRegion.Address;
                    // A table selection defaults to inserting columns when it is taller than it is
                    // wide. If it spans the full width of the data area it inserts rows instead.
                    // Otherwise, if it covers every data row, it inserts columns. For example, a
                    // 4x10 block in a table with 4 data columns inserts rows.
                    bool isColumns = selectionRange.Height > selectionRange.Width;

                    if (selectionRange.Width == addr.Width)
                    {
                        isColumns = false;
                    }
                    else if (selectionRange.FirstRow <= addr.FirstRowIndex && selectionRange.LastRow >= addr.LastRowIndex)
                    {
                        isColumns = true;
                    }

                    InsertTableColumnsOrRows(isColumns);
                    return;
                }
                
                SpreadsheetCellRange range = selection.CellRanges[0];

                // A tall range shifts right and a wide range shifts down.
                if (range.Height > range.Width)
                {
                    shiftRight = true;
                }
                else if (range.Width > range.Height)
                {
                    shiftRight = false;
                }
                else
                {
                    // For a square range, data below the last selected row in any of its columns
                    // means cells shift down. With no data found, cells shift right.
                    for (int i = range.FirstColumn; i <= range.LastColumn; i++)
                    {
                        if (this.GetCellWithDataInDirection(range.LastRow, i, Direction.Down, null, false, true).HasValue)
                        {
                            shiftRight = false;
                            break;
                        }
                    }

                    if (!shiftRight.HasValue)
                    {
                        shiftRight = true;
                    }
                }
            }

            // Any result other than false, including null, counts as protected and blocks the
            // insert.
            if (this.AreSelectedTabsProtected() != false)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
                return;
            }

            // work with a snapshot of the selected ranges while the cells are inserted
            SpreadsheetCellRange[] cellRanges = selection.CellRanges.ToArray();

            // The same addresses are used on each selected tab, so every tab gets the same
            // insertion.
            foreach (SpreadsheetTabInfo tabInfo in this._tabManager.SelectedTabs)
            {
                foreach (SpreadsheetCellRange cellRange in cellRanges)
                {
                    tabInfo.Worksheet.InsertCells(SpreadsheetUtilities.ToWorksheetRegionAddress(cellRange), shiftRight == true);
                }
            }
        }

        /// <summary>
        /// Inserts whole columns for every selected column range on all selected tabs. This is
        /// blocked by mixed or overlapping selections, or when any selected tab disallows column
        /// insertion.
        /// </summary>
        internal void InsertColumns()
        {
            SpreadsheetPane pane = this.ActivePane;

            if (pane == null)
            {
                return;
            }

            SpreadsheetSelection selection = pane.Selection;
            if (selection.HasMixedCellSelection)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections, null, null, SpreadsheetCommandType.InsertColumns));
                return;
            }

            if (selection.HasOverlappingRanges)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections, null, null, SpreadsheetCommandType.InsertColumns));
                return;
            }

            if (this.GetSelectedTabProtectionState(WorksheetProtectionType.InsertColumns) != true)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
                return;
            }

            // work with a reversed copy of the column list so that we don't
            // enumerate a collection that we are modifying.
            IntRange[] columns = selection.AllColumns.Reverse().ToArray();

            foreach (SpreadsheetTabInfo tabInfo in this._tabManager.SelectedTabs)
            {
                foreach (IntRange column in columns)
                {
                    // Ranges are inclusive, so Start 2 and End 4 insert 3 columns at index 2.
                    // Working from the last range backward keeps an insertion from shifting the
                    // start of a range still to be inserted, as long as AllColumns is in ascending
                    // order.
                    tabInfo.Worksheet.Columns.Insert(column.Start, column.End - column.Start + 1);
                }
            }
        }

        /// <summary>
        /// Mirrors InsertColumns for rows, with the same guards but checking the InsertRows
        /// protection flag.
        /// </summary>
        internal void InsertRows()
        {
            SpreadsheetPane pane = this.ActivePane;

            if (pane == null)
            {
                return;
            }

            SpreadsheetSelection selection = pane.Selection;
            if (selection.HasMixedCellSelection)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections, null, null, SpreadsheetCommandType.InsertRows));
                return;
            }

            if (selection.HasOverlappingRanges)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections, null, null, SpreadsheetCommandType.InsertRows));
                return;
            }

            if (this.GetSelectedTabProtectionState(WorksheetProtectionType.InsertRows) != true)
            {
                this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
                return;
            }

            // work with a reversed copy of the row list so that we don't
            // enumerate a collection that we are modifying.
            IntRange[] rows = selection.AllRows.Reverse().ToArray();

            foreach (SpreadsheetTabInfo tabInfo in this._tabManager.SelectedTabs)
            {
                foreach (IntRange row in rows)
                {
                    // The count is inclusive, so Start 5 and End 5 inserts one row at index 5.
                    tabInfo.Worksheet.Rows.Insert(row.Start, row.End - row.Start + 1);
                }
            }
        }

        /// <summary>
        /// Converts sheet indexes in the active range to positions within the table. Columns count
        /// from the table's first column and rows count from the first data row. For example, a
        /// table over columns 2..5 with a selection starting at column 4, 2 wide, calls
        /// InsertColumns(2, 2). Data starting on row 10 with a selection from row 12, 3 high, calls
        /// InsertDataRows(2, 3).
        /// </summary>
        internal void InsertTableColumnsOrRows(bool isColumns)
        {
            if (this.ActiveTable == null)
            {
                return;
            }

            SpreadsheetSelection selection = this.ActivePane.Selection;
            WorksheetTable table = this.ActiveTable;
            SpreadsheetCellRange selectedRange = selection.GetActiveCellRange();

            if (isColumns)
            {
                table.InsertColumns(selectedRange.FirstColumn - table.WholeTableAddress.FirstColumnIndex, selectedRange.Width);
            }
            else
            {
                table.InsertDataRows(selectedRange.FirstRow - table.DataAreaRegion.FirstRow, selectedRange.Height);
            }
        }

        /// <summary>
        /// The dirty flag makes the next Measure rebuild the layout even when the size has not
        /// changed.
        /// </summary>
        internal void Invalidate()
        {
            IsLayoutDirty = true;
        }

        /// <summary>
        /// With an active table, auto-filter counts as on when the header row and the filter UI are
        /// both visible, or when any column has a filter. Without a table, it counts as on whenever
        /// the worksheet has a filter region.
        /// </summary>
        internal bool IsAutoFilterOn()
        {
            WorksheetTable table = this.ActiveTable;
            
            if (table != null)
            {
                if (table.IsHeaderRowVisible && table.IsFilterUIVisible)
                {
                    return true;
                }

                for (int i = 0; i < table.Columns.Count; i++)
                {
                    if (table.Columns[i].Filter != null)
                    {
                        return true;
                    }
                }

                return false;
            }
            else
            {
                WorksheetFilterSettings filterSettings = this._worksheet.FilterSettings;
                return ( filterSettings.Region != null );
            }
        }

        /// <summary>
        /// These are reference comparisons against the pane collection and its source.
        /// </summary>
        internal bool IsPanesSource(object sender)
        {
            return (sender == this._panes || sender == this._panesSource);
        }

        /// <summary>
        /// Matches the sender by reference against the row and column collections and their
        /// sources.
        /// </summary>
        internal bool IsRowOrColumnsSource(object sender)
        {
            return (sender == this._rowsSource || sender == this._columnsSource || sender == this._rows || sender == this._columns);
        }

        /// <summary>
        /// An empty size is replaced by a zero size. An infinite dimension is replaced by the pixel
        /// size of the used range, which is why VerifyRangeSizes runs first. The layout is rebuilt
        /// only when the size differs from the last one or the layout is dirty. The adjusted size
        /// is returned, and AfterPaneManagerLayout is called only after an actual rebuild.
        /// </summary>
        internal Size Measure(Size availableSize)
        {
            this.VerifyRangeSizes();
            
            if (availableSize.IsEmpty)
            {
                availableSize = new Size();
            }

            if (double.IsInfinity(availableSize.Height))
            {
                availableSize.Height = this.GetPixelsFromRowItemPosUnits((long)this._usedRangeSize.Height);
            }

            if (double.IsInfinity(availableSize.Width))
            {
                availableSize.Width = this.GetPixelsFromColumnItemPosUnits((long)this._usedRangeSize.Width);
            }

            bool remeasured = false;
            if (availableSize != this._availableSize || this.IsLayoutDirty)
            {
                remeasured = true;

                // Workbook metrics stay cached for the whole rebuild and are released when the
                // using block ends.
                using (Workbook.CacheMetricsProvider(this._worksheet.Workbook))
                {
                    // Only the dimension that changed has its scroll cache invalidated.
                    if (availableSize.Width != this._availableSize.Width)
                        InvalidateScrollCache(this.Columns);

                    if (availableSize.Height != this._availableSize.Height)
                        InvalidateScrollCache(this.Rows);

                    this.VerifyBeforeMeasure();
                    this.VerifyHasCellValueChanged();

                    // The dirty flag is cleared and the new size stored before the items are
                    // measured.
                    this.IsLayoutDirty = false;
                    this._availableSize = availableSize;

                    // Item indexes run from 0, so the last column index is MaxColumnCount - 1.
                    // Columns use this manager's position lookup and rows use the worksheet's
                    // GetRowPositions.
                    this.MeasureItems(this.Columns, availableSize.Width, this.SplitterWidth, this.Worksheet.Workbook.MaxColumnCount - 1, false,
                                GetColumnPositions, GetPixelsFromColumnItemPosUnits, GetItemPosUnitFromColumnPixels, GetPreviousVisibleColumn, GetNextVisibleColumn);

                    this.MeasureItems(this.Rows, availableSize.Height, this.SplitterHeight, this.Worksheet.Workbook.MaxRowCount - 1, false,
                                this._worksheet.GetRowPositions, GetPixelsFromRowItemPosUnits, GetItemPosUnitFromRowPixels, GetPreviousVisibleRow, GetNextVisibleRow);

                    this.VerifyScrollExtents();
                    this.VerifyPaneInfo();

                    // Every column scroll region is linked to the first row region, and every row
                    // region to the first column region.
                    foreach (SpreadsheetColumnScrollRegion scrollRegion in this.Columns)
                    {
                        scrollRegion.AdjacentRowColumn = this.Rows[0];
                    }

                    foreach (SpreadsheetRowScrollRegion scrollRegion in this.Rows)
                    {
                        scrollRegion.AdjacentRowColumn = this.Columns[0];
                    }

                    // The active pane is checked only after pane info and the region links are up
                    // to date, and Excel scroll offsets are updated last.
                    this.VerifyActivePane(true);

                    UpdateExcelScrollOffsets();
                }
            }

            if (remeasured && this.OwnerState.AfterPaneManagerLayout != null)
            {
                this.OwnerState.AfterPaneManagerLayout();
            }

            return availableSize;
        }

        #endregion Internal Methods

        #endregion Methods
    }
}
