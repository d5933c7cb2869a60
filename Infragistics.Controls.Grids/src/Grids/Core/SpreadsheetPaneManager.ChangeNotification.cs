/*
 * Turns workbook and worksheet change notifications into pending change actions and queued
 * invalidations for the pane manager, and carries out user commands for zoom, wheel scrolling,
 * navigation, filtering, hyperlink removal, splits, row and column size resets and selection. Most
 * paths do not redraw at once. They OR bits into the shared _pendingChangeActions field or set
 * flags such as IsLayoutDirty, and QueueInvalidation defers the work, so a burst of notifications
 * is handled in one later pass. Chart data held by _inViewPaneInfo is dirtied directly when charts
 * exist, and VerifyChartState is queued separately. Commands that edit the worksheet, such as
 * resizing or changing magnification, can raise more notifications that come back through
 * NotifySheetChange.
 */
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;


namespace Infragistics.Controls.Grids.Core
{
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Methods

		/// <summary>
		/// Picks a set of ChangeActions from the change type and, for many types, from the changed
		/// property name in change.Name. A name not listed under its type leaves the set at None,
		/// so nothing is queued. Some cases also act at once on chart data or the gridline pen
		/// instead of deferring.
		/// </summary>
		internal void NotifySheetChange<TContext, TValue>(TContext context, ChangeInfo<TContext, TValue> change)
			where TContext : IChangeInfoContext
		{
			// While the IsUpdatingExcelScrollOffsets flag is set, any change for which
			// IsExcelOffsetChanged returns true is ignored, so scroll offsets the manager writes
			// itself do not come back as fresh work.
			if (this.GetFlag(InternalFlags.IsUpdatingExcelScrollOffsets))
			{
				if (this.IsExcelOffsetChanged(change))
					return;
			}

			// Stays None for change types that only touch chart data or that this switch does not
			// handle.
			ChangeActions actions = ChangeActions.None;

			switch (change.ChangeType)
			{
				case ExcelChangeAction.CollectionChanged:
					// Only a "Remove" collection change matters here; other collection changes
					// queue nothing.
					switch (change.Name)
					{
						case "Remove":
							actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos | ChangeActions.DirtyConditionalFormats;
							break;
					}
					break;
				// Chart structure is dirtied directly and no pending action is set. A "ChartShift"
				// change casts the context to IMultiChartContext, and any other name casts
				// context.Source to IChartObject, so a context of a different type throws an
				// InvalidCastException.
				case ExcelChangeAction.AddRemoveChildItem:
					if (_inViewPaneInfo.HasCharts)
					{
						if (change.Name == "ChartShift")
							_inViewPaneInfo.DirtyChartStructure((IMultiChartContext)context);
						else
							_inViewPaneInfo.DirtyChartStructure((IChartObject)context.Source);
					}
					break;
				case ExcelChangeAction.AddRemoveShapeFromCollection:
				case ExcelChangeAction.AddRemoveShapeFromGroup:
					actions = ChangeActions.RedrawShapes;
					break;
				case ExcelChangeAction.AddRemoveWorksheetCullRange:
				case ExcelChangeAction.CellBlockFormat:
				case ExcelChangeAction.UnmergeMergedRegion:
				case ExcelChangeAction.AddToMergedRegions:
					// Font, alignment, number-format and style properties also clear cached cell
					// infos. Locked and the border and fill properties only mark the used range
					// dirty.
					switch (change.Name)
					{
						case "Alignment":
						case "FontBold":
						case "FontColorInfo":
						case "FontHeight":
						case "FontItalic":
						case "FontName":
						case "FontStrikeout":
						case "FontSuperscriptSubscriptStyle":
						case "FontUnderlineStyle":
						case "FormatString":
						case "Indent":
						case "Rotation":
						case "ShrinkToFit":
						case "Style":
						case "VerticalAlignment":
						case "WrapText":
						case "FormatOptions":
						case "SetFormatting":
						case "SetFontFormatting":
							actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos;
							break;
						case "Locked":
							actions = ChangeActions.DirtyUsedRange;
							break;
						case "BottomBorderColorInfo":
						case "BottomBorderStyle":
						case "DiagonalBorderColorInfo":
						case "DiagonalBorders":
						case "DiagonalBorderStyle":
						case "Fill":
						case "LeftBorderColorInfo":
						case "LeftBorderStyle":
						case "RightBorderColorInfo":
						case "RightBorderStyle":
						case "TopBorderColorInfo":
						case "TopBorderStyle":
							actions = ChangeActions.DirtyUsedRange;
							break;
					}
					break;
				case ExcelChangeAction.CellFormattingPropertyChanged:
					switch (change.Name)
					{
						// Only these two property names clear cell infos; every other cell
						// formatting property is ignored.
						case "OnVisited":
						case "DisplayText":
							actions = ChangeActions.ClearCellInfos;
							break;
					}
					break;
				case ExcelChangeAction.SetValue:
				case ExcelChangeAction.SetValues:
				case ExcelChangeAction.MergedRegions:
					actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos;
					break;
				case ExcelChangeAction.ClearCellRegion:
					actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos;
					break;
				// A width change and a hidden change queue the same actions. Only hiding also
				// marks the affected region hidden in chart data and queues a chart check when
				// charts are present.
				case ExcelChangeAction.ColumnHidden:
					switch (change.Name)
					{
						case "Width":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							break;
						case "Hidden":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							if (_inViewPaneInfo.HasCharts)
							{
								// Casts the context to IWorksheetRegionAddressContext, so the
								// change must carry a region address.
								_inViewPaneInfo.ChartData.DirtyHiddenRegion(change.GetSheet(context), (IWorksheetRegionAddressContext)context);
								QueueInvalidation(InternalFlags.VerifyChartState);
							}
							break;
					}
					break;
				// Mirrors the column case for rows: Height replaces Width, and Hidden again
				// updates chart data.
				case ExcelChangeAction.ClearRowColumnState:
					switch (change.Name)
					{
						case "Height":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							break;
						case "Hidden":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							if (_inViewPaneInfo.HasCharts)
							{
								_inViewPaneInfo.ChartData.DirtyHiddenRegion(change.GetSheet(context), (IWorksheetRegionAddressContext)context);
								QueueInvalidation(InternalFlags.VerifyChartState);
							}
							break;
					}
					break;
				case ExcelChangeAction.WorksheetSheetAttributePropertyChanged:
					switch (change.Name)
					{
						case "DefaultColumnWidth":
						case "DefaultRowHeight":
						case "DefaultRowHidden":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							break;
						case "ImageBackground":
							actions = ChangeActions.DirtyLayout;
							break;
						case "IsProtected":
							// Protection changes merge whatever
							// GetUnlockedCellSelectionModePendingAction returns with a header
							// refresh. The same pair is used for the protection SelectionMode
							// property further down.
							actions = GetUnlockedCellSelectionModePendingAction() | ChangeActions.HeaderSettings;
							break;
						case "ValidationInputMessagePosition":
							actions = ChangeActions.UpdateCachedProperties;
							break;
						case "ResizeColumns":
						case "ResizeRows":
							actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
							// Resizing updates chart data only when the resize context reports
							// hidden-state changes; a plain size change leaves charts alone.
							if (_inViewPaneInfo.HasCharts
												&& ((IWorksheetElementResizeContext)context).HasHiddenChanges
									)
							{
								_inViewPaneInfo.ChartData.DirtyHiddenRegion(change.GetSheet(context), (IWorksheetRegionAddressContext)context);
								QueueInvalidation(InternalFlags.VerifyChartState);
							}
							break;
					}
					break;
				case ExcelChangeAction.SetDisplayOption:
					switch (change.Name)
					{
						case "Reset":
							actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos | ChangeActions.DirtyPaneSettings | ChangeActions.HeaderSettings | ChangeActions.UpdateCachedProperties;
							break;
						case "ShowGridlines":
						case "GridlineColor":
							// The cached gridline pen is dropped at once, while the layout pass is
							// deferred through DirtyLayout.
							_inViewPaneInfo.DirtyGridLinePen();
							actions = ChangeActions.DirtyLayout;
							break;
						case "ShowRowAndColumnHeaders":
						case "MagnificationInNormalView":
							actions = ChangeActions.DirtyLayout | ChangeActions.HeaderSettings;
							break;
						case "ShowZeroValues":
						case "ShowFormulasInCells":
							actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos | ChangeActions.UpdateCachedProperties;
							break;
						// All frozen and unfrozen split settings only need the pane settings
						// rebuilt.
						case "FirstColumnInRightPane":
						case "FirstRowInBottomPane":
						case "FirstColumnInLeftPane":
						case "FirstRowInTopPane":
						case "FrozenColumns":
						case "FrozenRows":
						case "LeftPaneWidth":
						case "TopPaneHeight":
						case "PanesAreFrozen":
							actions = ChangeActions.DirtyPaneSettings;
							break;
					}
					break;
				case ExcelChangeAction.WorksheetDisplaySettingChanged:
					switch (change.Name)
					{
						case "ScrollBars":
						case "ObjectDisplayStyle":
							actions = ChangeActions.DirtyLayout;
							break;
						case "Reset":
							actions = ChangeActions.DirtyLayout;
							break;
					}
					break;
				case ExcelChangeAction.SetZoom:
					actions = ChangeActions.ZoomChanged;
					break;
				case ExcelChangeAction.WorkbookFormatPropertyChanged:
					actions = ChangeActions.StyleChanged;
					break;
				case ExcelChangeAction.WorkbookCalculationPropertyChanged:
					switch (change.Name)
					{
						case "CellReferenceMode":
							actions = ChangeActions.DirtyPaneSettings;
							break;
						case "Culture":
						case "EditingCulture":
						case "DateSystem":
						case "Precision":
						case "VolatileFormulaDirtied":
							actions = ChangeActions.ClearCellInfos;
							break;
					}
					break;
				case ExcelChangeAction.HyperlinkCollectionPropertyChanged:
				case ExcelChangeAction.HyperlinkCollectionItemAdded:
				case ExcelChangeAction.HyperlinkCollectionItemRemoved:
				case ExcelChangeAction.HyperlinkCollectionReset:
				case ExcelChangeAction.HyperlinkCollectionClearMatches:
				case ExcelChangeAction.HyperlinkCollectionRemoveMatches:
					actions = ChangeActions.DirtyUsedRange
						| ChangeActions.ClearCellInfos
						| ChangeActions.DirtyActiveTable
						| ChangeActions.DirtyConditionalFormats
						;
					break;
				// Culling can remove cells, so the active cell and pane settings are refreshed
				// along with the used range and cell infos.
				case ExcelChangeAction.Cull:
					actions = ChangeActions.DirtyUsedRange
							| ChangeActions.ClearCellInfos
							| ChangeActions.DirtyPaneSettings
							| ChangeActions.DirtyActiveCell;
					break;
				case ExcelChangeAction.ShowGroup:
				case ExcelChangeAction.ChangeScenario:
					actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos | ChangeActions.DirtyActiveCell;
					break;
				case ExcelChangeAction.ShapeMove:
					actions = ChangeActions.RedrawShapes;
					break;
				case ExcelChangeAction.DrawingDisplayOptionPropertyChanged:
				case ExcelChangeAction.WorkbookEmbeddedImageAdded:
				case ExcelChangeAction.WorksheetEmbeddedImageAdded:
					actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos;
					break;
				case ExcelChangeAction.AddRemoveTableSource:
				case ExcelChangeAction.CellBlockBorder:
				case ExcelChangeAction.TablePropertyChanged:
				case ExcelChangeAction.TableFormattingPropertyChanged:
				case ExcelChangeAction.TableStyleChanged:
				case ExcelChangeAction.TableStylePropertyChanged:
				case ExcelChangeAction.TableStyleElementChanged:
				case ExcelChangeAction.TableStyleElementSetFormatting:
				case ExcelChangeAction.TableStyleCollectionReset:
					actions = ChangeActions.DirtyUsedRange | ChangeActions.ClearCellInfos | ChangeActions.DirtyActiveTable;
					break;
				// Clears cell infos and the active table but leaves the used range alone.
				case ExcelChangeAction.PageBreaksCleared:
					actions = ChangeActions.ClearCellInfos | ChangeActions.DirtyActiveTable;
					break;
				case ExcelChangeAction.WorksheetProtectionPropertyChanged:
					switch (change.Name)
					{
						case "SelectionMode":
							actions = GetUnlockedCellSelectionModePendingAction() | ChangeActions.HeaderSettings;
							break;
					}
					break;
				case ExcelChangeAction.FilterColumnPropertyChanged:
					switch (change.Name)
					{
						case "Filter":
							actions = ChangeActions.DirtyDropDownButtons;
							break;
					}
					break;
				// Validation and merged-region changes refresh both the rules and the drop-down
				// buttons, since drop-down buttons depend on validation rules.
				case ExcelChangeAction.CellValidationRuleAdded:
				case ExcelChangeAction.CellValidationRuleRemoved:
				case ExcelChangeAction.CellReserveIfEmptyHandlerAddOrRemove:
				case ExcelChangeAction.CellMergedRegionRemove:
					actions = ChangeActions.ValidationRulesChanged | ChangeActions.DirtyDropDownButtons;
					break;
				case ExcelChangeAction.AddRemoveCondFormattingRange:
				case ExcelChangeAction.CondFormatRegion:
				case ExcelChangeAction.ExtendCondFormattingRange:
				case ExcelChangeAction.ConditionalFormatClearAllRegions:
					actions = ChangeActions.DirtyDropDownButtons;
					break;
				// These types are named but produce no action, the same as any type not listed.
				case ExcelChangeAction.WorksheetCellComment:
					break;
				case ExcelChangeAction.IslandList:
					break;
				case ExcelChangeAction.Islands:
					break;
				case ExcelChangeAction.CellActiveRegion:
					break;
			}

			// Actions are ORed into the shared set rather than assigned, so notifications that
			// arrive before the queued invalidation runs are merged and none are lost.
			if (actions != ChangeActions.None)
			{
				_pendingChangeActions |= actions;
				QueueInvalidation(InternalFlags.HasPendingChangeNotifications);
			}
		}

