using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Drawing;
using Infragistics.Documents.Excel.Protection;
using Infragistics.Documents.Excel.Serialization;

namespace Infragistics.Controls.Grids.Core
{
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Internal

		#region Internal Methods 

		#region ScrollColumns

		bool ScrollItems(SpreadsheetScrollRegion item, ScrollInfoAmount scrollAmount, double currentOffset, 
			int firstUnfrozenIndex,
			int maxItemCount, double maxRangeExtent, 
			Func<int, bool, int?> getAdjacentVisibleItem,
			Func<long, WorksheetItemPosition> getItemPosFromOffset,
			Func<int, WorksheetItemPosition> getItemPosFromIndex)
		{
			int newIndex = item.StartIndex;

			if (scrollAmount == ScrollInfoAmount.SmallIncrement)
			{
				int? movableItem = getAdjacentVisibleItem(item.StartIndex, true);

				newIndex = movableItem ?? item.StartIndex;

			}
			else if (scrollAmount == ScrollInfoAmount.SmallDecrement)
			{
				int? movableItem = getAdjacentVisibleItem(item.StartIndex, false);

				newIndex = movableItem ?? item.StartIndex;
			}
			else if (scrollAmount == ScrollInfoAmount.LargeIncrement)
			{
				// Count the items currently in view. A partially visible end item is excluded so
				// that it becomes the next page's start. For start 10 and end 19 with the end cut
				// off, the count is 9, and the item visible after 18 becomes the new start.
				int oldItemCount = item.EndIndex - item.StartIndex + 1;

				// When the end item is only partially visible we should 
				// account for it here.
				//
				if (!CoreUtilities.AreClose(item.EndIndexOutOfViewExtent, 0))
				{
					// when the start and end are the same what we really have is a single item
					// that is so large it can't fit in the viewport so anchoring the scroll at
					// that item makes sense.
					if (item.EndIndex != item.StartIndex)
						oldItemCount--;
				}

				// the item after the last fully visible item becomes the new start
				int? movableItem = getAdjacentVisibleItem(item.StartIndex + oldItemCount - 1, true);

				// If no visible item follows, the start still advances by the item count.
				// ScrollItemsImpl then clamps it.
				newIndex = movableItem ?? (item.StartIndex + oldItemCount);
			}
			else if (scrollAmount == ScrollInfoAmount.LargeDecrement)
			{
				WorksheetItemPosition oldStartPos = getItemPosFromIndex(item.StartIndex);
				// When the offset sits exactly at the start item's edge, the page must end one
				// item earlier. Otherwise the decrement would not bring a new item into view. This
				// does not apply at the minimum offset.
				if (CoreUtilities.AreClose(item.ScrollInfo.Offset, oldStartPos.Offset) && CoreUtilities.GreaterThan(item.ScrollInfo.Offset, item.ScrollInfo.Minimum))
				{
					// if we're scrolled such that the start item starts at the same place as the 
					// offset then we actually need so scroll one pixel before we'll get another
					// item into view
					oldStartPos = getItemPosFromIndex(item.StartIndex - 1);
				}

				// first get the offset at which the new start would be so the old start ends the page
				double newEnd = Math.Max(oldStartPos.End - item.ScrollInfo.Viewport, item.ScrollInfo.Minimum);

				// now get the item that would be at the "new start" using the offset - 
				// this will return the item index where the passed in unit falls within 
				// and the offset of that item
				WorksheetItemPosition pos = getItemPosFromOffset((long)MathUtilities.MidpointRoundingAwayFromZero(newEnd));

				// if the calculated size ends with a fraction then we want to include the
				// next item (as if partially visible) which is what would come into view 
				// in such a case
				if (CoreUtilities.GreaterThan(newEnd, pos.Offset))
				{
					// make sure we don't go past the current start
					pos = getItemPosFromIndex(Math.Min(pos.Index + 1, item.StartIndex - 1));
				}

				newIndex = pos.Index;
			}
			else // unknown amount
			{
				// An unrecognized amount changes nothing and reports false to the scroll info.
				return false;
			}

			return ScrollItemsImpl(item, newIndex, firstUnfrozenIndex, maxItemCount, maxRangeExtent, getItemPosFromOffset, getItemPosFromIndex);
		}

