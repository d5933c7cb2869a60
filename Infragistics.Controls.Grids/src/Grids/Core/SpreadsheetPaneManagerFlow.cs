/*
 * Lays out a split or frozen worksheet view and keeps its state in step with worksheet edits.
 * MeasureItems divides the available pixels between the first and last scroll regions and a
 * splitter. Change requests build up in _pendingChangeActions. ProcessPendingChanges turns them
 * into InternalFlags, and QueueInvalidation starts async verification for the flags it sets. A
 * pending zoom change is turned into new first-row and first-column settings in the worksheet's
 * display options. The resize, hyperlink and selection helpers act on every worksheet in
 * _tabManager.SelectedTabs or on the active pane's selection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Shared;

namespace Infragistics.Controls.Grids.Core
{
	internal partial class SpreadsheetPaneManager : 
		Infragistics.PropertyChangeNotifierExtended,
		ISpreadsheetPaneOwner
	{
		#region Private Methods

		#region MeasureItems
		/// <summary>
		/// Uses only the first and last entries of items, so a single region gets the whole extent
		/// and any regions in between are not touched. When measureOnly is true, no region property
		/// is written and only the layout result is computed. Returns the larger of the two maximum
		/// indexes from InitializePositions.
		/// </summary>
		private int MeasureItems(IEnumerable<SpreadsheetScrollRegion> items, double availableExtent, double splitterExtent,
			int maxItemIndex, bool measureOnly,
			Func<int, long, int, IList<WorksheetItemPosition>> getMethod,
			Func<long, double> getPixelsFromItemPosValue,
			Func<double, long> getItemPosUnitsFromPixels,
			Func<int, int?> getPreviousVisibleItem,
			Func<int, int?> getNextVisibleItem)
		{
			var firstRegion = items.First();
			var lastRegion = items.Last();
			int maxIndex1 = 0;
			int maxIndex2 = 0;

			// The first region is sized only when there are two distinct regions; a single region
			// falls straight through to the last-region layout below.
			if (firstRegion != lastRegion)
			{
				double adjustedExtent = 0;
				// If the space left after an unfrozen first pane is too thin to hold the splitter,
				// the first pane absorbs that sliver. Example: available 500, pane preferred 498,
				// splitter 4 leaves 2 < 4, so adjustedExtent is 2 and the pane gets 500.
				if (splitterExtent > 0 && firstRegion.IsFrozen == false)
				{
					double pane1Extent = firstRegion.PreferredExtentResolved;
					if (availableExtent > pane1Extent &&
						availableExtent - pane1Extent < splitterExtent)
					{
						adjustedExtent = availableExtent - pane1Extent;
					}
				}

				maxIndex1 = InitializePositions(firstRegion, availableExtent,
					adjustedExtent, getMethod, getItemPosUnitsFromPixels,
					getPreviousVisibleItem, getNextVisibleItem, maxItemIndex,
					measureOnly, double.NaN);

				// A frozen first pane sizes itself to its content: the summed item extents,
				// converted to pixels, minus the part of the start item scrolled out of view,
				// times zoom. Example: content of 200 px with 0 out of view at zoom 1.5 gives 300.
				if (!measureOnly && firstRegion.IsFrozen == true)
				{
					firstRegion.PreferredExtent = (getPixelsFromItemPosValue(
						firstRegion.ItemPositions.Sum(p => p.Extent)) -
						firstRegion.StartIndexOutOfViewExtent) * this._zoomLevel;
				}

				// Capped at the available extent, so the first pane never claims more than exists.
				double pane1ActualExtent = Math.Min(firstRegion.PreferredExtentResolved + adjustedExtent, availableExtent);
				availableExtent -= pane1ActualExtent;
				if (!measureOnly)
				{
					firstRegion.ActualExtent = pane1ActualExtent;
					// UpdateEndIndexOutOfViewExtent runs before the frozen branch below, which
					// then overwrites EndIndexOutOfViewExtent with 0 for frozen panes.
					this.UpdateEndIndexOutOfViewExtent(firstRegion, getPixelsFromItemPosValue);
				}

				// EndIndex falls back to StartIndex when no item positions were produced, so an
				// empty pane keeps a valid range.
				if (!measureOnly && !firstRegion.IsFrozen)
				{
					firstRegion.EndIndex =
						(firstRegion.ItemPositions.Count == 0 ?
						firstRegion.StartIndex : firstRegion.ItemPositions.Last().Index);
				}
				else if (!measureOnly)
				{
					firstRegion.EndIndexOutOfViewExtent = 0;
				}

				// Subtracting the splitter can push the remainder below zero; the next statement
				// clamps it.
				availableExtent -= splitterExtent;
			}

			if (availableExtent < 0) availableExtent = 0;

			if (!measureOnly)
			{
				// The last region's preferred extent is whatever is left after the first pane and
				// the splitter.
				lastRegion.PreferredExtent = availableExtent;
			}

			// The last argument passes the remaining extent while measuring and NaN for a real
			// layout.
			maxIndex2 = InitializePositions(lastRegion, availableExtent, 0,
					getMethod, getItemPosUnitsFromPixels,
					getPreviousVisibleItem, getNextVisibleItem, maxItemIndex,
					measureOnly,
					// When measuring, DO NOT worry about initialFirstWorksheetIndex. We just need to lay out
					// as many columns as possible to get the preferredExtent
					measureOnly ? availableExtent : double.NaN);

			if (!measureOnly)
			{
				if (lastRegion.ItemPositions.Count > 0)
				{
					// The last region's StartIndex is realigned to the first item actually laid
					// out.
					lastRegion.StartIndex = lastRegion.ItemPositions[0].Index;
				}

				lastRegion.ActualExtent = availableExtent;

				lastRegion.EndIndex =
					(lastRegion.ItemPositions.Count == 0 ?
					lastRegion.StartIndex : lastRegion.ItemPositions.Last().Index);

				this.UpdateEndIndexOutOfViewExtent(lastRegion, getPixelsFromItemPosValue);
			}

			// Callers get the highest item index reached by either region.
			return Math.Max(maxIndex1, maxIndex2);
		}
		#endregion //MeasureItems

		#region MergeWithActiveSelectionRange
		/// <summary>
		/// Unions the active cell range with the target cell's range, then widens the result so
		/// merged cells are fully inside it. Returns false when ReplaceActiveSelectionRange rejects
		/// or fails the change.
		/// </summary>
		private bool MergeWithActiveSelectionRange(SpreadsheetCell targetCell)
		{
			// expand selectedRange to fit merged cell
			var selectedRange = ActivePane.Selection.GetActiveCellRange();
			var newRange = GetCellRange(targetCell.Row, targetCell.Column);
			selectedRange = selectedRange.Union(newRange);
			selectedRange = this.ExtendRangeForMergedCells(selectedRange);

			return this.ReplaceActiveSelectionRange(selectedRange);
		}
		#endregion //MergeWithActiveSelectionRange	
    
		#region OnIsRangeChangeSuspendedChanged
		private void OnIsRangeChangeSuspendedChanged(SpreadsheetScrollInfo scrollInfo)
		{
		}
		#endregion //OnIsRangeChangeSuspendedChanged

		#region OnPrivateObjectPropertyChanged
		/// <summary>
		/// Responds only to collection change notifications and to "ChartAdapter". Other property
		/// names are ignored.
		/// </summary>
		private void OnPrivateObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			switch (property)
			{
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					{
						// A collection change queues an Excel selection update only when it comes
						// from the selected-tabs source and more than one tab is selected.
						if (_tabManager.IsSelectedTabsSource(sender))
						{
							// if more than one tab is selected - we need to alter headers' colors accordingly
							if (_tabManager.SelectedTabs.Count > 1)
							{
								this.QueueInvalidation(InternalFlags.NeedsExcelSelectionUpdate);
								return;
							}
						}
						break;
					}
				case "ChartAdapter":
					{
						// A chart adapter change invalidates both the layout and the cached shape
						// info, so charts are rebuilt on the next layout.
						IsLayoutDirty = true;
						_inViewPaneInfo.DirtyShapeInfo();
						break;
					}
			}
		}
		#endregion //OnPrivateObjectPropertyChanged

		#region OutputLayout
		/// <summary>
		/// Because of the Conditional attribute, call sites are dropped unless OUTPUT_LAYOUT is
		/// defined, so their arguments are not even evaluated in normal builds.
		/// </summary>
		[System.Diagnostics.Conditional("OUTPUT_LAYOUT")]
		private void OutputLayout(string message, params object[] args)
		{
			// This is just here to make a breakpoint location
			if (args != null && args.Length > 0)
			{
				message = string.Format(message, args);
			}
		}
		#endregion //OutputLayout

		#region PerformExpensiveOperation
		/// <summary>
		/// Runs at most one queued operation per call. Entries that are no longer pending are
		/// dequeued and dropped on the way. Example: a queue of [done, A, B] drops done, executes A
		/// and leaves B. StartExpensiveActionCallback is called whether or not anything ran.
		/// </summary>
		private void PerformExpensiveOperations()
		{
			_deferredExpensiveOperation = null;

			while (_expensiveOperations.Count > 0)
			{
				var op = _expensiveOperations.Dequeue();
				if (op.IsPending)
				{
					op.Execute();
					break;
				}
			}

			StartExpensiveActionCallback();
		}
		#endregion //PerformExpensiveOperations

		#region PrepareForSplitChange






		private bool PrepareForSplitChange()
		{
			// Pending changes are flushed without the zoom re-check pass before the split is
			// changed.
			this.ProcessPendingChanges(false);


			if (this.GetFlag(InternalFlags.HasPaneSettingsChanged))
			{
				// Rows and columns are rebuilt only when pane settings were flagged as changed.
				this.InitializeRowsAndColumns();
			}

			// Returns false when either region list is empty, so callers do not change a split
			// that has nothing to split.
			if (this.Rows.Count == 0 || this.Columns.Count == 0)
			{
				return false;
			}

			return true;
		}
		#endregion //PrepareForSplitChange

		#region ProcessPendingChanges
		private void ProcessPendingChanges(bool verifyIfZoomChanges = true)
		{
			// Re-entrancy guard: a nested call made while the implementation runs returns at once.
			if (this.GetFlag(SpreadsheetPaneManager.InternalFlags.ProcessingPendingChanges))
				return;

			// The finally block clears the guard flag even if the implementation throws, so later
			// calls are not blocked.
			try
			{
				this.SetFlag(InternalFlags.ProcessingPendingChanges, true);
				this.ProcessPendingChangesImpl();
			}
			finally
			{
				this.SetFlag(InternalFlags.ProcessingPendingChanges, false);
			}

			// Zoom is handled after the guard is released, so the follow-up call below can run.
			bool zoomChangeWasProcessed = this.ProcessPendingZoomChange();

			// The follow-up passes false, so this recursion goes at most one level deep.
			if (zoomChangeWasProcessed && verifyIfZoomChanges)
				// process the changes again because the zoom change 
				// data needs to be scrolled into view
				this.ProcessPendingChanges(false);

			
			// The pending set was cleared at the start of the implementation, so any bits found
			// here were added while it ran. The flag records that another pass is needed.
			this.SetFlag(InternalFlags.HasPendingChangeNotifications, this._pendingChangeActions != ChangeActions.None);
		}

		private void ProcessPendingChangesImpl()
		{
			// Takes a snapshot and clears the field before acting. Actions queued by these
			// handlers are then kept for the next pass instead of being erased.
			ChangeActions changeActions = this._pendingChangeActions;
			this._pendingChangeActions = ChangeActions.None;
			if (ChangeActions.None != changeActions)
			{
				// Every bit is tested independently, so one pass can run several handlers. They
				// run in the order written.
				if (((ChangeActions.ClearCellInfos & changeActions) == ChangeActions.ClearCellInfos))
				{
					this._inViewPaneInfo.ClearCellInfos();
				}

				if (((ChangeActions.DirtyUsedRange & changeActions) == ChangeActions.DirtyUsedRange))
				{
					// QueueInvalidation also starts async verification when the flag was not
					// already set, unlike the plain SetFlag branches below.
					this.QueueInvalidation(InternalFlags.HasUsedRangeChanged);
				}

				if (((ChangeActions.DirtyActiveCell & changeActions) == ChangeActions.DirtyActiveCell))
				{
					this.QueueInvalidation(InternalFlags.HasActiveCellChanged);
				}

				if (((ChangeActions.DirtyActiveTable & changeActions) == ChangeActions.DirtyActiveTable))
				{
					this.QueueInvalidation(InternalFlags.HasActiveTableChanged);
				}

				if (((ChangeActions.HeaderSettings & changeActions) == ChangeActions.HeaderSettings))
				{
					this.QueueInvalidation(InternalFlags.HasHeaderPropertiesChanged);
				}

				if (((ChangeActions.DirtyRangeSizes & changeActions) == ChangeActions.DirtyRangeSizes))
				{
					// Only sets the flag; this branch does not queue async verification.
					this.SetFlag(InternalFlags.HasRangeSizesChanged, true);
				}

				if (((ChangeActions.DirtyPaneSettings & changeActions) == ChangeActions.DirtyPaneSettings))
				{
					this.SetFlag(InternalFlags.HasPaneSettingsChanged, true);
				}

				if (((ChangeActions.ZoomChanged & changeActions) == ChangeActions.ZoomChanged))
				{
					this.SetFlag(InternalFlags.HasZoomChanged, true);
				}

				if (((ChangeActions.StyleChanged & changeActions) == ChangeActions.StyleChanged))
				{
					// A style change is handled like a header-settings change.
					this.QueueInvalidation(InternalFlags.HasHeaderPropertiesChanged);
				}

				if (((ChangeActions.RedrawShapes & changeActions) == ChangeActions.RedrawShapes))
				{
					this._inViewPaneInfo.DirtyShapeInfo();
				}

				if (((ChangeActions.DirtyChartData & changeActions) == ChangeActions.DirtyChartData))
				{
					// All chart data is marked dirty, and a chart state check is queued.
					this._inViewPaneInfo.ChartData.DirtyAll();
					this.QueueInvalidation(InternalFlags.VerifyChartState);
				}

				if (((ChangeActions.ValidationRulesChanged & changeActions) == ChangeActions.ValidationRulesChanged))
				{
					// Both flags are set in one call. The active cell's input message is then
					// checked again against the changed rules.
					this.SetFlag(InternalFlags.VerifyActiveCellInputMessage | InternalFlags.HasValidationRulesChanged, true);
				}

				if (((ChangeActions.UpdateCachedProperties & changeActions) == ChangeActions.UpdateCachedProperties))
				{
					this.UpdateCachedProperties();
				}

				if (((ChangeActions.SelectUnlockedCell & changeActions) == ChangeActions.SelectUnlockedCell))
				{
					this.EnforceUnlockedCellSelectionMode();
				}

				if (((ChangeActions.DirtyDropDownButtons & changeActions) == ChangeActions.DirtyDropDownButtons))
				{
					this.SetFlag(InternalFlags.VerifyDropDownButtons, true);
				}

				if (((ChangeActions.DirtyConditionalFormats & changeActions) == ChangeActions.DirtyConditionalFormats))
				{
					_inViewPaneInfo.ViewCache.ClearCache(true);
				}

				if (((ChangeActions.DirtyLayout & changeActions) == ChangeActions.DirtyLayout))
				{
					this.IsLayoutDirty = true;
				}

			}
		}

		/// <summary>
		/// IsSelectionZoom is cleared on every call, whether or not a zoom was pending, so it
		/// applies to at most one zoom change.
		/// </summary>
		private bool ProcessPendingZoomChange()
		{
			bool hasZoomChanged = GetFlag(InternalFlags.HasZoomChanged);

			if (hasZoomChanged)
				ProcessPendingZoomChangeImpl();

			SetFlag(InternalFlags.IsSelectionZoom, false);
			return hasZoomChanged;
		}
		private void ProcessPendingZoomChangeImpl()
		{
			// Cleared before the work so a zoom request made during it is not lost.
			this.SetFlag(InternalFlags.HasZoomChanged, false);

			double windowHeight = this._availableSize.Height;
			double windowWidth = this._availableSize.Width;
			var displayOptions = _worksheet.DisplayOptions;
			// Delta is the new scale minus the current one. Example: going from 100% to 150% gives
			// 1.5 - 1.0 = 0.5. A 20 px header then takes 10 px more, so the space for panes
			// shrinks by 10.
			double zoomOperationDelta =
				_worksheet.DisplayOptions.MagnificationInNormalView / 100.0 - this.ZoomLevel;

			windowHeight = windowHeight - ColumnHeaderAreaExtent * zoomOperationDelta;
			windowWidth = windowWidth - RowHeaderAreaExtent * zoomOperationDelta;

			// Only unfrozen regions with an active selection get a new first row. Each region's
			// extent is taken off windowHeight so the next region sees only what is left.
			foreach (var rowRegion in this.Rows)
			{
				if (rowRegion.IsFrozen == false)
				{
					if (rowRegion.ActiveSelection != null)
					{
						var selection = rowRegion.ActiveSelection;
						var range = selection.GetCellRangeUnion(true);
						var activeCell = selection.ActiveCell;
						// The selection counts as in view only if the active cell's row lies
						// within the region's StartIndex..EndIndex and inside the selected range.
						bool selectionInView = rowRegion.StartIndex <= activeCell.Row && activeCell.Row <= rowRegion.EndIndex && range.Contains(activeCell);
						// The pane's pixel space is divided by the new magnification to get
						// unzoomed space. Example: min(600, 400) at 200% gives 200. It is clamped
						// at 0.
						double windowHeightCurrent = Math.Max(Math.Min(windowHeight, rowRegion.ActualExtent) / (displayOptions.MagnificationInNormalView / 100.0), 0);

						WorksheetItemPosition? firstRowPosition;

						// Selection zoom keeps the current top row when the selection is visible.
						// Otherwise it jumps to the range's first row.
						if (GetFlag(InternalFlags.IsSelectionZoom))
						{
							if (selectionInView)
							{
								firstRowPosition = _worksheet.GetRowPosition(rowRegion.StartIndex);
							}
							else
							{
								firstRowPosition = _worksheet.GetRowPosition(range.FirstRow);
							}
						}
						else
						{
							// Scroll the range back so the middle is in the middle of the visible space and find the first row
							long firstRowStart = Math.Max((long)rowRegion.CachedScrollMidpoint - this.GetItemPosUnitFromRowPixels(
								windowHeightCurrent / 2.0), 0);
							firstRowPosition = _worksheet.GetRowPositionFromOffset(firstRowStart);

							// If we are in the second half of the row, go the next row so we just have to deal with 0.5 rows and not 1.0 rows
							if (firstRowStart > firstRowPosition.Value.Offset + firstRowPosition.Value.Extent / 2 &&
								firstRowPosition.Value.Index < this._maxRangeAddress.LastRow)
							{
								firstRowPosition = _worksheet.GetRowPositionFromOffset(firstRowPosition.Value.End + 1);
							}
						}

						int firstRow = firstRowPosition.Value.Index;
						
						// If the selected range itself is in the visible range, try to keep it visible (and active cell)
						if (selectionInView)
						{
							// A range that starts above the chosen top row pulls the top up to the
							// range's first row.
							if (range.FirstRow < firstRow)
							{
								// the first row in the range needs to be visible in the windowHeightCurrent space
								firstRow = range.FirstRow;
								firstRowPosition = _worksheet.GetRowPosition(firstRow);
							}
							else if (range.FirstRow > firstRow)
							{
								// Finds the row at the window's bottom offset. If the window cuts
								// through that row and it lies below firstRow, the previous row is
								// taken as the last fully visible row.
								long firstVisibleRowEnd = firstRowPosition.Value.Offset + this.GetItemPosUnitFromRowPixels(windowHeightCurrent);
								var firstVisibleRowPosition = _worksheet.GetRowPositionFromOffset(firstVisibleRowEnd);
								if (firstVisibleRowEnd < firstVisibleRowPosition.End && firstVisibleRowPosition.Index > firstRow)
								{
									firstVisibleRowPosition = _worksheet.GetRowPositionFromOffset(firstVisibleRowPosition.Offset - 1);
								}

								// When the range's last row lies below the window, the top is
								// placed so the range's last row ends at the window bottom. If the
								// top row found starts before that offset, it would be partly cut
								// off, so the next row is used.
								if (range.LastRow > firstVisibleRowPosition.Index)
								{
									var lastRowPosition = _worksheet.GetRowPosition(range.LastRow);
									long suggestedFirstRow = Math.Max(lastRowPosition.End - this.GetItemPosUnitFromRowPixels(windowHeightCurrent), 0);
									firstRowPosition = _worksheet.GetRowPositionFromOffset(suggestedFirstRow);

									if (firstRowPosition.Value.Offset < suggestedFirstRow)
									{
										firstRowPosition = _worksheet.GetRowPositionFromOffset(firstRowPosition.Value.End + 1);
									}

									firstRow = firstRowPosition.Value.Index;
								}
							}

							// The active cell is then checked on top of the range adjustment, so
							// it wins when both cannot fit.
							if (activeCell.Row < firstRow)
							{
								// the active cell needs to be visible in the windowHeightCurrent space
								firstRow = activeCell.Row;
							}
							else if (activeCell.Row > firstRow)
							{
								long firstVisibleRowEnd = firstRowPosition.Value.Offset + this.GetItemPosUnitFromRowPixels(windowHeightCurrent);
								var firstVisibleRowPosition = _worksheet.GetRowPositionFromOffset(firstVisibleRowEnd);
								if (firstVisibleRowPosition.End < firstVisibleRowEnd && firstVisibleRowPosition.Index > firstRowPosition.Value.Index)
								{
									firstVisibleRowPosition = _worksheet.GetRowPositionFromOffset(firstVisibleRowPosition.Offset - 1);
								}

								if (activeCell.Row > firstVisibleRowPosition.Index)
								{
									long suggestedFirstRow = Math.Max(firstVisibleRowPosition.End - this.GetItemPosUnitFromRowPixels(windowHeightCurrent), 0);
									firstRowPosition = _worksheet.GetRowPositionFromOffset(suggestedFirstRow);
									if (firstRowPosition.Value.Offset < suggestedFirstRow)
									{
										firstRowPosition = _worksheet.GetRowPositionFromOffset(firstRowPosition.Value.End + 1);
									}

									firstRow = firstRowPosition.Value.Index;
								}
							}
						}


						// The row is written to one pane setting: the unfrozen top pane for the
						// first region. Otherwise it goes to the frozen or the unfrozen bottom
						// pane, depending on whether the first region is frozen.
						if (rowRegion == this.Rows[0])
						{
							displayOptions.UnfrozenPaneSettings.FirstRowInTopPane = firstRow;
						}
						else if (this.Rows[0].IsFrozen)
						{
							displayOptions.FrozenPaneSettings.FirstRowInBottomPane = firstRow;
						}
						else
						{
							displayOptions.UnfrozenPaneSettings.FirstRowInBottomPane = firstRow;
						}
					}

					windowHeight -= rowRegion.ActualExtent;
				}
				else
				{
					// A frozen region grows with the zoom, so its extent plus its growth (extent ×
					// delta) is taken off the space left for later regions.
					windowHeight -= rowRegion.ActualExtent;
					windowHeight -= rowRegion.ActualExtent * zoomOperationDelta;
				}
			}
			// Mirrors the row pass for columns. Column offsets are cast to int for the column
			// position lookups.
			foreach (var colRegion in this.Columns)
			{
				if (colRegion.IsFrozen == false)
				{
					if (colRegion.ActiveSelection != null)
					{
						var selection = colRegion.ActiveSelection;
						var range = selection.GetCellRangeUnion(true);
						var activeCell = selection.ActiveCell;
						bool selectionInView = colRegion.StartIndex <= activeCell.Column && activeCell.Column <= colRegion.EndIndex && range.Contains(activeCell);
						double windowWidthCurrent = Math.Max(Math.Min(windowWidth, colRegion.ActualExtent) / (displayOptions.MagnificationInNormalView / 100.0), 0);

						WorksheetItemPosition? firstColumnPosition;

						if (GetFlag(InternalFlags.IsSelectionZoom))
						{
							if (selectionInView)
							{
								firstColumnPosition = _worksheet.GetColumnPosition(colRegion.StartIndex);
							}
							else
							{
								firstColumnPosition = _worksheet.GetColumnPosition(range.FirstColumn);
							}
						}
						else
						{
							// Scroll the range back so the middle is in the middle of the visible space and find the first column
							long firstColumnStart = Math.Max((long)colRegion.CachedScrollMidpoint - this.GetItemPosUnitFromColumnPixels(
								windowWidthCurrent / 2.0), 0);
							firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstColumnStart);

							// If we are in the second half of the column, go the next column so we just have to deal with 0.5 columns and not 1.0 columns
							// We use an if, not a loop because it might be possible for the next column to still be barely offscreen depending upon how
							// zoom resizes it and a loop wouldn't terminate because the firstColumnStart is unchagned due to its further calculations
							if (firstColumnStart > firstColumnPosition.Value.Offset + firstColumnPosition.Value.Extent / 2 &&
								firstColumnPosition.Value.Index < this._maxRangeAddress.LastColumn)
							{
								firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstColumnPosition.Value.End + 1);
							}
						}

						int firstColumn = firstColumnPosition.Value.Index;

						// If the selected range itself is in the visible range, try to keep it visible (and active cell)
						if (selectionInView)
						{
							if (range.FirstColumn < firstColumn)
							{
								// the first column in the range needs to be visible in the windowWidthCurrent space
								firstColumn = range.FirstColumn;
								firstColumnPosition = _worksheet.GetColumnPosition(firstColumn);
							}
							else if (range.FirstColumn > firstColumn)
							{
								long firstVisibleColumnEnd = firstColumnPosition.Value.Offset + this.GetItemPosUnitFromColumnPixels(windowWidthCurrent);
								var firstVisibleColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstVisibleColumnEnd);

								if (firstVisibleColumnEnd < firstVisibleColumnPosition.End && firstVisibleColumnPosition.Index > firstColumn)
								{
									firstVisibleColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstVisibleColumnPosition.Offset - 1);
								}

								if (range.LastColumn > firstVisibleColumnPosition.Index)
								{
									var lastColumnPosition = _worksheet.GetColumnPosition(range.LastColumn);
									long suggestedFirstColumn = Math.Max(lastColumnPosition.End - this.GetItemPosUnitFromColumnPixels(windowWidthCurrent), 0);
									firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)suggestedFirstColumn);

									if (firstColumnPosition.Value.Offset < suggestedFirstColumn)
									{
										firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstColumnPosition.Value.End + 1);
									}

									firstColumn = firstColumnPosition.Value.Index;
								}
							}

							if (activeCell.Column < firstColumn)
							{
								// the active cell needs to be visible in the windowWidthCurrent space
								firstColumn = activeCell.Column;
							}
							else if (activeCell.Column > firstColumn)
							{
								long firstVisibleRowEnd = firstColumnPosition.Value.Offset + this.GetItemPosUnitFromColumnPixels(windowWidthCurrent);
								var firstVisibleColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstVisibleRowEnd);
								if (firstVisibleColumnPosition.End < firstVisibleRowEnd && firstVisibleColumnPosition.Index > firstColumnPosition.Value.Index)
								{
									firstVisibleColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstVisibleColumnPosition.Offset - 1);
								}

								if (activeCell.Column > firstVisibleColumnPosition.Index)
								{
									long suggestedFirstColumn = Math.Max(firstVisibleColumnPosition.End - this.GetItemPosUnitFromColumnPixels(windowWidthCurrent), 0);
									firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)suggestedFirstColumn);
									if (firstColumnPosition.Value.Offset < suggestedFirstColumn)
									{
										firstColumnPosition = _worksheet.GetColumnPositionFromOffset((int)firstColumnPosition.Value.End + 1);
									}

									firstColumn = firstColumnPosition.Value.Index;
								}
							}
						}


						if (colRegion == this.Columns[0])
						{
							displayOptions.UnfrozenPaneSettings.FirstColumnInLeftPane = firstColumn;
						}
						else if (this.Columns[0].IsFrozen)
						{
							displayOptions.FrozenPaneSettings.FirstColumnInRightPane = firstColumn;
						}
						else
						{
							displayOptions.UnfrozenPaneSettings.FirstColumnInRightPane = firstColumn;
						}
					}


					windowWidth -= colRegion.ActualExtent;
				}
				else
				{
					windowWidth -= colRegion.ActualExtent;
					windowWidth -= colRegion.ActualExtent * zoomOperationDelta;
				}
			}

			// Only a zoom that keeps the scroll midpoint sets SkipNextScrollSnapshot.
			if (!this.GetFlag(InternalFlags.IsSelectionZoom))
			{
				this.SetFlag(InternalFlags.SkipNextScrollSnapshot, true);
			}
		}
		#endregion //ProcessPendingChanges

		#region QueueAsyncVerification
		internal void QueueAsyncVerification()
		{
			// No new async operation is started while state verification is already running.
			if (!this.GetFlag(InternalFlags.IsVerifyingState))
			{
				this._deferredOperation.StartAsyncOperation();
			}
		}
		#endregion //QueueAsyncVerification

		#region QueueInvalidation
		private void QueueInvalidation(InternalFlags flag)
		{
			// Verification is queued only if some bit of flag was not yet set. Example: calling
			// twice with the same flag queues it once.
			if ((_flags & flag) != flag)
			{
				SetFlag(flag, true);
				this.QueueAsyncVerification();
			}
		}
		#endregion //QueueInvalidation

		#region RemoveHyperlinks

		/// <summary>
		/// In test mode this reports whether the selection can have hyperlinks removed. It returns
		/// at the first worksheet where hyperlinks are found (or testUnlockedEvenIfNoHyperlinks is
		/// true), and the result is whether that selection is unlocked. Outside test mode,
		/// hyperlinks are removed from every selected worksheet.
		/// </summary>
		private bool RemoveHyperlinks(
			bool removeHyperlinkStyle, bool testOnly, out bool hasHyperlinks, LockedEditRangeInfoForOperation lockedRangeInfo,
			bool testUnlockedEvenIfNoHyperlinks = false)
		{
			var selection = this.ActivePane != null ? this.ActivePane.Selection : null;
			hasHyperlinks = false;

			if (selection != null)
			{
				foreach (var oTabInfo in this._tabManager.SelectedTabs)
				{
					var ws = oTabInfo.Worksheet;

					// Outside test mode every worksheet is processed. In test mode, protected
					// sheets that disallow inserting hyperlinks are skipped.
					if (!testOnly || !ws.IsProtected || ws.Protection.AllowInsertingHyperlinks)
					{
						RemoveHyperlinks(
							removeHyperlinkStyle, testOnly, out hasHyperlinks, ws, selection.CellRanges);

						if (testOnly && (hasHyperlinks || testUnlockedEvenIfNoHyperlinks))
						{
							if (this.IsUnlocked(
								ws, selection, lockedRangeInfo))
							{
								return true;
							}

							return false;
						}
					}
				}
			}

			return hasHyperlinks;
		}

		/// <summary>
		/// A hyperlink matches when its source address and a selected range fully contain one
		/// another, in either direction. Example: range A1:C3 matches a link on B2, but a link on
		/// A1:D1 only overlaps, so it is kept. In test mode the method returns at the first match
		/// without removing anything.
		/// </summary>
		internal static void RemoveHyperlinks(bool removeHyperlinkStyle, bool testOnly, out bool hasHyperlinks,
			Worksheet ws, IList<SpreadsheetCellRange> ranges)
		{
			hasHyperlinks = false;

			if (ws.HasHyperlinks)
			{
				foreach (var cellRange in ranges)
				{
					var rangeAddress = cellRange.ToWorksheetRegionAddress();

					// The loop runs backwards, so removing an entry does not shift indexes that
					// are still to be visited.
					for (int index = ws.Hyperlinks.Count - 1; index >= 0; index--)
					{
						var addresss = ws.Hyperlinks[index].SourceRegion.Address;

						if (rangeAddress.Contains(addresss) ||
							addresss.Contains(rangeAddress))
						{
							hasHyperlinks = true;

							if (testOnly)
							{
								return;
							}

							ws.Hyperlinks.RemoveAtHelper(index, removeHyperlinkStyle);
						}
					}
				}
			}
		}
		#endregion //RemoveHyperlinks

		#region ReplaceActiveSelectionRange
		/// <summary>
		/// The selection's current active cell is kept. Returns false when there is no selection,
		/// CanSelect rejects the range, or ReplaceActiveCellRange fails.
		/// </summary>
		private bool ReplaceActiveSelectionRange(SpreadsheetCellRange range)
		{
			var selection = ActivePane.Selection;
			if (selection != null && this.CanSelect(range))
			{
				if (selection.ReplaceActiveCellRange(range, selection.ActiveCell, true))
				{
					return true;
				}
			}

			return false;
		}
		#endregion //ReplaceActiveSelectionRange

		#region ReplaceActiveSelectionRangeInDirection
		private void ReplaceActiveSelectionRangeInDirection(Direction direction,
			SpreadsheetCell activeCell,
			SpreadsheetCellRange selectedRange,
			SpreadsheetCell targetCell)
		{
			Direction dir;
			// GetNewSelectionRange can report a different direction through dir. That direction,
			// not the one passed in, is used for scrolling.
			var newRange = this.GetNewSelectionRange(direction, activeCell, selectedRange, targetCell, out dir);
			ReplaceActiveSelectionRange(newRange);
			// Scrolling runs even when the replacement above was rejected.
			BringDirectionInView(dir, newRange);
		}
		#endregion //ReplaceActiveSelectionRangeInDirection

		#region ResetUsedRange
		private void ResetUsedRange()
		{
			// Both the actual and the reported used range are reset to Empty together.
			this._actualUsedRangeAddress = this._usedRangeAddress = SpreadsheetCellRange.Empty;
		}
		#endregion //ResetUsedRange

		#region ResizeAllColumns
		/// <summary>
		/// For each selected worksheet: 0 hides all columns; a negative value auto-fits each column
		/// inside the worksheet's used range; a positive value becomes the default width before
		/// every column is resized.
		/// </summary>
		private void ResizeAllColumns(int newExtent)
		{
			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				var wrk = oTabInfo.Worksheet;
				var columns = wrk.Columns;

				if (newExtent == 0)
				{
					wrk.HideColumns();
				}
				else if (newExtent < 0)
				{
					// The measurement provider is disposed when auto-fitting finishes.
					using (var provider = this.CreateUnscaledDisplayTextMetricsProvider())
					{
						CellSizeMeasurementContext context = new CellSizeMeasurementContext(wrk.Workbook, provider);

						var usedRange = this._maxRangeAddress;
						// The used range is looked up within the bounds of _maxRangeAddress, with
						// the column bounds cast to short.
						var address = wrk.GetUsedRange(usedRange.FirstRow, usedRange.LastRow, (short)usedRange.FirstColumn, (short)usedRange.LastColumn, false);

						for (int i = address.FirstColumnIndex; i <= address.LastColumnIndex; i++)
						{
							WorksheetColumn column = columns[i];

							int? width = column.CalculateAutoFitWidth(address.FirstRowIndex, address.LastRowIndex, context);
							// A column whose auto-fit width is null keeps its current width.
							column.Width = width.HasValue ? width.GetValueOrDefault() : column.Width;
						}
					}
				}
				else
				{
					// set the default column width and then do a resize on all columns.
					wrk.DefaultColumnWidth = newExtent;

					IList<IndexRange> ranges = new List<IndexRange>();
					// One range covering columns 0 to MaxCount - 1 applies the resize to the whole
					// sheet.
					ranges.Add(new IndexRange(0, wrk.Columns.MaxCount - 1));
					wrk.ResizeColumns(ranges, -1);
				}

			}
		}
		#endregion //ResizeAllColumns

		#region ResizeAllRows
		/// <summary>
		/// 0 marks the default row hidden and hides rows. Any other value unhides rows, sets the
		/// default height and applies it to each row in worksheet.Rows.
		/// </summary>
		private void ResizeAllRows(int newExtent)
		{
			bool anyChanges = false;

			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				var worksheet = oTabInfo.Worksheet;

				if (newExtent == 0)
				{
					worksheet.DefaultRowHidden = true;
					worksheet.HideRows();
				}
				else
				{
					worksheet.DefaultRowHidden = false;
					worksheet.DefaultRowHeight = newExtent;

					foreach (WorksheetRow row in worksheet.Rows)
					{
						row.Hidden = false;

						if (this.SetRowHeight(row, newExtent))
						{
							anyChanges = true;
						}
					}
				}
			}

			// Pending actions are queued only when SetRowHeight reported a change. The bits are
			// ORed into the set that ProcessPendingChangesImpl drains, and notifications are
			// marked pending.
			if (anyChanges)
			{
				this._pendingChangeActions |= ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
				this.QueueInvalidation(InternalFlags.HasPendingChangeNotifications);
			}
		}
		#endregion //ResizeAllRows

		#region ResizeColumn
		/// <summary>
		/// Applies the extent to column index on each selected worksheet: 0 hides it, a negative
		/// value auto-fits it over every row, and a positive value unhides it and sets that width.
		/// </summary>
		private void ResizeColumn(int newExtent, int index)
		{
			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				// a negative extent means the column should be auto sized
				int resolvedExtent = newExtent;

				WorksheetColumn column = oTabInfo.Worksheet.Columns[index];

				if (resolvedExtent == 0)
				{
					column.Hidden = true;
				}
				else
				{
					if (resolvedExtent < 0)
					{
						int? autoFitWidth;
						using (var provider = this.CreateUnscaledDisplayTextMetricsProvider())
						{
							Worksheet worksheet = column.Worksheet;
							CellSizeMeasurementContext context = new CellSizeMeasurementContext(worksheet.Workbook, provider);
							autoFitWidth = column.CalculateAutoFitWidth(0, worksheet.Rows.MaxCount - 1, context);
						}

						// When auto-fit gives no width, this worksheet's column is left unchanged
						// and the loop moves to the next tab.
						if (autoFitWidth == null)
						{
							continue;
						}

						resolvedExtent = autoFitWidth.Value;
					}

					column.Hidden = false;
					column.Width = resolvedExtent;
				}
			}
		}
		#endregion //ResizeColumn

		#region ResizeColumns
		/// <summary>
		/// A negative extent auto-sizes the given column spans over the full row range of
		/// _maxRangeAddress. Example: the span 2..4 becomes rows FirstRow..LastRow, columns 2..4.
		/// Any other value is applied to each selected worksheet through its ResizeColumns.
		/// </summary>
		private void ResizeColumns(int newExtent, IntRange[] ranges)
		{
			// a negative extent means the columns should be auto sized
			if (newExtent < 0)
			{
				SpreadsheetCellRange[] cellRanges = new SpreadsheetCellRange[ranges.Length];

				for (int i = 0; i < ranges.Length; i++)
				{
					cellRanges[i] = new SpreadsheetCellRange(this._maxRangeAddress.FirstRow, ranges[i].Start, this._maxRangeAddress.LastRow, ranges[i].End);
				}

				this.AutoSizeColumns(cellRanges, false);

				return;
			}

			List<IndexRange> indexRanges = new List<IndexRange>(ranges.Length);

			for (int k = 0; k < ranges.Length; k++)
			{
				indexRanges.Add(new IndexRange(ranges[k].Start, ranges[k].End));
			}

			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				oTabInfo.Worksheet.ResizeColumns(indexRanges, newExtent);
			}
		}
		#endregion //ResizeColumns

		#region ResizeRow
		/// <summary>
		/// 0 hides the row on each selected worksheet. Any other value unhides it and passes the
		/// value to SetRowHeight. Row changes are queued only if some SetRowHeight call reported
		/// one.
		/// </summary>
		private void ResizeRow(int newExtent, int index)
		{
			bool anyChanges = false;

			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				WorksheetRow row = oTabInfo.Worksheet.Rows[index];

				if (newExtent == 0)
				{
					row.Hidden = true;
				}
				else
				{
					row.Hidden = false;

					if (this.SetRowHeight(row, newExtent))
					{
						anyChanges = true;
					}
				}
			}

			if (anyChanges)
			{
				this._pendingChangeActions |= ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
				this.QueueInvalidation(InternalFlags.HasPendingChangeNotifications);
			}
		}
		#endregion //ResizeRow

		#region ResizeRows
		/// <summary>
		/// Converts the ranges to IndexRange and applies the same extent on each selected
		/// worksheet. This method has no auto-size branch and queues no pending actions itself.
		/// </summary>
		private void ResizeRows(int newExtent, IntRange[] ranges)
		{
			List<IndexRange> indexRanges = new List<IndexRange>(ranges.Length);

			for (int k = 0; k < ranges.Length; k++)
			{
				indexRanges.Add(new IndexRange(ranges[k].Start, ranges[k].End));
			}

			foreach (var oTabInfo in this._tabManager.SelectedTabs)
			{
				oTabInfo.Worksheet.ResizeRows(indexRanges, newExtent);
			}
		}
		#endregion //ResizeRows
		#endregion //Private Methods
	}
}