		/// <summary>
		/// Chart data is dirtied for a change on any sheet, but the pane is updated only when the
		/// change is on the sheet shown here and no pane-info verification is running. The column
		/// is narrowed to short for the chart data call.
		/// </summary>
		internal void OnCellValueChanged(Worksheet sheet, int row, int column)
		{
			if (_inViewPaneInfo.HasCharts)
			{
				_inViewPaneInfo.ChartData.Dirty(sheet, row, (short)column);
				QueueInvalidation(InternalFlags.VerifyChartState);
			}

			if (sheet == _worksheet
				 && !this.GetFlag(InternalFlags.IsVerifyPaneInfo)
				 )
			{
				// A negative row or column skips the per-cell update but still flags a value
				// change and queues a used-range refresh.
				if (row >= 0 && column >= 0)
					_inViewPaneInfo.OnCellValueChanged(row, column);

				this.SetFlag(InternalFlags.HadCellValueChanged, true);
				QueueInvalidation(InternalFlags.HasUsedRangeChanged);
				IsLayoutDirty = true;
			}
		}

		/// <summary>
		/// Drops the whole view cache and all cell infos whatever region is passed. The layout is
		/// marked dirty only outside pane-info verification, so a verification pass does not start
		/// another layout.
		/// </summary>
		internal void OnConditionalFormatChanged(WorksheetRegion region)
		{
			_inViewPaneInfo.ViewCache.ClearCache(true);
			_inViewPaneInfo.ClearCellInfos();

			if (!this.GetFlag(InternalFlags.IsVerifyPaneInfo))
				IsLayoutDirty = true;
		}