		bool ScrollItemsImpl(SpreadsheetScrollRegion item, int newIndex,
			int firstUnfrozenIndex,
			int maxItemCount, double maxRangeExtent,
			Func<long, WorksheetItemPosition> getItemPosFromOffset,
			Func<int, WorksheetItemPosition> getItemPosFromIndex)
		{
			#region Notes on Scrolling
			// The furthest position an item can start at is based on the extent of the range
			// rather than on a maximum index since the actual number of items can exceed what
			// the scrollbar can support. The data used is:
			// 
			// - firstUnfrozenIndex - index of the 0th item in unfrozen area (used to ensure we don't
			// scroll into the frozen pane)
			// - maxItemCount - actual number of items allowed in the row/col
			// - maxRangeExtent - actual size of that row/col being shown (based on the worksheet)
			// - getItemPosFromOffset - given an item's offset, get the item row/col
			// - getItemPosFromIndex - given an item's index, get the item row/col
			//
			// Logical algorithm for scrolling:
			//      1) the caller figures out the new scroll index per the amount being scrolled
			//      2) ensure that the new startIndex is >= the first unfrozen index and <=
			//         the maximum allowed scroll row/col
			//      3) the maximum allowed start is the first item of the last page, i.e. the
			//         item at or after (maxRangeExtent - viewport). It is cached in the region
			//         for the viewport and range extent it was calculated for.
			#endregion // Notes on Scrolling

			item.StartIndexOutOfViewExtent = 0;

			// A negative requested index resets the start to the first unfrozen item rather than
			// clamping toward zero. This keeps frozen items out of the scrollable region.
			if (newIndex < 0)
			{
				newIndex = firstUnfrozenIndex;
			}
			else
			{
				// don't cross into the frozen area
				newIndex = Math.Max(Math.Min(newIndex, maxItemCount - 1), firstUnfrozenIndex);

				// The last-page limit is evaluated only when the start actually moves. An
				// unchanged start is written back as is.
				if (newIndex != item.StartIndex)
				{
					// The cached maximum start is reused only while both the viewport and the
					// range extent match the values it was computed with. A resize or a range
					// change forces a recalculation.
					PageStartScrollCache cache = item.MaxScrollPageCache;
					SpreadsheetScrollInfo si = item.ScrollInfo;

					// the cache is only valid for the viewport and range extent it was calculated for
					if (cache == null || cache.Viewport != si.Viewport || cache.CalculatedExtent != maxRangeExtent)
					{
						// only calculate the maximum when the new start falls within the last page
						if (getItemPosFromIndex(newIndex).Offset >= maxRangeExtent - si.Viewport)
						{
							// - the offset at which the last page would start
							double maxFirstPageExtent = maxRangeExtent - si.Viewport;

							// - determine what the item pos of the maxFirstPageExtent would be based on absolute offset to locate the item
							WorksheetItemPosition pos = getItemPosFromOffset((long)MathUtilities.MidpointRoundingAwayFromZero(maxFirstPageExtent));

							// - start with the index of the item that would start the first page if the new scroll had to start there
							int maxIndexOfFirstPage = pos.Index;

							// - if that item starts before the maxFirstPageExtent then the next item is the maximum
							if (pos.Offset < maxFirstPageExtent)
							{
								// The item at the last-page offset starts before that offset, so
								// starting there would leave space after the range. The next item
								// becomes the furthest allowed start. For a range of 1000 and a
								// viewport of 300 the offset is 700. If the item there spans
								// 690..710, the maximum is the next item and the cached extent
								// becomes 710.
								maxIndexOfFirstPage++;

								maxFirstPageExtent = pos.End;
							}

							// - finally cache the new PageStartScrollCache with the viewport, calculated extent, last page extent, item index
							item.MaxScrollPageCache = cache = new PageStartScrollCache(si.Viewport, maxRangeExtent, maxFirstPageExtent, maxIndexOfFirstPage);
						}
						else
						{
							// The new start is before the last page, so no limit applies. The
							// cache is cleared so that a later scroll near the end recomputes it.
							item.MaxScrollPageCache = cache = null;
						}
					}

					// - if we have a cached value then just limit the new start item index to the
					// max index it can have
					if (cache != null && newIndex > cache.ItemIndex)
					{
						newIndex = cache.ItemIndex;
					}
				}
			}

			// StartIndexOutOfViewExtent was zeroed above, so item-level scrolling always leaves
			// the new start item fully aligned.
			item.StartIndex = newIndex;

			return true;
		}

		bool ScrollColumns(SpreadsheetScrollRegion item, ScrollInfoAmount scrollAmount, double currentOffset)
		{
			return ScrollItems(item, scrollAmount, currentOffset,
				_firstUnfrozenColumnIndex,
				_worksheet.Workbook.MaxColumnCount, _maxRangeSize.Width,
				this.GetAdjacentVisibleColumn,
				GetColumnPositionFromOffset,
				_worksheet.GetColumnPosition);
		}

		// This is called from the scrollinfo to scroll the specified amount from the 
		// current offset.
		//
		bool ScrollRows(SpreadsheetScrollRegion item, ScrollInfoAmount scrollAmount, double currentOffset)
		{
			return ScrollItems(item, scrollAmount, currentOffset, 
				_firstUnfrozenRowIndex,
				_worksheet.Workbook.MaxRowCount, _maxRangeSize.Height, 
				this.GetAdjacentVisibleRow,
				_worksheet.GetRowPositionFromOffset,
				_worksheet.GetRowPosition);
		}
		#endregion //ScrollColumns	

