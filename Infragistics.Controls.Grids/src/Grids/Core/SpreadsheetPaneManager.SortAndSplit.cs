/*
 * Sorting, freezing and splitting panes, showing formulas, zooming, auto-fitting columns and
 * protection checks are applied here to the active worksheet and, for several commands, to every
 * selected tab. Sort builds one sort condition from the target cell and puts it on the cell's
 * table, the worksheet filter region or the worksheet sort settings, replacing any earlier
 * conditions there. ToggleSplit reads the current row and column areas to turn frozen panes into a
 * split and back, and can call itself. The protection checks share three CanPerformProtectedAction
 * overloads; the two that take cells collect locked ranges and hand them to the third, which may
 * ask for a password and reports whether the caller should continue, skip or check again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Documents.OfficeOpenXml.Excel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Encapsulates an object that manages panes for the <see cref="XamSpreadsheet"/>.
	/// </summary>
	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Any filter type other than value, icon, font color or fill returns without changing sort
		/// settings. A cell in a table gets a table sort, a cell inside the worksheet filter region
		/// gets a filter sort, and any other region gets a worksheet sort on that region.
		/// </summary>
		internal void Sort(
			SpreadsheetFilterByCell type,
			bool ascending,
			SpreadsheetCell? targetCell)
		{
			SortDirection direction = ascending
				? SortDirection.Ascending
				: SortDirection.Descending;

			// A null result means there is nothing to sort, so no settings are touched.
			SortTargetResult result = this.GetSortTarget(targetCell);
			if (result == null)
				return;

			WorksheetCellAddress targetCellAddr = result.TargetCell;
			SortCondition sortCondition;
			switch (type)
			{
				default:
					return;
				case SpreadsheetFilterByCell.Value:
					sortCondition = new OrderedSortCondition(direction);
					break;
				case SpreadsheetFilterByCell.Icon:
					CellConditionalFormat ccf = this._worksheet.GetCellConditionalFormat(
						targetCellAddr.RowIndex,
						targetCellAddr.ColumnIndex);

					// The condition sorts by the icon the cell's conditional format shows. When
					// the cell has no icon, a condition with the default icon set type and a null
					// index is used instead.
					if ( ccf != null
						&& ccf.IconInfo != null
						&& ccf.IconInfo.Icon != IconSetIconIndex.NoIcon )
					{
						sortCondition = new IconSortCondition(
							true,
							Utilities.GetIconSetType( ccf.IconInfo.IconSet ),
							(uint)ccf.IconInfo.IconIndex );
					}
					else
					{
						sortCondition = new IconSortCondition(
							true,
							default(ST_IconSetType),
							null);
					}
					break;
				case SpreadsheetFilterByCell.FontColor:
				case SpreadsheetFilterByCell.Fill:
					// The row is fetched without being created, so reading a cell's format does
					// not add rows to the worksheet.
					WorksheetRow wsRow = this._worksheet.Rows.GetIfCreated(targetCellAddr.RowIndex);
					WorksheetCellFormatData cellFormatData =
						this._worksheet.GetCellFormatElementReadOnly(wsRow, targetCellAddr.ColumnIndex);

					CellConditionalFormat cellCF =
						this._worksheet.GetCellConditionalFormat(targetCellAddr.RowIndex,
																	 targetCellAddr.ColumnIndex);

					// A font color or fill from a conditional format on the cell takes precedence
					// over the cell's resolved format.
					if (type == SpreadsheetFilterByCell.FontColor)
						sortCondition = new FontColorSortCondition(
							cellCF != null && cellCF.CellFormat != null && cellCF.CellFormat.Font.ColorInfo != null
								? cellCF.CellFormat.Font.ColorInfo :
								cellFormatData.FontColorResolved);
					else
						sortCondition = new FillSortCondition(
							cellCF != null && cellCF.CellFormat != null && cellCF.CellFormat.Fill != null
								? cellCF.CellFormat.Fill :
								cellFormatData.FillResolved);

					break;
			}

			WorksheetTable tbl = result.Table;
			WorksheetRegionAddress regionAddress = result.RegionAddress;


			if (tbl != null)
			{
				// Table columns are indexed from the table's first column. For example, a table
				// starting at column 3 with the target in column 5 uses tbl.Columns[2].
				WorksheetTableColumn tblCol = tbl.Columns[
					targetCellAddr.ColumnIndex - tbl.WholeTableAddress.FirstColumnIndex];

				// Clearing first makes the new condition the only one, so each sort replaces the
				// previous one instead of adding a secondary key.
				tbl.ClearSortConditions();
				tbl.SortSettings.SortConditions.Add(tblCol, sortCondition);
			}
			else if (this._worksheet.FilterSettings.Region != null
				&& regionAddress == this._worksheet.FilterSettings.Region.Address)
			{
				SortConditionCollection<RelativeIndex> sortConds = this._worksheet.FilterSettings.SortSettings.SortConditions;
				sortConds.Clear();
				// The index is relative to the filter region's first column, in the same way as
				// the table case.
				sortConds.Add(
					new RelativeIndex(
						targetCellAddr.ColumnIndex - this._worksheet.FilterSettings.Region.FirstColumn),
					sortCondition);
			}
			else
			{
				Workbook workbook = this._worksheet.Workbook;
				WorkbookFormat format = workbook.CurrentFormat;
				// The region is formatted as an absolute A1 reference in the workbook's current
				// format, because SetRegion takes a string and A1 mode.
				string sortRef = regionAddress.ToString(true, true, format, CellReferenceMode.A1, null);

				WorksheetSortSettings ws = this._worksheet.SortSettings;
				ws.ClearRegion();
				ws.SetRegion(sortRef, CellReferenceMode.A1);
				// The sort type is reset to its default for each new region sort.
				ws.SortType = default(WorksheetSortType);
				ws.SortConditions.Add(
					new RelativeIndex(targetCellAddr.ColumnIndex - regionAddress.FirstColumnIndex),
					sortCondition);
			}
		}

		internal void ToggleShowFormulaInCells()
		{
			// The new value comes from the active worksheet and is written to every selected tab,
			// so tabs that differed all end up the same.
			bool enable = !this._worksheet.DisplayOptions.ShowFormulasInCells;
			foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
				selectedTab.Worksheet.DisplayOptions.ShowFormulasInCells = enable;
		}

		/// <summary>
		/// With freeze set: frozen panes are unfrozen, an existing split is frozen at its boundary,
		/// and with no split the view is frozen at the active cell. Without freeze: frozen panes
		/// become a plain split, an existing split is removed, and with no split one is created at
		/// the active cell.
		/// </summary>
		internal void ToggleSplit(bool freeze)
		{
			if (!this.PrepareForSplitChange())
				return;

			WorksheetDisplayOptions displayOptions = this._worksheet.DisplayOptions;
			FrozenPaneSettings frozenPanes = displayOptions.FrozenPaneSettings;
			UnfrozenPaneSettings unfrozenPanes = displayOptions.UnfrozenPaneSettings;

			// More than one row or column area means the view is already divided in that
			// direction. Rows[1] and Columns[1] are read only when these are true.
			bool canSplitRows = this.Rows.Count > 1;
			bool canSplitColumns = this.Columns.Count > 1;
			bool canSplit = canSplitColumns || canSplitRows;

			bool reverseFreezeIsReset = displayOptions.PanesAreFrozen && canSplit;
			bool addSplit = !reverseFreezeIsReset && canSplit;
			bool focusShouldBeInUpperLeftPane = false;

			if (freeze)
			{
				// Setup the parameters of the split to be mirroring the current editing location so that
				// if the user removes the frozen panes it returns to the same scroll location
				unfrozenPanes.FirstColumnInLeftPane = this.Columns[0].StartIndex;
				unfrozenPanes.FirstRowInTopPane = this.Rows[0].StartIndex;

				// KeepSplitIfRemoveFreeze decides whether unfreezing restores a split at the old
				// frozen boundary or removes the division entirely.
				if (reverseFreezeIsReset)
				{
					if (frozenPanes.KeepSplitIfRemoveFreeze)
					{
						frozenPanes.KeepSplitIfRemoveFreeze = false;

						if (canSplitRows)
						{
							// The top pane height in twips covers the column header plus the first
							// row area, so the restored split sits where the frozen line was.
							unfrozenPanes.TopPaneHeight = this.ConvertPixelsToTwips(this.ColumnHeaderAreaExtent +
								this.Rows[0].ActualExtent);

							unfrozenPanes.FirstRowInBottomPane = this.Rows[1].StartIndex;
						}
						else
							unfrozenPanes.TopPaneHeight = 0;

						if (canSplitColumns)
						{
							unfrozenPanes.LeftPaneWidth = this.ConvertPixelsToTwips(
								this.RowHeaderAreaExtent + this.Columns[0].ActualExtent);

							unfrozenPanes.FirstColumnInRightPane = this.Columns[1].StartIndex;
						}
						else
							unfrozenPanes.LeftPaneWidth = 0;
					}
					else
					{
						// With both sizes zero no split is left, so the selection is moved to the
						// top-left pane further down.
						unfrozenPanes.LeftPaneWidth = 0;
						unfrozenPanes.TopPaneHeight = 0;
						focusShouldBeInUpperLeftPane = true;
					}

					displayOptions.PanesAreFrozen = false;
				}
				else if (addSplit)
				{
					if (canSplitColumns)
					{
						// The count of fully shown columns in the first area gets one more when it
						// is zero, or when less than half of the end column lies outside the area.
						// For example, columns 0 to 3 with 20 of 64 pixels hidden freeze 4
						// columns.
						int fColumns = this.Columns[0].EndIndex - this.Columns[0].StartIndex;

						// let columns be partial
						if (fColumns == 0 ||
							this.Columns[0].EndIndexOutOfViewExtent <
							this.GetPixelsFromColumnItemPosUnits(this.Columns[0].ItemPositions.Last().Extent) / 2)
						{
							fColumns++;
						}

						frozenPanes.FrozenColumns = fColumns;
						frozenPanes.FirstColumnInRightPane = this.Columns[1].StartIndex;
					}
					else
						frozenPanes.FrozenColumns = 0;

					if (canSplitRows)
					{
						int fRows = this.Rows[0].EndIndex - this.Rows[0].StartIndex;

						// let rows be partial
						if (fRows == 0 ||
							this.Rows[0].EndIndexOutOfViewExtent <
							this.GetPixelsFromRowItemPosUnits(this.Rows[0].ItemPositions.Last().Extent) / 2)
						{
							fRows++;
						}

						frozenPanes.FrozenRows = fRows;
						frozenPanes.FirstRowInBottomPane = this.Rows[1].StartIndex;
					}
					else
						frozenPanes.FrozenRows = 0;

					// Setting this means a later unfreeze puts back a split at the same boundary.
					frozenPanes.KeepSplitIfRemoveFreeze = true;

					displayOptions.PanesAreFrozen = true;
				}

				// Setup the split at the current active cell location
				else
				{
					SpreadsheetCell cell = this.GetCellForActiveCellSplit();

					// Rows and columns between the first visible cell and the active cell become
					// frozen, clamped at zero. For example, first visible column 10 and active
					// column 13 freeze 3 columns. When both counts are zero, nothing changes.
					int fc = Math.Max(cell.Column - this.Columns[0].StartIndex, 0);
					int fr = Math.Max(cell.Row - this.Rows[0].StartIndex, 0);

					if (fc > 0 || fr > 0)
					{
						frozenPanes.FrozenRows = fr;
						frozenPanes.FrozenColumns = fc;

						frozenPanes.FirstRowInBottomPane = cell.Row;
						frozenPanes.FirstColumnInRightPane = cell.Column;

						displayOptions.PanesAreFrozen = true;
					}
				}
			}
			else
			{
				// Sets the flag and unfreezes through the freeze path, which turns the frozen
				// panes into a split at the same boundary.
				if (reverseFreezeIsReset)
				{
					frozenPanes.KeepSplitIfRemoveFreeze = true;
					this.ToggleSplit(true);
				}
				else if (addSplit)
				{
					unfrozenPanes.FirstColumnInLeftPane = this.Columns[0].StartIndex;
					unfrozenPanes.FirstRowInTopPane = this.Rows[0].StartIndex;

					unfrozenPanes.LeftPaneWidth = 0;
					unfrozenPanes.TopPaneHeight = 0;

					focusShouldBeInUpperLeftPane = true;
				}
				else
				{
					SpreadsheetCell activeCell = this.GetCellForActiveCellSplit();

					// Both offsets are in twips and measure from the first visible row or column
					// to the active cell. A zero offset means that direction gets no split.
					long splitterYTwips = this._worksheet.GetRowPosition(activeCell.Row).Offset -
						this._worksheet.GetRowPosition(this.Rows[0].StartIndex).Offset;

					long splitterXTwips = this._worksheet.GetColumnPosition(activeCell.Column).Offset -
						this._worksheet.GetColumnPosition(this.Columns[0].StartIndex).Offset;

					unfrozenPanes.FirstColumnInLeftPane = this.Columns[0].StartIndex;
					unfrozenPanes.FirstRowInTopPane = this.Rows[0].StartIndex;

					if (splitterYTwips > 0)
						unfrozenPanes.FirstRowInBottomPane = activeCell.Row;

					if (splitterXTwips > 0)
						unfrozenPanes.FirstColumnInRightPane = activeCell.Column;

					double zoom = this.ZoomLevel;

					// The horizontal offset is converted, scaled by the zoom level, rounded away
					// from zero on a midpoint, and widened by the row header. For example, an
					// offset of 600 at zoom 1.5 gives 900 plus the header width in twips.
					unfrozenPanes.LeftPaneWidth = splitterXTwips > 0
						 ? (int)MathUtilities.MidpointRoundingAwayFromZero(this._worksheet.ConvertFromCharacter256thsIntHorizontal((int)splitterXTwips, WorksheetColumnWidthUnit.Twip, true) * zoom) +
						   this.ConvertPixelsToTwips(this.RowHeaderAreaExtent)
						 : 0;

					unfrozenPanes.TopPaneHeight = splitterYTwips > 0
						? (int)MathUtilities.MidpointRoundingAwayFromZero(splitterYTwips * zoom) +
						  this.ConvertPixelsToTwips(this.ColumnHeaderAreaExtent)
						: 0;
				}
			}

			// When the split is removed, the active pane's selection is moved to the top-left
			// pane. Any selection already there is removed first so the pane has only one.
			if (focusShouldBeInUpperLeftPane &&
				displayOptions.ActivePane != PaneLocation.TopLeft)
			{
				WorksheetPaneSelection activeSelection =
					displayOptions.Selection.GetSelection(displayOptions.ActivePane);

				if (activeSelection != null)
				{
					WorksheetPaneSelection upperLeftSelection =
						displayOptions.Selection.GetSelection(PaneLocation.TopLeft);

					if (upperLeftSelection != null)
						displayOptions.Selection.PaneSelections.Remove(upperLeftSelection);

					activeSelection.Location = PaneLocation.TopLeft;
				}
			}
		}

		/// <summary>
		/// With no panes, the active pane is cleared. Otherwise one is picked by GetPaneToActivate,
		/// and its selection is verified unless the caller opts out.
		/// </summary>
		internal void VerifyActivePane(bool verifySelection = true)
		{
			if (this.Panes.Count <= 0)
			{
				this.ActivePane = null;
				return;
			}

			this.ActivePane = this.GetPaneToActivate(null);

			if (verifySelection && this.ActivePane != null)
				this.ActivePane.Selection.Verify();
		}

		internal void VerifyBeforeMeasure()
		{
			this.VerifyState();
		}

		/// <summary>
		/// Only protected selected sheets other than the active one are checked, and only when an
		/// operation info is given and more than one tab is selected. The first locked range shows
		/// a prompt: a true answer gives Cancelled and false gives Error, and both return false.
		/// </summary>
		internal bool VerifyCanEditInactiveSelectedTabs(LockedEditRangeInfoForOperation lockedOperationInfo,
			IList<SpreadsheetCellRange> ranges,
			bool canCancel,
			out SpreadsheetOperationResult result)
		{
			if (lockedOperationInfo != null && this._tabManager.SelectedTabs.Count > 1)
			{
				foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
				{
					if (selectedTab.Worksheet != this._worksheet && selectedTab.Worksheet.IsProtected)
					{
						LockedEditRangeInfoForWorksheet tabInfo =
							lockedOperationInfo.GetWorksheetInfo(selectedTab.Worksheet);

						foreach (SpreadsheetCellRange range in ranges)
						{
							if (!this.IsUnlocked(
								selectedTab.Worksheet,
								range.FirstRow,
								range.FirstColumn,
								range.LastRow,
								range.LastColumn,
								tabInfo))
							{
								if (this._onPrompt(new SpreadsheetUserPromptInfo(
									SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange,
									null,
									null,
									null,
									canCancel)))
								{
									result = SpreadsheetOperationResult.Cancelled;
								}
								else
									result = SpreadsheetOperationResult.Error;

								return false;
							}
						}
					}
				}
			}

			result = SpreadsheetOperationResult.Success;
			return true;
		}

		internal bool VerifyCanPaste(
			IList<Worksheet> targetWorksheets,
			IList<WorksheetRegionAddress> targetRanges,
			bool canPromptForPassword)
		{
			foreach (WorksheetRegionAddress targetRange in targetRanges)
			{
				// A target range outside the worksheet's row or column limits prompts about paste
				// size. The prompt's answer is returned without any protection check.
				if (targetRange.FirstRowIndex < 0 ||
					targetRange.FirstColumnIndex < 0 ||
					targetRange.LastRowIndex >= this._worksheet.Rows.MaxCount ||
					targetRange.LastColumnIndex >= this._worksheet.Columns.MaxCount)
				{
					return this._onPrompt(
						new SpreadsheetUserPromptInfo(
							SpreadsheetUserPromptTrigger.PasteCellRangeSize,
							null,
							null,
							null,
							false));
				}
			}

			bool? isProtected = this.AreSelectedTabsProtected();
			// Protection is checked unless the selected tabs are known to be unprotected. A null
			// value also goes through the check.
			if (isProtected != false)
			{
				SpreadsheetPaneManager.ProtectedActionResult result =
					this.CanPerformProtectedAction(targetWorksheets, targetRanges, false, true, canPromptForPassword);

				// After a password unlocked only some ranges, the check runs again without
				// offering a password prompt.
				if (result == SpreadsheetPaneManager.ProtectedActionResult.ReverifyProtection)
				{
					result = this.CanPerformProtectedAction(
						targetWorksheets,
						targetRanges,
						false,
						true,
						false);
				}

				// Paste is allowed only when the check says to continue, so skip results refuse
				// it.
				return result == SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;
			}

			return true;
		}

		internal bool VerifyClearContentsOfSelectionIsAllowed()
		{
			bool? isProtected = this.AreSelectedTabsProtected();
			if (isProtected == false)
				return true;

			SpreadsheetPane activePane = this.ActivePane;
			// When protection may apply and no pane is active, clearing is refused.
			if (activePane == null)
				return false;

			SpreadsheetSelection selection = activePane.ActiveSelection;
			SpreadsheetPaneManager.ProtectedActionResult result = this.CanPerformProtectedAction(selection, false);
			if (result == SpreadsheetPaneManager.ProtectedActionResult.ReverifyProtection)
				result = this.CanPerformProtectedAction(selection, false, true, false);

			return result == SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;
		}

		internal bool VerifyCutIsAllowed()
		{
			bool? isProtected = this.AreSelectedTabsProtected();
			if (isProtected == false)
				return true;

			SpreadsheetPane activePane = this.ActivePane;
			if (activePane == null)
				return false;

			SpreadsheetSelection selection = activePane.ActiveSelection;
			// Cut checks unlocked cells only, with no password path. Any result other than
			// SkipOperation allows it.
			return this.CanPerformProtectedAction(selection, true) != SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;
		}

		internal void Zoom(SpreadsheetZoomOperation zoom)
		{
			switch (zoom)
			{
				default:
					return;
				case SpreadsheetZoomOperation.ZoomIn:
					// Zooming in adds 10 and then rounds down to a multiple of 10, capped at 400.
					// For example, 95 gives 105 and then 100, and 100 gives 110.
					int zm = this._worksheet.DisplayOptions.MagnificationInNormalView + 10;
					zm = Math.Min(zm - zm % 10, 400);
					foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
						selectedTab.Worksheet.DisplayOptions.MagnificationInNormalView = zm;
					break;
				case SpreadsheetZoomOperation.ZoomOut:
					// Zooming out subtracts 1 and then rounds down to a multiple of 10, with a
					// floor of 10. For example, 100 gives 90, 95 gives 90, and 10 gives 0 and is
					// raised back to 10.
					zm = this._worksheet.DisplayOptions.MagnificationInNormalView - 1;
					zm = Math.Max(zm - zm % 10, 10);
					foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
						selectedTab.Worksheet.DisplayOptions.MagnificationInNormalView = zm;
					break;
				case SpreadsheetZoomOperation.ZoomTo100:
					// The flag is set before the magnification of the selected tabs is changed.
					this.SetFlag(InternalFlags.IsSelectionZoom, true);
					foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
						selectedTab.Worksheet.DisplayOptions.MagnificationInNormalView = 100;
					break;
				case SpreadsheetZoomOperation.ZoomToSelection:
					this.ZoomToSelection(false);
					break;
			}
		}
		#endregion // Public Methods

		#region Private Methods

		private void ActivateNextOrPreviousPane(bool next)
		{
			this.ActivePane = this.GetPaneToActivate(next);
		}

		/// <summary>
		/// Reuses an old button with the same row, column and type, or creates one, and adds it to
		/// newButtons. Returns true when the button is new or its state changed, so callers can
		/// tell whether the button set changed.
		/// </summary>
		private bool AddDropDownButton(
				IList<SpreadsheetDropDownButton> newButtons,
				IList<SpreadsheetDropDownButton> oldButtons,
				int row,
				int column,
				SpreadsheetDropDownButtonType type,
				SpreadsheetDropDownButtonState state)
		{
			SpreadsheetDropDownButton match = null;

			if (oldButtons != null)
			{
				for (int i = 0; i < oldButtons.Count; i++)
				{
					var oldButton = oldButtons[i];

					if (oldButton.RowIndex == row && oldButton.ColumnIndex == column && oldButton.Type == type)
					{
						match = oldButton;
						break;
					}
				}
			}

			bool isChanged = false;

			if (match == null)
			{
				match = new SpreadsheetDropDownButton();
				match.RowIndex = row;
				match.ColumnIndex = column;
				match.Type = type;
				isChanged = true;
			}

			if (match.State != state)
			{
				match.State = state;
				isChanged = true;
			}

			newButtons.Add(match);

			return isChanged;
		}

		[Conditional("DEBUG")]
		private void AssertIsTabSelected()
		{
		}

		/// <summary>
		/// Column widths are auto-fitted for each selected tab over the given rows, and each fitted
		/// column is unhidden. A column whose fitted width is null is left untouched.
		/// </summary>
		private void AutoSizeColumns( SpreadsheetCellRange[] ranges, bool mayHaveOverlappingRanges )
		{
			using ( TextMetricsProviderBase provider = this.CreateUnscaledDisplayTextMetricsProvider( ) )
			{
				CellSizeMeasurementContext context =
					new CellSizeMeasurementContext( this._worksheet.Workbook, provider );

				foreach ( SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs )
				{
					Worksheet worksheet = selectedTab.Worksheet;
					Dictionary<int, int> colWidths =
						new Dictionary<int, int>( );

					// A single range cannot overlap another, so widths are written straight to the
					// columns.
					if ( ranges.Length <= 1 )
						mayHaveOverlappingRanges = false;

					foreach ( SpreadsheetCellRange range in ranges )
					{
						for ( int col = range.FirstColumn; col <= range.LastColumn; col++ )
						{
							WorksheetColumn wsCol = worksheet.Columns[ col ];

							int? calculatedWidth = wsCol.CalculateAutoFitWidth( range.FirstRow,
								range.LastRow, context );

							if ( calculatedWidth.HasValue )
							{
								int width = calculatedWidth.Value;

								// With overlapping ranges, each column keeps the largest width
								// found across ranges and is written once after all ranges are
								// measured.
								if ( mayHaveOverlappingRanges )
								{
									int existingWidth;
									if ( colWidths.TryGetValue( col, out existingWidth ) )
										width = Math.Max( existingWidth, width );

									colWidths[ col ] = width;
								}
								else
								{
									wsCol.Hidden = false;
									wsCol.Width = width;
								}
							}
						}
					}

					if ( mayHaveOverlappingRanges )
					{
						foreach ( KeyValuePair<int, int> entry in colWidths )
						{
							WorksheetColumn wsCol = worksheet.Columns[ entry.Key ];
							wsCol.Hidden = false;
							wsCol.Width = entry.Value;
						}
					}
				}
			}
		}

		private SpreadsheetCellRange CalculateUsedRange()
		{
			return this.GetUsedRange(true, 1, 1);
		}

		private SpreadsheetPaneManager.ProtectedActionResult CanPerformProtectedAction(
			SpreadsheetSelection selection,
			bool useUnlockedCellsOnly,
			bool hasChangesToPerform = true,
			bool canPromptForPassword = true)
		{
			// In unlocked-only mode no locked-range info is gathered, and a locked cell simply
			// blocks the action. Otherwise the info collects locked ranges that a password might
			// open.
			LockedEditRangeInfoForOperation lockedRangeInfo = useUnlockedCellsOnly
				? null
				: new LockedEditRangeInfoForOperation();

			bool isUnlocked = true;

			foreach (SpreadsheetTabInfo selectedTab in this._tabManager.SelectedTabs)
			{
				// The loop stops at the first selected tab with a locked cell in the selection.
				if (!(isUnlocked = this.IsUnlocked(selectedTab.Worksheet, selection, lockedRangeInfo)))
					break;
			}

			if (useUnlockedCellsOnly)
			{
				if (isUnlocked)
					return SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;

				// Unlocked-only mode never asks for a password. A locked cell gives a prompt and
				// SkipOperation.
				this._onPrompt.Invoke(
					new SpreadsheetUserPromptInfo(
						SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange,
						null,
						null,
						lockedRangeInfo,
						false));

				return SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;
			}

			return this.CanPerformProtectedAction(lockedRangeInfo, hasChangesToPerform, canPromptForPassword);
		}

		private SpreadsheetPaneManager.ProtectedActionResult CanPerformProtectedAction(
			IList<Worksheet> worksheets,
			IList<WorksheetRegionAddress> ranges,
			bool useUnlockedCellsOnly,
			bool hasChangesToPerform = true,
			bool canPromptForPassword = true)
		{
			LockedEditRangeInfoForOperation lockedRangeInfo = useUnlockedCellsOnly
				? null
				: new LockedEditRangeInfoForOperation();

			bool isUnlocked = true;

			foreach (Worksheet worksheet in worksheets)
			{
				// Each worksheet gets its own entry in the shared info, and all ranges are checked
				// before the next sheet. The first locked range ends both loops.
				LockedEditRangeInfoForWorksheet tabInfo = lockedRangeInfo != null
					? lockedRangeInfo.GetWorksheetInfo(worksheet)
					: null;

				foreach (WorksheetRegionAddress range in ranges)
				{
					if (!(isUnlocked = this.IsUnlocked(worksheet,
						range.FirstRowIndex,
						range.FirstColumnIndex,
						range.LastRowIndex,
						range.LastColumnIndex,
						tabInfo)))
					{
						break;
					}
				}

				if (!isUnlocked)
					break;
			}

			if (useUnlockedCellsOnly)
			{
				if (isUnlocked)
					return SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;

				this._onPrompt.Invoke(
					new SpreadsheetUserPromptInfo(
						SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange,
						null,
						null,
						lockedRangeInfo,
						false));

				return SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;
			}

			return this.CanPerformProtectedAction(lockedRangeInfo, hasChangesToPerform, canPromptForPassword);
		}

		private SpreadsheetPaneManager.ProtectedActionResult CanPerformProtectedAction(
			LockedEditRangeInfoForOperation lockedRangeInfo,
			bool hasChangesToPerform = true,
			bool canPromptForPassword = true)
		{
			SpreadsheetUserPromptTrigger trigger;

			// When the operation cannot be done, the prompt depends on whether any ranges to
			// unlock were found.
			if (!lockedRangeInfo.CanPerformOperation())
			{
				if (lockedRangeInfo.GetRangesToUnlock(false).Count > 0)
					trigger = SpreadsheetUserPromptTrigger.NoSingleAllowedEditRange;
				else
					trigger = SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange;
			}
			else
			{
				// With nothing to change and nothing to unlock, the operation is skipped without a
				// prompt.
				if (!hasChangesToPerform && lockedRangeInfo.GetRangesToUnlock(false).Count == 0)
					return SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;

				IList<WorksheetProtectedRange> rangesToUnlock = lockedRangeInfo.GetRangesToUnlock(true);

				if (rangesToUnlock.Count == 0)
					return SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;

				// The delegate is read into a local once, so the null check and the call use the
				// same value.
				Func<LockedEditRangeInfoForOperation, bool> passwordNeededActionDelegateCopy = this.OwnerState.PasswordNeededAction;

				if (canPromptForPassword && passwordNeededActionDelegateCopy != null)
				{
					if (!passwordNeededActionDelegateCopy(lockedRangeInfo))
						return SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;

					IList<WorksheetProtectedRange> newRangesToUnlock = lockedRangeInfo.GetRangesToUnlock(true);

					// If the password unlocked no ranges, the user is told no single allowed edit
					// range applies. If it unlocked every range, the caller continues. If it
					// unlocked only some, ReverifyProtection asks the caller to check again.
					if (rangesToUnlock.Count == newRangesToUnlock.Count)
						trigger = SpreadsheetUserPromptTrigger.NoSingleAllowedEditRange;
					else
					{
						if (newRangesToUnlock.Count == 0)
							return SpreadsheetPaneManager.ProtectedActionResult.ContinueWithoutValidation;

						return SpreadsheetPaneManager.ProtectedActionResult.ReverifyProtection;
					}
				}
				else
					trigger = SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange;
			}

			// Every path that reaches this point shows a prompt and skips the operation.
			this._onPrompt(new SpreadsheetUserPromptInfo(trigger, null, null, lockedRangeInfo, false));
			return SpreadsheetPaneManager.ProtectedActionResult.SkipOperation;
		}

		/// <summary>
		/// Sets column to colToCheck when any row from firstRow to lastRow has a value there.
		/// Otherwise column keeps the caller's value.
		/// </summary>
		private void CheckCellsWithDataForCol(int colToCheck, ref int column, int firstRow, int lastRow)
		{
			for (int row = firstRow; row <= lastRow; row++)
			{
				if (this.DoesCellHaveValue(row, colToCheck))
				{
					column = colToCheck;
					break;
				}
			}
		}

		#endregion // Private Methods

		#endregion // Methods
	}
}