		internal void OnCurrentFormatChanged()
		{
			// Runs before the invalidations are queued so that the refresh they trigger uses the
			// new maximum range address.
			this.InitializeMaxRangeAddress();

			QueueInvalidation(
				InternalFlags.HasPaneSettingsChanged |
				InternalFlags.HasUsedRangeChanged |
				InternalFlags.HasRangeSizesChanged |
				InternalFlags.HasActiveCellChanged |
				InternalFlags.HadCellValueChanged);

			IsLayoutDirty = true;
			// Measures again at once with the last available size instead of waiting for the next
			// layout pass.
			Measure(PreviousAvailableSize);
		}

		internal void OnDisconnected()
		{
			_inViewPaneInfo.OnDisconnected();
		}

		/// <summary>
		/// Returns true only when a wheel scroll was handed to ScrollItemsImpl and it returned
		/// true; a zoom always returns false.
		/// </summary>
		internal bool OnMouseWheel(double delta, bool zoom, bool isHorizontal)
		{
			if (zoom)
			{
				var magnification = _worksheet.DisplayOptions.MagnificationInNormalView;
				// The new magnification is the old one minus five per unit of delta, rounded away
				// from zero and clamped to 10 through 400. For example 100 with delta -2 gives
				// 110, and 395 with delta -3 gives 410, which is clamped to 400.
				int newValue = Math.Max(10
					, Math.Min(
						400,
						(int)(magnification - delta * 5).MidpointRoundingAwayFromZero()));

				// The new value goes to every selected tab, not only the one shown.
				foreach (var tab in _tabManager.SelectedTabs)
					tab.Worksheet.DisplayOptions.MagnificationInNormalView = newValue;
			}
			else
			{
				if (!isHorizontal)
				{
					// Scrolling applies only when the active pane has a scrollable row region;
					// otherwise the method falls through and returns false.
					var rowRegion = this.ActivePane != null ? GetScrollableRegion(this.ActivePane.RowScrollRegion) : null;

					if (rowRegion != null)
					{
						bool up = delta < 0;

						// Moves at least one row: delta 0.3 gives +1, and delta -2.6 rounds to 3
						// and gives -3. A negative delta moves toward row 0.
						int offset = (int)Math.Max(1.0, Math.Abs(delta).MidpointRoundingAwayFromZero()) * (up ? -1 : 1);

						int nextIndex = rowRegion.StartIndex + offset;

						// The branches are exclusive, so an index clamped to 0 or to the last row
						// is not checked for being hidden.
						if (nextIndex < 0)
							nextIndex = 0;
						else if (nextIndex >= _worksheet.Rows.MaxCount)
							nextIndex = _worksheet.Rows.MaxCount - 1;
						else if (_worksheet.IsRowHidden(nextIndex))
						{
							// A hidden target is replaced by a nearby visible row found with !up
							// as the second argument; if none is found the hidden index is kept.
							var adjacentVisible = GetAdjacentVisibleRow(nextIndex, !up);

							if (adjacentVisible.HasValue)
								nextIndex = adjacentVisible.Value;
						}


						// Hands the target row, the first unfrozen row, the row limits and the row
						// offset and position functions to the shared scrolling routine.
						return this.ScrollItemsImpl(rowRegion, nextIndex, _firstUnfrozenRowIndex, _worksheet.Workbook.MaxRowCount, _maxRangeSize.Height
							, _worksheet.GetRowPositionFromOffset
							, _worksheet.GetRowPosition);
					}
				}
				else
				{
					var columnRegion = this.ActivePane != null ? GetScrollableRegion(this.ActivePane.ColumnScrollRegion) : null;

					if (columnRegion != null)
					{
						bool up = delta < 0;

						// Same step rule as rows: at least one column, signed by the delta.
						int offset = (int)Math.Max(1.0, Math.Abs(delta).MidpointRoundingAwayFromZero()) * (up ? -1 : 1);

						int nextIndex = columnRegion.StartIndex + offset;

						if (nextIndex < 0)
							nextIndex = 0;
						else if (nextIndex >= _worksheet.Columns.MaxCount)
							nextIndex = _worksheet.Columns.MaxCount - 1;
						else if (_worksheet.IsColumnHidden((short)nextIndex))
						{
							var adjacentVisible = GetAdjacentVisibleColumn(nextIndex, !up);

							if (adjacentVisible.HasValue)
								nextIndex = adjacentVisible.Value;
						}

						// The lambda narrows the long offset to int because the worksheet's column
						// lookup takes an int.
						return this.ScrollItemsImpl(columnRegion, nextIndex, _firstUnfrozenColumnIndex, _worksheet.Workbook.MaxColumnCount, _maxRangeSize.Width
							, (long l) => _worksheet.GetColumnPositionFromOffset((int)l)
							, _worksheet.GetColumnPosition);
					}
				}
			}

			return false;
		}