		#region SetActiveCellAndSelection

		void SetActiveCellAndSelection(SpreadsheetCell newActiveCell, bool honorAddToSelection = true)
		{
			// By default the active cell's own range is brought into view.
			Nullable<SpreadsheetCellRange> rangeToBringIntoView = new Nullable<SpreadsheetCellRange>(GetCellRange(newActiveCell.Row, newActiveCell.Column));
			SetActiveCellAndSelection(newActiveCell, honorAddToSelection, rangeToBringIntoView);
		}
		internal void SetActiveCellAndSelection(SpreadsheetCell newActiveCell, bool honorAddToSelection, Nullable<SpreadsheetCellRange> rangeToBringIntoView)
		{
			SpreadsheetPane activePane = this.ActivePane;
			SpreadsheetSelection selection = (activePane != null) ? activePane.Selection : null;

			if (selection != null && CanSelect(newActiveCell))
			{
				bool addToSelection = selection.CellSelectionMode == SpreadsheetCellSelectionMode.AddToSelection;
				bool selectionChanged = true;

				if (addToSelection)
				{
					// In add-to-selection mode, the first cell adds a new range and later cells
					// replace that range. This continues until the flag is reset elsewhere.
					if (honorAddToSelection && !selection.HasCreatedRangeForAddToSelection)
					{
						selection.HasCreatedRangeForAddToSelection = true;
						selectionChanged = selection.AddActiveCellRange(newActiveCell);
					}
					else
					{
						selectionChanged = selection.ReplaceActiveCellRange(newActiveCell);
					}
				}
				else
				{
					selectionChanged = selection.ResetSelection(newActiveCell);
				}

				// We only need to call EnsureIsInView if there was something to change.
				if (selectionChanged && rangeToBringIntoView != null)
				{
					// bring the requested range into view
					this.EnsureIsInView(null, rangeToBringIntoView.Value, true);
				}
			}
		}
		#endregion // SetActiveCellAndSelection

		#region SetNotificationFlag

		// This method calls OnPropertyChanged automatically.
		bool SetNotificationFlag(InternalFlags flag, bool set)
		{
			// Only a real change raises a property change. The notification name comes from
			// _internalFlagNames, so the flag must have an entry there. Pass a single flag, not a
			// combination.
			InternalFlags newFlags = _flags;

			if (set)
				newFlags |= flag;
			else
				newFlags = newFlags & ~flag;

			// if its the same as before then return false (no property should be raised).
			if (newFlags == _flags)
				return false;

			this._flags = newFlags;

			this.OnPropertyChanged(_internalFlagNames[flag]);
			return true;
		}

		/// <summary>
		/// SetFlag updates the flags silently. It accepts combined flags, as VerifyState uses it.
		/// </summary>
		void SetFlag(InternalFlags flag, bool set)
		{
			if (set)
				_flags |= flag;
			else
				_flags &= ~flag;
		}

		#endregion // SetNotificationFlag

		#region SetRowHeight

		/// <returns>True if the row was just reset vs. explicitly set</returns>
		bool SetRowHeight(WorksheetRow row, int newHeight)
		{
			// A negative height on a row that already has a default height resets its resolved
			// height instead of assigning one. The return value reports that reset.
			if (newHeight < 0 && row.Height < 0)
			{
				row.ResetResolvedRowHeight(true);
				return true;
			}
			else
			{
				row.Height = newHeight;
			}

			return false;
		}
		#endregion //SetRowHeight

		#region StartExpensiveActionCallback

		private void StartExpensiveActionCallback()
		{
			// Only one timer runs at a time. Further queued operations ride on the existing one.
			if (_expensiveOperations.Count > 0 && _deferredExpensiveOperation == null)
			{
				// when we're being dragged across a page boundary and the pane is windowing
				// then we want to suspend the calculations and updates until the scrolling
				// becomes stable
				if (null != _scrollInfoInDrag &&
					_scrollInfoInDrag.IsInUse &&
					_scrollInfoInDrag.IsRangeChangeSuspended)
				{
					// the operations stay queued
					return;
				}

				// clear this just in case it was left behind
				this._scrollInfoInDrag = null;

				// start the timer that processes the queued operations
				this._deferredExpensiveOperation = new TimedOperation(this.PerformExpensiveOperations, ExpensiveOperationInterval);
			}
		}

		private void SuspendExpensiveOperation()
		{
			if (_deferredExpensiveOperation != null)
			{
				var operation = _deferredExpensiveOperation;

				// this gets cleared to allow it to get recreated later on
				_deferredExpensiveOperation = null;

				operation.Cancel();
			}
		}
		#endregion //StartExpensiveActionCallback	
	
