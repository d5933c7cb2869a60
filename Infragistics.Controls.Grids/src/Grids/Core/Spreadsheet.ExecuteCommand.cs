/*
 * Runs one spreadsheet command by passing it through a fixed series of gates and then one large
 * switch. The view decides first, then the command is checked for availability, the control's
 * state is verified and a cancellable executing event is raised; only then is synchronization
 * suspended. The active cell editor may consume the command itself. Otherwise edit mode is left
 * and focus is pulled out of the name box, and the switch hands the command to the sheet manager,
 * the cell edit manager, the undo manager or helpers on this class. Synchronization is resumed in
 * a finally block, and the executed event follows unless an edit-mode or focus gate returned
 * early.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Input;
using Infragistics;
using Infragistics.Core;
using Microsoft.Win32;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Editors;
using Excel = Infragistics.Documents.Excel;

using ModifierKeys = System.Windows.Input.ModifierKeys;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Shared;
using System.Runtime.Versioning;
using Infragistics.Controls.Grids;
using System.Windows.Automation.Peers;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Core
{
	#region Spreadsheet

	/// <summary>
	/// Excel-like control which supports multiple worksheets, cell formatting, built-in formulas, and user formulas.
	/// </summary>
	[Widget("XamSpreadsheet")]
	[WFWidget("UltraSpreadsheet", IsLicensed = true)]
	[WidgetDependencyProperty]
	[WfWidgetDescription(true)]
	[JSWidget("Spreadsheet")]
	[JSMainWidget("Spreadsheet")]
	[JSWidgetModule("Spreadsheet")]
	[XamWrapper]
	internal partial class Spreadsheet : PropertyChangeNotifierExtended, IWidgetInternalObject
	{
		#region SpreadsheetCommandType

		/// <summary>
		/// Returns true when the command counts as handled: the view reported true, a listener
		/// cancelled it, a gate stopped it after the executing event, the active editor consumed
		/// it, or a switch case ran. Returns false when the view reported false, CanExecuteCommand
		/// refused it, or no case matched. The caller's currentState is passed only to the
		/// availability check.
		/// </summary>
		internal bool ExecuteCommand(SpreadsheetCommandType command, object commandParameter, object sourceElement, LongValue currentState)
		{
			// The view sees the command before anything else. A non-null answer ends the call with
			// that value, so no availability check, no events and no synchronization suspension
			// happen for commands the view resolves itself.
			var handled = ViewResolved.BeforeExecuteCommand(command, commandParameter, sourceElement);
			if (handled != null)
				return handled.Value;

			// The final true argument is passed on every call from here. A refusal returns false
			// before VerifyState runs and before any event is raised, so listeners never see
			// commands that are unavailable.
			if (!this.CanExecuteCommand(command, commandParameter, currentState, true))
				return false;

			// Runs after availability is known but before listeners are notified, so the executing
			// event is only raised once the control's state has been checked.
			this.VerifyState();

			// The same command, parameter and source element are later handed to the executed
			// event, so listeners can pair the two notifications.
			var cea = new SpreadsheetCommandExecutingEventArgs(command, commandParameter, sourceElement);
			this.OnActionExecuting(cea);

			// Cancelling is reported to the caller as handled (true), not as failure. Returning
			// here also skips the executed event and never suspends synchronization, because the
			// try block has not been entered yet.
			if (cea.Cancel)
				return true;

			// Stays true unless the switch reaches its default branch. A command consumed by the
			// cell editor therefore also returns true.
			var result = true;
			try
			{
				// Every exit from the try block, including the early returns below and any
				// exception thrown by a command handler, reaches the ResumeSynchronization call in
				// the finally block, so suspensions and resumptions stay paired.
				this.SuspendSynchronization();

				//allow the active cell editor to perform the command if appropriate
				if (!_cellEditManager.ExecuteCommand(command, false))
				{
					// Runs only when the editor did not consume the command. If edit mode cannot
					// be left first, the command is dropped and reported as handled. This return
					// still runs the finally block but skips the executed event.
					if (!this.TryExitEditModeBeforeCommand(command))
						return true;

					// When the name box has focus, the view is asked to take focus back. The
					// command is abandoned, returning true, if Focus fails or the name box still
					// reports focus afterwards, so commands never act on cells while typing in the
					// name box.
					if (this.ViewResolved.IsInNameBox)
						if (!this.ViewResolved.Focus() || this.ViewResolved.IsInNameBox)
							return true;

					// Each case either calls a single helper or sets a property. Related commands
					// share one helper and differ only in the arguments chosen by the case label,
					// so adding a command usually means adding a label and picking those
					// arguments.
					switch (command)
					{
						#region other navigation

						// Switching panes can leave the active cell outside the new pane's visible
						// area, so the view is scrolled to it afterwards. ActivatePreviousPane
						// below does the same.
						case SpreadsheetCommandType.ActivateNextPane:
							this._sheetManager.ActivateNextPane();
							this.EnsureIsInView(this.ActiveCell);
							break;

						case SpreadsheetCommandType.ActivatePreviousPane:
							this._sheetManager.ActivatePreviousPane();
							this.EnsureIsInView(this.ActiveCell);
							break;

						// The third argument is false for all plain moves and true for the
						// matching Select* commands further down, which use the same direction and
						// navigation type. VisibleCells steps one visible cell,
						// VisibleCellsWithData moves by the data rule, and
						// EdgeVisibleCellsWithData uses the edge rule.
						case SpreadsheetCommandType.CellBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.VisibleCells, false);
							break;

						case SpreadsheetCommandType.CellAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.VisibleCells, false);
							break;

						case SpreadsheetCommandType.CellLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.VisibleCells, false);
							break;

						case SpreadsheetCommandType.CellRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.VisibleCells, false);
							break;

						// Same four directions as above, using the VisibleCellsWithData navigation
						// type instead of VisibleCells.
						case SpreadsheetCommandType.CellWithDataBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.VisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.CellWithDataAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.VisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.CellWithDataLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.VisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.CellWithDataRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.VisibleCellsWithData, false);
							break;

						// Edge variants pass EdgeVisibleCellsWithData. They differ from the
						// preceding group only in that navigation type.
						case SpreadsheetCommandType.EdgeCellWithDataBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.EdgeCellWithDataAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.EdgeCellWithDataLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, false);
							break;

						case SpreadsheetCommandType.EdgeCellWithDataRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, false);
							break;

						// Page moves take a direction and the same trailing select flag as
						// MoveToAdjacentCell: false here, true in the SelectCellPage* cases.
						case SpreadsheetCommandType.CellPageAbove:
							this._sheetManager.MoveToAdjacentPage(Direction.Up, false);
							break;

						case SpreadsheetCommandType.CellPageBelow:
							this._sheetManager.MoveToAdjacentPage(Direction.Down, false);
							break;

						case SpreadsheetCommandType.CellPageLeft:
							this._sheetManager.MoveToAdjacentPage(Direction.Left, false);
							break;

						case SpreadsheetCommandType.CellPageRight:
							this._sheetManager.MoveToAdjacentPage(Direction.Right, false);
							break;

						// Moves the active cell within the current selection in the given
						// direction instead of leaving it. There is no select flag, because the
						// selection itself is the boundary.
						case SpreadsheetCommandType.CellInSelectionLeft:
							this._sheetManager.NextCellWithinSelection(Direction.Left);
							break;

						case SpreadsheetCommandType.CellInSelectionRight:
							this._sheetManager.NextCellWithinSelection(Direction.Right);
							break;

						case SpreadsheetCommandType.CellInSelectionAbove:
							this._sheetManager.NextCellWithinSelection(Direction.Up);
							break;

						case SpreadsheetCommandType.CellInSelectionBelow:
							this._sheetManager.NextCellWithinSelection(Direction.Down);
							break;

						// ScrollPage and ScrollItem take only a direction and pass no select flag,
						// unlike the move commands. ScrollPage moves by a page and ScrollItem by a
						// single item.
						case SpreadsheetCommandType.ScrollPageBelow:
							this._sheetManager.ScrollPage(Direction.Down);
							break;

						case SpreadsheetCommandType.ScrollPageAbove:
							this._sheetManager.ScrollPage(Direction.Up);
							break;

						case SpreadsheetCommandType.ScrollPageLeft:
							this._sheetManager.ScrollPage(Direction.Left);
							break;

						case SpreadsheetCommandType.ScrollPageRight:
							this._sheetManager.ScrollPage(Direction.Right);
							break;

						case SpreadsheetCommandType.ScrollDown:
							this._sheetManager.ScrollItem(Direction.Down);
							break;

						case SpreadsheetCommandType.ScrollUp:
							this._sheetManager.ScrollItem(Direction.Up);
							break;

						case SpreadsheetCommandType.ScrollLeft:
							this._sheetManager.ScrollItem(Direction.Left);
							break;

						case SpreadsheetCommandType.ScrollRight:
							this._sheetManager.ScrollItem(Direction.Right);
							break;

						// The first argument is the select flag and the second picks the
						// scrollable variant. This call (false, false) moves without selecting,
						// FirstScrollableCellInRow passes (false, true), and the Select*
						// counterparts below pass true first.
						case SpreadsheetCommandType.FirstCellInRow:
							this._sheetManager.MoveToFirstCellInRow(false, false);
							break;

						case SpreadsheetCommandType.FirstScrollableCellInRow:
							this._sheetManager.MoveToFirstCellInRow(false, true);
							break;

						// The first argument chooses the first (true) or last (false) cell in
						// view, and the second is the select flag. SelectFirstCellInView therefore
						// passes (true, true).
						case SpreadsheetCommandType.FirstCellInView:
							this._sheetManager.MoveToCellInView(true, false);
							break;

						case SpreadsheetCommandType.LastCellInView:
							this._sheetManager.MoveToCellInView(false, false);
							break;

						// Uses the same argument order as MoveToFirstCellInRow: select flag first,
						// scrollable variant second.
						case SpreadsheetCommandType.FirstCellInWorksheet:
							this._sheetManager.MoveToFirstCellInWorksheet(false, false);
							break;

						case SpreadsheetCommandType.FirstScrollableCellInWorksheet:
							this._sheetManager.MoveToFirstCellInWorksheet(false, true);
							break;

						// Enter and exit only set the IsInEndMode property. Nothing else in this
						// method reads that flag.
						case SpreadsheetCommandType.EnterEndMode:
							this.IsInEndMode = true;
							break;

						case SpreadsheetCommandType.ExitEndMode:
							this.IsInEndMode = false;
							break;

						// The three selection-mode commands only assign SelectionMode, one value
						// each.
						case SpreadsheetCommandType.SwitchToNormalSelectionMode:
							this.SelectionMode = SpreadsheetCellSelectionMode.Normal;
							break;

						case SpreadsheetCommandType.SwitchToExtendSelectionMode:
							this.SelectionMode = SpreadsheetCellSelectionMode.ExtendSelection;
							break;

						case SpreadsheetCommandType.SwitchToAddToSelectionMode:
							this.SelectionMode = SpreadsheetCellSelectionMode.AddToSelection;
							break;

						// The single argument is the select flag: false here, true for
						// SelectLastUsedCellInRow. The LastUsedCell case below follows the same
						// rule.
						case SpreadsheetCommandType.LastUsedCellInRow:
							this._sheetManager.MoveToLastUsedCellInRow(false);
							break;

						case SpreadsheetCommandType.LastUsedCell:
							this._sheetManager.MoveToLastUsedCell(false);
							break;

						case SpreadsheetCommandType.SelectCurrentRegion:
							this._sheetManager.SelectCurrentRegion();
							break;

						// Select* variants repeat the plain navigation calls with the trailing
						// flag set to true. For example, SelectCellBelow is CellBelow's call with
						// true in place of false.
						case SpreadsheetCommandType.SelectCellBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.VisibleCells, true);
							break;

						case SpreadsheetCommandType.SelectCellAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.VisibleCells, true);
							break;

						case SpreadsheetCommandType.SelectCellLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.VisibleCells, true);
							break;

						case SpreadsheetCommandType.SelectCellRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.VisibleCells, true);
							break;

						case SpreadsheetCommandType.SelectCellWithDataBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.VisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectCellWithDataAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.VisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectCellWithDataLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.VisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectCellWithDataRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.VisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectEdgeCellWithDataBelow:
							this._sheetManager.MoveToAdjacentCell(Direction.Down, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectEdgeCellWithDataAbove:
							this._sheetManager.MoveToAdjacentCell(Direction.Up, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectEdgeCellWithDataLeft:
							this._sheetManager.MoveToAdjacentCell(Direction.Left, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectEdgeCellWithDataRight:
							this._sheetManager.MoveToAdjacentCell(Direction.Right, SpreadsheetCellNavigationType.EdgeVisibleCellsWithData, true);
							break;

						case SpreadsheetCommandType.SelectCellPageAbove:
							this._sheetManager.MoveToAdjacentPage(Direction.Up, true);
							break;

						case SpreadsheetCommandType.SelectCellPageBelow:
							this._sheetManager.MoveToAdjacentPage(Direction.Down, true);
							break;

						case SpreadsheetCommandType.SelectCellPageLeft:
							this._sheetManager.MoveToAdjacentPage(Direction.Left, true);
							break;

						case SpreadsheetCommandType.SelectCellPageRight:
							this._sheetManager.MoveToAdjacentPage(Direction.Right, true);
							break;

						case SpreadsheetCommandType.SelectFirstCellInView:
							this._sheetManager.MoveToCellInView(true, true);
							break;

						case SpreadsheetCommandType.SelectLastCellInView:
							this._sheetManager.MoveToCellInView(false, true);
							break;

						case SpreadsheetCommandType.SelectFirstCellInRow:
							this._sheetManager.MoveToFirstCellInRow(true, false);
							break;

						case SpreadsheetCommandType.SelectFirstScrollableCellInRow:
							this._sheetManager.MoveToFirstCellInRow(true, true);
							break;

						case SpreadsheetCommandType.SelectFirstCellInWorksheet:
							this._sheetManager.MoveToFirstCellInWorksheet(true, false);
							break;

						case SpreadsheetCommandType.SelectFirstScrollableCellInWorksheet:
							this._sheetManager.MoveToFirstCellInWorksheet(true, true);
							break;

						case SpreadsheetCommandType.SelectLastUsedCell:
							this._sheetManager.MoveToLastUsedCell(true);
							break;

						case SpreadsheetCommandType.SelectLastUsedCellInRow:
							this._sheetManager.MoveToLastUsedCellInRow(true);
							break;

						// The flag is true for rows and false for columns.
						case SpreadsheetCommandType.SelectColumns:
							this._sheetManager.SelectRowsOrColumns(false);
							break;

						case SpreadsheetCommandType.SelectRows:
							this._sheetManager.SelectRowsOrColumns(true);
							break;

						case SpreadsheetCommandType.SelectAllCells:
							this._sheetManager.SelectAllCells();
							break;

						// true targets the first visible cell in the selection and false the last.
						case SpreadsheetCommandType.FirstCellInViewWithinSelection:
							this._sheetManager.MoveToFirstLastVisibleCellInSelection(true);
							break;

						case SpreadsheetCommandType.LastCellInViewWithinSelection:
							this._sheetManager.MoveToFirstLastVisibleCellInSelection(false);
							break;

						#endregion

						#region cell editing
						// Starts editing the active cell with its existing content. The
						// clear-value variant below passes two extra arguments, true and an empty
						// string, to BeginEdit.
						case SpreadsheetCommandType.EnterEditMode:
							this._cellEditManager.BeginEdit(this.ActiveCell);
							break;

						case SpreadsheetCommandType.ToggleCellEditMode:
							// Flips between the two edit modes. When the current mode is
							// ArrowKeysNavigateBetweenCells it becomes ArrowKeysMoveInsideCell,
							// and any other value becomes ArrowKeysNavigateBetweenCells.
							this.CellEditMode = this.CellEditMode == SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells ? SpreadsheetCellEditMode.ArrowKeysMoveInsideCell : SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells;
							break;

						case SpreadsheetCommandType.EnterEditModeAndClearValue:
							this._cellEditManager.BeginEdit(this.ActiveCell, true, string.Empty);
							break;

						case SpreadsheetCommandType.ExitEditModeAndUpdateActiveCell:
							// All four exit commands call EndEdit with the same trailing arguments
							// (false, false, true). They differ only in the exit action: update
							// the active cell, update the selected cells, create an array formula,
							// or discard the changes.
							this._cellEditManager.EndEdit(SpreadsheetCellExitModeAction.UpdateActiveCell, false, false, true);
							break;

						case SpreadsheetCommandType.ExitEditModeAndUpdateSelectedCells:
							this._cellEditManager.EndEdit(SpreadsheetCellExitModeAction.UpdateSelectedCells, false, false, true);
							break;

						case SpreadsheetCommandType.ExitEditModeAndCreateArrayFormula:
							this._cellEditManager.EndEdit(SpreadsheetCellExitModeAction.CreateArrayFormula, false, false, true);
							break;

						case SpreadsheetCommandType.ExitEditModeAndDiscardChanges:
							this._cellEditManager.EndEdit(SpreadsheetCellExitModeAction.DiscardChanges, false, false, true);
							break;
						#endregion

						#region other
						case SpreadsheetCommandType.ClearContents:
							// Clearing contents goes through ClearCellContents directly.
							// ClearFormats below is wrapped in ExecuteActionWithUndo with the
							// ClearCellFormats transaction kind.
							this.ClearCellContents();
							break;

						case SpreadsheetCommandType.ClearFormats:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.ClearCellFormats, () => this._sheetManager.ClearFormats(true, true, true));
							break;

						case SpreadsheetCommandType.SelectCurrentArray:
							this._sheetManager.SelectCurrentArray();
							break;

						case SpreadsheetCommandType.SelectVisibleCellsOnly:
							this._sheetManager.SelectVisibleCellsOnly();
							break;

						case SpreadsheetCommandType.CellInNextSelectionRange:
							// One helper serves both directions: true moves to the next selection
							// range and false to the previous one.
							this._sheetManager.CellInNextSelectionRange(true);
							break;

						case SpreadsheetCommandType.CellInPreviousSelectionRange:
							this._sheetManager.CellInNextSelectionRange(false);
							break;

						case SpreadsheetCommandType.SelectActiveCellOnly:
							this._sheetManager.SelectActiveCellOnly();
							break;

						case SpreadsheetCommandType.Undo:
							// Undo and Redo each move exactly one step.
							this.UndoManager.Undo(1);
							break;

						case SpreadsheetCommandType.Redo:
							this.UndoManager.Redo(1);
							break;

						case SpreadsheetCommandType.EnterKeyNavigation:
						case SpreadsheetCommandType.ShiftEnterKeyNavigation:
							// Shares one helper between the two labels. The flag is true only for
							// the Shift+Enter variant.
							this.PerformEnterKeyNavigation(command == SpreadsheetCommandType.ShiftEnterKeyNavigation);
							break;

						case SpreadsheetCommandType.HideRows:
						case SpreadsheetCommandType.UnhideRows:
							// The first flag is true for hiding and false for unhiding. The second
							// is true for rows here and false for the column case below, so
							// UnhideRows passes (false, true).
							this.HideRowsOrColumns(command == SpreadsheetCommandType.HideRows, true);
							break;

						case SpreadsheetCommandType.HideColumns:
						case SpreadsheetCommandType.UnhideColumns:
							this.HideRowsOrColumns(command == SpreadsheetCommandType.HideColumns, false);
							break;

						case SpreadsheetCommandType.AutoFitRowHeight:
						case SpreadsheetCommandType.AutoFitColumnWidth:
							// true for row height and false for column width.
							this.AutoFitRowsOrColumns(command == SpreadsheetCommandType.AutoFitRowHeight);
							break;

						case SpreadsheetCommandType.MergeCells:
							// The four merge commands differ only in the
							// SpreadsheetCellMergeOperation value passed to MergeCells.
							this.MergeCells(SpreadsheetCellMergeOperation.Merge);
							break;

						case SpreadsheetCommandType.MergeCellsAcross:
							this.MergeCells(SpreadsheetCellMergeOperation.MergeAcross);
							break;

						case SpreadsheetCommandType.MergeCellsAndCenter:
							this.MergeCells(SpreadsheetCellMergeOperation.MergeAndCenter);
							break;

						case SpreadsheetCommandType.UnmergeCells:
							this.MergeCells(SpreadsheetCellMergeOperation.Unmerge);
							break;

						case SpreadsheetCommandType.AddNewWorksheet:
							// Each worksheet-tab command maps one-to-one to a SheetTabAction value
							// handled by ExecuteTabAction. RenameWorksheet is the exception and
							// uses its own helper.
							this.ExecuteTabAction(SheetTabAction.AddNewSheet);
							break;

						case SpreadsheetCommandType.InsertNewWorksheets:
							this.ExecuteTabAction(SheetTabAction.InsertNewSheets);
							break;

						case SpreadsheetCommandType.ActivateNextWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivateNext);
							break;

						case SpreadsheetCommandType.ActivatePreviousWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivatePrevious);
							break;

						case SpreadsheetCommandType.ActivateAndSelectNextWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivateAndSelectNext);
							break;

						case SpreadsheetCommandType.ActivateAndSelectPreviousWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivateAndSelectPrevious);
							break;

						case SpreadsheetCommandType.ScrollNextWorksheet:
							this.ExecuteTabAction(SheetTabAction.ScrollNext);
							break;

						case SpreadsheetCommandType.ScrollPreviousWorksheet:
							this.ExecuteTabAction(SheetTabAction.ScrollPrevious);
							break;

						case SpreadsheetCommandType.ScrollToFirstWorksheet:
							this.ExecuteTabAction(SheetTabAction.ScrollFirst);
							break;

						case SpreadsheetCommandType.ScrollToLastWorksheet:
							this.ExecuteTabAction(SheetTabAction.ScrollLast);
							break;

						case SpreadsheetCommandType.ActivatePreviousOutOfViewWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivatePreviousOutOfView);
							break;

						case SpreadsheetCommandType.ActivateNextOutOfViewWorksheet:
							this.ExecuteTabAction(SheetTabAction.ActivateNextOutOfView);
							break;

						case SpreadsheetCommandType.SelectAllWorksheets:
							this.ExecuteTabAction(SheetTabAction.SelectAllSheets);
							break;

						case SpreadsheetCommandType.UnselectWorksheets:
							this.ExecuteTabAction(SheetTabAction.UnselectSheets);
							break;

						case SpreadsheetCommandType.DeleteWorksheets:
							this.ExecuteTabAction(SheetTabAction.DeleteWorksheets);
							break;

						case SpreadsheetCommandType.RenameWorksheet:
							this.RenameWorksheet();
							break;

						case SpreadsheetCommandType.ZoomIn:
							// The zoom commands map one-to-one to SpreadsheetZoomOperation values.
							this.Zoom(SpreadsheetZoomOperation.ZoomIn);
							break;

						case SpreadsheetCommandType.ZoomOut:
							this.Zoom(SpreadsheetZoomOperation.ZoomOut);
							break;

						case SpreadsheetCommandType.ZoomToSelection:
							this.Zoom(SpreadsheetZoomOperation.ZoomToSelection);
							break;

						case SpreadsheetCommandType.ZoomTo100:
							this.Zoom(SpreadsheetZoomOperation.ZoomTo100);
							break;

						#endregion

						#region cell formatting
						case SpreadsheetCommandType.ToggleBold:
							// Each formatting case computes one new value from the active cell's
							// resolved format. It passes that value to SetCellFormatting with a
							// setter that writes it into a format, the transaction kind for undo,
							// and the CellFormatValue being changed. The new state therefore
							// depends on the active cell, not on the other selected cells.
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().FontBoldResolved),
								(f, v) => SpreadsheetUtilities.SetBold(f, v), SpreadsheetTransactionOperation.Bold, Excel.CellFormatValue.FontBold);
							break;

						case SpreadsheetCommandType.ToggleItalic:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().FontItalicResolved),
								(f, v) => SpreadsheetUtilities.SetItalic(f, v), SpreadsheetTransactionOperation.Italic, Excel.CellFormatValue.FontItalic);
							break;

						case SpreadsheetCommandType.ToggleStrikeThrough:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().FontStrikeoutResolved),
								(f, v) => SpreadsheetUtilities.SetStrikeThrough(f, v), SpreadsheetTransactionOperation.Strikethrough, Excel.CellFormatValue.FontStrikeout);
							break;

						case SpreadsheetCommandType.ToggleUnderline:
							this.SetCellFormatting(
								SpreadsheetUtilities.ToggleSingle(this.GetResolvedActiveCellFormat().FontUnderlineStyleResolved, this.ShouldUseAccountUnderlineForActiveCell()),
								(f, v) => SpreadsheetUtilities.SetUnderline(f, v), SpreadsheetTransactionOperation.Underline, Excel.CellFormatValue.FontUnderlineStyle);
							break;

						case SpreadsheetCommandType.ToggleDoubleUnderline:
							this.SetCellFormatting(
								SpreadsheetUtilities.ToggleDouble(this.GetResolvedActiveCellFormat().FontUnderlineStyleResolved, this.ShouldUseAccountUnderlineForActiveCell()),
								(f, v) => SpreadsheetUtilities.SetUnderline(f, v), SpreadsheetTransactionOperation.Underline, Excel.CellFormatValue.FontUnderlineStyle);
							break;

						case SpreadsheetCommandType.ToggleWrapText:
							this.SetCellFormatting(
								this.GetResolvedActiveCellFormat().ComputedWrapText ? Excel.ExcelDefaultableBoolean.False : Excel.ExcelDefaultableBoolean.True,
								(f, v) => SpreadsheetUtilities.SetWrapText(f, v), SpreadsheetTransactionOperation.WrapText, Excel.CellFormatValue.WrapText);
							break;

						case SpreadsheetCommandType.ToggleSuperscript:
							this.SetCellFormatting(
								this.GetResolvedActiveCellFormat().FontSuperscriptSubscriptStyleResolved == Excel.FontSuperscriptSubscriptStyle.Superscript ? Excel.FontSuperscriptSubscriptStyle.None : Excel.FontSuperscriptSubscriptStyle.Superscript,
								(f, v) => SpreadsheetUtilities.SetSuperscriptSubscriptStyle(f, v), SpreadsheetTransactionOperation.Font, Excel.CellFormatValue.FontSuperscriptSubscriptStyle);
							break;

						case SpreadsheetCommandType.ToggleSubscript:
							this.SetCellFormatting(
								this.GetResolvedActiveCellFormat().FontSuperscriptSubscriptStyleResolved == Excel.FontSuperscriptSubscriptStyle.Subscript ? Excel.FontSuperscriptSubscriptStyle.None : Excel.FontSuperscriptSubscriptStyle.Subscript,
								(f, v) => SpreadsheetUtilities.SetSuperscriptSubscriptStyle(f, v), SpreadsheetTransactionOperation.Font, Excel.CellFormatValue.FontSuperscriptSubscriptStyle);
							break;

						case SpreadsheetCommandType.IncreaseIndentation:
							// Indentation uses its own helper: true increases and false decreases.
							this.Indent(true);
							break;

						case SpreadsheetCommandType.DecreaseIndentation:
							this.Indent(false);
							break;

						case SpreadsheetCommandType.IncreaseFontSize:
							this.SetCellFormatting(
								SpreadsheetUtilities.ChangeFontSize(this.GetResolvedActiveCellFormat().FontHeightResolved, true),
								(f, v) => SpreadsheetUtilities.SetFontSize(f, v), SpreadsheetTransactionOperation.FontSize, Excel.CellFormatValue.FontHeight);
							break;

						case SpreadsheetCommandType.DecreaseFontSize:
							this.SetCellFormatting(
								SpreadsheetUtilities.ChangeFontSize(this.GetResolvedActiveCellFormat().FontHeightResolved, false),
								(f, v) => SpreadsheetUtilities.SetFontSize(f, v), SpreadsheetTransactionOperation.FontSize, Excel.CellFormatValue.FontHeight);
							break;

						case SpreadsheetCommandType.AlignHorizontalCenter:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().AlignmentResolved, Excel.HorizontalCellAlignment.Center),
								(f, v) => SpreadsheetUtilities.SetAlignment(f, v), SpreadsheetTransactionOperation.CenterAlignment, Excel.CellFormatValue.Alignment);
							break;

						case SpreadsheetCommandType.AlignHorizontalLeft:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().AlignmentResolved, Excel.HorizontalCellAlignment.Left),
								(f, v) => SpreadsheetUtilities.SetAlignment(f, v), SpreadsheetTransactionOperation.LeftAlignment, Excel.CellFormatValue.Alignment);
							break;

						case SpreadsheetCommandType.AlignHorizontalRight:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().AlignmentResolved, Excel.HorizontalCellAlignment.Right),
								(f, v) => SpreadsheetUtilities.SetAlignment(f, v), SpreadsheetTransactionOperation.RightAlignment, Excel.CellFormatValue.Alignment);
							break;

						case SpreadsheetCommandType.AlignHorizontalJustify:
							this.SetCellFormatting(
								SpreadsheetUtilities.Toggle(this.GetResolvedActiveCellFormat().AlignmentResolved, Excel.HorizontalCellAlignment.Justify),
								(f, v) => SpreadsheetUtilities.SetAlignment(f, v), SpreadsheetTransactionOperation.JustifyAlignment, Excel.CellFormatValue.Alignment);
							break;

						case SpreadsheetCommandType.AlignVerticalTop:
							this.SetCellFormatting(
								Excel.VerticalCellAlignment.Top,
								(f, v) => SpreadsheetUtilities.SetVerticalAlignment(f, v), SpreadsheetTransactionOperation.TopAlignment, Excel.CellFormatValue.VerticalAlignment);
							break;

						case SpreadsheetCommandType.AlignVerticalBottom:
							this.SetCellFormatting(
								Excel.VerticalCellAlignment.Bottom,
								(f, v) => SpreadsheetUtilities.SetVerticalAlignment(f, v), SpreadsheetTransactionOperation.BottomAlignment, Excel.CellFormatValue.VerticalAlignment);
							break;

						case SpreadsheetCommandType.AlignVerticalMiddle:
							this.SetCellFormatting(
								Excel.VerticalCellAlignment.Center,
								(f, v) => SpreadsheetUtilities.SetVerticalAlignment(f, v), SpreadsheetTransactionOperation.MiddleAlignment, Excel.CellFormatValue.VerticalAlignment);
							break;
						#endregion

						#region split panes and freeze panes
						case SpreadsheetCommandType.ToggleSplitPanes:
							// One helper handles both split and freeze: false toggles split panes
							// and true toggles frozen panes.
							this._sheetManager.ToggleSplit(false);
							break;

						case SpreadsheetCommandType.ToggleFreezePanes:
							this._sheetManager.ToggleSplit(true);
							break;

						case SpreadsheetCommandType.FreezeFirstColumn:
							// The two arguments are paired by the labels: FreezeFirstColumn passes
							// (0, 1) and FreezeFirstRow passes (1, 0).
							this._sheetManager.Freeze(0, 1);
							break;

						case SpreadsheetCommandType.FreezeFirstRow:
							this._sheetManager.Freeze(1, 0);
							break;

						case SpreadsheetCommandType.RemoveColumnScrollRegionSplit:
						case SpreadsheetCommandType.RemoveRowScrollRegionSplit:
						case SpreadsheetCommandType.RemoveScrollRegionSplits:
							// The first flag is false only for RemoveColumnScrollRegionSplit and
							// the second only for RemoveRowScrollRegionSplit. The column command
							// passes (false, true), the row command (true, false), and
							// RemoveScrollRegionSplits passes (true, true).
							this._sheetManager.RemoveSplit(command != SpreadsheetCommandType.RemoveColumnScrollRegionSplit, command != SpreadsheetCommandType.RemoveRowScrollRegionSplit);
							break;

						case SpreadsheetCommandType.SnapColumnScrollRegionSplit:
						case SpreadsheetCommandType.SnapRowScrollRegionSplit:
						case SpreadsheetCommandType.SnapScrollRegionSplits:
							// Uses the same flag scheme as RemoveSplit: the column command passes
							// (false, true), the row command (true, false), and
							// SnapScrollRegionSplits passes (true, true).
							this._sheetManager.SnapSplit(command != SpreadsheetCommandType.SnapColumnScrollRegionSplit, command != SpreadsheetCommandType.SnapRowScrollRegionSplit);
							break;
						#endregion

						#region insert and delete cells
						case SpreadsheetCommandType.InsertRows:
							// Structural edits run inside ExecuteActionWithUndo with a transaction
							// kind. Every delete here records the shared Delete kind, while each
							// insert has its own.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertRows, this._sheetManager.InsertRows);
							break;

						case SpreadsheetCommandType.DeleteRows:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Delete, this._sheetManager.DeleteRows);
							break;

						case SpreadsheetCommandType.InsertColumns:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertColumns, this._sheetManager.InsertColumns);
							break;

						case SpreadsheetCommandType.DeleteColumns:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Delete, this._sheetManager.DeleteColumns);
							break;

						case SpreadsheetCommandType.InsertCells:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertCells, () => this._sheetManager.InsertCells());
							break;

						case SpreadsheetCommandType.DeleteCells:
							// The general delete passes null instead of a direction flag. The
							// directed variants below pass true for DeleteCellsShiftLeft and false
							// for DeleteCellsShiftUp.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Delete, () => this._sheetManager.DeleteCells(null));
							break;

						case SpreadsheetCommandType.InsertCellsShiftDown:
							// The flag is false for shifting down and true for shifting right. The
							// general InsertCells case above passes no argument.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertCells, () => this._sheetManager.InsertCells(false));
							break;

						case SpreadsheetCommandType.DeleteCellsShiftLeft:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Delete, () => this._sheetManager.DeleteCells(true));
							break;

						case SpreadsheetCommandType.InsertCellsShiftRight:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertCells, () => this._sheetManager.InsertCells(true));
							break;

						case SpreadsheetCommandType.DeleteCellsShiftUp:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Delete, () => this._sheetManager.DeleteCells(false));
							break;
						#endregion

						#region clipboard related commands
						case SpreadsheetCommandType.Paste:
							// Paste, copy and cut use helpers on this class. Copy and cut share
							// CopyToClipboard, and the flag is true only for cut.
							this.Paste();
							break;

						case SpreadsheetCommandType.Copy:
							this.CopyToClipboard(false);
							break;

						case SpreadsheetCommandType.Cut:
							this.CopyToClipboard(true);
							break;
						#endregion

						case SpreadsheetCommandType.ToggleShowFormulasInCells:
							// Toggles whether cells show formulas. This is not wrapped in an undo
							// transaction.
							this._sheetManager.ToggleShowFormulaInCells();
							break;

						case SpreadsheetCommandType.OpenHyperlink:
							this.OpenHyperlink();
							break;

						case SpreadsheetCommandType.RemoveHyperlinks:
							// Both hyperlink cases call RemoveHyperlinks with true as the second
							// argument. RemoveHyperlinks passes true first and ClearHyperlinks
							// passes false first, and each records its own transaction kind.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.RemoveHyperlinks, () => this._sheetManager.RemoveHyperlinks(true, true));
							break;

						case SpreadsheetCommandType.ClearHyperlinks:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.ClearHyperlinks, () => this._sheetManager.RemoveHyperlinks(false, true));
							break;

						case SpreadsheetCommandType.FirstUnlockedCell:
						case SpreadsheetCommandType.LastUnlockedCell:
							// true selects the first unlocked cell and false the last one.
							this._sheetManager.MoveToFirstLastUnlockedCell(command == SpreadsheetCommandType.FirstUnlockedCell);
							break;

						case SpreadsheetCommandType.ResetNameBoxWidth:
							// Resets the property to the NameBoxWidthDefault constant.
							this.NameBoxWidth = NameBoxWidthDefault;
							break;

						case SpreadsheetCommandType.ClearValidationCircles:
							this._sheetManager.ClearValidationCircles();
							break;

						case SpreadsheetCommandType.CircleInvalidData:
							this._sheetManager.CircleInvalidData();
							break;

						case SpreadsheetCommandType.CommitRenameWorksheet:
							// The first flag is true for cancelling and false for committing. Both
							// pass false as the second argument.
							this.EndTabRenaming(false, false);
							break;

						case SpreadsheetCommandType.CancelRenameWorksheet:
							this.EndTabRenaming(true, false);
							break;

						case SpreadsheetCommandType.InsertTableColumns:
							// Table column and row edits share helpers keyed by a flag: true for
							// columns and false for rows. Each has its own transaction kind.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertTableColumns, () => this._sheetManager.InsertTableColumnsOrRows(true));
							break;

						case SpreadsheetCommandType.AddTableColumn:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.AddTableColumn, () => this._sheetManager.AddTableColumnOrRow(true));
							break;

						case SpreadsheetCommandType.InsertTableRows:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.InsertTableRows, () => this._sheetManager.InsertTableColumnsOrRows(false));
							break;

						case SpreadsheetCommandType.AddTableRow:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.AddTableRow, () => this._sheetManager.AddTableColumnOrRow(false));
							break;

						case SpreadsheetCommandType.DeleteTableColumns:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.DeleteTableColumn, () => this._sheetManager.DeleteTableColumnsOrRows(true));
							break;

						case SpreadsheetCommandType.DeleteTableRows:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.DeleteTableRow, () => this._sheetManager.DeleteTableColumnsOrRows(false));
							break;

						case SpreadsheetCommandType.SelectTableColumnData:
						case SpreadsheetCommandType.SelectEntireTableColumn:
							// The flag is true for the entire table column and false for the
							// data-only selection.
							this._sheetManager.SelectTableColumn(command == SpreadsheetCommandType.SelectEntireTableColumn);
							break;

						case SpreadsheetCommandType.SelectTableRow:
							this._sheetManager.SelectTableRow();
							break;

						case SpreadsheetCommandType.ToggleTableTotalRow:
							// Reads ActiveTable when the undoable action runs and flips its
							// IsTotalsRowVisible property.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.ToggleTotalRow, () => this._sheetManager.ActiveTable.IsTotalsRowVisible = !this._sheetManager.ActiveTable.IsTotalsRowVisible);
							break;

						case SpreadsheetCommandType.ConvertTableToRange:
							// Removes the active table from the worksheet's Tables collection,
							// passing true as the second argument, and records a
							// ConvertTableToRange transaction.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.ConvertTableToRange, () => this._sheetManager.Worksheet.Tables.Remove(this._sheetManager.ActiveTable, true));
							break;

						case SpreadsheetCommandType.ToggleFilter:
							// The current autofilter state decides both the action and the
							// transaction kind: a sheet with the filter on records AutoFilterOff
							// and turns it off, otherwise it records AutoFilterOn and turns it on.
							if (this._sheetManager.IsAutoFilterOn())
								this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.AutoFilterOff, () => this._sheetManager.SetAutoFilter(false));
							else
								this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.AutoFilterOn, () => this._sheetManager.SetAutoFilter(true));
							break;

						case SpreadsheetCommandType.SortAscending:
							// The target cell is read from commandParameter inside the lambda, so
							// it is resolved only when ExecuteActionWithUndo invokes the action.
							// The ascending sort passes true and the descending sort false.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Sort, () => this._sheetManager.Sort(SpreadsheetFilterByCell.Value, true, this.TryGetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.SortDescending:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Sort, () => this._sheetManager.Sort(SpreadsheetFilterByCell.Value, false, this.TryGetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.ClearAllFilterAndSort:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.ShowAll, () => this._sheetManager.ClearSortAndFilters());
							break;

						case SpreadsheetCommandType.ClearFilter:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter,
							() => this._sheetManager.RemoveFilterCriteria(false, this.GetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.ReapplyFilterAndSort:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Reapply, () => this._sheetManager.ReapplySortAndFilters());
							break;

						case SpreadsheetCommandType.FilterByCellColor:
							// The four filter-by-active-cell commands differ only in the
							// SpreadsheetFilterByCell value, and all record the Filter transaction
							// kind.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter, () => this._sheetManager.FilterByActiveCell(SpreadsheetFilterByCell.Fill));
							break;

						case SpreadsheetCommandType.FilterByCellFontColor:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter, () => this._sheetManager.FilterByActiveCell(SpreadsheetFilterByCell.FontColor));
							break;

						case SpreadsheetCommandType.FilterByCellIcon:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter, () => this._sheetManager.FilterByActiveCell(SpreadsheetFilterByCell.Icon));
							break;

						case SpreadsheetCommandType.FilterByCellValue:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter, () => this._sheetManager.FilterByActiveCell(SpreadsheetFilterByCell.Value));
							break;

						case SpreadsheetCommandType.SortByCellFontColor:
							// Sorting by font colour, icon or fill always passes true for the
							// ascending flag, and the cell again comes from the command parameter.
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Sort, () => this._sheetManager.Sort(SpreadsheetFilterByCell.FontColor, true, this.TryGetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.SortByCellIcon:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Sort, () => this._sheetManager.Sort(SpreadsheetFilterByCell.Icon, true, this.TryGetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.SortByCellColor:
							this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Sort, () => this._sheetManager.Sort(SpreadsheetFilterByCell.Fill, true, this.TryGetCellFromCommandParameter(commandParameter)));
							break;

						case SpreadsheetCommandType.CellInTableLeft:
							// false navigates left within the table and true right.
							this.NavigateCellInTable(false);
							break;

						case SpreadsheetCommandType.CellInTableRight:
							this.NavigateCellInTable(true);
							break;

						case SpreadsheetCommandType.ShowCellDropDown:
							this.ShowActiveCellDropDown();
							break;

						case SpreadsheetCommandType.PickFromDropDownList:
							this.ShowCellValuesDropDown();
							break;

						case SpreadsheetCommandType.ShowFormatCellsDialog:
							this.ShowFormatCellsDialog();
							break;

						case SpreadsheetCommandType.ShowCustomSortDialog:
							// The sort dialog receives the cell taken from the command parameter,
							// as the sort commands above do.
							this.ShowSortDialog(this.TryGetCellFromCommandParameter(commandParameter));
							break;

						default:
							// Unknown commands report false, but the executed event below is still
							// raised for them.
							result = false;
							break;
					} // switch
				}
			} // try
			finally
			{
				// Always paired with the SuspendSynchronization call at the start of the try
				// block. It runs even when a gate returns early or a handler throws.
				this.ResumeSynchronization(true);
			}

			// Raised after synchronization has resumed, so listeners see the updated state. It is
			// skipped for cancelled commands, for commands stopped by the edit-mode or name-box
			// gates, and when a handler throws.
			this.OnActionExecuted(new SpreadsheetCommandExecutedEventArgs(command, commandParameter, sourceElement));
			return result;
		}
		#endregion // SpreadsheetCommandType
	}

	#endregion // End of Spreadsheet class
}