		internal void OnViewInitialized()
		{
			_inViewPaneInfo.OnViewInitialized();
			this.IsLayoutDirty = true;
		}

		/// <summary>
		/// Performs the enter key navigation based on the <see cref="Direction"/> relative
		/// to the currently active cell.
		/// </summary>
		/// <param name="direction">The direction of cell navigation.</param>
		/// <remarks>
		/// There are two ways for the <see cref="XamSpreadsheet"/> to perform enter key navigation based on the direction.
		/// 1. Navigate to the nearest cell within the selected cell range from the current cell to specified direction.
		/// 2. Move to the next visible cell when the worksheet is protected and the <see cref="WorksheetProtectedSelectionMode"/>
		/// is set to Unlocked
		/// </remarks>
		internal void PerformEnterKeyNavigation(Direction direction)
		{
			// Point 2
			if (_worksheet.IsProtected
				&& _worksheet.Protection.SelectionMode == WorksheetProtectedSelectionMode.Unlocked)
			{
				// Protected sheets whose selection mode is Unlocked move to the adjacent visible
				// cell instead of staying within the selection.
				MoveToAdjacentCell(direction, SpreadsheetCellNavigationType.VisibleCells, false);
				return;
			}

			// Point 1
			NextCellWithinSelection(direction, false);
		}