		#region UpdateCachedProperties
		// Rather than get these values from the worksheet multiple times during a single 
		// virtual layout, we'll cache them.
		//
		void UpdateCachedProperties()
		{
			_showFormulasInCells = _worksheet.DisplayOptions.ShowFormulasInCells;
			this.ActiveCellInputMessagePosition = _worksheet.ValidationInputMessagePosition;
		}
		#endregion //UpdateCachedProperties	
	
		#region UpdateEndIndexOutOfViewExtent
		// Keep in mind that the layout performed on the regions considers the zoom while the 
		// item pixels are obtained at zoom = 100 so the actual extent is adjusted by the zoom.
		//
		void UpdateEndIndexOutOfViewExtent(SpreadsheetScrollRegion item, Func<long, double> getItemPosPixels)
		{
			// frozen or empty regions have no out of view extent at the end
			if (item.IsFrozen || item.ItemPositions.Count == 0)
			{
				// Frozen regions never scroll, so their end overflow is kept at 0. The same
				// applies to empty regions.
				item.EndIndexOutOfViewExtent = 0;
				return;
			}

			// the amount beyond the end of the range is just the difference between the out of view 
			// extent and the actual visible extent.
			var lastPosition = item.ItemPositions.Last();
			double lastActualExtent = getItemPosPixels(lastPosition.End);
			// visibleExtent is how far the last laid-out item extends past the viewport, in
			// unzoomed units. ActualExtent comes from the zoomed layout, so it is divided by the
			// zoom level. For a last end of 400, a first offset of 100, no start overflow, and a
			// 500-pixel layout at zoom 2, the overflow is 400 - (100 + 250) = 50.
			double visibleExtent = lastActualExtent - (item.StartIndexOutOfViewExtent + getItemPosPixels(item.ItemPositions[0].Offset) + item.ActualExtent / _zoomLevel);

			// we don't want negative values here - we just want to know if we need a delta to get to 0
			item.EndIndexOutOfViewExtent = Math.Max(visibleExtent, 0);
		}
		#endregion //UpdateEndIndexOutOfViewExtent	
	
		#region UpdateExcelScrollOffsets

		void UpdateExcelScrollOffsets()
		{
			WorksheetDisplayOptions displayOptions = _worksheet.DisplayOptions;
			UnfrozenPaneSettings unfrozenSettings = displayOptions.UnfrozenPaneSettings;
			FrozenPaneSettings frozenSettings = displayOptions.FrozenPaneSettings;
			PaneSettingsBase settings = displayOptions.PanesAreFrozen ? frozenSettings : unfrozenSettings;

			// The previous flag value is restored, not cleared, so nested calls keep the outer
			// state.
			bool prevValue = this.GetFlag(InternalFlags.IsUpdatingExcelScrollOffsets);

			try
			{
				this.SetFlag(InternalFlags.IsUpdatingExcelScrollOffsets, true);

				if (this.Columns.Count > 0)
				{
					// The left or top pane start always goes to the unfrozen settings. The second
					// region goes to whichever settings are currently in effect.
					unfrozenSettings.FirstColumnInLeftPane =  this.Columns[0].StartIndex;

					if (this.Columns.Count > 1)
					{
						settings.FirstColumnInRightPane = this.Columns[1].StartIndex;
					}
				}

				if (this.Rows.Count > 0)
				{
					unfrozenSettings.FirstRowInTopPane = this.Rows[0].StartIndex;

					if (this.Rows.Count > 1)
					{
						settings.FirstRowInBottomPane = this.Rows[1].StartIndex;
					}
				}
			}
			finally
			{
				this.SetFlag(InternalFlags.IsUpdatingExcelScrollOffsets, prevValue);
			}
		}
		#endregion // UpdateExcelScrollOffsets

