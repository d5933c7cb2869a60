/*
 * Helpers of the spreadsheet pane manager for moving between cells, growing a data region over
 * neighbouring cells and merged regions, converting between pixels and twips, walking cell formats
 * and detecting selections that cut through array formulas or data tables. GetAdjacentCell sets a
 * search boundary and delegates each step to GetAdjacentCellImpl, which picks a plain,
 * data-seeking or edge move by navigation type. When only unlocked cells may be chosen,
 * GetAdjacentCell wraps to the next row or column and filters candidates with
 * DoesAdjacentCellMatchCriteria. The region helpers take their bounds by reference and widen them
 * in place, so callers read the grown bounds back from the same variables. The locked-state checks
 * cascade through overloads from the selected worksheets down to a single raw cell value and stop
 * at the first prompt trigger found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Controls.Primitives;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization.Excel90;
using Infragistics.Documents.Excel.Serialization.OpenXml;
using Params = Infragistics.Controls.Grids.SpreadsheetUserPromptParams;
using Resx = Infragistics.Controls.Grids.SpreadsheetUserPromptResources;
using System.Windows.Threading;
using System.Collections;
using Infragistics.AutomationPeers;
using Infragistics.Controls.Menus;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Represents the panes in a <see cref="XamSpreadsheet"/>.
    /// </summary>
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        /// <summary>
        /// Widens the region held in the four reference bounds so that it takes in merged regions
        /// holding a value on the ring just outside it. The before and after arguments are compared
        /// against the bounds as the indexes just before and after them. A null one leaves that
        /// side unchecked, because lifted comparisons against null are false. Corner cells are
        /// tested first, then the border rows and columns the region now touches are scanned, and
        /// the widened bounds are written back only at the end.
        /// </summary>
        private void CheckCellsWithDataForMergedCells(ref int firstRow, ref int firstCol, ref int lastRow, ref int lastCol, int? rowIndexBefore, int? colIndexBefore, int? rowIndexAfter, int? colIndexAfter )
        {
            // Maps a cell address to its associated merged region; every lookup below goes through
            // this map, so a cell with no entry is treated as unmerged.
            var dic = _worksheet.CellOwnedAssociatedMergedCellsRegions;
            // Left corners: when the region starts right of colIndexBefore, a valued merged region
            // at the top-left or bottom-left corner pulls the first column out to that column and
            // the first or last row out to the corner's row.
            if (firstCol > colIndexBefore)
            {
                WorksheetMergedCellsRegion mcr;
                if (rowIndexBefore != null && dic.TryGetValue(new WorksheetCellAddress(rowIndexBefore.Value, (short)colIndexBefore.Value), out mcr) && DoesCellHaveValue(mcr))
                {
                    firstRow = rowIndexBefore.Value;
                    firstCol = colIndexBefore.Value;
                }

                if (rowIndexAfter != null && dic.TryGetValue(new WorksheetCellAddress(rowIndexAfter.Value, (short)colIndexBefore.Value), out mcr) && DoesCellHaveValue(mcr))
                {
                    lastRow = rowIndexAfter.Value;
                    firstCol = colIndexBefore.Value;
                }
            }
            // Right corners, mirroring the left ones: a valued merged region at either corner
            // moves the last column out to colIndexAfter.
            if (lastCol < colIndexAfter)
            {
                WorksheetMergedCellsRegion mcr;
                if (rowIndexBefore != null && dic.TryGetValue(new WorksheetCellAddress(rowIndexBefore.Value, (short)colIndexAfter.Value), out mcr) && DoesCellHaveValue(mcr))
                {
                    firstRow = rowIndexBefore.Value;
                    lastCol = colIndexAfter.Value;
                }

                if (rowIndexAfter != null && dic.TryGetValue(new WorksheetCellAddress(rowIndexAfter.Value, (short)colIndexAfter.Value), out mcr) && DoesCellHaveValue(mcr))
                {
                    lastRow = rowIndexAfter.Value;
                    lastCol = colIndexAfter.Value;
                }
            }

            // The scans below walk the bounds as they stood after the corner checks but collect
            // growth in separate variables, so growth found by one scan does not change the span
            // another scan walks.
            int newFirstRow = firstRow, newFirstCol = firstCol, newLastRow = lastRow, newLastCol = lastCol;
            // Runs only when the top row equals the row before the region, either as passed in or
            // as set by a corner check; each valued merged region met on that row can widen the
            // columns and raise the top row.
            if (firstRow == rowIndexBefore)
            {
                // i is a short because WorksheetCellAddress takes a short column. Setting i to the
                // region's last column makes the increment resume just past it, so a region
                // spanning columns 3 to 5 is inspected once and the scan continues at 6. The loop
                // stops before lastCol itself.
                for (short i = (short)firstCol; i < lastCol; i++)
                {
                    WorksheetMergedCellsRegion mcr;
                    if (dic.TryGetValue(new WorksheetCellAddress(firstRow, i), out mcr))
                    {
                        var addr = mcr.Address;
                        if (DoesCellHaveValue(mcr))
                        {

                            if (addr.FirstColumnIndex < firstCol) newFirstCol = addr.FirstColumnIndex;
                            if (addr.LastColumnIndex > lastCol) newLastCol = addr.LastColumnIndex;

                            if (addr.FirstRowIndex < firstRow) newFirstRow = addr.FirstRowIndex;
                        }
                        i = addr.LastColumnIndex;
                    }
                }
            }
            // Same scan along the bottom row, which may lower the last row instead of raising the
            // first.
            if (lastRow == rowIndexAfter)
            {
                for (short i = (short)firstCol; i < lastCol; i++)
                {
                    WorksheetMergedCellsRegion mcr;
                    if (dic.TryGetValue(new WorksheetCellAddress(lastRow, i), out mcr))
                    {
                        var addr = mcr.Address;
                        if (DoesCellHaveValue(mcr))
                        {

                            if (addr.FirstColumnIndex < firstCol) newFirstCol = addr.FirstColumnIndex;
                            if (addr.LastColumnIndex > lastCol) newLastCol = addr.LastColumnIndex;

                            if (addr.LastRowIndex > lastRow) newLastRow = addr.LastRowIndex;
                        }
                        i = addr.LastColumnIndex;
                    }
                }
            }

            // Column scans mirror the row scans: the left column is walked top to bottom, jumping
            // past each merged region's last row, and may move the first column further left.
            if (firstCol == colIndexBefore)
            {
                for (int i = firstRow; i < lastRow; i++)
                {
                    WorksheetMergedCellsRegion mcr;
                    if (dic.TryGetValue(new WorksheetCellAddress(i, (short)firstCol), out mcr))
                    {
                        var addr = mcr.Address;
                        if (DoesCellHaveValue(mcr))
                        {
                            if (addr.FirstRowIndex < firstRow) newFirstRow = addr.FirstRowIndex;
                            if (addr.LastRowIndex > lastRow) newLastRow = addr.LastRowIndex;

                            if (addr.FirstColumnIndex < firstCol) newFirstCol = addr.FirstColumnIndex;
                        }
                        i = addr.LastRowIndex;
                    }
                }
            }
            // Right column scan, which may push the last column further right.
            if (lastCol == colIndexAfter)
            {
                for (int i = firstRow; i < lastRow; i++)
                {
                    WorksheetMergedCellsRegion mcr;
                    if (dic.TryGetValue(new WorksheetCellAddress(i, (short)lastCol), out mcr))
                    {
                        var addr = mcr.Address;
                        if (DoesCellHaveValue(mcr))
                        {
                            if (addr.FirstRowIndex < firstRow) newFirstRow = addr.FirstRowIndex;
                            if (addr.LastRowIndex > lastRow) newLastRow = addr.LastRowIndex;

                            if (addr.LastColumnIndex > lastCol) newLastCol = addr.LastColumnIndex;
                        }
                        i = addr.LastRowIndex;
                    }
                }
            }

            // If any grown bound reaches or crosses a bordering index, the region is extended over
            // every merged region it intersects, since taking in one merged block can cut into
            // another. With all four bordering indexes null the lifted comparisons are false and
            // no extension happens.
            if (newFirstRow <= rowIndexBefore || newLastRow >= rowIndexAfter || newFirstCol <= colIndexBefore || newLastCol >= colIndexAfter)
            {
                var expanded = new WorksheetRegionAddress(newFirstRow, newLastRow, (short)newFirstCol, (short)newLastCol);
                Worksheet.ExtendRegionForMergedCells(ref expanded, null);
                newFirstRow = expanded.FirstRowIndex;
                newFirstCol = expanded.FirstColumnIndex;
                newLastRow = expanded.LastRowIndex;
                newLastCol = expanded.LastColumnIndex;
            }
            firstRow = newFirstRow;
            firstCol = newFirstCol;
            lastRow = newLastRow;
            lastCol = newLastCol;

        }

        /// <summary>
        /// Decides whether rowToCheck joins the data region. If that row exists and has a value in
        /// colBefore, colAfter or any column from firstCol to lastCol, row is set to rowToCheck. A
        /// value in a bordering column also widens firstCol or lastCol to it. Rows never created
        /// are skipped through GetIfCreated. Example: rowToCheck 5, firstCol 2, lastCol 4 and a
        /// value at colBefore 1 give row 5 and firstCol 1, and the column scan is skipped.
        /// </summary>
        private void CheckCellsWithDataForRow(int rowToCheck, ref int row, ref int firstCol, ref int lastCol, WorksheetRowCollection rows, int? colBefore, int? colAfter)
        {
            WorksheetRow r = rows.GetIfCreated(rowToCheck);
            if (r != null)
            {
                if (colBefore.HasValue)
                {
                    if (DoesCellHaveValue(rowToCheck, colBefore.Value))
                    {
                        row = rowToCheck;
                        firstCol = colBefore.Value;
                    }
                }
                if (colAfter.HasValue)
                {
                    if (DoesCellHaveValue(rowToCheck, colAfter.Value))
                    {
                        row = rowToCheck;
                        lastCol = colAfter.Value;
                    }
                }
                // The column scan is needed only when neither bordering cell claimed the row, so
                // the bounds it walks are still the ones passed in; it is also skipped when row
                // already equalled rowToCheck on entry.
                if (row != rowToCheck)
                {

                    for (int i = firstCol; i <= lastCol; i++)
                    {
                        if (DoesCellHaveValue(rowToCheck, i))
                        {
                            row = rowToCheck;
                            break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Under logical pixels the value is first scaled for DPI and then converted. Otherwise the
        /// workbook converts it directly and the result is rounded half away from zero before the
        /// cast, so 2.5 becomes 3 and -2.5 becomes -3 instead of being truncated.
        /// </summary>
        private int ConvertPixelsToTwips(double pixels)
        {
            if (OwnerState.UsesLogicalPixels)
            {
                return SpreadsheetUtilities.ConvertLogicalPixelsToTwips(Workbook.ScaleForDpi(_worksheet.Workbook, pixels, false, false));
            }
            else
            {
                return (int)MathUtilities.MidpointRoundingAwayFromZero(Workbook.ConvertPixelsToTwips(_worksheet.Workbook, pixels, false));
            }
        }

        /// <summary>
        /// Converts the provided twips value to pixels.
        /// </summary>
        public double ConvertTwipsToPixels(double twips, bool vertical)
        {
            // Inverse of ConvertPixelsToTwips with the steps in the opposite order: twips become
            // logical pixels first and are then scaled for DPI along the axis named by vertical.
            // No rounding is applied, so fractional pixels are returned.
            if (OwnerState.UsesLogicalPixels)
            {
                return Workbook.ScaleForDpi(_worksheet.Workbook, SpreadsheetUtilities.ConvertTwipsToLogicalPixels(twips), vertical, true);
            }
            else
            {
                return Workbook.ConvertTwipsToPixels(_worksheet.Workbook, twips, vertical, false);
            }
        }

        /// <summary>
        /// Prefers the render cache's provider at a scale factor of 1; with no render cache the
        /// workbook's default provider is used.
        /// </summary>
        private TextMetricsProviderBase CreateUnscaledDisplayTextMetricsProvider()
        {
            var ctrl = OwnerState.RenderCache;
            if (ctrl != null)
                return ctrl.CreateDisplayTextMetricsProvider(1);

            return Workbook.CreateDefaultTextMetricsProvider(_worksheet.Workbook);
        }

        /// <summary>
        /// Builds a lookup from each InternalFlags value to its name. The indexer assignment means
        /// a value listed twice overwrites its entry instead of throwing as Add would.
        /// </summary>
        private static Dictionary<InternalFlags, string> CreateInternalFlagNamesMap()
        {
            Dictionary<InternalFlags, string> map = new Dictionary<InternalFlags, string>();
            foreach (InternalFlags flag in CoreUtilities.GetEnumValues<InternalFlags>())
            {
                map[flag] = flag.ToString();
            }
            return map;
        }

        /// <summary>
        /// Tests one candidate cell in this order: inside maxRange, unlocked when unlockedOnly is
        /// set, visible along the checked axis, then the navigation type's data rule. The first
        /// failing test returns false.
        /// </summary>
        private bool DoesAdjacentCellMatchCriteria(SpreadsheetCell cell, bool isHorizontalNavigation, SpreadsheetCellNavigationType navigationType, bool unlockedOnly, SpreadsheetCellRange maxRange)
        {
            //Checking if the cell is in range.
            if (!maxRange.Contains(cell))
                return false;

            //Checking if the cell is unlocked.
            if (unlockedOnly && !IsUnlocked(cell.Row, cell.Column))
                return false;

            // When the flag is set only the cell's column is checked for visibility, otherwise
            // only its row; a null result from the one-item span counts as not visible.
            if (isHorizontalNavigation)
            {
                if (!GetFirstVisibleColumn(cell.Column, cell.Column, _worksheet).HasValue)
                    return false;
            }
            else
            {
                if (!GetFirstVisibleRow(cell.Row, cell.Row, _worksheet).HasValue)
                    return false;
            }
            switch (navigationType)
            {
                case SpreadsheetCellNavigationType.VisibleCellsWithData:
                    return DoesCellHaveValue(cell.Row, cell.Column);
                case SpreadsheetCellNavigationType.EdgeVisibleCellsWithData:
                    // A cell inside a table counts for edge navigation even when empty, so edge
                    // moves can stop on table cells.
                    return DoesCellHaveValue(cell.Row, cell.Column) || GetContainingTable(cell.Row,  cell.Column) != null;
                case SpreadsheetCellNavigationType.VisibleCells:
                default:
                    // Unknown navigation types fall through to the plain rule and accept any
                    // visible, in-range cell.
                    return true;
            }
        }

        /// <summary>
        /// Acts only when the pending action for unlocked-cell selection mode is SelectUnlockedCell
        /// and the active pane has a selection; it then requests a rightward move with VisibleCells
        /// navigation.
        /// </summary>
        private void EnforceUnlockedCellSelectionMode()
        {
            if (this.GetUnlockedCellSelectionModePendingAction() == ChangeActions.SelectUnlockedCell)
            {
                SpreadsheetPane pane = ActivePane;
                SpreadsheetSelection spreadsheetSelection = pane != null ? pane.Selection : null;
                if (spreadsheetSelection != null)
                {
                    MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.VisibleCells, false);
                }
            }
        }

        /// <summary>
        /// Passes to formatCallback every cell format that can govern a cell in the rectangle,
        /// possibly repeating one, and returns false as soon as the callback does, true once all
        /// are reported. For each created row, formats of cells with data come first. Column gaps
        /// between them are filled from the row format when the row has one, otherwise from column
        /// blocks. If any row in the span was never created, the column blocks across the column
        /// span are reported too.
        /// </summary>
        private static bool EnumerateFormats(Worksheet ws, int startRow, int startColumn, int endRow, int endColumn, Func<WorksheetCellFormatData, bool> formatCallback)
        {
            // Expected index of the next row. The gap logic relies on GetItemsInRange yielding
            // rows in ascending order and skipping rows never created. Example: startRow 2, endRow
            // 5 and rows 2, 3 and 5 created; after row 3 the expected index is 4, row 5 does not
            // match, and rowIsMissing is set.
            int nextUnprotectedRow = startRow;
            bool rowIsMissing = false;
            foreach (WorksheetRow row in ws.Rows.GetItemsInRange(startRow, endRow))
            {
                int rowIndex = row.Index;

                if (nextUnprotectedRow != rowIndex)
                    rowIsMissing = true;
                else
                    nextUnprotectedRow++;

                // First column not yet covered by a cell's own format. Cells with data but no own
                // format do not advance it, so their columns stay in the gap and receive row or
                // column formats.
                int nextUnformattedColumnIndex = startColumn;
                bool rowFormatIsPossible = row.HasCellFormat;

                // For performance reasons, we don't want to materialize value references by calling CellValues property
                bool forceRowFormat = false;
                foreach (CellDataContext dc in ((IEnumerable<CellDataContext>)row.GetCellsWithData(startColumn, endColumn, true)))
                {
                    if (dc.HasFormat)
                    {
                        // Columns between the last formatted cell and this one fall back to the
                        // row format or, without one, to the column blocks covering them.
                        if (nextUnformattedColumnIndex != dc.ColumnIndex)
                        {
                            if (rowFormatIsPossible)
                            {
                                // The row format is reported once after the cell loop rather than
                                // once per gap.
                                forceRowFormat = true;
                            }
                            else
                            {
                                // Setting i to the block's last column makes the loop step to the
                                // first column after that block, so each block is reported once
                                // per gap; a block reaching past the gap simply ends the loop.
                                for (int i = nextUnformattedColumnIndex, end = dc.ColumnIndex; i < end; i++)
                                {
                                    WorksheetColumnBlock cb = ws.GetColumnBlock((short)i);
                                    if (!formatCallback(cb.CellFormat))
                                        return false;

                                    i = cb.LastColumnIndex;
                                }
                            }
                        }

                        if (!formatCallback(dc.CellFormatData))
                            return false;

                        nextUnformattedColumnIndex = dc.ColumnIndex + 1;
                    }
                }

                // Columns after the last formatted cell up to endColumn form a trailing gap
                // handled the same way.
                if (nextUnformattedColumnIndex <= endColumn)
                {
                    if (rowFormatIsPossible)
                    {
                        forceRowFormat = true;
                    }
                    else
                    {
                        for (int i = nextUnformattedColumnIndex; i <= endColumn; i++)
                        {
                            WorksheetColumnBlock cb = ws.GetColumnBlock((short)i);
                            if (!formatCallback(cb.CellFormat))
                                return false;

                            i = cb.LastColumnIndex;
                        }
                    }
                }

                if (forceRowFormat)
                {
                    if (!formatCallback(row.CellFormatInternal.Element))
                        return false;
                }
            }

            // Covers rows missing at the end of the span, and a span with no created rows at all,
            // where the expected index never advanced. With startRow 2, endRow 5 and all four rows
            // present it ends at 6 and no row is missing.
            if (nextUnprotectedRow != endRow + 1)
                rowIsMissing = true;

            // Rows never created take their format from columns, so each column block from the one
            // holding startColumn through the one reaching endColumn is reported.
            if (rowIsMissing)
            {
                int firstBlockIndex = ws.GetColumnBlockIndex((short)startColumn);
                List<WorksheetColumnBlock> columnBlocks = ws.ColumnBlocks;
                WorksheetColumnBlock blck = columnBlocks[firstBlockIndex];
                for (int i = firstBlockIndex; i < columnBlocks.Count; i++)
                {
                    blck = columnBlocks[i];
                    if (!formatCallback(blck.CellFormat))
                        return false;

                    if (blck.LastColumnIndex >= endColumn)
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts the range to a worksheet region, lets the worksheet grow it over merged
        /// regions, and converts back; intersectingRegions, when given, is handed to the worksheet
        /// call as is.
        /// </summary>
        internal static SpreadsheetCellRange ExtendRangeForMergedCells(Worksheet worksheet, SpreadsheetCellRange range, HashSet<WorksheetMergedCellsRegion> intersectingRegions = null)
        {
            WorksheetRegionAddress addr = SpreadsheetUtilities.ToWorksheetRegionAddress(range);
            worksheet.ExtendRegionForMergedCells(ref addr, intersectingRegions);
            return SpreadsheetUtilities.ToSheetCellRange(addr);
        }

        /// <summary>
        /// Returns the next cell from startingCell in direction that satisfies the navigation type,
        /// or null. Without unlockedOnly it makes a single call to GetAdjacentCellImpl. With
        /// unlockedOnly it keeps searching, wrapping to the next visible row or column inside the
        /// boundary until a matching cell is found or the search returns to where it started.
        /// </summary>
        private SpreadsheetCell? GetAdjacentCell(
            SpreadsheetCell startingCell,
            Direction direction,
            SpreadsheetCellNavigationType navigationType,
            bool unlockedOnly,
            SpreadsheetCellRange? navigationRange = default(SpreadsheetCellRange?),
            bool considerStartingCell = false)
        {
            // Assigning a hard boundary to the adjacent cell so that the search for adjacent cell does not go beyond the calculated range.
            SpreadsheetCellRange? usedRange = null;
            if (navigationRange != null)
            {
                // If the navigation range has been specified in the arguments we should use that for navigation.
                usedRange = navigationRange;
            }
            else if (unlockedOnly)
            {
                VerifyUsedRange();
                // With protection selection mode None the boundary runs from row and column 0 to
                // the used range's last row and column; otherwise it runs from the used range's
                // first row and column to one past its last. Example: a used range of rows 3 to 10
                // and columns 2 to 6 gives rows 0 to 10 and columns 0 to 6, or rows 3 to 11 and
                // columns 2 to 7.
                bool allowSelectionBelowOrRight = _worksheet.Protection.SelectionMode == WorksheetProtectedSelectionMode.None;
                usedRange = new SpreadsheetCellRange(
                    allowSelectionBelowOrRight ? 0 : _actualUsedRangeAddress.FirstRow,
                    allowSelectionBelowOrRight ? 0 : _actualUsedRangeAddress.FirstColumn,
                    _actualUsedRangeAddress.LastRow + (allowSelectionBelowOrRight ? 0 : 1),
                    _actualUsedRangeAddress.LastColumn + (allowSelectionBelowOrRight ? 0 : 1)
                    );
            }
            // Without a boundary the range is just the starting cell and serves only to test that
            // cell, because the wrapping search runs only with unlockedOnly, which always sets a
            // boundary; GetAdjacentCellImpl receives usedRange, not this fallback.
            SpreadsheetCellRange maxRange = usedRange ?? new SpreadsheetCellRange(startingCell.Row, startingCell.Column);

            // True for Down and Right; DoesAdjacentCellMatchCriteria then checks column
            // visibility, otherwise row visibility.
            bool isHorizontalNavigation = (direction == Direction.Down || direction == Direction.Right);

            // If considerStartingCell is set to true, then we should consider the starting cell for navigation.
            // e.g. while pressing tab all the cells need to be considered including the starting cell.
            if (considerStartingCell && DoesAdjacentCellMatchCriteria(startingCell, isHorizontalNavigation, navigationType, unlockedOnly, maxRange))
            {
                return startingCell;
            }

            // Without unlockedOnly the first result, even null, is returned. With it, a miss moves
            // startingCell to the edge of the next visible row or column and tests that cell
            // directly before stepping on from it.
            SpreadsheetCell? cell;
            do
            {
                //Calculating the next cell in required boundary using navigation type.
                cell = GetAdjacentCellImpl(startingCell, direction, navigationType, usedRange, unlockedOnly);

                //If the resulting cell is not in the given maxRange, exclude that cell from the calculation
                if (cell.HasValue && unlockedOnly && !maxRange.Contains(cell.Value))
                    cell = null;

                //If we have found a satisfactory cell or the  when the unlockedOnly has no value, we are done
                if (cell.HasValue || !unlockedOnly)
                    break;

                //If no cell could be found we will recalculate startingCell based on the criteria specified and resume calculation for the adjacent cell
                switch (direction)
                {
                    // Moving right past a row's end continues at the first column of the next
                    // visible row below, wrapping to the boundary's top only when no explicit
                    // navigation range was given. Reaching the starting row again while already at
                    // the first column means every row has been tried, so null is returned.
                    case Direction.Right:
                        // First checking cells below the starting cell in the visible range.
                        int? row = GetFirstVisibleRow(startingCell.Row + 1, maxRange.LastRow, _worksheet);

                        if (row == null && navigationRange == null)
                        {
                            // Since, there are no more rows with visible cells below the starting cell in the visible range, we need to loop to the top of the visible range
                            // and recheck again.
                            row = GetFirstVisibleRow(maxRange.FirstRow, startingCell.Row,_worksheet);
                        }

                        if (row == null || (row == startingCell.Row && startingCell.Column <= maxRange.FirstColumn))
                            return null;
                        startingCell = new SpreadsheetCell(row.Value, maxRange.FirstColumn);
                        break;
                    // Mirror of the Right case: continues at the last column of the next visible
                    // row above, wrapping to the bottom rows.
                    case Direction.Left:
                        // First checking cells above the starting cell in the visible range.
                        row = GetLastVisibleRow(maxRange.FirstRow, startingCell.Row - 1);

                        if (row == null && navigationRange == null)
                        {
                            // Since, there are no more rows with visible cells above the starting cell in the visible range, we need to loop to the bottom of the visible range
                            // and recheck again.
                            row = GetLastVisibleRow(startingCell.Row, maxRange.LastRow);
                        }

                        if (row == null || (row == startingCell.Row && startingCell.Column >= maxRange.LastColumn))
                            return null;
                        startingCell = new SpreadsheetCell(row.Value, maxRange.LastColumn);
                        break;
                    // Down and Up work column by column: continue at the boundary's first row of
                    // the next visible column to the right, wrapping to the leftmost columns.
                    case Direction.Down:
                        // First checking cells to the right of the starting cell in the visible range.
                        int? column = GetFirstVisibleColumn(startingCell.Column + 1, maxRange.LastColumn, _worksheet);

                        if (column == null && navigationRange == null)
                        {
                            // Since, there are no more columns with visible cells to the right of the starting cell in the visible range, we need to loop to
                            // the leftmost column of the visible range and recheck again.
                            column = GetFirstVisibleColumn(maxRange.FirstColumn, startingCell.Column, _worksheet);
                        }

                        if (column == null || column == startingCell.Column && startingCell.Row <= maxRange.FirstRow)
                            return null;
                        startingCell = new SpreadsheetCell(maxRange.FirstRow, column.Value);
                        break;
                    // Continues at the boundary's last row of the next visible column to the left,
                    // wrapping to the rightmost columns; null once the starting column comes round
                    // again at the last row.
                    case Direction.Up:
                        //  First checking cells to the left of the starting cell in the visible range.
                        column = GetLastVisibleColumn(maxRange.FirstColumn, startingCell.Column - 1);

                        if (column == null && navigationRange == null)
                        {
                            // Since, there are no more columns with visible cells to the left of the starting cell in the visible range, we need to loop to
                            // the rightmost column of the visible range and recheck again.
                            column = GetLastVisibleColumn(startingCell.Column, maxRange.LastColumn);
                        }

                        if (column == null || column == startingCell.Column && startingCell.Row >= maxRange.LastRow)
                            return null;
                        startingCell = new SpreadsheetCell(maxRange.LastRow, column.Value);
                        break;
                }

                // If the start cell is adjusted based of the given criteria, validate the cell again with that criteria. If we find a match return
                // it else continue the loop.
                if (DoesAdjacentCellMatchCriteria(startingCell, isHorizontalNavigation, navigationType, unlockedOnly: true, maxRange: maxRange))
                {
                    return startingCell;
                }
            } while (unlockedOnly);

            return cell;
        }

        /// <summary>
        /// Takes one step by navigation type: plain moves go to the next visible cell, data moves
        /// to the next cell with data, and edge moves to the edge of a block of filled cells or of
        /// a table. maxRange is the optional boundary passed on to the direction helpers and may be
        /// null.
        /// </summary>
        private SpreadsheetCell? GetAdjacentCellImpl(SpreadsheetCell startingCell, Direction direction, SpreadsheetCellNavigationType navigationType, SpreadsheetCellRange? maxRange, bool unlockedOnly)
        {
            SpreadsheetCell? cell;

            switch (navigationType)
            {
                case SpreadsheetCellNavigationType.VisibleCells:
                default:
                    cell = GetCellInDirection(startingCell.Row, startingCell.Column, direction, maxRange, false, unlockedOnly);
                    break;
                case SpreadsheetCellNavigationType.VisibleCellsWithData:
                    // The used range bounds the data search only when locked cells may also be
                    // chosen.
                    cell = GetCellWithDataInDirection(startingCell.Row, startingCell.Column, direction, maxRange, unlockedOnly: unlockedOnly, stopAtUsedRange: !unlockedOnly);
                        break;
                case SpreadsheetCellNavigationType.EdgeVisibleCellsWithData:
                    WorksheetTable curTable = GetContainingTable(startingCell.Row, startingCell.Column);
                    // An empty starting cell outside any table simply jumps to the next cell with
                    // data, stopping at the used range.
                    if (!DoesCellHaveValue(startingCell.Row, startingCell.Column) && curTable == null)
                    {
                        cell = GetCellWithDataInDirection(startingCell.Row, startingCell.Column, direction, maxRange, unlockedOnly: unlockedOnly, stopAtUsedRange: true);
                    }
                    else
                    {
                        //Getting the next cell from the startingCell
                        SpreadsheetCell? nextCell = GetCellInDirection(startingCell.Row, startingCell.Column, direction, maxRange, true, unlockedOnly);

                        //If there is no nextCell, we cannot continue the further calculation. Hence, returning null.
                        if (nextCell == null)
                            return null;
                        int row = nextCell.Value.Row;
                        int column = nextCell.Value.Column;
                        WorksheetTable nextColumnTable = GetContainingTable(row, column);

                        // We need to find the edge of the table conatining the specified cell. If nextCell contains data
                        // or there is no adjacent table then find out the next cell with data starting from the adjacent cell.

                        bool isNextCellEmpty = !DoesCellHaveValue(row, column);

                        // An empty neighbour in no table starts a data search from it; an empty
                        // neighbour in a different table than the start is returned as is,
                        // stopping on that table's edge.
                        if (isNextCellEmpty && !(curTable == nextColumnTable && curTable != null))
                        {
                            if(nextColumnTable == null)
                                cell = GetCellWithDataInDirection(row, column, direction, maxRange, unlockedOnly: unlockedOnly, stopAtUsedRange: true);
                            else
                                cell = nextCell;
                        }
                        else
                        {
                            // Example, Down from A1 with A1 to A4 filled, A5 empty and no tables:
                            // neighbour A2 has data, the walk accepts A3 and A4, then empty A5
                            // breaks the loop and A4 is returned. Entering a different table, or
                            // moving from no table into one, also ends the walk; row and column
                            // always hold the last accepted cell, starting at the neighbour.
                            bool found = false;

                            do
                            {
                                // If nextCell is inside a table then figure out the next cell inside that table that fulfils
                                // the criterion given above(hasData).
                                cell = GetCellInDirection(row, column, direction, maxRange, true, unlockedOnly);

                                if (cell == null)
                                    break;

                                nextColumnTable = GetContainingTable(cell.Value.Row, cell.Value.Column);

                                if (curTable != nextColumnTable)
                                    break;

                                // In the same-table empty mode cells without data are still
                                // accepted as the position, so the result is the first filled cell
                                // or the last table cell reached.
                                found = DoesCellHaveValue(cell.Value.Row, cell.Value.Column);

                                if (!found && !isNextCellEmpty)
                                    break;

                                row = cell.Value.Row;
                                column = cell.Value.Column;

                            } while (!found || !isNextCellEmpty);

                            cell = new SpreadsheetCell(row, column);
                        }
                    }
                    break;
            }

            return cell;
        }

        /// <summary>
        /// Picks the next or previous visible column finder according to next.
        /// </summary>
        private int? GetAdjacentVisibleColumn(int startIndex, bool next)
        {
            return next ? GetNextVisibleColumn(startIndex) : GetPreviousVisibleColumn(startIndex);
        }

        /// <summary>
        /// Row counterpart of GetAdjacentVisibleColumn.
        /// </summary>
        private int? GetAdjacentVisibleRow(int startIndex, bool next)
        {
            return next ? GetNextVisibleRow(startIndex) : GetPreviousVisibleRow(startIndex);
        }

        /// <summary>
        /// Chooses the cell at which a split at the active cell is made. The active cell is kept
        /// when it lies inside Columns[0] and Rows[0] and is not their top-left cell. Otherwise the
        /// out-of-range coordinate is replaced with the item at the middle of the viewport, and the
        /// other coordinate is replaced too unless it sits at its range's start.
        /// </summary>
        private SpreadsheetCell GetCellForActiveCellSplit()
        {
            SpreadsheetCell activeCell = ActivePane.Selection.ActiveCell;
            int resultColumn = activeCell.Column;
            int resultRow = activeCell.Row;
            bool isFirstVisibleCell = resultColumn == this.Columns[0].StartIndex && resultRow == this.Rows[0].StartIndex;
            bool isOutsideVisibleColumns = resultColumn < this.Columns[0].StartIndex || resultColumn > this.Columns[0].EndIndex;
            bool isOutsideVisibleRows = resultRow < this.Rows[0].StartIndex || resultRow > this.Rows[0].EndIndex;
            if (isFirstVisibleCell || isOutsideVisibleColumns || isOutsideVisibleRows)
            {
                if (isOutsideVisibleColumns || isFirstVisibleCell || (isOutsideVisibleRows && resultColumn != this.Columns[0].StartIndex))
                {
                    // Midpoint of the viewport in scroll units, rounded half away from zero. If it
                    // falls in the second half of an item the next item is used: offset 0 and
                    // viewport 300 give 150, and a column at offset 100 with extent 80 has its
                    // middle at 140, so the position after its End is taken.
                    long tempColumn = (long)MathUtilities.MidpointRoundingAwayFromZero(this.Columns[0].ScrollInfo.Offset + (this.Columns[0].ScrollInfo.Viewport / 2));

                    WorksheetItemPosition pos = GetColumnPositionFromOffset(tempColumn);
                    if (tempColumn > pos.Offset + (pos.Extent / 2))
                    {
                        pos = GetColumnPositionFromOffset(pos.End + 1);
                    }
                    resultColumn = pos.Index;
                }
                if (isOutsideVisibleRows || isFirstVisibleCell || (isOutsideVisibleColumns && resultRow != this.Rows[0].StartIndex))
                {
                    long tempRow = (long)MathUtilities.MidpointRoundingAwayFromZero(this.Rows[0].ScrollInfo.Offset + (this.Rows[0].ScrollInfo.Viewport / 2));
                    WorksheetItemPosition pos = _worksheet.GetRowPositionFromOffset(tempRow);
                    if (tempRow > pos.Offset + (pos.Extent / 2))
                    {
                        pos = _worksheet.GetRowPositionFromOffset(pos.End + 1);
                    }
                    resultRow = pos.Index;
                }
            }
            return new SpreadsheetCell(resultRow, resultColumn);
        }

        internal WorksheetCellFormatData GetCellFormatElementReadOnly(WorksheetRow row, int rowIndex, int column)
        {
            // Starts from the worksheet's format for the cell and lets a table's format take its
            // place when one is returned; a null table result keeps the worksheet format.
            WorksheetCellFormatData data = _worksheet.GetCellFormatElementReadOnly(row, (short)column);
            data = _worksheet.GetTableCellFormatElementReadOnly(data, rowIndex, (short)column) ?? data;
            return data;
        }


        private SpreadsheetUserPromptTrigger? GetChangeSelectionLockedStateTrigger(IEnumerable<SpreadsheetCellRange> ranges)
        {
            // Returns the first prompt trigger for the ranges on any selected tab's worksheet, or
            // null. Only border cells are examined: cells with data in the first and last rows,
            // and the first and last column cells of each created row. The Height and Width tests
            // keep a one-row or one-column range from checking the same cells twice.
            SpreadsheetPane pane = ActivePane;           

            SpreadsheetUserPromptTrigger? trigger = null;
            foreach (SpreadsheetTabInfo t in _tabManager.SelectedTabs)
            {
                Worksheet ws = t.Worksheet;
                foreach (SpreadsheetCellRange range in ranges)
                {
                    WorksheetRegionAddress r = SpreadsheetUtilities.ToWorksheetRegionAddress(range);

                    if ((trigger = GetChangeSelectionLockedStateTrigger(ws, range.FirstRow, r)) != null)
                        return trigger;

                    if (range.Height > 1 && (trigger = GetChangeSelectionLockedStateTrigger(ws, range.LastRow, r)) != null)
                        return trigger;


                    bool multipleColumns = range.Width > 1;
                    foreach (WorksheetRow row in ws.Rows.GetItemsInRange(range.FirstRow, range.LastRow))
                    {
                        if ((trigger = GetChangeSelectionLockedStateTrigger(row, range.FirstColumn, r)) != null)
                            return trigger;

                        if (multipleColumns && (trigger = GetChangeSelectionLockedStateTrigger(row, range.LastColumn, r)) != null)
                            return trigger;
                    }
                }
            }

            return null;
        }

        private SpreadsheetUserPromptTrigger? GetChangeSelectionLockedStateTrigger(Worksheet ws, int rowIndex, WorksheetRegionAddress range)
        {
            // Checks only cells with data in a created row across the range's columns; a row never
            // created yields null.
            WorksheetRow row = ws.Rows.GetIfCreated(rowIndex);
            if (row != null)
            {
                foreach (var cdc in row.GetCellsWithData(range.FirstColumnIndex, range.LastColumnIndex, true))
                {
                    SpreadsheetUserPromptTrigger? trigger = GetChangeSelectionLockedStateTrigger(row, cdc, range);
                    if (trigger != null)
                        return trigger;
                }
            }

            return null;
        }

        private SpreadsheetUserPromptTrigger? GetChangeSelectionLockedStateTrigger(WorksheetRow row, int columnIndex, WorksheetRegionAddress range)
        {
            // Reads the raw stored value of one cell, which may be an array formula or data table
            // interior marker, and classifies it.
            object cellValueRaw = row.GetCellValueRaw((short)columnIndex);
            return GetChangeSelectionLockedStateTrigger(cellValueRaw, range);
        }

        private SpreadsheetUserPromptTrigger? GetChangeSelectionLockedStateTrigger(object cellValueRaw, WorksheetRegionAddress range)
        {
            // An array formula interior cell needs its whole array inside the range, and a data
            // table interior cell needs all of the table's interior cells inside it; anything else
            // gives null. Example: an array interior cell within A1:B2 whose array spans B2:C3
            // yields InvalidArrayFormulaLockedState.
            ArrayInteriorFormula arrayCell = cellValueRaw as ArrayInteriorFormula;
            if (arrayCell != null)
            {
                if (!range.Contains(arrayCell.ArrayFormula.CellRange.Address))
                    return SpreadsheetUserPromptTrigger.InvalidArrayFormulaLockedState;
            }
            else if (cellValueRaw is DataTableInteriorFormula dtEntry && !range.Contains(dtEntry.DataTable.InteriorCells.Address))
            {
                return SpreadsheetUserPromptTrigger.ChangePartOfDataTable;
            }
            return null;
        }

        private SpreadsheetUserPromptTrigger? GetChangeSelectionLockedStateTrigger(WorksheetRow row, CellDataContext cdc, WorksheetRegionAddress range)
        {
            // Only cells whose value uses calculations are resolved to a raw value and classified;
            // others give null.
            if (cdc.HasValue && cdc.CellBlock.DoesCellUseCalculations(cdc.DataType, cdc.CellValue))
            {
                object cellValueRaw = cdc.CellBlock.GetCellValueRaw(row, cdc.ColumnIndex, null, cdc.DataType, cdc.CellValue);
                SpreadsheetUserPromptTrigger? trigger = GetChangeSelectionLockedStateTrigger(cellValueRaw, range);
                if (trigger != null)
                    return trigger;
            }

            return null;
        }

        /// <summary>
        /// Converts the integer value to text value.
        /// </summary>
        /// <param name="index">0 based integer value which is to be converted to text.</param>
        /// <returns>Column name of the specified value (0 = A, 1 = B...)</returns>
        internal static string GetColumnHeaderTextA1(int index)
        {
            return FormulaUtilities.CellAddress.GetColumnString(index, true, 16384, -1, false, CellReferenceMode.A1);
        }

        /// <summary>
        /// Converts the integer value to text value.
        /// </summary>
        /// <param name="index">0 based integer value which is to be converted to text.</param>
        /// <returns>Column name of the specified value (0 = 0, 1 = 1...)</returns>
        internal static string GetColumnHeaderTextR1C1(int index)
        {
            // R1C1 column numbers are 1-based, so index 0 gives "1" and index 4 gives "5"; the
            // invariant culture keeps the digits independent of the current culture.
            return (index + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        internal WorksheetItemPosition GetColumnPositionFromOffset(long offset)
        {
            // Clamps the long offset to 0 through int.MaxValue before the int-based lookup, so -5
            // becomes 0 and 3,000,000,000 becomes int.MaxValue instead of wrapping.
            int easyOffset = (int)Math.Max(Math.Min(offset, int.MaxValue), 0);
            return _worksheet.GetColumnPositionFromOffset(easyOffset);
        }
    }
}