		internal void ProcessPendingZoomToSelection()
		{
			// HasPendingZoomToSelection is compared with true, so a null value counts as no
			// pending zoom.
			if (this.HasPendingZoomToSelection == true)
				this.ZoomToSelection(true);
		}

		/// <summary>
		/// Queues an operation to be performed after at least <see cref="ExpensiveOperationInterval"/> milliseconds. This is useful
		/// to over the one time events such as sorting, filtering, copy/paste which could be executed multiple times over a short
		/// period of time.
		/// </summary>
		/// <param name="action">The action to be executed.</param>
		/// <returns></returns>
		public IDisposable QueueExpensiveOperation(Action action)
		{
			// The same DisposableAction that is queued is returned to the caller, and the
			// expensive-action callback is started so the queue is processed.
			var da = new DisposableAction(action);
			_expensiveOperations.Enqueue(da);
			StartExpensiveActionCallback();
			return da;
		}

		/// <summary>
		/// Performs and filtering operations again for filters and sorting.
		/// </summary>
		internal void ReapplySortAndFilters()
		{
			// An active table takes precedence. Otherwise the worksheet-level filter settings are
			// reapplied only when they have a region. In both branches filters run before sort
			// conditions.
			var table = this.ActiveTable;

			if (table != null)
			{
				table.ReapplyFilters();
				table.ReapplySortConditions();
			}
			else
			{
				if (this._worksheet.FilterSettings.Region != null)
				{
					this._worksheet.FilterSettings.ReapplyFilters();
					this._worksheet.FilterSettings.ReapplySortConditions();
				} 
			}
		}