		#region UpdateExcelSelectionFromPanes
		internal void UpdateExcelSelectionFromPanes()
		{
			// We should not sync back to the workbook unless/until we thought the panes were out of date.
			if (!this.GetFlag(InternalFlags.NeedsExcelSelectionUpdate))
				return;

			this.SetFlag(InternalFlags.NeedsExcelSelectionUpdate, false);

			WorksheetDisplayOptions displayOptions = _worksheet.DisplayOptions;

			PaneLocation? activeLocation = GetPaneLocation(this.ActivePane);

			if (activeLocation != null)
				displayOptions.ActivePane = activeLocation.Value;

			IList<WorksheetPaneSelection> prevPaneSelections = displayOptions.Selection.PaneSelections;

			// The workbook keeps one pane selection per pane, matched by index. Trailing entries
			// are trimmed or appended so that indexes line up with Panes.
			if (prevPaneSelections.Count != this.Panes.Count)
			{
				while (prevPaneSelections.Count > this.Panes.Count)
					prevPaneSelections.RemoveAt(prevPaneSelections.Count - 1);

				while (prevPaneSelections.Count < this.Panes.Count)
					prevPaneSelections.Add(new WorksheetPaneSelection());
			}

			// Don't just clear the window-level selection. Modify the pane 
			// that is replaced.
			//

			WorksheetPaneSelection activePaneSelection = null;

			for (int i = 0; i < this.Panes.Count; i++)
			{
				SpreadsheetPane pane = this.Panes[i];
				SpreadsheetSelection paneSelection = pane.Selection;
				WorksheetPaneSelection wsPaneSelection = prevPaneSelections[i];

				if (pane == this.ActivePane)
					activePaneSelection = wsPaneSelection;

				wsPaneSelection.Location = this.GetPaneLocation(pane).Value;
				wsPaneSelection.ActiveCell = paneSelection.ActiveCell.ToWorksheetCellAddress();
				wsPaneSelection.ActiveCellRangesId = paneSelection.ActiveCellRangeIndex;

				var ranges = paneSelection.CellRanges;
				var list = wsPaneSelection.Ranges;
				// Ranges are rebuilt in place on the existing pane selection object. The object is
				// not replaced.
				list.Clear();

				foreach (SpreadsheetCellRange range in ranges)
				{
					list.Add(range.ToWorksheetRegionAddress());
				}
			}

			// We also need to copy the selection to the other selected worksheets.
			//
			if (null != activePaneSelection)
			{
				foreach (SpreadsheetTabInfo selectedTab in _tabManager.SelectedTabs)
				{
					if (selectedTab.Worksheet != this._worksheet)
					{
						WorksheetDisplayOptions otherDisplayOptions = selectedTab.Worksheet.DisplayOptions;
						WorksheetSelection otherSelection = otherDisplayOptions.Selection;
						
						// make sure the selection info of the other worksheet is in sync before
						// copying the active pane selection into its pane selections
						//
						otherDisplayOptions.VerifySelectionInfo();
						
						foreach (WorksheetPaneSelection wsPaneSelection in otherSelection.PaneSelections)
						{
							wsPaneSelection.InitializeFrom(activePaneSelection);
						}
					}
				}
			}
		}
		#endregion // UpdateExcelSelectionFromPanes

		#region VerifyActiveSelection

		private void VerifyActiveSelection()
		{
			SpreadsheetSelection activePaneSelection = this.ActivePane != null ? this.ActivePane.Selection : null;

			// An override selection takes precedence over the active pane's selection for all rows
			// and columns.
			if (_activeSelectionOverride != null)
				activePaneSelection = _activeSelectionOverride;

			foreach (var item in this.Columns)
				item.ActiveSelection = activePaneSelection;

			foreach (var item in this.Rows)
				item.ActiveSelection = activePaneSelection;

			if (activePaneSelection != null)
				activePaneSelection.Verify();
		}

		#endregion // VerifyActiveSelection

		#region VerifyDropDownButtons

		private void VerifyDropDownButtons()
		{
			var panes = this.Panes;

			// Changed the looping construct so we don't get exceptions when panes are removed in this iteration
			// of the verify.
			//
			for (int index = 0; index < panes.Count; index++)
			{
				var currentPane = panes[index];

				// The first column falls back to the region start when there is no previous
				// visible column.
				int firstUnfrozenRow = currentPane.RowScrollRegion.StartIndex,
					lastUnfrozenRow = currentPane.RowScrollRegion.EndIndex,
					firstUnfrozenIndex = currentPane.ColumnScrollRegion.PreviousVisibleItemIndex ?? currentPane.ColumnScrollRegion.StartIndex,
					lastUnfrozenIndex = currentPane.ColumnScrollRegion.EndIndex;

				var dropDowns = currentPane.DropDownButtons;
				List<SpreadsheetDropDownButton> reinitialize = new List<SpreadsheetDropDownButton>();

                // Need to ensure we verify the list is identical before reinitializing.
                //
                if (GetDropDownButtons(reinitialize, currentPane, firstUnfrozenRow, lastUnfrozenRow, firstUnfrozenIndex, lastUnfrozenIndex, dropDowns) ||
                    !CoreUtilities.AreEqual<SpreadsheetDropDownButton>(reinitialize, currentPane.DropDownButtons, null))
				{
					currentPane.DropDownButtons.ReInitialize(reinitialize);
				}
			}
		}
		#endregion //VerifyDropDownButtons	
	
		#region VerifyHasCellValueChanged
		void VerifyHasCellValueChanged()
		{
			if (this.GetFlag(InternalFlags.HadCellValueChanged))
			{
				// We will have set these to null in the cache so we want to reload the values.
				_inViewPaneInfo.GetValuesForCalculatedCells();

				this.SetFlag(InternalFlags.HadCellValueChanged, false);
			}
		}
		#endregion //VerifyHasCellValueChanged	
    
		#region VerifyPaneInfo

