/*
 * Supports the spreadsheet control's command handling. It keeps the active cell's displayed value
 * and the undo/redo state in step, raises queued change events for the active cell, pane, table
 * and worksheet, applies formatting and selections through the undo path, and decides whether edit
 * mode must end before a command runs. It also guards paste sizes and targets, checks what dialogs
 * need and picks a selected worksheet. Most of these methods share the bit set in _flags. SetFlag
 * and GetFlag read and write its bits. QueueInvalidation sets a bit and starts the deferred
 * verification, and verification methods clear their bit and set NotifyCanExecuteChanged for later
 * consumers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using Doc = Infragistics.Documents.Excel;
using Workbook = Infragistics.Documents.Excel.Workbook;
using Worksheet = Infragistics.Documents.Excel.Worksheet;

namespace Infragistics.Controls.Grids.Core
{
	internal partial class Spreadsheet : PropertyChangeNotifierExtended, IWidgetInternalObject
	{
		/// <summary>
		/// Refreshes the editor's not-in-edit value for the active cell, but only when the
		/// ActiveCellValue flag is set. The synchronous path does the work now. The asynchronous
		/// path schedules a TimedOperation that calls back with true after
		/// AsyncPendingActiveCellValueChangeDelay. If a pending operation already targets the same
		/// active cell, it is left running rather than restarted, so repeated calls for one cell do
		/// not keep pushing the delay out.
		/// </summary>
		private void ProcessPendingActiveCellValueChange(bool synchronous)
		{
			// Nothing is pending, so any scheduled timer is left untouched.
			if (this.GetFlag(InternalFlags.ActiveCellValue) == false)
				return;

			if (synchronous)
			{
				// Drops any scheduled timed call, because this call handles the change now.
				this.CancelPendingActiveCellValueChange();

				this.SetFlag(InternalFlags.ActiveCellValue, false);

				// The prior value is saved so that a call made while the editor is already
				// initializing restores true rather than false.
				bool initializingCellEditor = this.GetFlag(InternalFlags.IsInitializingCellEditor);
				this.SetFlag(InternalFlags.IsInitializingCellEditor, true);

				try
				{
					this._cellEditManager.InitializeNotInEditCellValue();
				}
				finally
				{
					// Restored in finally so that an exception from the editor cannot leave the
					// initializing flag stuck on.
					this.SetFlag(InternalFlags.IsInitializingCellEditor, initializingCellEditor);
				}
			}
			else if (this._asyncPendingActiveCellValueChange == null || this._asyncPendingActiveCellValueChange.Item2 != this.ActiveCell)
			{
				// Reached only when no operation is pending or the pending one was queued for a
				// different cell.
				this.CancelPendingActiveCellValueChange();

				// The tuple records which cell the timer was started for, so the check above can
				// tell whether a pending run still matches the active cell.
				this._asyncPendingActiveCellValueChange = Tuple.Create(new TimedOperation(() => this.ProcessPendingActiveCellValueChange(true), AsyncPendingActiveCellValueChangeDelay), this.ActiveCell);
			}
		}

		/// <summary>
		/// Starts the deferred validation operation unless a verification pass is already running,
		/// so invalidations raised during verification do not queue another pass.
		/// </summary>
		internal void QueueAsyncVerification()
		{
			if (this.GetFlag(InternalFlags.IsVerifyingState) == false)
				this._deferredValidationOperation.StartAsyncOperation();
		}

		/// <summary>
		/// The test is true when any bit of flag is missing. All of flag's bits are then set and
		/// one verification is queued, so repeated invalidations of the same flag coalesce into a
		/// single pending pass.
		/// </summary>
		private void QueueInvalidation(InternalFlags flag)
		{
			if ((this._flags & flag) != flag)
			{
				this.SetFlag(flag, true);
				this.QueueAsyncVerification();
			}
		}

		/// <summary>
		/// Raises the active cell, pane, table and worksheet change events whose new values were
		/// stored in _deferredEvents under each event's name. The events fire in that fixed order,
		/// and only for keys that are present. Each event pairs the stored value, as the new value,
		/// with the value the property held before any of these events fired.
		/// </summary>
		private void RaiseDeferredEvents()
		{
			// The field is cleared before any event is raised, so a handler that defers again
			// writes to a new collection rather than the one being read here.
			var deferredEvents = this._deferredEvents;
			this._deferredEvents = null;

			if (deferredEvents != null)
			{
				Object value;
				// All current values are captured up front, so a handler that changes state cannot
				// alter the old value passed to a later event.
				SpreadsheetCell oldActiveCell = this.ActiveCell;
				SpreadsheetPane oldActivePane = this.ActivePane;
				Doc.WorksheetTable oldActiveTable = this.ActiveTable;
				Doc.Worksheet oldActiveWorksheet = this.ActiveWorksheet;

				if (deferredEvents.TryGetValue(nameof(ActiveCellChanged), out value) && deferredEvents.Remove(nameof(ActiveCellChanged)))
				{
					this.OnActiveCellChanged(new SpreadsheetActiveCellChangedEventArgs((SpreadsheetCell)value, oldActiveCell));
				}

				if (deferredEvents.TryGetValue(nameof(ActivePaneChanged), out value) && deferredEvents.Remove(nameof(ActivePaneChanged)))
				{
					this.OnActivePaneChanged(new SpreadsheetActivePaneChangedEventArgs((SpreadsheetPane)value, oldActivePane));
				}

				if (deferredEvents.TryGetValue(nameof(ActiveTableChanged), out value) && deferredEvents.Remove(nameof(ActiveTableChanged)))
				{
					this.OnActiveTableChanged(new SpreadsheetActiveTableChangedEventArgs((Doc.WorksheetTable)value, oldActiveTable));
				}

				if (deferredEvents.TryGetValue(nameof(ActiveWorksheetChanged), out value) && deferredEvents.Remove(nameof(ActiveWorksheetChanged)))
				{
					this.OnActiveWorksheetChanged(new SpreadsheetActiveWorksheetChangedEventArgs((Doc.Worksheet)value, oldActiveWorksheet));
				}
			}
		}

		/// <summary>
		/// Starts an in-place edit of the worksheet tab name through the tab edit manager.
		/// </summary>
		private void RenameWorksheet()
		{
			this._tabEditManager.BeginEdit();
		}

		/// <summary>
		/// Applies setter to every range of the active pane's selection as one undoable operation
		/// of the given kind. It does nothing when there is no sheet manager or active pane. The
		/// selection object is captured before the action runs, and the lambda reads its CellRanges
		/// when the action executes.
		/// </summary>
		private void SetCellFormatting<T>(T newValue, Action<Doc.WorksheetCellFormatProxy, T> setter, SpreadsheetTransactionOperation operation, Doc.CellFormatValue property)
		{
			if (this._sheetManager != null && this._sheetManager.ActivePane != null)
			{
				SpreadsheetSelection selection = _sheetManager.ActivePane.Selection;
				this.ExecuteActionWithUndo(
					operation,
					() =>
					{
						_sheetManager.SetCellFormatting<T>(newValue, setter, selection.CellRanges, property, false);
					},
					null,
					false,
					null,
					true,
					false);
				// Queues a format-change notification. Several formatting calls before the next
				// verification pass therefore produce one notification.
				this.QueueInvalidation(InternalFlags.NeedsFormatChangeNotification);
			}
		}

		/// <summary>
		/// Sets or clears every bit of flag together. For example, with _flags equal to A,
		/// SetFlag(B, true) gives A|B, and SetFlag(A, false) then leaves only B.
		/// </summary>
		private void SetFlag(InternalFlags flag, bool set)
		{
			if (set)
				this._flags |= flag;
			else
				this._flags &= ~flag;
		}

		/// <summary>
		/// Restores a selection snapshot, switching to its worksheet if needed. It returns silently
		/// for a null snapshot, a null worksheet, or a worksheet belonging to another workbook.
		/// </summary>
		private void SetSelectionImpl(SelectionSnapshot selectionSnapshot, bool extendSelectionForMergedCells)
		{
			if (selectionSnapshot == null)
				return;

			Worksheet worksheet = selectionSnapshot.Worksheet;
			if (worksheet == null)
				return;

			Workbook thisWorkbook = this.Workbook;
			if (thisWorkbook == null || worksheet.Workbook != thisWorkbook)
				return;

			bool worksheetChanged = false;
			if (worksheet != null && worksheet != this.ActiveWorksheet)
			{
				// The switch goes through the workbook's window options, and VerifyStateImpl then
				// runs at once, so ActiveSelection and the sheet manager below already reflect the
				// new worksheet.
				thisWorkbook.WindowOptions.SelectedWorksheet = worksheet;
				worksheetChanged = true;
				VerifyStateImpl();
			}

			var selection = this.ActiveSelection;
			if (selection != null)
			{
				// Replaces the ranges, active cell and active range index in one call, passing the
				// merged-cell extension choice through.
				selection.ResetSelection(selectionSnapshot.CellRanges, selectionSnapshot.ActiveCell, selectionSnapshot.ActiveCellRangeIndex, extendSelectionForMergedCells);

				// Scrolling happens only when the sheet manager is showing the snapshot's
				// worksheet.
				if (this._sheetManager != null && this._sheetManager.Worksheet == worksheet)
				{
					if (worksheetChanged)
					{
						// The root panel is remeasured only after a worksheet switch.
						this.ViewResolved.RemeasureRootPanel();
					}
					// Brings the snapshot's active range into view. ActiveCellRangeIndex must be a
					// valid index into CellRanges.
					this._sheetManager.BringIntoView(null, selectionSnapshot.CellRanges[selectionSnapshot.ActiveCellRangeIndex]);
				}
			}
		}

		/// <summary>
		/// Returns true only when the resolved number format of the active cell belongs to the
		/// built-in Accounting category.
		/// </summary>
		internal bool ShouldUseAccountUnderlineForActiveCell()
		{
			var builtInFormatType = SpreadsheetUtilities.GetBuiltInCellFormatCategory(this.GetResolvedActiveCellFormat().FormatStringIndexResolved);
			if (builtInFormatType == ExcelCellFormatCategory.Accounting)
				return true;

			return false;
		}

		/// <summary>
		/// Asks the sheet manager for drop-down buttons in the one-cell range of the active cell in
		/// the active cell pane. If any exist, the first is shown. Otherwise the cell-values
		/// drop-down is shown instead. The view is focused and the button's render bounds are
		/// updated before the drop-down is shown.
		/// </summary>
		private void ShowActiveCellDropDown()
		{
			if (this._sheetManager == null)
				return;

			List<SpreadsheetDropDownButton> buttons = new List<SpreadsheetDropDownButton>();
			SpreadsheetPane pane = this._sheetManager.ActiveCellPane;
			var activeCell = pane.ActiveSelection.ActiveCell;
			this._sheetManager.GetDropDownButtons(buttons, pane, activeCell.Row, activeCell.Row, activeCell.Column, activeCell.Column, null);

			if (buttons.Count > 0)
			{
				this.ViewResolved.Focus();
				var cellDropDown = buttons[0];
				SpreadsheetPaneButtonLayer.UpdateRenderBounds(pane, cellDropDown, PixelConverter);
				this.ShowCellDropDown(this.ActiveCellPane, cellDropDown);
			}
			else
			{
				this.ShowCellValuesDropDown();
			}
		}

		/// <summary>
		/// Builds a CellValues drop-down button for the active cell and shows it. It does nothing
		/// when there is no sheet manager or the worksheet is protected.
		/// </summary>
		private void ShowCellValuesDropDown()
		{
			if (this._sheetManager == null)
				return;

			if (this._sheetManager.Worksheet.IsProtected)
				return;

			SpreadsheetPane activePane = this._sheetManager.ActiveCellPane;
			SpreadsheetCell activeCell = activePane.ActiveSelection.ActiveCell;
			this.ViewResolved.Focus();

			SpreadsheetDropDownButton dropDownButton = new SpreadsheetDropDownButton();
			dropDownButton.Type = SpreadsheetDropDownButtonType.CellValues;
			dropDownButton.RowIndex = activeCell.Row;
			dropDownButton.ColumnIndex = activeCell.Column;

			SpreadsheetPaneButtonLayer.UpdateRenderBounds(activePane, dropDownButton, PixelConverter);
			this.ShowCellDropDown(this.ActiveCellPane, dropDownButton);
		}

		/// <summary>
		/// Resolves a sort target from targetCell, which may be null, and opens the custom sort
		/// dialog. No dialog opens when there is no sheet manager or no target is found.
		/// </summary>
		private void ShowSortDialog(SpreadsheetCell? targetCell)
		{
			SpreadsheetPaneManager spm = this._sheetManager;
			if (spm == null)
				return;

			var sortTarget = spm.GetSortTarget(targetCell);
			if (sortTarget == null)
			{
				return;
			}

			this.ShowCustomSortDialog(sortTarget);
		}

		/// <summary>
		/// Converts a reference's region group into a selection snapshot according to
		/// selectionMode. It returns false, with a null snapshot, when the group is null or empty.
		/// It also returns false in AddToSelection and ExtendSelection modes when the reference is
		/// on a worksheet other than the active one.
		/// </summary>
		private bool TryCreateSelectionSnapshot(Doc.FormulaUtilities.CalcEngine.RefBase reference, out SelectionSnapshot snapshot, SpreadsheetCellSelectionMode selectionMode = SpreadsheetCellSelectionMode.Normal)
		{
			IList<Doc.WorksheetRegion> regions = reference.GetRegionGroup();
			if (regions == null || regions.Count == 0)
			{
				snapshot = null;
				return false;
			}

			Worksheet worksheet = reference.Worksheet;

			int activeCellRangeIndex = -1;
			List<SpreadsheetCellRange> cellRanges = new List<SpreadsheetCellRange>();
			SpreadsheetCell activeCell;
			switch (selectionMode)
			{
				case SpreadsheetCellSelectionMode.Normal:
				// Unlisted mode values share the Normal branch.
				default:
					{
						Doc.WorksheetRegion lastRegion = reference.GetLastRegionGroup();

						for (int i = 0; i < regions.Count; i++)
						{
							// Each region becomes its own range, widened to cover any merged cells
							// it touches.
							cellRanges.Add(SpreadsheetPaneManager.ExtendRangeForMergedCells(worksheet, SpreadsheetUtilities.ToSheetCellRange(regions[i].Address)));
						}

						// The active range is the position of the last region in the group. If
						// that region is not found, IndexOf gives -1 and the last range is used,
						// so with three regions the index falls back to 2.
						activeCellRangeIndex = regions.IndexOf(lastRegion);
						if (activeCellRangeIndex < 0)
							activeCellRangeIndex = cellRanges.Count - 1;

						// The active cell is the upper-left cell of the active range after merge
						// extension.
						activeCell = cellRanges[activeCellRangeIndex].UpperLeft;
						snapshot = new SelectionSnapshot(worksheet, cellRanges.ToArray(), activeCell, activeCellRangeIndex);
						break;
					}
				case SpreadsheetCellSelectionMode.AddToSelection:
					if (worksheet != this.ActiveWorksheet)
					{
						snapshot = null;
						return false;
					}

					// Existing ranges come first, so their indices stay unchanged.
					cellRanges.AddRange(this.ActiveSelection.CellRanges);

					for (int i = 0; i < regions.Count; i++)
					{
						cellRanges.Add(SpreadsheetPaneManager.ExtendRangeForMergedCells(worksheet, SpreadsheetUtilities.ToSheetCellRange(regions[i].Address)));
					}

					// The newly added last range becomes active. With two existing ranges and one
					// region, the index is 2.
					activeCellRangeIndex = cellRanges.Count - 1;
					SpreadsheetCell anchorCell = cellRanges[activeCellRangeIndex].UpperLeft;
					snapshot = new SelectionSnapshot(worksheet, cellRanges.ToArray(), anchorCell, activeCellRangeIndex);
					break;
				case SpreadsheetCellSelectionMode.ExtendSelection:
					if (worksheet != this.ActiveWorksheet)
					{
						snapshot = null;
						return false;
					}

					cellRanges.AddRange(this.ActiveSelection.CellRanges);
					activeCell = this.ActiveSelection.ActiveCell;
					activeCellRangeIndex = this.ActiveSelection.ActiveCellRangeIndex;
					// The active range is reset to just the active cell, so the extension is
					// anchored at that cell rather than growing the old range. With active cell B2
					// and region D4:E5, the union gives B2:E5.
					cellRanges[activeCellRangeIndex] =
						SpreadsheetPaneManager.GetCellRange(activeCell.Row, activeCell.Column, worksheet);

					for (int i = 0; i < regions.Count; i++)
					{
						cellRanges[activeCellRangeIndex] = cellRanges[activeCellRangeIndex].Union(SpreadsheetUtilities.ToSheetCellRange(regions[i].Address));
					}

					// Update the active range and create a new snapshot.
					cellRanges[activeCellRangeIndex] = SpreadsheetPaneManager.ExtendRangeForMergedCells(worksheet, cellRanges[activeCellRangeIndex]);
					snapshot = new SelectionSnapshot(worksheet, cellRanges.ToArray(), activeCell, activeCellRangeIndex);
					break;
			}

			return true;
		}

		/// <summary>
		/// Decides whether a command may run while a cell is being edited, and returns true when it
		/// may. Outside edit mode it always returns true. Navigation, selection, end-mode and
		/// several activation commands first try to leave edit mode and proceed only if that
		/// succeeds. Scroll commands, selection-mode switches and most editing, formatting and
		/// structural commands return true and keep the editor open. PickFromDropDownList is the
		/// only command refused outright.
		/// </summary>
		private bool TryExitEditModeBeforeCommand(SpreadsheetCommandType command)
		{
			if (!this.IsInEditMode)
				return true;

			switch (command)
			{
				case SpreadsheetCommandType.ActivatePreviousPane:
				case SpreadsheetCommandType.ActivateNextPane:
				case SpreadsheetCommandType.CellInSelectionRight:
				case SpreadsheetCommandType.CellInSelectionLeft:
				case SpreadsheetCommandType.CellInSelectionAbove:
				case SpreadsheetCommandType.CellInSelectionBelow:
				case SpreadsheetCommandType.CellRight:
				case SpreadsheetCommandType.CellLeft:
				case SpreadsheetCommandType.CellAbove:
				case SpreadsheetCommandType.CellBelow:
				case SpreadsheetCommandType.CellWithDataLeft:
				case SpreadsheetCommandType.CellWithDataRight:
				case SpreadsheetCommandType.CellWithDataAbove:
				case SpreadsheetCommandType.CellWithDataBelow:
				case SpreadsheetCommandType.EdgeCellWithDataLeft:
				case SpreadsheetCommandType.EdgeCellWithDataRight:
				case SpreadsheetCommandType.EdgeCellWithDataAbove:
				case SpreadsheetCommandType.EdgeCellWithDataBelow:
				case SpreadsheetCommandType.CellPageBelow:
				case SpreadsheetCommandType.CellPageAbove:
				case SpreadsheetCommandType.CellPageRight:
				case SpreadsheetCommandType.CellPageLeft:
				case SpreadsheetCommandType.FirstCellInRow:
				case SpreadsheetCommandType.FirstCellInView:
				case SpreadsheetCommandType.FirstCellInWorksheet:
				case SpreadsheetCommandType.FirstScrollableCellInRow:
				case SpreadsheetCommandType.FirstScrollableCellInWorksheet:
				case SpreadsheetCommandType.LastCellInView:
				case SpreadsheetCommandType.LastUsedCell:
				case SpreadsheetCommandType.LastUsedCellInRow:

				case SpreadsheetCommandType.SelectCurrentRegion:
				case SpreadsheetCommandType.SelectCurrentArray:
				case SpreadsheetCommandType.SelectCellRight:
				case SpreadsheetCommandType.SelectCellLeft:
				case SpreadsheetCommandType.SelectCellAbove:
				case SpreadsheetCommandType.SelectCellBelow:
				case SpreadsheetCommandType.SelectCellWithDataLeft:
				case SpreadsheetCommandType.SelectCellWithDataRight:
				case SpreadsheetCommandType.SelectCellWithDataAbove:
				case SpreadsheetCommandType.SelectCellWithDataBelow:
				case SpreadsheetCommandType.SelectEdgeCellWithDataLeft:
				case SpreadsheetCommandType.SelectEdgeCellWithDataRight:
				case SpreadsheetCommandType.SelectEdgeCellWithDataAbove:
				case SpreadsheetCommandType.SelectEdgeCellWithDataBelow:
				case SpreadsheetCommandType.SelectCellPageBelow:
				case SpreadsheetCommandType.SelectCellPageAbove:
				case SpreadsheetCommandType.SelectCellPageRight:
				case SpreadsheetCommandType.SelectCellPageLeft:
				case SpreadsheetCommandType.SelectFirstCellInRow:
				case SpreadsheetCommandType.SelectFirstCellInView:
				case SpreadsheetCommandType.SelectFirstCellInWorksheet:
				case SpreadsheetCommandType.SelectFirstScrollableCellInRow:
				case SpreadsheetCommandType.SelectFirstScrollableCellInWorksheet:
				case SpreadsheetCommandType.SelectLastCellInView:
				case SpreadsheetCommandType.SelectLastUsedCell:
				case SpreadsheetCommandType.SelectLastUsedCellInRow:
				case SpreadsheetCommandType.SelectRows:
				case SpreadsheetCommandType.SelectColumns:
				case SpreadsheetCommandType.SelectAllCells:
				case SpreadsheetCommandType.SelectActiveCellOnly:
					// The result of TryExitEditMode decides whether the navigation or selection
					// command may run.
					return this.TryExitEditMode(true);

				case SpreadsheetCommandType.ScrollLeft:
				case SpreadsheetCommandType.ScrollRight:
				case SpreadsheetCommandType.ScrollUp:
				case SpreadsheetCommandType.ScrollDown:
				case SpreadsheetCommandType.ScrollPageLeft:
				case SpreadsheetCommandType.ScrollPageRight:
				case SpreadsheetCommandType.ScrollPageAbove:
				case SpreadsheetCommandType.ScrollPageBelow:
					// Scrolling leaves the editor open.
					return true;

				case SpreadsheetCommandType.EnterEndMode:
				case SpreadsheetCommandType.ExitEndMode:
					return this.TryExitEditMode(true);

				case SpreadsheetCommandType.SwitchToNormalSelectionMode:
				case SpreadsheetCommandType.SwitchToExtendSelectionMode:
				case SpreadsheetCommandType.SwitchToAddToSelectionMode:
					// Changing selection mode leaves the editor open.
					return true;

				case SpreadsheetCommandType.FirstCellInViewWithinSelection:
				case SpreadsheetCommandType.LastCellInViewWithinSelection:
					return this.TryExitEditMode(true);

				case SpreadsheetCommandType.ClearContents:
				case SpreadsheetCommandType.CellInNextSelectionRange:
				case SpreadsheetCommandType.CellInPreviousSelectionRange:

				case SpreadsheetCommandType.Redo:
				case SpreadsheetCommandType.Undo:
				case SpreadsheetCommandType.EnterKeyNavigation:
				case SpreadsheetCommandType.ShiftEnterKeyNavigation:

				case SpreadsheetCommandType.ActivateNextWorksheet:
				case SpreadsheetCommandType.ActivatePreviousWorksheet:
				case SpreadsheetCommandType.ActivateAndSelectNextWorksheet:
				case SpreadsheetCommandType.ActivateAndSelectPreviousWorksheet:
				case SpreadsheetCommandType.ActivatePreviousOutOfViewWorksheet:
				case SpreadsheetCommandType.ActivateNextOutOfViewWorksheet:

				case SpreadsheetCommandType.CellInTableRight:
				case SpreadsheetCommandType.CellInTableLeft:
				case SpreadsheetCommandType.ShowCellDropDown:
					// This group includes ClearContents, undo, redo, worksheet activation and
					// ShowCellDropDown, which proceed only after edit mode has been left.
					return this.TryExitEditMode(true);

				case SpreadsheetCommandType.HideColumns:
				case SpreadsheetCommandType.UnhideColumns:
				case SpreadsheetCommandType.HideRows:
				case SpreadsheetCommandType.UnhideRows:
				case SpreadsheetCommandType.AutoFitRowHeight:
				case SpreadsheetCommandType.AutoFitColumnWidth:

				case SpreadsheetCommandType.MergeCellsAcross:
				case SpreadsheetCommandType.MergeCells:
				case SpreadsheetCommandType.MergeCellsAndCenter:
				case SpreadsheetCommandType.UnmergeCells:

				case SpreadsheetCommandType.AddNewWorksheet:
				case SpreadsheetCommandType.InsertNewWorksheets:
				case SpreadsheetCommandType.ScrollNextWorksheet:
				case SpreadsheetCommandType.ScrollPreviousWorksheet:
				case SpreadsheetCommandType.ScrollToFirstWorksheet:
				case SpreadsheetCommandType.ScrollToLastWorksheet:
				case SpreadsheetCommandType.SelectAllWorksheets:
				case SpreadsheetCommandType.UnselectWorksheets:
				case SpreadsheetCommandType.RenameWorksheet:
				case SpreadsheetCommandType.DeleteWorksheets:

				case SpreadsheetCommandType.ZoomIn:
				case SpreadsheetCommandType.ZoomOut:
				case SpreadsheetCommandType.ZoomToSelection:
				case SpreadsheetCommandType.ZoomTo100:

				case SpreadsheetCommandType.ToggleBold:
				case SpreadsheetCommandType.ToggleItalic:
				case SpreadsheetCommandType.ToggleStrikeThrough:
				case SpreadsheetCommandType.ToggleWrapText:
				case SpreadsheetCommandType.IncreaseIndentation:
				case SpreadsheetCommandType.DecreaseIndentation:
				case SpreadsheetCommandType.IncreaseFontSize:
				case SpreadsheetCommandType.DecreaseFontSize:
				case SpreadsheetCommandType.AlignHorizontalCenter:
				case SpreadsheetCommandType.AlignHorizontalJustify:
				case SpreadsheetCommandType.AlignHorizontalLeft:
				case SpreadsheetCommandType.AlignHorizontalRight:
				case SpreadsheetCommandType.AlignVerticalTop:
				case SpreadsheetCommandType.AlignVerticalMiddle:
				case SpreadsheetCommandType.AlignVerticalBottom:

				case SpreadsheetCommandType.ToggleSplitPanes:
				case SpreadsheetCommandType.ToggleFreezePanes:
				case SpreadsheetCommandType.FreezeFirstRow:
				case SpreadsheetCommandType.FreezeFirstColumn:
				case SpreadsheetCommandType.RemoveColumnScrollRegionSplit:
				case SpreadsheetCommandType.SnapColumnScrollRegionSplit:
				case SpreadsheetCommandType.RemoveRowScrollRegionSplit:
				case SpreadsheetCommandType.SnapRowScrollRegionSplit:
				case SpreadsheetCommandType.RemoveScrollRegionSplits:
				case SpreadsheetCommandType.SnapScrollRegionSplits:

				case SpreadsheetCommandType.DeleteRows:
				case SpreadsheetCommandType.InsertRows:
				case SpreadsheetCommandType.DeleteColumns:
				case SpreadsheetCommandType.InsertColumns:

				case SpreadsheetCommandType.Cut:
				case SpreadsheetCommandType.Copy:
				case SpreadsheetCommandType.Paste:

				case SpreadsheetCommandType.ToggleCellEditMode:
				case SpreadsheetCommandType.EnterEditMode:
				case SpreadsheetCommandType.EnterEditModeAndClearValue:
				case SpreadsheetCommandType.ExitEditModeAndUpdateActiveCell:
				case SpreadsheetCommandType.ExitEditModeAndUpdateSelectedCells:
				case SpreadsheetCommandType.ExitEditModeAndCreateArrayFormula:
				case SpreadsheetCommandType.ExitEditModeAndDiscardChanges:

				case SpreadsheetCommandType.InsertCellsShiftRight:
				case SpreadsheetCommandType.InsertCellsShiftDown:
				case SpreadsheetCommandType.DeleteCellsShiftLeft:
				case SpreadsheetCommandType.DeleteCellsShiftUp:
				case SpreadsheetCommandType.InsertCells:
				case SpreadsheetCommandType.DeleteCells:

				case SpreadsheetCommandType.ClearFormats:
				case SpreadsheetCommandType.ToggleShowFormulasInCells:
				case SpreadsheetCommandType.ToggleUnderline:
				case SpreadsheetCommandType.ToggleDoubleUnderline:
				case SpreadsheetCommandType.ToggleSuperscript:
				case SpreadsheetCommandType.ToggleSubscript:

				case SpreadsheetCommandType.OpenHyperlink:
				case SpreadsheetCommandType.RemoveHyperlinks:
				case SpreadsheetCommandType.ClearHyperlinks:

				case SpreadsheetCommandType.FirstUnlockedCell:
				case SpreadsheetCommandType.LastUnlockedCell:

				case SpreadsheetCommandType.ResetNameBoxWidth:

				case SpreadsheetCommandType.CircleInvalidData:
				case SpreadsheetCommandType.ClearValidationCircles:
				case SpreadsheetCommandType.CancelRenameWorksheet:
				case SpreadsheetCommandType.CommitRenameWorksheet:
				case SpreadsheetCommandType.InsertTableColumns:
				case SpreadsheetCommandType.AddTableColumn:
				case SpreadsheetCommandType.InsertTableRows:
				case SpreadsheetCommandType.AddTableRow:
				case SpreadsheetCommandType.DeleteTableColumns:
				case SpreadsheetCommandType.DeleteTableRows:
				case SpreadsheetCommandType.SelectTableColumnData:
				case SpreadsheetCommandType.SelectEntireTableColumn:
				case SpreadsheetCommandType.SelectTableRow:
				case SpreadsheetCommandType.ToggleTableTotalRow:
				case SpreadsheetCommandType.ConvertTableToRange:
				case SpreadsheetCommandType.ToggleFilter:
				case SpreadsheetCommandType.SortDescending:
				case SpreadsheetCommandType.SortAscending:
				case SpreadsheetCommandType.ClearAllFilterAndSort:
				case SpreadsheetCommandType.ClearFilter:
				case SpreadsheetCommandType.ReapplyFilterAndSort:
				case SpreadsheetCommandType.FilterByCellValue:
				case SpreadsheetCommandType.FilterByCellColor:
				case SpreadsheetCommandType.FilterByCellFontColor:
				case SpreadsheetCommandType.FilterByCellIcon:
				case SpreadsheetCommandType.SortByCellColor:
				case SpreadsheetCommandType.SortByCellFontColor:
				case SpreadsheetCommandType.SortByCellIcon:
				case SpreadsheetCommandType.ShowFormatCellsDialog:
					// These commands return true without leaving edit mode, which is the same
					// outcome as the default case.
					return true;

				case SpreadsheetCommandType.PickFromDropDownList:
					// Refused while editing, without trying to leave edit mode.
					return false;

				case SpreadsheetCommandType.SelectVisibleCellsOnly:
					// Like the navigation commands, this proceeds only if edit mode can be left.
					return this.TryExitEditMode(true);

				// Any command not listed is allowed and leaves the editor open.
				default:
					return true;
			}
		}

		/// <summary>
		/// Returns false only when numberOfCells exceeds the limit and OnUserPrompt returns true.
		/// The prompt is raised with Cancel preset to true and DisplayMessage set to false. A count
		/// of exactly 16384000 passes without a prompt, while 16384001 prompts.
		/// </summary>
		private bool ValidatePasteSource(long numberOfCells)
		{
			// Prompt user before engaging in an operation whose source selection is greater than 2000 columns by 8192 rows
			if (numberOfCells > 16384000)
			{
				var promptInfo = new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.LargePasteOperation, null, null, null, true);
				promptInfo.Cancel = true;
				promptInfo.DisplayMessage = false;
				if (this.OnUserPrompt(promptInfo))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns false only when a sheet manager exists and refuses the paste into the given
		/// worksheets and ranges. Without a sheet manager the method returns true.
		/// </summary>
		private bool ValidatePasteTarget(IList<Worksheet> targetWorksheets, IList<Doc.WorksheetRegionAddress> targetRanges, bool canPromptForPassword)
		{
			// Validate we can paste into the destination
			if (_sheetManager != null && !_sheetManager.VerifyCanPaste(targetWorksheets, targetRanges, canPromptForPassword))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Throws when there is no workbook or when the number of selected worksheets is anything
		/// but one, including zero.
		/// </summary>
		private void VerifyCanShowFilterDialog()
		{
			if (this.Workbook == null)
			{
				throw new InvalidOperationException("The Workbook property cannot be null");
			}

			if (this.SelectedWorksheets.Length != 1)
			{
				// Only one worksheet at a time is supported.
				throw new InvalidOperationException("Showing the filter dialog requires one (and one only) selected worksheet.");
			}
		}

		/// <summary>
		/// Makes the same two checks as the filter dialog and throws the same message text.
		/// </summary>
		private void VerifyCanShowTopOrBottomDialog()
		{
			if (this.Workbook == null)
			{
				throw new InvalidOperationException("The Workbook property cannot be null");
			}

			if (this.SelectedWorksheets.Length != 1)
			{
				// Only one worksheet at a time is supported.
				throw new InvalidOperationException("Showing the filter dialog requires one (and one only) selected worksheet.");
			}
		}

		/// <summary>
		/// Makes the same two checks for the custom sort dialog and throws the same message text.
		/// </summary>
		private void VerifyCanShowCustomSortDialog()
		{
			if (this.Workbook == null)
			{
				throw new InvalidOperationException("The Workbook property cannot be null");
			}

			if (this.SelectedWorksheets.Length != 1)
			{
				// Only one worksheet at a time is supported.
				throw new InvalidOperationException("Showing the filter dialog requires one (and one only) selected worksheet.");
			}
		}

		/// <summary>
		/// Recomputes whether undo and redo are available, but only when a verification has been
		/// requested. If either value differs from the cached CanUndo or CanRedo bit, both bits are
		/// updated and NotifyCanExecuteChanged is set. If neither value changed, the notify flag is
		/// left as it is.
		/// </summary>
		private void VerifyCanUndoRedo()
		{
			if (!this.GetFlag(InternalFlags.NeedsCanUndoRedoVerification))
				return;

			var undoManager = this.UndoManager;
			// Cleared before computing, so any invalidation after this point requests a fresh
			// check.
			this.SetFlag(InternalFlags.NeedsCanUndoRedoVerification, false);

			bool canUndo;
			bool canRedo;

			if (!this.IsInEditMode)
			{
				// A missing undo manager makes both values false.
				canUndo = undoManager != null && undoManager.CanUndo;
				canRedo = undoManager != null && undoManager.CanRedo;
			}
			else
			{
				// In edit mode the cell editor's own undo and redo state is used instead of the
				// undo manager's.
				canRedo = this.CellEditManager.CanRedo;
				canUndo = this.CellEditManager.CanUndo;
			}
			
			if (canUndo != this.GetFlag(InternalFlags.CanUndo) || canRedo != this.GetFlag(InternalFlags.CanRedo))
			{
				this.SetFlag(InternalFlags.CanRedo, canRedo);
				this.SetFlag(InternalFlags.CanUndo, canUndo);
				this.SetFlag(InternalFlags.NotifyCanExecuteChanged, true);
			}
		}

		/// <summary>
		/// Ensures a worksheet is selected.
		/// </summary>
		internal void VerifySelectedSheet()
		{
			// Runs only when the workbook has no SelectedWorksheet. The candidates are tried in
			// order: the first tab-selected sheet, then the first visible sheet, then the first
			// sheet of any kind. Nothing is set when the workbook has no worksheets.
			var workbook = this._workbook;
			if (workbook == null)
			{
				return;
			}

			var selectedSheet = workbook.WindowOptions.SelectedWorksheet;
			if (selectedSheet == null)
			{
				foreach (var sheet in workbook.Worksheets)
				{
					if (sheet.IsTabSelected)
					{
						selectedSheet = sheet;
						break;
					}
				}

				if (selectedSheet == null)
				{
					foreach (var sheet in workbook.Worksheets)
					{
						if (sheet.DisplayOptions.Visibility == Infragistics.Documents.Excel.WorksheetVisibility.Visible)
						{
							selectedSheet = sheet;
							break;
						}
					}
				}

				if (selectedSheet == null)
				{
					// Reached when no sheet is tab-selected or visible, so a hidden sheet can
					// still be chosen.
					selectedSheet = workbook.Worksheets.FirstOrDefault();
				}

				if (selectedSheet != null)
				{
					workbook.WindowOptions.SetSelectedSheet(selectedSheet, true);
				}
			}
		}
	} 
}