		/// <summary>
		/// Widens the range by the worksheet's own method to account for intersecting merged cells.
		/// If the adjusted address is not valid, the original range is returned unchanged.
		/// </summary>
		internal SpreadsheetCellRange ReduceRangeForIntersectingMergedCells(SpreadsheetCellRange range)
		{
			var wra = SpreadsheetUtilities.ToWorksheetRegionAddress(range);
			_worksheet.ReduceRangeForIntersectingMergedCells(ref wra);

			if (wra.IsValid == false)
				return range;

			return SpreadsheetUtilities.ToSheetCellRange(wra);
		}

		/// <summary>
		/// Used by the XamSpreadsheet when it is being removed from the visual tree to indicate that we can
		/// clear out any cached resources
		/// </summary>
		internal void ReleaseResources()
		{
			_inViewPaneInfo.ClearCellInfos();

			// Besides the cell infos, this clears the owner's shared render cache, not only this
			// manager's data.
			this.OwnerState.RenderCache.Clear();
		}

		internal bool RemoveFilterCriteria(bool testOnly, SpreadsheetCell cell)
		{
			// Brings the manager's state up to date before the sort/filter area is looked up from
			// the cell's row and column.
			this.VerifyState();

			var filterArea = SpreadsheetUtilities.GetSortFilterArea(_worksheet, cell.Row, cell.Column);

			if (filterArea == null)
				return false;

			// With testOnly set, reports whether a filter exists without changing anything; a cell
			// outside any sort/filter area returns false either way.
			if (testOnly)
				return filterArea.HasFilter;
			else
				return filterArea.RemoveFilter();
		}