		private void VerifyPaneInfo()
		{
			var prevVerifyIps = this.GetFlag(InternalFlags.IsVerifyPaneInfo);
			var renderCache = this.OwnerState.RenderCache;

			this.SetFlag(InternalFlags.IsVerifyPaneInfo, true);

			// measuring of elements is only done while the pane info is verified
			// 
			renderCache.BeginMeasure();

			try
			{
				_inViewPaneInfo.Verify();
			}
			finally
			{
				renderCache.EndMeasure();

				this.SetFlag(InternalFlags.IsVerifyPaneInfo, prevVerifyIps);
			}
		}
		#endregion //VerifyPaneInfo	
	
		#region VerifyRangeSizes

		private void VerifyRangeSizes()
		{
			VerifyUsedRange();

			if (this.GetFlag(InternalFlags.HasRangeSizesChanged))
			{
				// reset the flag
				this.SetFlag(InternalFlags.HasRangeSizesChanged, false);

				_usedRangeSize = GetRangeSize(_usedRangeAddress);
				_scrollRangeSize = GetRangeSize(_scrollRangeAddress);
				_maxRangeSize = GetRangeSize(_maxRangeAddress);
			}
		}
		#endregion //VerifyRangeSizes	
	
		#region VerifyScrollExtents

		private void VerifyScrollExtents()
		{
			VerifyRangeSizes();

			bool prevInitScroll = this.GetFlag(InternalFlags.IsInitializingScrollInfo);
			
			this.SetFlag(InternalFlags.IsInitializingScrollInfo, true);

			try
			{
				InitializeScrollInfo(this.Columns, _usedRangeSize.Width, _worksheet.DefaultColumnWidth,
					_worksheet.GetColumnPosition, GetColumnPositionFromOffset, GetItemPosUnitFromColumnPixels, 
					_worksheet.Workbook.MaxColumnCount, _availableSize.Width + this.RowHeaderAreaExtent, 
					out _firstUnfrozenColumnIndex);

				InitializeScrollInfo(this.Rows, _usedRangeSize.Height, _worksheet.DefaultRowHeight,
					_worksheet.GetRowPosition, _worksheet.GetRowPositionFromOffset, GetItemPosUnitFromRowPixels, 
					_worksheet.Workbook.MaxRowCount, _availableSize.Height + this.ColumnHeaderAreaExtent, 
					out _firstUnfrozenRowIndex);
			}
			finally
			{
				// Ensure that when we throw out of this method that we then reset both flags.
				this.SetFlag(InternalFlags.IsInitializingScrollInfo, prevInitScroll);
				// SkipNextScrollSnapshot is cleared even when initialization throws.
				this.SetFlag(InternalFlags.SkipNextScrollSnapshot, false);
			}
		}
		#endregion //VerifyScrollExtent	
	
		#region VerifyScrollBarVisibility

		private void VerifyScrollBarVisibility()
		{
			Workbook workbook = _worksheet.Workbook;

			if (workbook == null)
				return;

			ScrollBars scrollBars = workbook.WindowOptions.ScrollBars;

			this.HasHorizontalScrollBar = IsScrollBarVisible(scrollBars, false);
			this.HasVerticalScrollBar = IsScrollBarVisible(scrollBars, true);

			if (this.GetFlag(InternalFlags.HasScrollBarChanged))
			{
				this.SetFlag(InternalFlags.HasScrollBarChanged, false);

				ScrollInfoBarVisibility horzVisibility = this.HasHorizontalScrollBar ? ScrollInfoBarVisibility.Visible : ScrollInfoBarVisibility.Collapsed;
				ScrollInfoBarVisibility vertVisibility = this.HasVerticalScrollBar ? ScrollInfoBarVisibility.Visible : ScrollInfoBarVisibility.Collapsed;

				foreach (SpreadsheetColumnScrollRegion item in this.Columns)
					item.ScrollInfo.ScrollBarVisibility = horzVisibility;

				foreach (SpreadsheetRowScrollRegion item in this.Rows)
					item.ScrollInfo.ScrollBarVisibility = vertVisibility;
			}
		}
		#endregion //VerifyScrollBarVisibility	

		#region VerifyScrollRange

