/*
 * Merges, unmerges and centers cells for the active pane's selection, and moves or extends the
 * active cell in response to navigation requests. MergeCells builds one MergedCellOperationInfo
 * per selected tab from the pane's selection ranges. It may widen the selection, then removes the
 * merged regions each info reports as selected, and finally adds new regions or sets alignment on
 * every selected worksheet. The Move methods work out a target cell with helpers such as
 * GetAdjacentCell, GetFirstVisibleCell and GetLastVisibleCell. They then either pass that cell to
 * SetActiveCellAndSelection or grow the active range through
 * ReplaceActiveSelectionRangeInDirection or MergeWithActiveSelectionRange. NextCellWithinSelection
 * moves only the active cell through the existing selection ranges, wrapping from one range to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Primitives;
using System.Linq;

namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager :
        PropertyChangeNotifierExtended,
        ISpreadsheetPaneOwner
    {
        /// <summary>
        /// Acts on the worksheet of every selected tab, not only the active one. A None operation
        /// only removes the selected merged regions.
        /// </summary>
        internal void MergeCells(SpreadsheetCellMergeOperation operation)
        {
            var pane = this.ActivePane;
            if (pane == null)
                return;

            var sel = pane.Selection;
            if (operation == SpreadsheetCellMergeOperation.Merge || operation == SpreadsheetCellMergeOperation.MergeAcross)
            {
                // Only Merge and MergeAcross reject overlapping selection ranges; MergeAndCenter
                // and None continue.
                if (sel.HasOverlappingRanges)
                    return;
            }

            // Any result other than false, including null, counts as protected: the user is
            // prompted and nothing changes.
            bool? protectSelectedTabs = this.AreSelectedTabsProtected();
            if (protectSelectedTabs != false)
            {
                _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
                return;
            }

            // There is one operation info per selected tab, in SelectedTabs order, and each
            // receives the same operationRanges array.
            var mergeOperations = new MergedCellOperationInfo[_tabManager.SelectedTabs.Count];
            var operationRanges = sel.CellRanges.ToArray();

            // A separate copy is made so that the unions below change only the new selection, not
            // the ranges handed to the infos.
            var updatedSelectionRanges = sel.CellRanges.ToArray();

            bool hasUpdatedSelection = false;
            bool hasOverlappingRanges = false;
            for (var i = 0; i < mergeOperations.Length; i++)
            {
                mergeOperations[i] = new MergedCellOperationInfo(_tabManager.SelectedTabs[i].Worksheet, operationRanges);
                if (mergeOperations[i].HasUpdatedSelection)
                {
                    hasUpdatedSelection = true;
                    for (var j = 0; j < updatedSelectionRanges.Length; j++)
                        updatedSelectionRanges[j] = updatedSelectionRanges[j].Union(mergeOperations[i].RangesToProcess[j]);

                    hasOverlappingRanges = hasOverlappingRanges || mergeOperations[i].HasOverlappingRanges;
                }
            }

            if (hasUpdatedSelection)
            {
                // The selection is rewritten before any worksheet is changed. An early return at
                // the CanPerformMerge check therefore leaves the widened selection in place but
                // merges nothing.
                sel.ResetSelection(updatedSelectionRanges, sel.ActiveCell, sel.ActiveCellRangeIndex, false);
                switch (operation)
                {
                    // For merge operations verify we can perform the operation after resetting the selection because it can affect the outcome.
                    case SpreadsheetCellMergeOperation.Merge:
                    case SpreadsheetCellMergeOperation.MergeAcross:
                    case SpreadsheetCellMergeOperation.MergeAndCenter:
                        if (!this.CanPerformMerge())
                            return;
                        break;
                }
            }

            // MergeAndCenter works as a toggle. If the active tab's info has selected merged
            // regions, the branch below unmerges them and resets their alignment to General
            // instead of merging and centering.
            var centerAcross = operation == SpreadsheetCellMergeOperation.MergeAndCenter && mergeOperations.Where(oi => oi.Worksheet == _tabManager.ActiveTab.Worksheet && oi.SelectedMergedCellRegions.Count > 0).Any();

            foreach (var mb in mergeOperations)
            {
                Worksheet worksheet = mb.Worksheet;
                WorksheetMergedCellsRegionCollection mcr = worksheet.MergedCellsRegions;
                // This removal runs for every operation, so regions are unmerged before any new
                // regions are added.
                foreach (WorksheetMergedCellsRegion mergedRegion in mb.SelectedMergedCellRegions)
                    mcr.Remove(mergedRegion);

                if (operation != SpreadsheetCellMergeOperation.None)
                {
                    // Ranges are added from the last selection range to the first.
                    var rangesInReverseOrder = mb.RangesToProcess.Reverse();
                    switch (operation)
                    {
                        case SpreadsheetCellMergeOperation.MergeAndCenter:
                            if (centerAcross)
                            {
                                foreach (WorksheetMergedCellsRegion mergedRegion in mb.SelectedMergedCellRegions)
                                {
                                    WorksheetRegionAddress addr = mergedRegion.Address;
                                    // Visits every cell of each region removed above and resets
                                    // its horizontal alignment to General. The column index is
                                    // cast to short for GetCellFormatInternal.
                                    for (int r = addr.FirstRowIndex, lastr = addr.LastRowIndex; r <= lastr; r++)
                                    {
                                        WorksheetRow row = worksheet.Rows[r];
                                        for (int c = addr.FirstColumnIndex, lastc = addr.LastColumnIndex; c <= lastc; c++)
                                            row.GetCellFormatInternal((short)c).Alignment = HorizontalCellAlignment.General;
                                    }
                                }
                            }
                            else
                            {
                                foreach (var range in rangesInReverseOrder)
                                {
                                    // A single cell cannot form a merged region, so it is only
                                    // centered. Each larger range becomes a merged region whose
                                    // format is centered.
                                    if (range.IsSingleCell)
                                        worksheet.Rows[range.FirstRow].GetCellFormat(range.FirstColumn).Alignment = HorizontalCellAlignment.Center;
                                    else
                                        mcr.Add(range.FirstRow, range.FirstColumn, range.LastRow, range.LastColumn).CellFormat.Alignment = HorizontalCellAlignment.Center;
                                }
                            }
                            break;

                        case SpreadsheetCellMergeOperation.Merge:
                            foreach (var range in rangesInReverseOrder)
                            {
                                // Single-cell ranges are skipped, so a selection of only single
                                // cells adds no regions.
                                if (!range.IsSingleCell)
                                    mcr.Add(range.FirstRow, range.FirstColumn, range.LastRow, range.LastColumn);
                            }
                            break;

                        case SpreadsheetCellMergeOperation.MergeAcross:
                            foreach (var range in rangesInReverseOrder)
                            {
                                // Each row of a multi-column range becomes its own one-row region:
                                // B2:D4 gives B2:D2, B3:D3 and B4:D4. Single-column ranges are
                                // skipped.
                                if (range.FirstColumn != range.LastColumn)
                                {
                                    for (int r = range.FirstRow; r <= range.LastRow; r++)
                                        mcr.Add(r, range.FirstColumn, r, range.LastColumn);
                                }
                            }
                            break;
                    }
                }
            }

            if (hasUpdatedSelection)
            {
                // After a widened merge the active cell may lie inside a new region, so it is
                // snapped to that region's upper-left cell. The lookup is chained through each
                // worksheet in turn.
                SpreadsheetCell ac = sel.ActiveCell;
                foreach (var mb in mergeOperations)
                    ac = this.GetCellRange(ac.Row, ac.Column, mb.Worksheet).UpperLeft;

                sel.SetActiveCell(ac);
            }
        }

        /// <summary>
        /// Without selection, moves the active cell and collapses the selection onto it. With
        /// selection, starts from the moving edge of the active range and rebuilds that range
        /// toward the found cell.
        /// </summary>
        internal void MoveToAdjacentCell(Direction direction, SpreadsheetCellNavigationType navigationType, bool isSelection)
        {
            var pane = this.ActivePane;
            var sel = pane == null ? null : pane.Selection;
            if (sel != null)
            {
                var activeCell = sel.ActiveCell;
                var nextCell = activeCell;
                // activeCellRange is the extent GetCellRange reports for the active cell, which is
                // larger than one cell for a merged cell. activeRange is the selection range that
                // holds the active cell.
                var activeCellRange = this.GetCellRange(activeCell.Row, activeCell.Column);
                var activeRange = sel.GetActiveCellRange();

                // Locked cells are skipped only when moving without selection on a protected sheet
                // that allows selecting only unlocked cells. EdgeVisibleCellsWithData navigation
                // is exempt.
                var verifyUnlocked = !isSelection && _worksheet.IsProtected && _worksheet.Protection.SelectionMode == WorksheetProtectedSelectionMode.OnlyUnlocked && navigationType != SpreadsheetCellNavigationType.EdgeVisibleCellsWithData;

                if (isSelection)
                {
                    // Horizontal moves use a strip covering the active range's rows and the active
                    // cell's columns. Vertical moves use the active cell's rows and the active
                    // range's columns.
                    var reverseExtent = direction == Direction.Left || direction == Direction.Right;

                    if (reverseExtent)
                        activeCellRange = new SpreadsheetCellRange(activeRange.FirstRow, activeCellRange.FirstColumn, activeRange.LastRow, activeCellRange.LastColumn);
                    else
                        activeCellRange = new SpreadsheetCellRange(activeCellRange.FirstRow, activeRange.FirstColumn, activeCellRange.LastRow, activeRange.LastColumn);

                    activeCellRange = ExtendRangeForMergedCells(activeCellRange);

                    bool dataOnly = navigationType == SpreadsheetCellNavigationType.EdgeVisibleCellsWithData || navigationType == SpreadsheetCellNavigationType.VisibleCellsWithData;
                    // For data navigation the anchor stays on the active cell's row or column.
                    // Otherwise it is the range edge away from the active cell: with the active
                    // cell on row 5, a range over rows 2-5 gives anchor 2 and a range over rows
                    // 5-9 gives anchor 9.
                    var anchorRow = dataOnly ? activeCell.Row : activeRange.FirstRow < activeCell.Row ? activeRange.FirstRow : activeRange.LastRow;
                    var anchorCol = dataOnly ? activeCell.Column : activeRange.FirstColumn < activeCell.Column ? activeRange.FirstColumn : activeRange.LastColumn;

                    switch (direction)
                    {
                        case Direction.Right:
                            // If the strip starts right of the range's first column, the range
                            // reaches left of the active cell, so that left edge moves. With range
                            // B:E and the active cell in E the move starts at B; with the active
                            // cell in B it starts at E.
                            nextCell = activeCellRange.FirstColumn > activeRange.FirstColumn ?  
                                new SpreadsheetCell(anchorRow, activeRange.FirstColumn) :
                                new SpreadsheetCell(anchorRow, activeRange.LastColumn);
                            break;

                        case Direction.Left:
                            nextCell = activeCellRange.LastColumn < activeRange.LastColumn ?
                                new SpreadsheetCell(anchorRow, activeRange.LastColumn) :
                                new SpreadsheetCell(anchorRow, activeRange.FirstColumn);
                            break;

                        case Direction.Down:
                            nextCell = activeCellRange.FirstRow > activeRange.FirstRow ?  
                                new SpreadsheetCell(activeRange.FirstRow, anchorCol) :
                                new SpreadsheetCell(activeRange.LastRow, anchorCol);
                            break;

                        case Direction.Up:
                            nextCell = activeCellRange.LastRow < activeRange.LastRow ?  
                                new SpreadsheetCell(activeRange.LastRow, anchorCol) :
                                new SpreadsheetCell(activeRange.FirstRow, anchorCol);
                            break;

                        default:
                            return;
                    }
                }

                // GetAdjacentCell returns null when no cell is found, and the starting cell is
                // then kept. A move without selection then still resets the selection to that
                // cell.
                var navCell = GetAdjacentCell(nextCell, direction, navigationType, verifyUnlocked);
                nextCell = navCell ?? nextCell;

                if (!isSelection)
                    this.SetActiveCellAndSelection(nextCell, ensureIsInView: true);
                else
                    this.ReplaceActiveSelectionRangeInDirection(direction, activeCell, activeRange, nextCell);
            }
        }

        /// <summary>
        /// Keeps the target at the same offset from the first visible item across a page scroll,
        /// clamped to the newly visible items. Does nothing if no previous available size has been
        /// recorded.
        /// </summary>
        internal void MoveToAdjacentPage(Direction direction, bool isSelection)
        {
            // The measure runs first so the scroll region's StartIndex reflects the current layout
            // before the offset is taken.
            if (!_availableSize.IsEmpty)
                this.Measure(_availableSize);

            var pane = this.ActivePane;
            if (pane != null)
            {
                var selection = pane.Selection;
                var activeCell = selection.ActiveCell;
                Size previousSize = this.PreviousAvailableSize;

                if (!previousSize.IsEmpty)
                {
                    var activeRange = selection.GetActiveCellRange();

                    SpreadsheetScrollRegion scrollRegion;
                    int selIndex;
                    if (direction == Direction.Up || direction == Direction.Down)
                    {
                        scrollRegion = pane.RowScrollRegion;
                        selIndex = activeCell.Row;
                    }
                    else
                    {
                        scrollRegion = pane.ColumnScrollRegion;
                        selIndex = activeCell.Column;
                    }

                    if (isSelection)
                    {
                        // When extending a selection, the offset is taken from the range's far
                        // edge. Down and Right also consider the active cell's merged extent, so a
                        // merged cell that reaches past the range still counts.
                        var extent = this.GetCellRange(activeCell.Row, activeCell.Column);
                        switch (direction)
                        {
                            case Direction.Up:          
                                selIndex = activeRange.LastRow;
                                break;
                            case Direction.Left: 
                                selIndex = activeRange.LastColumn;
                                break;

                            case Direction.Down:
                                selIndex = Math.Max(activeRange.LastRow, extent.LastRow);
                                break;

                            case Direction.Right:
                                selIndex = Math.Max(activeRange.LastColumn, extent.LastColumn);
                                break;
                        }
                    }

                    // Worked example: selIndex 25 with StartIndex 10 gives difference 15. If Page
                    // Down makes StartIndex 40, the target is 55, pulled back to EndIndex when
                    // fewer items are visible.
                    var difference = selIndex - scrollRegion.StartIndex;

                    this.ScrollPage(direction);

                    // Measuring again with the previous size updates StartIndex and EndIndex to
                    // the scrolled position before they are read.
                    this.Measure(previousSize);

                    var item = scrollRegion.StartIndex + difference;

                    if (item < scrollRegion.StartIndex)
                        item = scrollRegion.StartIndex;
                    else if (item > scrollRegion.EndIndex)
                        item = scrollRegion.EndIndex;

                    SpreadsheetCell nextCell;
                    switch (direction)
                    {
                        case Direction.Up:
                        case Direction.Down:
                            nextCell = new SpreadsheetCell(item, activeCell.Column);
                            break;
                        default:
                            nextCell = new SpreadsheetCell(activeCell.Row, item);
                            break;
                    }

                    if (!isSelection)
                        this.SetActiveCellAndSelection(nextCell, ensureIsInView: true);
                    else
                        this.ReplaceActiveSelectionRangeInDirection(direction, activeCell, activeRange, nextCell);
                }
            }
        }

        /// <summary>
        /// Targets the first or last visible cell inside the items the pane's two scroll regions
        /// report. In selection mode that cell is merged into the active range instead of replacing
        /// the selection.
        /// </summary>
        internal void MoveToCellInView(bool first, bool isSelection)
        {
            var pane = this.ActivePane;
            if (pane != null)
            {
                var colRange = pane.ColumnScrollRegion.GetItemRange(true);
                var rowRange = pane.RowScrollRegion.GetItemRange(true);

                var range = new SpreadsheetCellRange(rowRange.Start, colRange.Start, rowRange.End, colRange.End);

                var nextCell = first ? GetFirstVisibleCell(range) : GetLastVisibleCell(range);

                if (nextCell.HasValue)
                {
                    if (!isSelection)
                        this.SetActiveCellAndSelection(nextCell.Value, ensureIsInView: true);
                    else
                        this.MergeWithActiveSelectionRange(nextCell.Value);
                }
            }
        }

        /// <summary>
        /// With scrollableOnly and frozen panes, the search starts after the first column item if
        /// it is frozen. The row stays the active cell's row, and nothing happens when no visible
        /// column is found.
        /// </summary>
        internal void MoveToFirstCellInRow(bool isSelection, bool scrollableOnly)
        {
            var firstColumn = 0;
            if (scrollableOnly && HasFrozenPanes)
            {
                var col = this.Columns.FirstOrDefault();
                if (col != null && col.IsFrozen)
                    firstColumn = col.EndIndex + 1;
            }

            var newCol = this.GetFirstVisibleColumn(firstColumn, this.Worksheet.Columns.MaxCount - 1, _worksheet);
            if (newCol.HasValue)
            {
                var nextCell = new SpreadsheetCell(this.ActivePane.Selection.ActiveCell.Row, newCol.Value);

                if (!isSelection)
                    this.SetActiveCellAndSelection(nextCell, ensureIsInView: true);
                else
                    this.ReplaceActiveSelectionRangeInDirection(Direction.Left, this.ActivePane.Selection.ActiveCell, this.ActivePane.Selection.GetActiveCellRange(), nextCell);
            }
        }

        /// <summary>
        /// Frozen rows and columns are skipped the same way on both axes. The start is clamped into
        /// the available range: with rows 0-100 available, frozen rows ending at 3 give a first row
        /// of 4, and frozen rows ending at 150 give 100.
        /// </summary>
        internal void MoveToFirstCellInWorksheet(bool isSelection, bool scrollableOnly)
        {
            var availableRange = this.GetAvailableRange();
            if (scrollableOnly && this.HasFrozenPanes)
            {
                int firstColumn = 0;
                int firstRow = 0;

                var col = this.Columns.FirstOrDefault();
                var row = this.Rows.FirstOrDefault();
                if (col != null && col.IsFrozen)
                    firstColumn = col.EndIndex + 1;
                if (row != null && row.IsFrozen)
                    firstRow = row.EndIndex + 1;

                availableRange = new SpreadsheetCellRange(Math.Max(Math.Min(firstRow, availableRange.LastRow), availableRange.FirstRow), Math.Max(Math.Min(firstColumn, availableRange.LastColumn), availableRange.FirstColumn), availableRange.LastRow, availableRange.LastColumn);
            }

            var nextCell = this.GetFirstVisibleCell(availableRange);

            if (nextCell.HasValue)
            {
                if (!isSelection)
                    this.SetActiveCellAndSelection(nextCell.Value, ensureIsInView: true);
                else 
                {
                    // The target is scrolled into view only when the merge reports that the active
                    // range changed.
                    if (this.MergeWithActiveSelectionRange(nextCell.Value))
                        this.EnsureIsInView(null, nextCell.Value, true);
                }
            }
        }

        /// <summary>
        /// The search range reaches one row and one column past the used range, so a used range of
        /// rows 0-2 is searched over rows 0-3. Cells are walked forward or backward until an
        /// unlocked one is found; if none is found, nothing changes.
        /// </summary>
        internal void MoveToFirstLastUnlockedCell(bool first)
        {
            this.VerifyUsedRange();

            var range = new SpreadsheetCellRange(_actualUsedRangeAddress.FirstRow, _actualUsedRangeAddress.FirstColumn, _actualUsedRangeAddress.LastRow + 1, _actualUsedRangeAddress.LastColumn + 1);
            SpreadsheetCell? nextCell = first ?
                this.GetFirstVisibleCell(range) :
                this.GetLastVisibleCell(range);

            if (nextCell.HasValue)
            {
                while (nextCell.HasValue && !this.IsUnlocked(nextCell.Value.Row, nextCell.Value.Column))
                    nextCell = first ?
                        this.GetNextCellInRange(range, nextCell) :
                        this.GetPreviousCellInRange(range, nextCell);

                if (nextCell.HasValue)
                    this.SetActiveCellAndSelection(nextCell.Value, ensureIsInView: true);
            }
        }

        /// <summary>
        /// Moves only the active cell, within the part of the active range the pane shows.
        /// Selection ranges and the range index stay unchanged, and the move is skipped when
        /// CanSelect refuses the cell.
        /// </summary>
        internal void MoveToFirstLastVisibleCellInSelection(bool first)
        {
            var visRange = this.ActivePane.VisibleRange;

            var sel = this.ActivePane.Selection;
            var activeRange = sel.GetActiveCellRange();
            activeRange = visRange.Intersect(activeRange);

            if (!activeRange.IsEmpty)
            {
                var nextCell = first ?
                    this.GetFirstVisibleCell(activeRange) :
                    this.GetLastVisibleCell(activeRange);

                if (nextCell.HasValue && this.CanSelect(nextCell.Value))
                    sel.SetActiveCell(nextCell.Value, sel.ActiveCellRangeIndex);
            }
        }

        /// <summary>
        /// After finding the last visible used cell, the target snaps to the first visible cell of
        /// that cell's extent, so a merged region is entered at its start.
        /// </summary>
        internal void MoveToLastUsedCell(bool isSelection)
        {
            var usedRange = this.GetUsedRange(false, 1, 1);
            var nextCell = this.GetLastVisibleCell(usedRange);

            if (nextCell.HasValue)
            {
                var range = this.GetCellRange(nextCell.Value.Row, nextCell.Value.Column);
                nextCell = this.GetFirstVisibleCell(range);

                if (!isSelection)
                    this.SetActiveCellAndSelection(nextCell.Value, ensureIsInView: true);
                else 
                {
                    if (this.MergeWithActiveSelectionRange(nextCell.Value))
                        this.EnsureIsInView(null, nextCell.Value, true);
                }
            }
        }

        /// <summary>
        /// The column is the last visible column in the used range, and the row is the active row.
        /// If that cell belongs to a taller extent, the row becomes the extent's first visible row,
        /// or the active row when none is visible.
        /// </summary>
        internal void MoveToLastUsedCellInRow(bool isSelection)
        {
            var usedRange = this.GetUsedRange(false, 1, 1);
            int? colIndex = this.GetLastVisibleColumn(usedRange.FirstColumn, usedRange.LastColumn);

            var pane = this.ActivePane;
            if (colIndex.HasValue && pane != null)
            {
                var sel = pane.Selection;
                var activeCell = sel.ActiveCell;
                var extent = this.GetCellRange(activeCell.Row, colIndex.Value);
                int? rowIndex = this.GetFirstVisibleRow(extent.FirstRow, extent.LastRow, _worksheet);

                var nextCell = new SpreadsheetCell(rowIndex ?? activeCell.Row, colIndex.Value);

                if (!isSelection)
                    this.SetActiveCellAndSelection(nextCell, ensureIsInView: true);
                else
                    this.ReplaceActiveSelectionRangeInDirection(Direction.Right, activeCell, sel.GetActiveCellRange(), nextCell);
            }
        }

        /// <summary>
        /// Applies only to unfrozen splits with a nonzero split size and more than one scroll
        /// region. Returns true when the first region's out-of-view extent is at least half a pixel
        /// and differs from its last item's pixel extent: 8 of a 20-pixel item out of view gives
        /// true, and all 20 gives false.
        /// </summary>
        internal bool NeedsSnapSplit(bool rowSplit)
        {
            if (!this.HasFrozenPanes)
            {
                var pane = _worksheet.DisplayOptions.UnfrozenPaneSettings;
                var width = rowSplit ? pane.TopPaneHeight : pane.LeftPaneWidth;
                var scrollRegion = rowSplit ? this.RowItems : this.ColumnItems;
                if (width > 0 && scrollRegion.Count > 1)
                {
                    var split = scrollRegion[0];

                    var endIndexOutOfViewExtent = split.EndIndexOutOfViewExtent;

                    if (endIndexOutOfViewExtent < 0.5 || split.ItemPositions.Count == 0)
                        return false;

                    var lastPosition = split.ItemPositions.Last();

                    var diff = Math.Abs(((rowSplit ? this.GetPixelsFromRowItemPosUnits(lastPosition.Extent) : this.GetPixelsFromColumnItemPosUnits(lastPosition.Extent))) - endIndexOutOfViewExtent);

                    if (diff < .5)
                        return false;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// When unlockedOnly is null, locked cells are skipped exactly when the worksheet is
        /// protected.
        /// </summary>
        internal void NextCellWithinSelection(Direction direction, bool? unlockedOnly = null)
        {
            var sel = this.ActivePane.Selection;
            if (sel != null)
            {
                var cellRanges = sel.CellRanges;
                sel.Verify();
                var activeCell = sel.ActiveCell;
                var activeCellRange = this.GetCellRange(activeCell.Row, activeCell.Column);
                var nextCell = activeCell;
                var index = sel.ActiveCellRangeIndex;
                var verifyUnlocked = unlockedOnly ?? _worksheet.IsProtected;

                // When the selection is just the active cell's extent, the target is the cell
                // beyond that extent in the given direction, and the selection collapses to it.
                // Starting from the extent's far edge steps over a merged cell in one move.
                if (cellRanges.Count == 1 && activeCellRange.Contains(cellRanges[0]))
                {
                    if (verifyUnlocked)
                        nextCell = this.GetAdjacentCell(activeCell, direction, SpreadsheetCellNavigationType.VisibleCells, true) ?? activeCell;
                    else 
                    {
                        int rowIndex = activeCell.Row;
                        int colIndex = activeCell.Column;
                        switch (direction)
                        {
                            case Direction.Right:
                                colIndex = activeCellRange.LastColumn;
                                break;

                            case Direction.Left:
                                colIndex = activeCellRange.FirstColumn;
                                break;

                            case Direction.Down:
                                rowIndex = activeCellRange.LastRow;
                                break;

                            case Direction.Up:
                                rowIndex = activeCellRange.FirstRow;
                                break;
                        }

                        nextCell = this.GetCellInDirection(rowIndex, colIndex, direction) ?? 
                            activeCell;
                    }

                    this.SetActiveCellAndSelection(nextCell, false, new SpreadsheetCellRange(nextCell.Row, nextCell.Column));
                }
                else
                {
                    var activeCellRangeIndex = sel.ActiveCellRangeIndex;
                    var count = cellRanges.Count;
                    var step = direction == Direction.Up || direction == Direction.Left ? -1 : 1;
                    for (int i = 0; i <= count; i++)
                    {
                        // Index arithmetic wraps across ranges and runs in long, with count added
                        // before the modulo. With 3 ranges, index 0 and step -1, i = 1 gives range
                        // 2. Because the loop runs count + 1 times, the last pass returns to the
                        // active range from its start.
                        int index2 = (int)((long)((long)i * step + activeCellRangeIndex + count) % (long)count);
                        var aRange = cellRanges[index2];

                        // Only the first pass continues from the active cell. Later passes start
                        // from the range's start (null) or, for unlocked searches, from the corner
                        // chosen below.
                        SpreadsheetCell? cell2 = i == 0 ? (SpreadsheetCell?)activeCell : null;
                        SpreadsheetCell? nextCell2 = null;
                        if (verifyUnlocked)
                        {
                            if (i != 0)
                            {
                                switch (direction)
                                {
                                    case Direction.Left:
                                    case Direction.Up:
                                        // Moving Left or Up starts at the range's lower-right
                                        // corner; Right or Down starts at its upper-left.
                                        cell2 = aRange.LowerRight;
                                        break;
                                    case Direction.Right:
                                    case Direction.Down:
                                        cell2 = aRange.UpperLeft;
                                        break;
                                }
                            }
                            nextCell2 = this.GetAdjacentCell(cell2.Value, direction, SpreadsheetCellNavigationType.VisibleCells, true, aRange, i != 0);
                        }
                        else 
                        {
                            switch (direction)
                            {
                                case Direction.Up:
                                    nextCell2 = this.GetCellAboveInRange(aRange, cell2);
                                    break;
                                case Direction.Down:
                                    nextCell2 = this.GetCellBelowInRange(aRange, cell2);
                                    break;
                                case Direction.Left:
                                    nextCell2 = this.GetPreviousCellInRange(aRange, cell2);
                                    break;
                                case Direction.Right:
                                    nextCell2 = this.GetNextCellInRange(aRange, cell2);
                                    break;
                            }
                        }

                        if (nextCell2 != null)
                        {
                            nextCell = nextCell2.Value;
                            index = index2;
                            break;
                        }
                    }

                    // If no range yields a cell, nextCell is still the active cell. Only the
                    // active cell and range index change, and the cell is scrolled into view only
                    // when setting it succeeds.
                    if (this.CanSelect(nextCell) && sel.SetActiveCell(nextCell, index))
                        this.EnsureIsInView(null, new SpreadsheetCellRange(nextCell.Row, nextCell.Column), true);
                }
            }
        }
    }
}