		internal void RemoveHyperlinks(bool removeHyperlinkStyle, bool canPromptForPassword = true)
		{
			// When only the hyperlinks are removed and their style is kept, a selection that
			// intersects merged cells stops the operation.
			if (!removeHyperlinkStyle
				&& DoesSelectionIntersectMergedCells(true, true, null))
				return;

			// Nullable result: both true and null (partly protected) take the protected path.
			if (AreSelectedTabsProtected() != false)
			{
				// Editing locked cells must be allowed on the selected tabs; otherwise the user
				// gets an invalid-protected-change prompt and nothing is removed.
				if (GetSelectedTabProtectionState(WorksheetProtectionType.LockedCells) != true
					)
				{
                    this._onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
					return;
				}

				LockedEditRangeInfoForOperation lockedRanges = new LockedEditRangeInfoForOperation();
				bool hasPasswordProtectedRange;

				// A first pass with the test flag set only collects locked edit ranges and whether
				// any of them is password protected.
				this.RemoveHyperlinks(removeHyperlinkStyle, true, out hasPasswordProtectedRange, lockedRanges, true);

				var result = CanPerformProtectedAction(lockedRanges, hasPasswordProtectedRange, canPromptForPassword);

				switch (result)
				{
					case ProtectedActionResult.SkipOperation:
						return;
					// Starts the whole check again without allowing a password prompt. Any other
					// result drops through to the real removal below.
					case ProtectedActionResult.ReverifyProtection:
						this.RemoveHyperlinks(removeHyperlinkStyle, false);
						return;

					// if the result is ok to proceed or the protect range has been removed, perform the operation
				}
			}

            bool throwAway;
			// The real pass; the password flag is not needed here and is discarded.
			this.RemoveHyperlinks(removeHyperlinkStyle, false, out throwAway, null, false);
		}

		internal void RemoveSplit(bool removeRowSplit, bool removeColumnSplit)
		{
			var options = _worksheet.DisplayOptions;

			// Frozen and unfrozen panes keep their split in separate settings objects, and setting
			// a row count, column count, height or width to 0 removes that split.
			if (options.PanesAreFrozen)
			{
				if (removeRowSplit)
					options.FrozenPaneSettings.FrozenRows = 0;

				if (removeColumnSplit)
					options.FrozenPaneSettings.FrozenColumns = 0;
			}
			else
			{
				if (removeRowSplit)
					options.UnfrozenPaneSettings.TopPaneHeight = 0;

				if (removeColumnSplit)
					options.UnfrozenPaneSettings.LeftPaneWidth = 0;
			}
		}

		/// <summary>
		/// Resets the column widths for the specified columns.
		/// </summary>
		/// <param name="onlySelectedColumns">True to only reset selected columns. Otherwise, false and use all columns in the selection.</param>
		internal void ResetColumnWidths(bool onlySelectedColumns)
		{
			var pane = this.ActivePane;
			var selection = pane != null ? pane.Selection : null;
			if (selection != null)
			{
				// Uses only fully selected columns, or every column touched by the selection,
				// depending on the flag.
				var rowRanges = onlySelectedColumns ? selection.SelectedColumns : selection.AllColumns;
				if (rowRanges.Count > 0)
				{
					// Copies the selection ranges into IndexRange values, the form ResizeColumns
					// takes.
					var shiftRanges = new List<IndexRange>(rowRanges.Count);

					for (int i = 0; i < rowRanges.Count; i++)
						shiftRanges.Add(new IndexRange(rowRanges[i].Start, rowRanges[i].End));

					foreach (var tab in _tabManager.SelectedTabs)
					{
						var worksheet = tab.Worksheet;
						var width = worksheet.DefaultColumnWidth;
						// Each selected tab gets its own default width, so tabs with different
						// defaults are reset differently.
						worksheet.ResizeColumns(shiftRanges, width);
					}
				}
			}
		}