		private double VerifyScrollRange(SpreadsheetScrollRegion item, double newOffset, int maxIndex, Func<long, WorksheetItemPosition> getPosition)
		{
			// Negative offsets are clamped to 0 before the item lookup. The clamped value is what
			// gets returned to the caller.
			if (newOffset < 0)
				newOffset = 0;

			// get the item at the indicated offset
			WorksheetItemPosition pos = getPosition((long)MathUtilities.MidpointRoundingAwayFromZero(newOffset));
			int newStartItem;
			double startOOV;

			if (item.ScrollInfo.UsePixelLevelScrolling)
			{
				newStartItem = pos.Index;

				// With pixel-level scrolling the item under the offset starts the view. The
				// distance into that item, in item units, becomes the start out-of-view extent in
				// pixels.
				startOOV = item.ConvertItemUnitsToPixels((long)newOffset - pos.Offset);
			}
			else
			{
				// Without pixel-level scrolling the start snaps to the nearest item boundary. An
				// offset before an item's midpoint keeps that item, otherwise the next one starts.
				// For an item at 100 with extent 20, offset 109 keeps it and offset 110 moves on.
				// The result is capped at maxIndex - 1.
				newStartItem = Math.Min(newOffset < pos.Offset + pos.Extent / 2 ? pos.Index : pos.Index + 1, maxIndex - 1);
				startOOV = 0;
			}

			item.StartIndex = newStartItem;
			item.StartIndexOutOfViewExtent = startOOV;
			this.IsLayoutDirty = true;
			return newOffset;
		}

		private double VerifyColumnScrollRange(SpreadsheetScrollRegion item, double newOffset)
		{
			return VerifyScrollRange(item, newOffset, this._worksheet.Workbook.MaxColumnCount, GetColumnPositionFromOffset);
		}

		private double VerifyRowScrollRange(SpreadsheetScrollRegion item, double newOffset)
		{
			return VerifyScrollRange(item, newOffset, this._worksheet.Workbook.MaxRowCount, _worksheet.GetRowPositionFromOffset);
		}
		#endregion //VerifyScrollRange	
        
		#region VerifyState

		/// <summary>
		/// This is a reentrancy guard. A nested call made while state is being verified returns
		/// immediately, and the outer pass handles any flags raised in the meantime.
		/// </summary>
		private void VerifyState()
		{
			var prevIsVerifyingState = this.GetFlag(InternalFlags.IsVerifyingState);

			if (prevIsVerifyingState)
				return;

			// this will be done upon processing of the state anyway
			_deferredOperation.CancelPendingOperation();

			this.SetFlag(InternalFlags.IsVerifyingState, true);

			try
			{
				// we need to sync the panes with the actual selection anytime it changes
				//
				this.UpdateExcelSelectionFromPanes();

				if (this.GetFlag(InternalFlags.HasPendingChangeNotifications))
				{
					ProcessPendingChanges(true);
				}

				if (this.GetFlag(InternalFlags.HasPaneSettingsChanged))
					this.InitializeRowsAndColumns();

				if (this.GetFlag(InternalFlags.HasHeaderPropertiesChanged))
				{
					this.InitializeHeaderProperties();
				}

				VerifyScrollBarVisibility();

				// This needs to happen after the VerifyScrollBarVisibility method.
				// 
				UpdateExcelSelectionFromPanes();

				if (this.GetFlag(InternalFlags.HasResourceProviderChanged))
				{
					this.SetFlag(InternalFlags.HasResourceProviderChanged, false);

					foreach (var item in this.Rows)
						item.ResourceProvider = this.ResourceProvider;

					foreach (var item in this.Columns)
						item.ResourceProvider = this.ResourceProvider;
				}

				if (this.GetFlag(InternalFlags.HasActiveCellChanged))
				{
					this.SetFlag(InternalFlags.HasActiveCellChanged, false);

					// An active cell change is handled before the later blocks that read these
					// flags. That lets the active table and drop-down buttons refresh in this same
					// pass. Moving the blocks reorders that cascade.
					this.SetFlag(InternalFlags.HasActiveTableChanged | InternalFlags.VerifyDropDownButtons, true);

					SpreadsheetPane activePane = this.ActivePane;

					if (activePane != null)
						activePane.Selection.VerifyActiveCellResolved();
				}

				if (this.GetFlag(InternalFlags.HasSelectionChanged))
				{
					this.SetFlag(InternalFlags.HasSelectionChanged, false);

					SpreadsheetPane activePane = this.ActivePane;
					SpreadsheetSelection selection = activePane != null ? activePane.Selection : null;

					// set this based on whether the selection has exactly one row and one 
					// column in it and both of them range the full extent of the maximum range
					this.HasSingleSelectionWithAllRowsAndColumns = selection != null && 
						selection.SelectedColumns.Count == 1 && 
						selection.SelectedColumns[0].Start <= _maxRangeAddress.FirstColumn &&
						selection.SelectedColumns[0].End >= _maxRangeAddress.LastColumn &&
						selection.SelectedRows.Count == 1 && 
						selection.SelectedRows[0].Start <= _maxRangeAddress.FirstRow &&
						selection.SelectedRows[0].End >= _maxRangeAddress.LastRow;
				}

				if (this.GetFlag(InternalFlags.VerifyActiveCellPane))
				{
					this.SetFlag(InternalFlags.VerifyActiveCellPane, false);
					// The input message and drop-down buttons depend on the active cell's pane.
					// Their blocks come later, so they pick this up in the same pass.
					this.SetFlag(InternalFlags.VerifyActiveCellInputMessage | InternalFlags.VerifyDropDownButtons, true);

					SpreadsheetPane activePane = this.ActivePane;
					SpreadsheetSelection selection = activePane != null ? activePane.Selection : null;

					this.ActiveCellPane = selection != null ? this.GetPaneForCell(selection.ActiveCell) : null;
				}

				if (this.GetFlag(InternalFlags.VerifyActiveCellInputMessage))
				{
					this.SetFlag(InternalFlags.VerifyActiveCellInputMessage, false);

					SpreadsheetPane activePane = this.ActivePane;
					SpreadsheetSelection selection = activePane != null ? activePane.Selection : null;

					DataValidationRule inputMsgRule = selection == null || !_worksheet.HasDataValidationRules ? null : 
						_worksheet.DataValidationRules.FindRule(selection.ActiveCell.ToWorksheetRegionAddress());

					this.ActiveCellInputMessage = inputMsgRule == null || !inputMsgRule.ShowInputMessage || string.IsNullOrEmpty(inputMsgRule.InputMessageDescription) ? null :
						Tuple.Create(inputMsgRule.InputMessageTitle, inputMsgRule.InputMessageDescription);
				}


				if (this.GetFlag(InternalFlags.HasValidationRulesChanged))
				{
					this.SetFlag(InternalFlags.HasValidationRulesChanged, false);
					this.SetFlag(InternalFlags.VerifyDropDownButtons, true);

					var cells = _worksheet.CellsWithInvalidValueCircles;
					int originalCount = cells.Count;

					// Iterating backwards keeps the remaining indexes valid while RemoveAt shifts
					// the list.
					for (int i = originalCount - 1; i >= 0; i--)
					{
						// remove ones that no longer have a validation rule
						if (null == cells[i].DataValidationRule)
							cells.RemoveAt(i);
					}

					// The layout is marked dirty only when circles were actually removed.
					if (originalCount != cells.Count)
						this.IsLayoutDirty = true;
				}


				if (this.GetFlag(InternalFlags.HasActiveTableChanged))
				{
					this.SetFlag(InternalFlags.HasActiveTableChanged, false);
					this.SetFlag(InternalFlags.VerifyDropDownButtons, true);

					WorksheetTable newActiveTable = null;

					SpreadsheetPane activePane = ActivePane;
					SpreadsheetSelection selection = activePane != null ? activePane.Selection : null;

					if (selection != null)
						newActiveTable = this.GetContainingTable(selection.ActiveCell.Row, (short)selection.ActiveCell.Column);

					this.ActiveTable = newActiveTable;
				}

				if (this.GetFlag(InternalFlags.VerifyDropDownButtons))
				{
					this.SetFlag(InternalFlags.VerifyDropDownButtons, false);
					VerifyDropDownButtons();
				}

				if (this.GetFlag(InternalFlags.VerifyChartState))
				{
					this.SetFlag(InternalFlags.VerifyChartState, false);

					if (_inViewPaneInfo.VerifyChartDataChanges())
						this.IsLayoutDirty = true;
				}
			}
			finally
			{
				this.SetFlag(InternalFlags.IsVerifyingState, prevIsVerifyingState);
			}
		}
		#endregion //VerifyState	
	
