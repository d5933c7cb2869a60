using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// A manager class that synchronizes an Excel <see cref="Worksheet"/> with a collection of <see cref="SpreadsheetPane"/> instances.
    /// </summary>
    /// <remarks>
    /// An instance of this class is associated with a single worksheet. It is used to keep
    /// the state of the pane and its constituent row and column collections synchronized with an Excel worksheet.
    /// </remarks>
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Methods

		#region Private Methods
        /// <summary>
        /// Creates the row and column items required to display the associated worksheet with the specified number and configuration of panes.
        /// </summary>
        /// <seealso cref="PanesSource"/>
		private void InitializeRowsAndColumns()
		{
            // Range sizes are verified first because the row and column regions below copy
            // _maxRangeSize into MaxScrollRangeExtent.
            VerifyRangeSizes();

			// reset the flags that indicate if the configuration of the stuff we're going to recreate has changed
			SetFlag(InternalFlags.HasPaneSettingsChanged, false);
			SetFlag(InternalFlags.HasHeaderPropertiesChanged, false);
			SetFlag(InternalFlags.VerifyActiveCellPane, true);

			Worksheet ws = this._worksheet;
			Workbook wb = ws.Workbook;
			WorksheetDisplayOptions displayOptions = ws.DisplayOptions;
			bool frozen		   = displayOptions.PanesAreFrozen;
			FrozenPaneSettings	 frozenSettings		= displayOptions.FrozenPaneSettings;
			UnfrozenPaneSettings unfrozenSettings	= displayOptions.UnfrozenPaneSettings;
			PaneSettingsBase     paneSettings		= frozen ? (PaneSettingsBase)frozenSettings : unfrozenSettings;
			int verticalPaneCount	 = paneSettings.HasHorizontalSplit ? 2 : 1;
			int horizontalPaneCount = paneSettings.HasVerticalSplit ? 2 : 1;

			// store existing selection
			SpreadsheetPane oldActivePane = this.ActivePane;

			bool showHeaders = displayOptions.ShowRowAndColumnHeaders;

			// MaxCount is a count, so subtracting one gives the highest valid zero-based index;
			// every StartIndex and EndIndex below is clamped to this value.
			int maximumRows = ws.Rows.MaxCount - 1;
			int maximumColumns = ws.Columns.MaxCount - 1;

			var rows	 = this.RowsSource;
			var columns = this.ColumnsSource;
			var panes	 = this.PanesSource;
			rows.BeginUpdate();
			columns.BeginUpdate();
			panes.BeginUpdate();

			// The magnification is a percentage, so 100 becomes a zoom of 1.0 and 150 becomes 1.5.
			this.ZoomLevel = displayOptions.MagnificationInNormalView / 100.0;

			bool useA1ReferenceMode = wb.CellReferenceMode == CellReferenceMode.A1;
			var headerFont = this._normalStyleFont = this._normalStyleFont.Create(wb.Styles.NormalStyle.StyleFormatInternal);

			// get the resolved CellSelectionMode
			WorksheetProtectedSelectionMode cellSelectionMode = this.GetResolvedCellSelectionMode();

			try
			{
                // ensure there are 1 or 2 rows scroll regions. if frozen there will be 2 and we'll use the first 1 or 2
                // (if it has splits) for the frozen regions and the last 1 will be the unfrozen region
				Queue<SpreadsheetRowScrollRegion> rowItems = new Queue<SpreadsheetRowScrollRegion>();

				foreach (var item in rows)
					rowItems.Enqueue(item);

				// Existing regions are queued before the collection is cleared so they can be
				// reused in order; a pane is matched to its regions by reference later on, so
				// reusing a region object lets that pane be reused as well.
				rows.Clear();

				for (int i = 0; i < verticalPaneCount; i++)
				{
					// Only a region missing from the queue is newly created. When the count drops
					// from two to one, the first old region is kept and the second is dropped.
					var item = rowItems.Count > 0 ? rowItems.Dequeue() : new SpreadsheetRowScrollRegion();

					item.ScrollInfo.ScrollCallback = ScrollRows;
					item.ScrollInfo.VerifyRangeCallback = VerifyRowScrollRange;
					item.ConvertItemUnitsToPixels = GetPixelsFromRowItemPosUnits;
					item.ConvertPixelsToItemUnits = GetItemPosUnitFromRowPixels;
					item.GetItemPosition = ws.GetRowPosition;
					item.GetItemPositionFromOffset = ws.GetRowPositionFromOffset;
					item.GetVisibleItemPositions = GetVisibleRows;
					item.SetItemExtent = ResizeRow;
					item.SetItemExtentForMany = ResizeRows;
					item.SetItemExtentForAll = ResizeAllRows;
					item.GetHeaderText = useA1ReferenceMode ? (Func<int, string>)GetRowHeaderTextA1 : GetRowHeaderTextR1C1;
					item.ZoomLevel = this.ZoomLevel;
					item.DpiY = _dpiY;
					item.DpiX = _dpiX;
					item.PixelSizeX = _pixelSizeX;
					item.PixelSizeY = _pixelSizeY;
					item.ResourceProvider = this.ResourceProvider;
					item.MaxItemIndex = maximumRows;
					item.MaxItemExtent = 8192;
					item.MaxScrollRangeExtent = _maxRangeSize.Height;
					item.HeaderFont = headerFont;
					item.SheetPaneOwner = this;
					item.AreHeadersVisible = showHeaders;
					item.SelectionMode = cellSelectionMode;
					rows.Add(item);
				}

				if (verticalPaneCount > 1)
				{
					var topPane = rows[0];
					// A frozen top region sizes itself from its own rows, while an unfrozen split
					// uses the fixed height stored in the settings; the last region always fills
					// the remaining space.
					topPane.SizingMode = frozen ? SpreadsheetPaneRowColumnSizingMode.MeasureFirstItemOnly: SpreadsheetPaneRowColumnSizingMode.Fixed;
					topPane.IsFrozen = frozen;
					topPane.StartIndex = Math.Min(unfrozenSettings.FirstRowInTopPane, maximumRows);

					// If frozen, set the EndIndex to the last row down to which rows have been frozen
					// otherwise set the preferred extent for the top pane.
					//
					if (frozen)
					{
						// FrozenRows counts rows, so the last frozen index is start + count - 1.
						// For example, a start of 0 with 3 frozen rows gives an EndIndex of 2.
						topPane.EndIndex = Math.Min(topPane.StartIndex + frozenSettings.FrozenRows - 1, maximumRows);
					}
					else
						topPane.PreferredExtent = this.ConvertTwipsToPixels(unfrozenSettings.TopPaneHeight, true);
				}

				var bottomPane = rows.Last();
				bottomPane.SizingMode = SpreadsheetPaneRowColumnSizingMode.Fill;
				bottomPane.IsFrozen = false;
				// With only one region there is no bottom pane, so the top pane's first row is
				// used as the start instead.
				bottomPane.StartIndex = Math.Min(verticalPaneCount == 1 ? unfrozenSettings.FirstRowInTopPane : paneSettings.FirstRowInBottomPane, maximumRows);

				// The scrolling region must begin after the last frozen row so that no row appears
				// in both regions. With an EndIndex of 2, a stored start of 1 is raised to 3.
				if (verticalPaneCount > 1 && frozen && bottomPane.StartIndex <= rows[0].EndIndex)
					bottomPane.StartIndex = rows[0].EndIndex + 1;



				Queue<SpreadsheetColumnScrollRegion> columnItems = new Queue<SpreadsheetColumnScrollRegion>();

				foreach (var item in columns)
					columnItems.Enqueue(item);

				columns.Clear();

				for (int i = 0; i < horizontalPaneCount; i++)
				{
					var item = columnItems.Count > 0 ? columnItems.Dequeue() : new SpreadsheetColumnScrollRegion();

					item.ScrollInfo.ScrollCallback = ScrollColumns;
					item.ScrollInfo.VerifyRangeCallback = VerifyColumnScrollRange;
					item.ConvertItemUnitsToPixels = GetPixelsFromColumnItemPosUnits;
					item.ConvertPixelsToItemUnits = GetItemPosUnitFromColumnPixels;
					item.GetItemPosition = ws.GetColumnPosition;
					item.GetItemPositionFromOffset = GetColumnPositionFromOffset;
					item.GetVisibleItemPositions = GetVisibleColumns;
					item.SetItemExtent = ResizeColumn;
					item.SetItemExtentForMany = ResizeColumns;
					item.SetItemExtentForAll = ResizeAllColumns;
					item.GetHeaderText = useA1ReferenceMode ? (Func<int, string>)GetColumnHeaderTextA1 : GetColumnHeaderTextR1C1;
					item.ZoomLevel = this.ZoomLevel;
					item.DpiY = _dpiY;
					item.DpiX = _dpiX;
					item.PixelSizeX = _pixelSizeX;
					item.PixelSizeY = _pixelSizeY;
					item.ResourceProvider = this.ResourceProvider;
					item.MaxItemIndex = maximumColumns;
					item.MaxItemExtent = 65535;
					item.MaxScrollRangeExtent = _maxRangeSize.Width;
					item.HeaderFont = headerFont;
					item.SheetPaneOwner = this;
					item.AreHeadersVisible = showHeaders;
					item.SelectionMode = cellSelectionMode;
					columns.Add(item);
				}

				if (horizontalPaneCount > 1)
				{
					var leftPane = columns[0];
					leftPane.SizingMode = frozen ? SpreadsheetPaneRowColumnSizingMode.MeasureFirstItemOnly : SpreadsheetPaneRowColumnSizingMode.Fixed;
					leftPane.IsFrozen = frozen;
					leftPane.StartIndex = Math.Min(unfrozenSettings.FirstColumnInLeftPane, maximumColumns);

					// If frozen, set the EndIndex to the last column down to which columns have been frozen
					// otherwise set the preferred extent for the left pane.
					//
					if (frozen)
					{
						// This matches the row case. A start of 0 with 2 frozen columns gives an
						// EndIndex of 1.
						leftPane.EndIndex = Math.Min(leftPane.StartIndex + frozenSettings.FrozenColumns - 1, maximumColumns);
					}
					else
						leftPane.PreferredExtent = this.ConvertTwipsToPixels(unfrozenSettings.LeftPaneWidth, false);
				}

				var rightPane = columns.Last();
				rightPane.SizingMode = SpreadsheetPaneRowColumnSizingMode.Fill;
				rightPane.IsFrozen = false;
				rightPane.StartIndex = Math.Min(horizontalPaneCount == 1 ? unfrozenSettings.FirstColumnInLeftPane : paneSettings.FirstColumnInRightPane, maximumColumns);

				// This keeps the unfrozen columns from overlapping the frozen ones, just as the
				// rows do above.
				if (horizontalPaneCount > 1 && frozen && rightPane.StartIndex <= columns[0].EndIndex)
					rightPane.StartIndex = columns[0].EndIndex + 1;



				// try to reuse the existing panes for the same row/column scroll regions
				var existingPanes = panes.ToArray();

                // just clear the panes and rebuild them from the row and column scroll regions
				panes.Clear();

				// Panes are created row-major, one for each row-region and column-region pair, so
				// there are 1, 2 or 4 panes. A pane is reused only when both of its regions are
				// the same objects as before.
				for (int r = 0; r < rows.Count; r++)
				{
					var rowItem = rows[r];

					for (int c = 0; c < columns.Count; c++)
					{
						var columnItem = columns[c];

						SpreadsheetPane pane = null;

                        // first see if its in the existing panes
						foreach (var existingPane in existingPanes)
						{
							if (existingPane.RowScrollRegion == rowItem &&
								existingPane.ColumnScrollRegion == columnItem)
							{
								pane = existingPane;
								break;
							}
						}

						if (pane == null)
                        {
                            pane = new SpreadsheetPane(rowItem, columns[c], this._selectionFactory, this);
                        }

                        // always reset the available ranges
						SpreadsheetSelection selection = pane.Selection;
						// The selectable range is reset on reused panes as well as new ones, so
						// every pane covers the workbook's full address space.
						selection.AvailableColumnRange = new IntRange(_maxRangeAddress.FirstColumn, _maxRangeAddress.LastColumn);
						selection.AvailableRowRange = new IntRange(_maxRangeAddress.FirstRow, _maxRangeAddress.LastRow);

						panes.Add(pane);
					}
				}

                // the selection state of the worksheet is applied to the new panes configuration
                this.InitializePaneSelectionFromWorksheet();

				// The selection is carried over only when a pane was active before the rebuild.
				// After the worksheet selection has been applied, the old active pane's ranges are
				// copied onto the pane that will be activated in its place.
				if (oldActivePane != null)
				{
					var paneToActivate = GetPaneToActivate(null);

					// if the pane to activate is not the previously active pane then carry over the
					// selection state of the previously active pane
					if (paneToActivate != oldActivePane)
					{
						SpreadsheetSelection oldSelection = oldActivePane.Selection;
						paneToActivate.Selection.ResetSelection(oldSelection.CellRanges.ToArray(), oldSelection.ActiveCell, oldSelection.ActiveCellRangeIndex, false);
					}
				}
			}
			finally
			{
				// always reset since the preceeding code will trigger the scroll info to be recreated
				SetFlag(InternalFlags.HasScrollBarChanged, true);
				// The finally block ends every BeginUpdate and raises these flags even if
				// rebuilding throws, so the collections are never left suspended.
				SetFlag(InternalFlags.HasResourceProviderChanged, true);
				VerifyActiveSelection();

				rows.EndUpdate();
				columns.EndUpdate();
				panes.EndUpdate();

				// notify the XamSpreadsheet to check again
				this.SetNotificationFlag(InternalFlags.HasFrozenPanes, frozen);
			}
		}

		/// <summary>
		/// Scroll regions are processed in order, and a frozen region moves the offset forward for
		/// the regions after it. Because of this, every frozen region must come before the unfrozen
		/// one. firstUnfrozenIndex is set to the index just past the last frozen item, or stays 0
		/// when nothing is frozen.
		/// </summary>
		private void InitializeScrollInfo(IEnumerable<SpreadsheetScrollRegion> items, double usedRangeExtent, double defaultItemExtent, Func<int, WorksheetItemPosition> getItemPosFromIndex, Func<long, WorksheetItemPosition> getItemPosFromOffset, Func<double, long> getItemPosUnitsFromPixels, int maxItemIndex, double availableExtentPlusHeader, out int firstUnfrozenIndex)
		{
			// the row Y offset and column X offset are applicable to unfrozen panes
			double offset = 0;
			firstUnfrozenIndex = 0;

			foreach (var item in items)
			{
				var sb = item.ScrollInfo;
				bool suspended = sb.IsRangeChangeSuspended;

				if (suspended == false)
				{
					double newOffset = sb.Offset;
					double oldOffset = newOffset;
					double oldViewport = sb.Viewport;

					// The actual extent is divided by the zoom so that the viewport is measured in
					// unzoomed worksheet units.
					double viewport = getItemPosUnitsFromPixels(item.ActualExtent / this._zoomLevel);

					double usedUnits = viewport;

					if (sb.UsePixelLevelScrolling)
					{
						var startIndex = getItemPosFromIndex(item.StartIndex);

						// the offset is reset since any significant changes restart the scrolling process
						newOffset = startIndex.Offset + getItemPosUnitsFromPixels(item.StartIndexOutOfViewExtent);
					}
					else if (suspended == false)
					{
						// reset the new offset if we're not in pixel-level scroll mode
						// the offset is reset since any significant changes restart the scrolling process
						newOffset = getItemPosFromIndex(item.StartIndex).Offset;

						if (!item.IsFrozen)
						{
							WorksheetItemPosition newStart = getItemPosFromOffset((long)MathUtilities.MidpointRoundingAwayFromZero(offset + viewport));

							double newStartEnd = newStart.End;

							// When the item under the far edge ends right at the viewport
							// boundary, the next item is used, unless the index is already at or
							// beyond maxItemIndex - 1.
							if (newStart.Index < maxItemIndex - 1 && CoreUtilities.AreClose(newStartEnd, viewport))
							{
								newStart = getItemPosFromOffset(newStart.Index + 1);
							}

							usedUnits = newStartEnd - offset;
						}
					}

					// make sure we go beyond the edge of the last row of the pane that's scrolling.
					double max = Math.Max(usedUnits, Math.Max(usedRangeExtent, newOffset + viewport) - offset);

					if (item.IsFrozen)
					{
						var lastPosition = item.ItemPositions.Count == 0
							? getItemPosFromIndex(item.EndIndex)
							: item.ItemPositions.Last();

						// The first scrollable index and the start offset for the following
						// regions both come from the frozen region's last measured item. If
						// nothing has been measured yet, the item at EndIndex is used.
						firstUnfrozenIndex = lastPosition.Index + 1;

						offset = lastPosition.End;
					}
					else
					{
						// The last-page adjustment is skipped when the view has already scrolled
						// past the frozen offset and extends beyond the used range.
						if (!(newOffset > offset && max + offset > usedRangeExtent))
						{
							// calculate the start of the last page using the cached value when the extent and viewport are unchanged
							var scrollCache = item.CurrentScrollPageCache;
							double unfrozenExtent = max + offset - viewport;

							// The cached last-page start is reused only when both the computed
							// extent and the viewport are exactly the same as before.
							if (scrollCache != null && scrollCache.CalculatedExtent == unfrozenExtent && scrollCache.Viewport == viewport)
								max = scrollCache.LastPageStart;
							else
							{
								// find the row/column at the offset instead of creating temporary item positions
								WorksheetItemPosition newStart = getItemPosFromOffset((long)MathUtilities.MidpointRoundingAwayFromZero(unfrozenExtent));
								int newStartIndex = newStart.Index;

								// If the offset falls partway into an item, the last page starts
								// at the next whole item, so the final page never opens with a
								// partly hidden item.
								if (unfrozenExtent > newStart.Offset)
									newStartIndex++;

								double newRangeExtent = max + newStart.End - unfrozenExtent;

								item.CurrentScrollPageCache = new PageStartScrollCache(viewport, unfrozenExtent, newRangeExtent, newStartIndex);

								max = newRangeExtent;
							}
						}

						// The minimum is the end of the frozen region, so the unfrozen pane can
						// never scroll back into the frozen items.
						sb.Minimum = offset;

						// the increment is based on the default extent since thats where the callback will be getting the offset
						// and its more of a pixel level offset
						sb.SmallChange = defaultItemExtent;
					}

					sb.Initialize(viewport, max, newOffset);

					// The midpoint is recorded only when the offset or the available extent has
					// changed. This lets a later resize keep the same content centered.
					if (this.GetFlag(InternalFlags.SkipNextScrollSnapshot) == false)
					{
						if (CoreUtilities.AreClose(oldOffset, sb.Offset) == false ||
							CoreUtilities.AreClose(availableExtentPlusHeader, item.CachedScrollMidpointExtent) == false)
						{
							item.CachedScrollMidpoint = sb.Offset + sb.Viewport / 2;
							item.CachedScrollMidpointExtent = availableExtentPlusHeader;
						}
					}
				}
			}
		}

		private void InitializeMaxRangeAddress()
		{
			Workbook wb = this._worksheet.Workbook;
			// The addresses are zero-based and inclusive, so a workbook with N rows has a last row
			// of N - 1.
			_maxRangeAddress = new SpreadsheetCellRange(0, 0, wb.MaxRowCount - 1, (short)wb.MaxColumnCount - 1);
		}

		private void InvalidateScrollCache(IEnumerable<SpreadsheetScrollRegion> items)
		{
			foreach (var item in items)
				item.CurrentScrollPageCache = item.MaxScrollPageCache = null;
		}

		/// <summary>
		/// Only changes to a pane's first visible row or column count as offset changes; all other
		/// property sets return false.
		/// </summary>
		private static bool IsExcelOffsetChanged(ChangeInfo change)
		{
			switch (change.ChangeType)
			{
				case ExcelChangeAction.ChangeObjectPropertySet:
					switch (change.Name)
					{
						case "FirstColumnInLeftPane":
						case "FirstRowInTopPane":
						case "FirstColumnInRightPane":
						case "FirstRowInBottomPane":
							return true;
					}
					break;
			}

			return false;
		}

		private bool IsHyperlinkForeground(WorksheetCellFormatData format)
		{
			var style = format.StyleResolved as WorkbookBuiltInStyle;

			// if it is modified then it wouldve been treated as a non-link style
			if (style != null && style.Type == BuiltInStyleType.Hyperlink)
			{
				WorkbookColorInfo color = format.FontColorResolved, normalColor = style.StyleFormatInternal.FontColorResolved;
				// use a fast equality check before doing a lookup on the themed color
				if (color == normalColor)
					return true;

				// a loaded built-in link style keeps its theme color so compare the resolved colors
				Workbook wb = _worksheet.Workbook;
				if (color.GetResolvedColorInternal(wb, true, true) == normalColor.GetResolvedColorInternal(wb, true, true))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A match is found either on the exact sort region or on that region extended upward by
		/// headerHeight rows to include its header.
		/// </summary>
		private static bool IsSameAsSortRegion(Worksheet _worksheet, SpreadsheetCellRange range, int headerHeight)
		{
			var sortRegion = _worksheet.SortSettings.Region;
			if (sortRegion == null)
				return false;

			var sortRegionAddress = sortRegion.Address;

			if (range.ToWorksheetRegionAddress() == sortRegionAddress)
				return true;

			if (headerHeight > 0)
			{
				int sortStartRow = sortRegionAddress.FirstRowIndex - headerHeight;
				sortRegionAddress = sortRegionAddress.WithFirstRowIndex(sortStartRow);

				if (range.ToWorksheetRegionAddress() == sortRegionAddress)
					return true;
			}
			return false;
		}

		private static bool IsScrollBarVisible(ScrollBars sb, bool isVertical)
		{
			switch (sb)
			{
				case ScrollBars.None:
					return false;
				// Any value not listed here is treated as showing both scroll bars.
				default:
				case ScrollBars.Both:
					return true;
				case ScrollBars.Horizontal:
					return isVertical == false;
				case ScrollBars.Vertical:
					return isVertical == true;
			}
		}

		private bool IsUnlocked(int rowIndex, int columnIndex)
		{
			WorksheetRow row = this._worksheet.Rows.GetIfCreated(rowIndex);

			return IsUnlocked(row, (short)columnIndex);
		}

		private bool IsUnlocked(WorksheetRow row, short columnIndex)
		{
			var format = _worksheet.GetCellFormatElementReadOnly(row, columnIndex);
			// A cell counts as unlocked only when its resolved Locked value is False. Any other
			// resolved value is treated as locked.
			return format.LockedResolved == ExcelDefaultableBoolean.False;
		}

		private static bool IsUnlocked(Worksheet ws, SpreadsheetSelection selection, LockedEditRangeInfoForOperation lockedRangeInfo = null)
		{
			if (ws.IsProtected)
			{
				// In the row checks, maxColumnIndex is MaxCount - 1, so the column range passed
				// on ends at the last valid index. The column checks below likewise
				// use MaxCount - 1 for rows.
				int columnIndex0 = 0, maxColumnIndex = ws.Columns.MaxCount - 1;

                // performance: pass in the collection of locked cell info for the specified worksheet so we dont 
                // have to do a dictionary lookup when processing individual ranges
                LockedEditRangeInfoForWorksheet lockedInfo = lockedRangeInfo != null ? lockedRangeInfo.GetWorksheetInfo(ws) : null;

				foreach (var row in selection.SelectedRows)
				{
					if (!IsUnlocked(ws, row.Start, columnIndex0, row.End, maxColumnIndex, lockedInfo))
						return false;
				}

				// When every row and every column is selected, the row checks above already cover
				// the whole sheet, so the column and cell checks are skipped.
				if (selection.AreAllColumnsSelected == false || selection.AreAllRowsSelected == false)
				{
					if (selection.SelectedColumns.Count > 0)
					{
						int rowIndex0 = 0, maxRowIndex = ws.Rows.MaxCount - 1;

						foreach (var column in selection.SelectedColumns)
						{
							if (!IsUnlocked(ws, rowIndex0, column.Start, maxRowIndex, column.End, lockedInfo))
								return false;
						}
					}

					if ((selection.SelectedColumns.Count == 0 && selection.SelectedRows.Count == 0) ||
						selection.HasMixedCellSelection)
					{
						foreach (SpreadsheetCellRange range in selection.CellRanges)
						{
							// Ranges that are whole rows or whole columns were already checked
							// above, so only plain cell ranges are tested here.
							if (!selection.IsColumnSelection(range) && !selection.IsRowSelection(range))
							{
								if (!IsUnlocked(ws, range.FirstRow, range.FirstColumn, range.LastRow, range.LastColumn, lockedInfo))
									return false;
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// On a protected sheet, a range is editable only if every locked cell in it falls inside
		/// an edit range that can unlock it. Cells inherit their Locked value from the cell, then
		/// the row, then the column block. Rows that were never created are checked through the
		/// column blocks at the end.
		/// </summary>
		internal static bool IsUnlocked(Worksheet ws, int startRow, int startColumn, int endRow, int endColumn, LockedEditRangeInfoForWorksheet lockedRangeInfo)
		{
			if (ws.IsProtected == false)
				return true;

			int nextRow = startRow;

            bool hasBlocksWithNoRow = false;

			LockedEditRangeInfoForCellRange ss = LockedEditRangeInfoForCellRange.Create(lockedRangeInfo, startRow, startColumn, endRow, endColumn);

			foreach (WorksheetRow row in ws.Rows.GetItemsInRange(startRow, endRow))
			{
				int rowIndex = row.Index;

				// GetItemsInRange returns only rows that have been created, so any jump in index
				// marks a gap of rows that do not exist.
				if (nextRow != rowIndex)
				{
					// track each skip row range so we know later if there are unallocated cells in
					// the utilized rows if any of the columns are unallocated
					if (ss != null)
						ss.AddUnallocatedRowBlock(nextRow, rowIndex - 1);

					hasBlocksWithNoRow = true;
				}

				nextRow = rowIndex + 1;

				int nextColumn = startColumn;
				bool rowHasFormat = row.HasCellFormat;
				bool rowIsLocked = rowHasFormat && row.CellFormatInternal.Element.LockedResolved == ExcelDefaultableBoolean.True;

				// only the cells with a format are evaluated here. the columns without a format use the
				// column blocks below.
				foreach (CellDataContext context in row.GetCellsWithData(startColumn, endColumn, true))
				{
					if (context.HasFormat == false)
						continue;

					if (nextColumn != context.ColumnIndex)
					{
						if (rowHasFormat)
						{
							if (rowIsLocked && (ss == null || ss.CanUnlock(row, nextColumn, context.ColumnIndex - 1) == false))
								return false;
						}
						else
						{
							for (int col = nextColumn, maxColumn = context.ColumnIndex; col < maxColumn; col++)
							{
								var block = ws.GetColumnBlock((short)col);

								if (block.CellFormat.LockedResolved == ExcelDefaultableBoolean.True)
								{
									if (ss == null || ss.CanUnlock(row, System.Math.Max(col, (int)block.FirstColumnIndex), System.Math.Min(context.ColumnIndex - 1, (int)block.LastColumnIndex)) == false)
										return false;
								}

								// The loop jumps to the end of the block so that each column block
								// is checked once, not once per column.
								col = block.LastColumnIndex;
							}
						}
					}

					if (context.CellFormatData.LockedResolved == ExcelDefaultableBoolean.True)
					{
						if (ss == null || ss.CanUnlockCell(rowIndex, context.ColumnIndex) == false)
							return false;
					}

					nextColumn = context.ColumnIndex + 1;
				}

				if (nextColumn <= endColumn)
				{
					if (rowHasFormat)
					{
						if (rowIsLocked && (ss == null || ss.CanUnlock(row, nextColumn, endColumn) == false))
							return false;
					}
					else
					{
						for (int i = nextColumn; i <= endColumn; i++)
						{
							var block = ws.GetColumnBlock((short)i);

							if (block.CellFormat.LockedResolved == ExcelDefaultableBoolean.True)
							{
								if (ss == null || ss.CanUnlock(row, System.Math.Max(nextColumn, (int)block.FirstColumnIndex), System.Math.Min(endColumn, (int)block.LastColumnIndex)) == false)
									return false;
							}

							i = block.LastColumnIndex;
						}
					}
				}
			}

			// Rows after the last created row, up to endRow, also form a gap with no rows.
			if (nextRow != endRow + 1)
			{
				// track each skip row range so we know later if there are unallocated cells in 
				// the utilized rows if any of the columns are unallocated
				if (ss != null)
					ss.AddUnallocatedRowBlock(nextRow, endRow);

				hasBlocksWithNoRow = true;
			}

			// there are gaps with no rows so evaluate the column blocks
			if (hasBlocksWithNoRow)
			{
				// The gap rows have no format of their own, so checking the column blocks that
				// overlap the requested columns is enough.
				int columnBlockStart = ws.GetColumnBlockIndex((short)startColumn);
				var columnBlocks = ws.ColumnBlocks;
				var lastColumn = columnBlocks[columnBlockStart];

				// check the column blocks themselves
				for (int i = columnBlockStart; i < columnBlocks.Count; i++)
				{
					lastColumn = columnBlocks[i];
					if (lastColumn.CellFormat.LockedResolved == ExcelDefaultableBoolean.True)
					{
						// need to check the individual cell or cells that make up the skip ranges
						if (ss == null || ss.CanUnlockColumnBlock(Math.Max(startColumn, lastColumn.FirstColumnIndex), Math.Min(endColumn, lastColumn.LastColumnIndex)) == false)
							return false;
					}

					// if the end column is within the block then there's no sense continuing
					if (lastColumn.LastColumnIndex >= endColumn)
						break;
				}
			}

			return true;
		} 

		#endregion //Private Methods

		#region Internal Methods

		internal int GetMaxRowIndexInView(double availableHeight)
		{
			// An unbounded height is replaced by the pixel height of the used range, so the
			// measurement stays finite.
			if (double.IsInfinity(availableHeight))
				availableHeight = GetPixelsFromRowItemPosUnits((long)_usedRangeSize.Height);

			return MeasureItems(
				this.Rows,
				availableHeight,
				this.SplitterHeight,
				this._worksheet.Workbook.MaxRowCount - 1,
				true,
				_worksheet.GetRowPositions,
				GetPixelsFromRowItemPosUnits,
				GetItemPosUnitFromRowPixels,
				GetPreviousVisibleRow,
				GetNextVisibleRow);
		} 
		#endregion //Internal Methods

		#endregion //Methods

	}
}