		/// <summary>
		/// Resets the row heights for the specified rows.
		/// </summary>
		/// <param name="onlySelectedRows">True to only reset selected rows. Otherwise, false and use all rows in the selection.</param>
		internal void ResetRowHeights(bool onlySelectedRows)
		{
			var pane = this.ActivePane;
			var selection = pane != null ? pane.Selection : null;
			if (selection != null)
			{
				var rowRanges = onlySelectedRows ? selection.SelectedRows : selection.AllRows;
				if (rowRanges.Count > 0)
				{
					bool modified = false;

					foreach (var tab in _tabManager.SelectedTabs)
					{
						var worksheet = tab.Worksheet;
						// A height of -1 is passed when the sheet has no custom default row
						// height.
						var height = worksheet.HasCustomDefaultRowHeight ? worksheet.DefaultRowHeight : -1;

						foreach (var r in rowRanges)
						{
							// Only rows that the worksheet returns for the range are visited.
							foreach (var row in worksheet.Rows.GetItemsInRange(r.Start, r.End))
							{
								if (this.SetRowHeight(row, height))
									modified = true;
							}
						}
					}

					// Actions are queued directly, and only when SetRowHeight reported a change
					// for at least one row, so an unchanged reset does no refresh work.
					if (modified)
					{
						_pendingChangeActions |=
							ChangeActions.ClearCellInfos | ChangeActions.DirtyRangeSizes;
						QueueInvalidation(InternalFlags.HasPendingChangeNotifications);
					}
				}
			}
		}

		internal void ScrollItem(Direction direction)
		{
			var pane = this.ActivePane;
			if (pane != null)
			{
				switch (direction)
				{
					case Direction.Up:
						// Each arrow direction maps to a small step on the active pane's row or
						// column region, starting from its current offset; with no active pane
						// nothing scrolls.
						ScrollRows(pane.RowScrollRegion, ScrollInfoAmount.SmallDecrement, pane.RowScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Down:
						ScrollRows(pane.RowScrollRegion, ScrollInfoAmount.SmallIncrement, pane.RowScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Left:
						ScrollColumns(pane.ColumnScrollRegion, ScrollInfoAmount.SmallDecrement, pane.ColumnScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Right:
						ScrollColumns(pane.ColumnScrollRegion, ScrollInfoAmount.SmallIncrement, pane.ColumnScrollRegion.ScrollInfo.Offset);
						break;
				}
			}
		}

		internal void ScrollPage(Direction direction)
		{
			var pane = this.ActivePane;
			if (pane != null)
			{
				switch (direction)
				{
					case Direction.Up:
						// Same mapping as ScrollItem but with large (page) steps.
						ScrollRows(pane.RowScrollRegion, ScrollInfoAmount.LargeDecrement, pane.RowScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Down:
						ScrollRows(pane.RowScrollRegion, ScrollInfoAmount.LargeIncrement, pane.RowScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Left:
						ScrollColumns(pane.ColumnScrollRegion, ScrollInfoAmount.LargeDecrement, pane.ColumnScrollRegion.ScrollInfo.Offset);
						break;

					case Direction.Right:
						ScrollColumns(pane.ColumnScrollRegion, ScrollInfoAmount.LargeIncrement, pane.ColumnScrollRegion.ScrollInfo.Offset);
						break;
				}
			}
		}

		internal void SelectActiveCellOnly()
		{
			var pane = this.ActivePane;

			if (pane != null)
			{
				var selection = pane.Selection;

				// The cell ranges are cleared only when the active cell can be selected, so the
				// selection is never left without a usable cell.
				if (this.CanSelect(selection.ActiveCell))
					selection.ClearCellRanges();
			}
		}

		internal void SelectAllCells()
		{
			// Replaces the active selection with the full range GetAvailableRange returns.
			var range = this.GetAvailableRange();
			ReplaceActiveSelectionRange(range);
			return;
		}
		#endregion //Methods
	}
}