		#region VerifyUsedRange

		private void VerifyUsedRange()
		{
			if (this.GetFlag(InternalFlags.HasUsedRangeChanged))
			{
				this.SetFlag(InternalFlags.HasUsedRangeChanged, false);

				// Compute the actual used range and derive the range we work with from it
				// so that a very large scroll range doesn't have to be processed entirely.
				_actualUsedRangeAddress = CalculateUsedRange();

				// start from the scroll range when there is one
				int firstRow	= this._scrollRangeAddress.IsEmpty ? 0 : this._scrollRangeAddress.FirstRow;
				// An empty scroll range means the working range starts at row 0 and column 0.
				int firstColumn = this._scrollRangeAddress.IsEmpty ? 0 : this._scrollRangeAddress.FirstColumn;

				// we want to work from that range but extend it out some
				_usedRangeAddress = new SpreadsheetCellRange(firstRow,
					firstColumn,
					Math.Max(_actualUsedRangeAddress.LastRow, Math.Min(_maxRangeAddress.LastRow, firstRow + 20)),
					Math.Max(_actualUsedRangeAddress.LastColumn, Math.Min(_maxRangeAddress.LastColumn, firstColumn + 8))
					);

				// Range sizes depend on the used range, so VerifyRangeSizes recomputes them on its
				// next check.
				this.SetFlag(InternalFlags.HasRangeSizesChanged, true);
			}
		}
		#endregion //VerifyUsedRange	
		#endregion  // Internal Methods

		#endregion  // Internal
	}
}
