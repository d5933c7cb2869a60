/*
 * Holds the pane manager's zoom-to-selection logic, its ISpreadsheetPaneOwner members, filter and
 * header-caption lookups, and three nested helpers for editing formats across the selection.
 * MergedCellOperationInfo copies the selection ranges and widens any range not already inside
 * another so that it covers whole merged regions. ZoomToSelection measures the selection, the
 * leading frozen rows and columns and the headers in pixels, then writes a magnification clamped
 * to 10–400. IndentHelper works per selected worksheet in two passes: first it reads the distinct
 * formats in the clipped selection to find the minimum and maximum indent and a shared horizontal
 * alignment, then it writes the adjusted indent to column, row and cell formats. SetBorderHelper
 * holds one style, color and set of border flags and writes them to whichever format sides its
 * callers choose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel.SharedObjects;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Windows;
using Infragistics.Windows.Automation.Peers.Spreadsheet;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows.Automation.Peers;
using Infragistics.Windows.Automation.Peers.Primitives;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Manages panes.
    /// </summary>
    internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        #region Structs

        #region MergedCellOperationInfo

        /// <summary>
        /// Information about cell merging for use with setting values in cells, e.g. border colors etc.
        /// </summary>
        private class MergedCellOperationInfo
        {
            #region Member Variables

            /// <summary>
            /// True when at least one range was widened to take in merged cells.
            /// </summary>
            internal readonly bool HasUpdatedSelection;
            /// <summary>
            /// A copy of the selection ranges, with widened ranges put in place of the originals at
            /// the same indexes.
            /// </summary>
            internal readonly SpreadsheetCellRange[] RangesToProcess;
            internal readonly Worksheet Worksheet;
            /// <summary>
            /// Computed on the widened ranges, because widening can make ranges overlap that did
            /// not overlap before.
            /// </summary>
            internal readonly bool HasOverlappingRanges;

            #endregion

            #region SelectedMergedCellRegions

            /// <summary>
            /// Collects the merged regions met while ranges were widened. The constructor assigns
            /// the set it built.
            /// </summary>
            internal readonly HashSet<WorksheetMergedCellsRegion> SelectedMergedCellRegions = new HashSet<WorksheetMergedCellsRegion>();

            #endregion

            #region Constructor

            /// <summary>
            /// Works on a copy of selectionRanges, so the caller's array is never changed. When the
            /// worksheet has no merged regions the copy is kept as is and HasUpdatedSelection stays
            /// false.
            /// </summary>
            internal MergedCellOperationInfo(Worksheet worksheet, SpreadsheetCellRange[] selectionRanges)
            {
                var selectedMergedCellRegions = new HashSet<WorksheetMergedCellsRegion>();
                bool hasUpdatedSelection = false;
                var rangesToProcess = new SpreadsheetCellRange[selectionRanges.Length];
                selectionRanges.CopyTo(rangesToProcess, 0);

                // If the worksheet has any merged regions...
                //
                if (worksheet.HasMergedCellRegions)
                {
                    // Loop over the ranges in backwards order, this will give us the largest ranges first...
                    //
                    for (int i = rangesToProcess.Length - 1; i >= 0; i--)
                    {
                        // Ranges with a higher index have already been handled by this loop and
                        // may already be widened, so containment below is tested against their
                        // widened bounds.
                        var range = rangesToProcess[i];
                        bool foundLargerRange = false;

                        // For each range prior to the one we're processing, test if it contains the range,
                        // and if so, break as we don't need to extend the range, it will already inherit
                        // the merged range information via the range that we found that contains it.
                        //
                        for (int j = i + 1; j < rangesToProcess.Length; j++)
                        {
                            // Example: for ranges [A1:A1, A1:C3], index 1 is widened first. Index
                            // 0 then lies inside it and is left unchanged, and its merged regions
                            // are not collected a second time.
                            if (rangesToProcess[j].Contains(range))
                            {
                                foundLargerRange = true;
                                break;
                            }
                        }

                        // If we didn't find any larger range, then extend the range to encompasses any merged cells
                        // and update the selectedMergedCellRegions collection for any merged regions we encounter
                        // while doing the extension.
                        if (foundLargerRange == false)
                        {
                            // ExtendRangeForMergedCells adds every merged region it meets to
                            // selectedMergedCellRegions as it widens the range.
                            var newRange = ExtendRangeForMergedCells(worksheet, range, selectedMergedCellRegions);
                            // A range is only replaced, and the selection only counted as updated,
                            // when widening actually changed its bounds.
                            if (newRange != range)
                            {
                                rangesToProcess[i] = newRange;
                                hasUpdatedSelection = true;
                            }
                        }
                    }
                }

                this.HasUpdatedSelection = hasUpdatedSelection;
                this.RangesToProcess = rangesToProcess;
                this.HasOverlappingRanges = SpreadsheetCellRange.HasAnyOverlappingRanges(rangesToProcess);
                this.SelectedMergedCellRegions = selectedMergedCellRegions;
                this.Worksheet = worksheet;
            }
            #endregion
        }
        #endregion
        #endregion

        #region Methods

        #region Internal

        #region ZoomToSelection

        /// <summary>
        /// When onlyProcessPendingZoom is true, the method zooms to the region stored earlier on
        /// this worksheet and does nothing if none is stored. Otherwise it zooms to the current
        /// selection union and also stores that region on every selected tab's worksheet.
        /// </summary>
        private void ZoomToSelection(bool onlyProcessPendingZoom)
        {
            Workbook workbook = _worksheet.Workbook;
            if (workbook == null)
                return;

            // This union is used only on the non-pending path. The pending path replaces it with
            // the stored region.
            SpreadsheetCellRange range = this.ActivePane.Selection.GetCellRangeUnion(true);

            if (onlyProcessPendingZoom)
            {
                // if there isn't a region to process we can stop here.
                if (_worksheet._pendingZoomToSelectionRegion == null)
                    return;

                range = SpreadsheetUtilities.ToSheetCellRange(_worksheet._pendingZoomToSelectionRegion.Value);
            }
            else
            {
                // save the region with the worksheets that need to process it
                var region = SpreadsheetUtilities.ToWorksheetRegionAddress(range);
                // Each selected worksheet, this one included, gets the same region, so each can
                // later apply it through the pending path.
                foreach (var tabInfo in _tabManager.SelectedTabs)
                    tabInfo.Worksheet._pendingZoomToSelectionRegion = region;
            }

            // This worksheet's pending region is cleared before zooming, so a later pending call
            // on this sheet finds nothing and returns.
            _worksheet._pendingZoomToSelectionRegion = null;

            // get the offset to the top left of the range
            double top = this.GetPixelsFromRowItemPosUnits(_worksheet.GetRowPosition(range.FirstRow).Offset);
            // Each extent runs from the Offset of the first row or column to the End of the last,
            // converted to pixels. This gives the full size of the range at its current
            // magnification.
            double bottomExtent = this.GetPixelsFromRowItemPosUnits(_worksheet.GetRowPosition(range.LastRow).End);
            double left = this.GetPixelsFromColumnItemPosUnits(_worksheet.GetColumnPosition(range.FirstColumn).Offset);
            double rightExtent = this.GetPixelsFromColumnItemPosUnits(_worksheet.GetColumnPosition(range.LastColumn).End);
            double totalWidth = rightExtent - left;
            double totalHeight = bottomExtent - top;

            // if the top row or column are frozen and the ranges start is greater 
            // then include the frozen region in the total size
            if (this.Rows[0].IsFrozen && this.Rows[0].StartIndex < range.FirstRow)
            {
                // Frozen rows stay on screen and use space, so their height is added. The span
                // stops at the row before the range starts. Example: with rows 0–2 frozen, a range
                // starting at row 10 adds rows 0–2, while a range starting at row 1 adds only row
                // 0, since Math.Min(2, 0) = 0.
                double frozenTop = this.GetPixelsFromRowItemPosUnits(_worksheet.GetRowPosition(this.Rows[0].StartIndex).Offset);
                double frozenBottomExtent = this.GetPixelsFromRowItemPosUnits(_worksheet.GetRowPosition(Math.Min(this.Rows[0].EndIndex, range.FirstRow - 1)).End);

                totalHeight += frozenBottomExtent - frozenTop;
            }

            if (this.Columns[0].IsFrozen && this.Columns[0].StartIndex < range.FirstColumn)
            {
                // Works the same way for frozen columns: it adds the width from the first frozen
                // column up to the earlier of the last frozen column and the column before the
                // range.
                double frozenLeft = this.GetPixelsFromColumnItemPosUnits(_worksheet.GetColumnPosition(this.Columns[0].StartIndex).Offset);
                double frozenRightExtent = this.GetPixelsFromColumnItemPosUnits(_worksheet.GetColumnPosition(Math.Min(this.Columns[0].EndIndex, range.FirstColumn - 1)).End);

                totalWidth += frozenRightExtent - frozenLeft;
            }

            // determine the amount of space in the pane (i.e. what amount is available to the cells).
            bool showHeaders = _worksheet.DisplayOptions.ShowRowAndColumnHeaders;
            // _availableSize is copied, so changes to availableSize below do not change the stored
            // field.
            Size availableSize = _availableSize;

            if (showHeaders)
            {
                // The heights/widths can be affected by formatting applied to the headers
                // as such we should figure them out and remove them. We need to take into
                // consideration the maximum length (e.g. just 100 vs. a row at row 1000 or 
                // cols at AAA). For now we'll just use the maximum.
                
                // determine the longest row text
                int rowText = Math.Max(range.LastRow, 100);
                // The row number used is at least 100, so header width is measured for text no
                // shorter than row 100's label. Example: LastRow 40 measures the label for 100,
                // and LastRow 5000 measures the label for 5000.
                string rowLastText;
                if (workbook.CellReferenceMode == CellReferenceMode.A1)
                    rowLastText = GetRowHeaderTextA1(rowText);
                else
                    rowLastText = GetRowHeaderTextR1C1(rowText);

                var rowHeaderSize = OwnerState.RenderCache.CalculateHeaderTextWidth(this.Rows[0], rowLastText);
                // The column header height is measured with the fixed arguments 100 and 0,
                // whatever the selected columns are.
                var colHeaderSize = OwnerState.RenderCache.CalculateColumnHeaderHeight(workbook, 100, 0);

                double headerHeight = colHeaderSize;
                double headerWidth = rowHeaderSize;

                totalHeight += headerHeight;
                totalWidth += headerWidth;

                // The current header area extent, less four times the pixel size on that axis, is
                // added back to the available space. It is floored at zero, so a header area
                // thinner than four pixels adds nothing.
                availableSize.Height += Math.Max(0, this.ColumnHeaderAreaExtent - (3 * _pixelSizeY + _pixelSizeY));
                availableSize.Width += Math.Max(0, this.RowHeaderAreaExtent - (3 * _pixelSizeX + _pixelSizeX));
            }

            // determine the percent the xl can be zoomed
            double zoomX = Math.Floor(availableSize.Width / totalWidth * 100d);
            double zoomY = Math.Floor(availableSize.Height / totalHeight * 100d);

            // The flag is set before magnification is assigned, so it is already on while any
            // change handling caused by that assignment runs.
            this.SetFlag(InternalFlags.IsSelectionZoom, true);

            // Results below 10 become 10 and results above 400 become 400.
            int zoom = (int)CoreUtilities.Clamp(Math.Min(zoomX, zoomY), 10, 400);

            // Assigning a magnification equal to the current one would not register a change. For
            // that case the else branch processes the pending zoom change directly.
            if (zoom != _worksheet.DisplayOptions.MagnificationInNormalView)
            {
                _worksheet.DisplayOptions.MagnificationInNormalView = zoom;
            }
            else
            {
                // Only set the flag to true if it is false as otherwise it will infinitely 
                // recurse since we would raise another pending change. In such cases the 
                // change must have already been raised so we don't need to raise the change again.
                //
                if (this.GetFlag(InternalFlags.HasZoomChanged) == false)
                {
                    this.SetFlag(InternalFlags.HasZoomChanged, true);
                    this.ProcessPendingZoomChange();
                }
            }
        }
        #endregion //ZoomToSelection

        #region InternalFlagNames
        /// <summary>
        /// Built once by CreateInternalFlagNamesMap when the type is initialised, and shared by all
        /// instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<InternalFlags, string> _internalFlagNames = CreateInternalFlagNamesMap();

        #endregion

        #endregion

        #region ISpreadsheetPaneOwner interface

        /// <summary>
        /// Returns false, and leaves the active pane unchanged, when the pane lies in a frozen
        /// region or when the changing callback rejects it. The callback is consulted only when the
        /// pane differs from the current one, so activating the current pane again skips it and
        /// returns true.
        /// </summary>
        bool ISpreadsheetPaneOwner.ActivatePane(SpreadsheetPane pane)
        {
            if (!((ISpreadsheetPaneOwner)this).CanActivatePane(pane))
                return false;

			if (this.ActivePane != pane && _onActivePaneChanging != null && !_onActivePaneChanging(pane))
				return false;

            this.ActivePane = pane;
            return true;
        }

        /// <summary>
        /// Either range may be null. Both are passed on to EnsureIsInView with its last argument
        /// set to true.
        /// </summary>
        void ISpreadsheetPaneOwner.ScrollRangeIntoView(SpreadsheetPane pane, IntRange? rowRange, IntRange? columnRange)
        {
            this.EnsureIsInView(pane, rowRange, columnRange, true);
        }

        bool ISpreadsheetPaneOwner.CanActivatePane(SpreadsheetPane pane)
        {
            // Only a pane whose row and column scroll regions are both unfrozen can become active.
            return !pane.RowScrollRegion.IsFrozen && !pane.ColumnScrollRegion.IsFrozen;
        }

        /// <summary>
        /// Both CanSelect overloads only pass their argument on to the manager's own CanSelect.
        /// </summary>
        bool ISpreadsheetPaneOwner.CanSelect(SpreadsheetCell cell)
        {
            return this.CanSelect(cell);
        }

        bool ISpreadsheetPaneOwner.CanSelect(SpreadsheetCellRange range)
        {
            return this.CanSelect(range);
        }

        #region GetFilter
        /// <summary>
        /// Returns the <see cref="Filter"/> for the column at the specified cell location.
        /// </summary>
        /// <param name="row">Zero based row index</param>
        /// <param name="column">Zero based column index</param>
        /// <returns>An object that represents the filter criteria.</returns>
        /// <seealso cref="IsFilterMatch"/>
        public Filter GetFilter(int row, int column)
        {
            // A table that contains the cell takes precedence over the worksheet's auto-filter
            // settings.
            var table = this.GetContainingTable(row, column);

            if (table != null)
            {
                // Table columns are indexed from the table's first column. Example: a table
                // starting at column 3 gives column 5 the table column at index 2.
                return table.Columns[column - table.WholeTableAddress.FirstColumnIndex].Filter;
            }
            else
            {
                var filterSettings = _worksheet.FilterSettings;
                Debug.Assert(filterSettings != null, "since the GetHeaderCaption is called need a filter");

                // The column is narrowed to short for the region test. The filter index is then
                // taken relative to the region's first column, in the same way as for tables.
                if (filterSettings.Region != null && filterSettings.Region.Contains(row, (short)column))
                {
                    int filterColumnIndex = column - filterSettings.Region.FirstColumn;
                    return filterSettings.GetFilter(filterColumnIndex);
                }
            }

            // Reached when the cell is in neither a table nor the filter region. Debug builds fail
            // here, and other builds return null.
            Debug.Fail("Why are we calling GetFilter for a cell without any filter?");
            return null;
        }
        #endregion //GetFilter

        #region GetHeaderCaption
        /// <summary>
        /// Returns the caption displayed in the header for the column at the specified cell location.
        /// </summary>
        /// <param name="row">Zero based row index</param>
        /// <param name="column">Zero based column index</param>
        /// <remarks>
        /// <para class="body">
        /// For filtered columns within an excel table (<see cref="WorksheetTable"/> this method will return <see cref="WorksheetTableColumn.Name"/>.
        /// For filtered columns within a auto-filter region (<see cref="WorksheetFilterSettings.Region"/> this method will 
        /// return value of cell in the first row within the filtered range at the corresponding column index.
        /// </para>
        /// </remarks>
        public string GetHeaderCaption(int row, int column)
        {
            // Wraps the coordinates in a SpreadsheetCell and returns GetFilterHeaderText's result
            // unchanged.
            return this.GetFilterHeaderText(new SpreadsheetCell(row, column));
        }
        #endregion //GetHeaderCaption

        private WorksheetItemPosition GetColumnItemPositionFromOffset(long offset)
        {
            // The long offset is cast to int for the worksheet's position lookup.
            return _worksheet.GetColumnPositionFromOffset((int)offset);
        }
        #region GetPane
        public SpreadsheetPane GetPane(SpreadsheetRowScrollRegion rowScrollRegion, SpreadsheetColumnScrollRegion columnScrollRegion)
        {
            // A linear search that returns the first pane pairing exactly these two scroll
            // regions, or null when there is none.
            foreach (SpreadsheetPane pane in this.Panes)
            {
                if (pane.RowScrollRegion == rowScrollRegion && pane.ColumnScrollRegion == columnScrollRegion)
                    return pane;
            }

            return null;
        }
        #endregion //GetPane

        #region RenderCache
        SpreadsheetRenderCache ISpreadsheetPaneOwner.RenderCache
        {
            get { return this.OwnerState.RenderCache; }
        }
        #endregion //RenderCache

        #region SpreadsheetOwnerState
        SpreadsheetOwnerState ISpreadsheetPaneOwner.SpreadsheetOwnerState
        {
            get { return this.OwnerState; }
        }
        #endregion //SpreadsheetOwnerState

        #region VerifyScrollPositions
        void ISpreadsheetPaneOwner.VerifyScrollPositions()
        {
            // Measures again with the last recorded available size. While that size is still
            // empty, nothing is measured.
            if (!_availableSize.IsEmpty)
                Measure(_availableSize);
        }
        #endregion //VerifyScrollPositions

        #region GetScrollableRegion
        /// <summary>
        /// Returns the region that if passed to <see cref="SpreadsheetPane.ScrollIntoView(SpreadsheetCellRange,bool,bool)"/> will scroll the selection into view.
        /// </summary>
        /// <param name="region">The region to check of which to get the scrollable part.</param>
        /// <returns>The region to pass to scroll into view.</returns>
        /// <remarks>
        /// <para class="body">
        /// If the region is part of the scrollable interior, the same item would be returned. If the region is part of a frozen region, 
        /// the non-frozen part of the region will be returned.
        /// </para>
        /// <para class="note">
        /// <b>Note:</b> This does not mean that the non-frozen part of the region is in view. This will simply return the 
        /// appropriate scrollable region.
        /// </para>
        /// </remarks>
        public SpreadsheetScrollRegion GetScrollableRegion(SpreadsheetScrollRegion region)
        {
            // A null or unfrozen region is returned unchanged.
            if (region != null && region.IsFrozen)
            {
                // Row regions come from RowItems and column regions from ColumnItems. The item at
                // index 1 is taken as the scrollable region following the frozen one. When the
                // list holds a single item, the frozen region itself is returned.
                IList<SpreadsheetScrollRegion> list = region.IsRowHeader ? this.RowItems : this.ColumnItems;

                if (list.Count > 1)
                {
                    region = list[1];
                }
            }

            return region;
        }
        #endregion //GetScrollableRegion

        #endregion // ISpreadsheetPaneOwner interface

        #region Indent

        #region IndentHelper

        /// <summary>
        /// Raises or lowers the indent of the selection by one step. A private instance holds the
        /// scan state, and the static ChangeIndent further down is the only entry point.
        /// </summary>
        private class IndentHelper
        {
            private readonly Worksheet[] _worksheets;
            private Worksheet _currentWorksheet;
            /// <summary>
            /// Starts at int.MaxValue so the first indent read always lowers it. Neither this nor
            /// _maxIndent is reset between ranges or worksheets.
            /// </summary>
            private int _minIndent = int.MaxValue;
            private int _maxIndent;
            /// <summary>
            /// The distinct format data read in the range being scanned. It is cleared per range,
            /// so each format counts once per range.
            /// </summary>
            private HashSet<WorksheetCellFormatData> _datasRead;
            /// <summary>
            /// The horizontal alignment shared by every format read in a range, or null once two
            /// differing alignments are seen. Because _datasRead is cleared per range, the first
            /// format read in each range resets this value, so the setting pass sees the value from
            /// the last range scanned.
            /// </summary>
            private HorizontalCellAlignment? _horzAlignment;
            /// <summary>
            /// The next column in the current row whose format has not been read yet. Block reads
            /// move it forward past gaps between cells.
            /// </summary>
            short _nextColumn = -1;
            /// <summary>
            /// +1 when increasing and -1 when decreasing. It is added to the base indent of each
            /// format that is written.
            /// </summary>
            int _adjustment;
            /// <summary>
            /// Non-null only when the selection has overlapping ranges. It records cells already
            /// changed, so a cell in two ranges is changed once.
            /// </summary>
            HashSet<SpreadsheetCell> _cellsUpdated;
            bool _increase;
            SpreadsheetPane _activePane;
            SpreadsheetCellRange _availableRange;

            /// <summary>
            /// Captures the active pane, the available range and the selected worksheets once, so
            /// the whole operation uses that state.
            /// </summary>
            private IndentHelper(SpreadsheetPaneManager manager, bool increase)
            {
                _activePane = manager.ActivePane;
                _availableRange = manager.GetAvailableRange();
                _adjustment = increase ? 1 : -1;
                _increase = increase;

                _worksheets = manager.TabManager.SelectedTabs.Select(t => t.Worksheet).ToArray();
                _datasRead = new HashSet<WorksheetCellFormatData>();
            }

            /// <summary>
            /// For each selected worksheet, the first loop scans and the second loop writes. Every
            /// range is clipped to the available range for scanning, and partly for writing.
            /// </summary>
            private void ChangeIndent()
            {
                SpreadsheetPane activePane = _activePane;
                if (activePane == null)
                    return;

                SpreadsheetCellRange available = _availableRange;
                Action<WorksheetRow, WorksheetCellFormatData, short> searchCellsAction = this.SearchCells;

                foreach (Worksheet worksheet in _worksheets)
                {
                    _currentWorksheet = worksheet;
                    foreach (SpreadsheetCellRange range in activePane.Selection.CellRanges)
                    {
                        _datasRead.Clear();

                        short firstColumn = (short)Math.Max(range.FirstColumn, available.FirstColumn);
                        short endColumn = (short)Math.Min(range.LastColumn, available.LastColumn);
                        int firstRow = Math.Max(range.FirstRow, available.FirstRow);
                        int endRow = Math.Min(range.LastRow, available.LastRow);

                        int countOfRowsRead = 0;

                        // Only rows returned by GetItemsInRange are visited. Each row's cells are
                        // read through SearchCells, and the column blocks after the last cell are
                        // read by the call below.
                        foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(firstRow, endRow))
                        {
                            countOfRowsRead++;
                            _nextColumn = firstColumn;
                            // GetCellFormatForCellsInRange calls SearchCells for each cell it
                            // reports. SearchCells also reads any column blocks skipped before
                            // that cell.
                            row.GetCellFormatForCellsInRange(firstColumn, endColumn, searchCellsAction);

                            ReadColumnBlockIndent(row, (short)(endColumn + 1));
                        }

                        // Fewer rows were read than the clipped range spans, so some rows have no
                        // row object. Their formats come from the column blocks, which are read
                        // once with a null row. Example: rows 0–9 with 6 rows present gives 6 <
                        // 10.
                        if (countOfRowsRead < 1 + endRow - firstRow)
                        {
                            _nextColumn = firstColumn;
                            ReadColumnBlockIndent(null, (short)(endColumn + 1));
                        }

                        // Returning ends the whole operation, so neither this worksheet nor any
                        // later one reaches the setting pass.
                        if (_minIndent == 0 && !_increase)
                        {
                            // we can stop as we can't decrease any further since there are cells
                            // already at 0 in the selection.
                            return;
                        }

                        // The same early exit applies when increasing, once any indent read has
                        // reached 250.
                        if (_maxIndent == 250 && _increase)
                        {
                            // we can stop as we have by definition don't have any additional 
                            // cells below the max
                            return;
                        }
                    }

                    // check to see if we have overlapping ranges and if we do we need to ensure we don't 
                    // increment the indent more than once when looping the second time
                    _cellsUpdated = null;
                    if (activePane.Selection.HasOverlappingRanges)
                        _cellsUpdated = new HashSet<SpreadsheetCell>();

                    Action<WorksheetRow, WorksheetCellFormatData, short> setIndentAction = this.SetRowCellIndent;
                    foreach (SpreadsheetCellRange range in activePane.Selection.CellRanges)
                    {
                        // True when the range spans every available row. In that case the column
                        // formats are changed, along with the cells of the rows that are present.
                        bool rowsCovered = range.FirstRow <= available.FirstRow && range.LastRow >= available.LastRow;
                        short firstColumn = (short)Math.Max(range.FirstColumn, available.FirstColumn);
                        short endColumn = (short)Math.Min(range.LastColumn, available.LastColumn);
                        int firstRow = Math.Max(range.FirstRow, available.FirstRow);
                        int endRow = Math.Min(range.LastRow, available.LastRow);

                        if (rowsCovered)
                        {
                            // Column and row formats are written with skipMerge true. These writes
                            // do not go through _cellsUpdated, so an overlapping column or row may
                            // be changed more than once.
                            for (int j = firstColumn; j <= endColumn; j++)
                                SetIndent(worksheet.Columns[j].CellFormatInternal, true);

                            foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(firstRow, endRow))
                            {
                                row.GetCellFormatForCellsInRange(firstColumn, endColumn, setIndentAction);
                            }
                        }
                        else
                        {
                            // if whole rows are selected then set the indent on the row cell formats as well
                            if (range.FirstColumn <= available.FirstColumn && range.LastColumn >= available.LastColumn)
                            {
                                // Whole rows are selected, so each row's own format is changed, as
                                // well as its cells. Indexing Rows[i] is used here rather than
                                // GetItemsInRange.
                                for (int i = range.FirstRow; i <= range.LastRow; i++)
                                {
                                    WorksheetRow row = worksheet.Rows[i];
                                    SetIndent(row.CellFormatInternal, true);

                                    row.GetCellFormatForCellsInRange(firstColumn, endColumn, setIndentAction);
                                }
                            }
                            else
                            {
                                // A partial block is selected, so every cell in the unclipped
                                // range is changed one at a time through SetCellIndent.
                                for (int i = range.FirstRow; i <= range.LastRow; i++)
                                {
                                    WorksheetRow row = worksheet.Rows[i];

                                    for (int j = range.FirstColumn; j <= range.LastColumn; j++)
                                        this.SetCellIndent(row, (short)j);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the indent that counts for the format, or 0 when it has no effect. Indent
            /// counts with rotation 0 and Left, Right or Distributed alignment. With rotation 255
            /// it counts when the vertical alignment is Top, Bottom or Distributed. Any other
            /// rotation gives 0.
            /// </summary>
            private static int GetIndent(WorksheetCellFormatData data, HorizontalCellAlignment alignment)
            {
                int indent = data.IndentResolved;
                if (indent != 0)
                {
                    int rotation = data.ComputedRotation;
                    if (rotation == 0)
                    {
                        switch (alignment)
                        {
                            case HorizontalCellAlignment.Left:
                            case HorizontalCellAlignment.Right:
                            case HorizontalCellAlignment.Distributed:
                                break;
                            default:
                                indent = 0;
                                break;
                        }
                    }
                    else if (rotation == 255)
                    {
                        switch (data.ComputedVerticalAlignment)
                        {
                            case VerticalCellAlignment.Top:
                            case VerticalCellAlignment.Bottom:
                            case VerticalCellAlignment.Distributed:
                                break;
                            default:
                                indent = 0;
                                break;
                        }
                    }
                    else
                    {
                        indent = 0;
                    }
                }

                return indent;
            }

            /// <summary>
            /// Reads one format for each column block from _nextColumn up to, but not including,
            /// colIndex. A row's own format takes precedence over the block format, and the block
            /// format over the workbook default. Example: _nextColumn 2, colIndex 10, block 0–5
            /// moves it to 6, and block 6–20 moves it to 21, which ends the loop.
            /// </summary>
            private void ReadColumnBlockIndent(WorksheetRow currentRow, short colIndex)
            {
                while (colIndex > _nextColumn)
                {
                    WorksheetColumnBlock block = _currentWorksheet.GetColumnBlock(_nextColumn);
                    if (currentRow != null && currentRow.HasCellFormat)
                        ReadIndentData(currentRow.CellFormatInternal.Element);
                    else if (block.CellFormat != null)
                        ReadIndentData(block.CellFormat);
                    else
                        ReadIndentData(_currentWorksheet.Workbook.CellFormats.DefaultElement);

                    _nextColumn = (short)(block.LastColumnIndex + 1);
                }
            }

            /// <summary>
            /// Formats already read in this range are ignored. The first one sets the shared
            /// alignment, and any later one that differs sets it to null. Every new format updates
            /// the minimum and maximum indent.
            /// </summary>
            private void ReadIndentData(WorksheetCellFormatData data)
            {
                if (_datasRead.Add(data))
                {
                    HorizontalCellAlignment align = data.AlignmentResolved;
                    if (_datasRead.Count == 1)
                        _horzAlignment = align;
                    else
                    {
                        if (!(align == _horzAlignment))
                            _horzAlignment = null;
                    }

                    int indent = GetIndent(data, align);
                    if (indent < _minIndent)
                        _minIndent = indent;

                    if (indent > _maxIndent)
                        _maxIndent = indent;
                }
            }

            /// <summary>
            /// Reads the column blocks in the gap before this cell, then the cell's own format. It
            /// then moves _nextColumn past the cell, so the block read after the row starts after
            /// the last cell.
            /// </summary>
            private void SearchCells(WorksheetRow currentRow, WorksheetCellFormatData data, short colIndex)
            {
                this.ReadColumnBlockIndent(currentRow, colIndex);
                this.ReadIndentData(data);
                _nextColumn = (short)(colIndex + 1);
            }

            private void SetCellIndent(WorksheetRow currentRow, short colIndex)
            {
                // Returns without writing when the cell was already changed during this pass.
                SpreadsheetCell cell = new SpreadsheetCell(currentRow.Index, colIndex);

                if (_cellsUpdated == null || _cellsUpdated.Add(cell))
                {
                    Worksheet worksheet = currentRow.Worksheet;
                    SpreadsheetCellRange cellRange = SpreadsheetPaneManager.GetCellRange(cell.Row, cell.Column, worksheet);

                    // When the cell lies inside a larger range returned by GetCellRange, only the
                    // first visible cell of that range is changed. Every other cell is skipped, so
                    // a merged area is changed once.
                    if (!cellRange.IsSingleCell)
                    {
                        SpreadsheetCell? firstCell = SpreadsheetPaneManager.GetFirstVisibleCell(cellRange, worksheet);
                        if (firstCell == null || firstCell != cell)
                            return;
                    }

                    WorksheetCellFormatProxy fmt = currentRow.GetCellFormatInternal(colIndex);
                    SetIndent(fmt, false);
                }
            }

            /// <summary>
            /// Changes the format so that the new indent takes effect, then writes base indent +
            /// _adjustment. Example: Left aligned with indent 2 and increasing gives 3. Center
            /// aligned and increasing becomes Left with indent 1, because the base is treated as 0.
            /// </summary>
            private void SetIndent(WorksheetCellFormatProxy fmt, bool skipMerge)
            {
                Debug.Assert(_adjustment != 0);

                WorksheetCellFormatData cv = fmt.Element;

                // Rotation is read before any change. The alignment choice further down therefore
                // uses the original rotation, even when the rotation is reset to 0 below.
                int rotation = cv.RotationResolved;
                bool noHorzAlign = _horzAlignment == null;
                int indent = cv.IndentResolved;
                CellFormatValueChangedOptions mergeOptions = skipMerge ? CellFormatValueChangedOptions.SkipMergeCollection : 0;

                if (rotation == 0)
                {
                    switch (cv.AlignmentResolved)
                    {
                        case HorizontalCellAlignment.Left:
                        case HorizontalCellAlignment.Right:
                        case HorizontalCellAlignment.Distributed:
                            break;
                        default:
                            indent = 0;
                            noHorzAlign = true;
                            break;
                    }
                }
                else if (rotation == 255)
                {
                    switch (cv.ComputedVerticalAlignment)
                    {
                        case VerticalCellAlignment.Top:
                        case VerticalCellAlignment.Bottom:
                        case VerticalCellAlignment.Distributed:
                            break;
                        default:
                            indent = 0;
                            // The vertical alignment is set to Bottom so that the indent counts
                            // under the rotation-255 rule in GetIndent.
                            fmt.SetVerticalAlignment(VerticalCellAlignment.Bottom, true, mergeOptions);
                            break;
                    }
                }
                else
                {
                    // Any rotation other than 0 or 255 is reset to 0 and the base indent becomes
                    // 0.
                    fmt.SetRotation(0, true, mergeOptions);
                    indent = 0;
                }

                // Alignment is forced when the scanned formats had mixed alignments or when this
                // format's alignment ignores indent. It becomes General at rotation 255 and Left
                // otherwise.
                if (noHorzAlign)
                    fmt.SetAlignment(rotation == 255 ? HorizontalCellAlignment.General : HorizontalCellAlignment.Left, true, mergeOptions);

                fmt.SetIndent(indent + _adjustment, true, mergeOptions);
            }

            /// <summary>
            /// Matches the delegate signature GetCellFormatForCellsInRange expects. It ignores the
            /// format data and changes the cell through SetCellIndent.
            /// </summary>
            private void SetRowCellIndent(WorksheetRow currentRow, WorksheetCellFormatData data, short colIndex)
            {
                this.SetCellIndent(currentRow, colIndex);
            }

            /// <summary>
            /// A new helper is built on every call, so no scan state carries over from one indent
            /// change to the next.
            /// </summary>
            internal static void ChangeIndent(SpreadsheetPaneManager manager, bool increase)
            {
                IndentHelper helper = new IndentHelper(manager, increase);
                helper.ChangeIndent();
            }
        }
        #endregion

        #endregion

        #region SetBorderHelper

        /// <summary>
        /// Holds one border style, color and set of SpreadsheetCellRangeBorders flags. Its setters
        /// write the style and color to the sides named by each method, and callers choose which
        /// formats get which sides.
        /// </summary>
        internal class SetBorderHelper
        {
            private WorkbookColorInfo _color;
            private CellBorderLineStyle _style;
            private SpreadsheetCellRangeBorders _borders;
            /// <summary>
            /// A None style makes SetDiagonal remove the requested diagonals rather than add them.
            /// </summary>
            private bool _isNoneBorder, _hasDiagonalDown, _hasDiagonalUp;

            internal SetBorderHelper(SpreadsheetCellRangeBorders borders, WorkbookColorInfo color, CellBorderLineStyle style)
            {
                _color = color;
                _style = style;
                _borders = borders;
                _isNoneBorder = style == CellBorderLineStyle.None;
                _hasDiagonalDown = (_borders & SpreadsheetCellRangeBorders.DiagonalDown) == SpreadsheetCellRangeBorders.DiagonalDown;
                _hasDiagonalUp = (_borders & SpreadsheetCellRangeBorders.DiagonalUp) == SpreadsheetCellRangeBorders.DiagonalUp;
            }

            public void SetBottom(IWorksheetCellFormat format)
            {
                format.BottomBorderStyle = _style;
                format.BottomBorderColorInfo = _color;
            }

            /// <summary>
            /// Writes to a row or column format use SkipMergeCollection. Cell formats get no
            /// options.
            /// </summary>
            public void SetDiagonal(WorksheetCellFormatProxy data)
            {
                DiagonalBorders diagonalBorders = data.DiagonalBorders;
                var options = (data.Owner is RowColumnBase) ? CellFormatValueChangedOptions.SkipMergeCollection : 0;

                if (_isNoneBorder)
                {
                    if (diagonalBorders != DiagonalBorders.None)
                    {
                        // When DiagonalUp is requested along with DiagonalDown, or only DiagonalUp
                        // exists, the diagonals, their color and their style are all cleared.
                        // Otherwise any value other than Default is reduced to DiagonalDown.
                        if (_hasDiagonalUp)
                        {
                            if (_hasDiagonalDown || diagonalBorders == DiagonalBorders.DiagonalUp)
                            {
                                data.SetDiagonalBorders(DiagonalBorders.None, true, options);
                                data.SetDiagonalBorderColorInfo(null, true, options);
                                data.SetDiagonalBorderStyle(CellBorderLineStyle.None, true, options);
                                return;
                            }
                            
                            if (diagonalBorders != DiagonalBorders.Default)
                            {
                                data.SetDiagonalBorders(DiagonalBorders.DiagonalDown, true, options);
                                return;
                            }
                        }
                        else
                        {
                            // When DiagonalUp is not requested, All is reduced to DiagonalUp, and
                            // DiagonalDown alone is cleared together with its color and style.
                            // Other values are left as they are.
                            if (diagonalBorders == DiagonalBorders.All)
                            {
                                data.SetDiagonalBorders(DiagonalBorders.DiagonalUp, true, options);
                                return;
                            }
                            
                            if (diagonalBorders == DiagonalBorders.DiagonalDown)
                            {
                                data.SetDiagonalBorders(DiagonalBorders.None, true, options);
                                data.SetDiagonalBorderColorInfo(null, true, options);
                                data.SetDiagonalBorderStyle(CellBorderLineStyle.None, true, options);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // None is first turned into Default, and then the requested flags are added
                    // with OR. Example: an existing DiagonalUp with DiagonalDown requested becomes
                    // DiagonalUp | DiagonalDown. The helper's color and style are written either
                    // way.
                    if (diagonalBorders == DiagonalBorders.None)
                        diagonalBorders = DiagonalBorders.Default;

                    if (_hasDiagonalUp)
                        diagonalBorders |= DiagonalBorders.DiagonalUp;

                    if (_hasDiagonalDown)
                        diagonalBorders |= DiagonalBorders.DiagonalDown;

                    data.SetDiagonalBorders(diagonalBorders, true, options);
                    data.SetDiagonalBorderColorInfo(_color, true, options);
                    data.SetDiagonalBorderStyle(_style, true, options);
                }
            }

            /// <summary>
            /// Matches the delegate signature used for row cell walks. It ignores the data and gets
            /// the cell's format proxy from the row.
            /// </summary>
            public void SetDiagonalOnRowCell(WorksheetRow row, WorksheetCellFormatData data, short colIndex)
            {
                this.SetDiagonal(row.GetCellFormatInternal(colIndex));
            }
            
            public void SetLeft(IWorksheetCellFormat format)
            {
                format.LeftBorderStyle = _style;
                format.LeftBorderColorInfo = _color;
            }

            /// <summary>
            /// Used when both vertical sides of a format get the same style and color.
            /// </summary>
            public void SetLeftAndRight(IWorksheetCellFormat format)
            {
                format.LeftBorderStyle = _style;
                format.LeftBorderColorInfo = _color;
                format.RightBorderStyle = _style;
                format.RightBorderColorInfo = _color;
            }

            /// <summary>
            /// On the merged region's own format, a top or bottom side on the selection's outer
            /// edge uses TopBorder or BottomBorder, and an inner side uses InsideHorizontal. The
            /// left side follows the same rule with LeftBorder and InsideVertical. The right side
            /// is written only when the region ends at the selection's last column and RightBorder
            /// is set.
            /// </summary>
            public void SetMergedCellBorders(WorksheetMergedCellsRegion mergedCell, WorksheetRegionAddress selectionRange, bool horizontalBorders, bool verticalBorders)
            {
                if (horizontalBorders)
                {
                    if (mergedCell.FirstRow == selectionRange.FirstRowIndex)
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.TopBorder) == SpreadsheetCellRangeBorders.TopBorder)
                            this.SetTop(mergedCell.CellFormat);
                    }
                    else
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                            this.SetTop(mergedCell.CellFormat);
                    }
                    if (mergedCell.LastRow == selectionRange.LastRowIndex)
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.BottomBorder) == SpreadsheetCellRangeBorders.BottomBorder)
                            this.SetBottom(mergedCell.CellFormat);
                    }
                    else
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.InsideHorizontal) == SpreadsheetCellRangeBorders.InsideHorizontal)
                            this.SetBottom(mergedCell.CellFormat);
                    }
                }
                if (verticalBorders)
                {
                    if (mergedCell.FirstColumn == selectionRange.FirstColumnIndex)
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.LeftBorder) == SpreadsheetCellRangeBorders.LeftBorder)
                            this.SetLeft(mergedCell.CellFormat);
                    }
                    else
                    {
                        if ((_borders & SpreadsheetCellRangeBorders.InsideVertical) == SpreadsheetCellRangeBorders.InsideVertical)
                            this.SetLeft(mergedCell.CellFormat);
                    }
                    if ((mergedCell.LastColumn == selectionRange.LastColumnIndex) && (_borders & SpreadsheetCellRangeBorders.RightBorder) == SpreadsheetCellRangeBorders.RightBorder)
                        this.SetRight(mergedCell.CellFormat);
                }
            }

            public void SetRight(IWorksheetCellFormat format)
            {
                format.RightBorderStyle = _style;
                format.RightBorderColorInfo = _color;
            }
            
            public void SetTop(IWorksheetCellFormat format)
            {
                format.TopBorderStyle = _style;
                format.TopBorderColorInfo = _color;
            }

            /// <summary>
            /// Used when both horizontal sides of a format get the same style and color.
            /// </summary>
            public void SetTopAndBottom(IWorksheetCellFormat format)
            {
                format.TopBorderStyle = _style;
                format.TopBorderColorInfo = _color;
                format.BottomBorderStyle = _style;
                format.BottomBorderColorInfo = _color;
            }
        }
        #endregion //SetBorderHelper

        #endregion
    }
}
