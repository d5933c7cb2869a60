/*
 * Keeps the spreadsheet's cached UI state in step with workbook changes and runs a few editing
 * commands: cell merge, moving through table cells, opening hyperlinks and paste. OnWorkbookChange
 * passes each change to the pane manager and the tab manager. It then runs the static Is…DirtiedBy
 * predicates to decide which invalidation flags to queue, and queues a flag only when it is not
 * already set. OnPrivateSubObjectPropertyChanged turns property changes from the pane manager, the
 * active selection and the tab manager into queued flags or mirrored properties. Edits run inside
 * ExecuteActionWithUndo so that each one forms an undo transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Undo;
namespace Infragistics.Controls.Grids.Core
{
	internal partial class Spreadsheet : PropertyChangeNotifierExtended, IWidgetInternalObject
	{
		/// <summary>
		/// Returns true for change kinds that can alter the active cell's value or its displayed
		/// formatting. OnWorkbookChange uses it to queue a refresh of both the formula bar and the
		/// active cell value.
		/// </summary>
		private static bool IsActiveCellValueDirtiedBy(ChangeInfo changeInfo)
		{
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.Format:
			case ExcelChangeAction.CellValue:
			case ExcelChangeAction.MergeCells:
			case ExcelChangeAction.SetFormula:
			case ExcelChangeAction.ClearCellRange:
			case ExcelChangeAction.ApplyArrayFormula:
			case ExcelChangeAction.ClearArrayFormula:
			case ExcelChangeAction.ApplyDataTable:
			case ExcelChangeAction.ClearDataTable:
			case ExcelChangeAction.SortRegion:
			case ExcelChangeAction.FilterRegion:
			case ExcelChangeAction.ClearFilter:
			case ExcelChangeAction.ApplyNamedStyle:
			case ExcelChangeAction.FormatCellRangeFormats:
			case ExcelChangeAction.FormatCellRangeFonts:
			case ExcelChangeAction.FormatCellRangeAlignments:
			case ExcelChangeAction.FormatCellRangeBorders:
			case ExcelChangeAction.FormatCellRangeFills:
			case ExcelChangeAction.ClearCellFormats:
			case ExcelChangeAction.TablePropertyChanged:
			case ExcelChangeAction.ConvertTableToRange:
			case ExcelChangeAction.CopyCells:
			case ExcelChangeAction.GroupRows:
			case ExcelChangeAction.GroupColumns:
			case ExcelChangeAction.UngroupRows:
			case ExcelChangeAction.UngroupColumns:
			case ExcelChangeAction.InsertTableRows:
			case ExcelChangeAction.DeleteTableRows:
			case ExcelChangeAction.SetTotalsRowFunction:
			case ExcelChangeAction.InsertTableColumns:
			case ExcelChangeAction.PopulateKnownSeries:
			case ExcelChangeAction.WorkbookPropertyChanged:
			case ExcelChangeAction.PasteCells:
			case ExcelChangeAction.AddCellComment:
				return true;
			}
			return false;
		}

		/// <summary>
		/// Covers a narrower set than IsActiveCellValueDirtiedBy: the change kinds that can alter
		/// cell formats under the selection. OnWorkbookChange uses it to dirty the cached selection
		/// format, and IsFormulaValueDirtiedBy reuses it.
		/// </summary>
		private static bool IsActiveSelectionCellFormatDirtiedBy(ChangeInfo changeInfo)
		{
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.Format:
			case ExcelChangeAction.ClearCellRange:
			case ExcelChangeAction.ApplyNamedStyle:
			case ExcelChangeAction.FormatCellRangeFormats:
			case ExcelChangeAction.FormatCellRangeFonts:
			case ExcelChangeAction.FormatCellRangeAlignments:
			case ExcelChangeAction.FormatCellRangeBorders:
			case ExcelChangeAction.FormatCellRangeFills:
			case ExcelChangeAction.ClearCellFormats:
			case ExcelChangeAction.PopulateKnownSeries:
			case ExcelChangeAction.WorkbookPropertyChanged:
			case ExcelChangeAction.PasteCells:
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false whenever the clipboard cannot be read, so a failed read counts as "not
		/// empty".
		/// </summary>
		private bool IsClipboardEmpty()
		{
			if (this._accessClipboardFailed)
			{
				return false;
			}
			bool result;
			try
			{
				// The clipboard counts as empty only when its data object offers no format that
				// WorkbookDataObjectManager can paste.
				result = !WorkbookDataObjectManager.HasAnyPasteFormat(Infragistics.Windows.Helpers.ClipboardHelper.GetDataObject());
			}
			catch (ExternalException)
			{
				// An ExternalException fails only this call, and the next call tries the clipboard
				// again.
				result = false;
			}
			catch (Exception)
			{
				// Any other exception disables clipboard access for good: every later call returns
				// false at once without touching the clipboard.
				this._accessClipboardFailed = true;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Covers CellValue plus every change kind that dirties the selection's formatting. For
		/// example, SetFormula is not in this set, but OnWorkbookChange still refreshes the formula
		/// bar for it through IsActiveCellValueDirtiedBy.
		/// </summary>
		private static bool IsFormulaValueDirtiedBy(ChangeInfo changeInfo)
		{
			return changeInfo.ChangeType == ExcelChangeAction.CellValue || Spreadsheet.IsActiveSelectionCellFormatDirtiedBy(changeInfo);
		}

		/// <summary>
		/// Decides whether command availability may have changed. A PanePropertyChanged change
		/// counts only for SelectionMode, and the four property-changed kinds count only when the
		/// property is IsProtected.
		/// </summary>
		private static bool IsNotifyCanExecuteDirtiedBy(ChangeInfo changeInfo)
		{
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.PanePropertyChanged:
				return changeInfo.Name == "SelectionMode";
			case ExcelChangeAction.Show:
			case ExcelChangeAction.Hide:
			case ExcelChangeAction.Protect:
			case ExcelChangeAction.Unprotect:
			case ExcelChangeAction.ActivateSheet:
			case ExcelChangeAction.ConvertTableToRange:
			case ExcelChangeAction.GroupRows:
			case ExcelChangeAction.GroupColumns:
			case ExcelChangeAction.UngroupRows:
			case ExcelChangeAction.UngroupColumns:
			case ExcelChangeAction.ResizeTable:
			case ExcelChangeAction.ShowOutlineLevel:
			case ExcelChangeAction.InsertTableColumns:
				return true;
			case ExcelChangeAction.SheetPropertyChanged:
			case ExcelChangeAction.WorksheetPropertyChanged:
			case ExcelChangeAction.WorkbookPropertyChanged:
			case ExcelChangeAction.ProtectionPropertyChanged:
				return changeInfo.Name == "IsProtected";
			}
			return false;
		}

		/// <summary>
		/// Decides whether the cached, sorted list of simple named references must be rebuilt. That
		/// happens when names, tables or sheets are added or removed, tables are reshaped, a name
		/// or table is renamed, or certain workbook properties change.
		/// </summary>
		private static bool IsSimpleNamedReferenceDirtiedBy(ChangeInfo changeInfo)
		{
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.AddNamedReference:
			case ExcelChangeAction.RemoveNamedReference:
			case ExcelChangeAction.AddTable:
			case ExcelChangeAction.DeleteTable:
			case ExcelChangeAction.ConvertTableToRange:
			case ExcelChangeAction.ResizeTable:
			case ExcelChangeAction.InsertTableColumns:
			case ExcelChangeAction.AddSheet:
			case ExcelChangeAction.RemoveSheet:
				return true;
			case ExcelChangeAction.NamedReferencePropertyChanged:
			case ExcelChangeAction.TablePropertyChanged:
				return changeInfo.Name == "Name";
			case ExcelChangeAction.WorkbookPropertyChanged:
			{
				string name = changeInfo.Name;
				return name == "" || name == "CellReferenceMode" || name == "CurrentFormat";
			}
			}
			return false;
		}

		/// <summary>
		/// Treats every change as dirtying the workbook except a generic PropertyChanged and a few
		/// view-state properties. For example, WindowOptionsPropertyChanged named "SelectedSheet"
		/// returns false, while the same kind with any unlisted name returns true.
		/// </summary>
		private static bool IsWorkbookDirtiedBy(ChangeInfo changeInfo)
		{
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.WindowOptionsPropertyChanged:
			{
				string name = changeInfo.Name;
				return !(name == "BoundsInTwips") && !(name == "FirstVisibleTabIndex") && !(name == "Minimized") && !(name == "TabBarWidth") && !(name == "SelectedSheet");
			}
			case ExcelChangeAction.WorksheetPropertyChanged:
				return !(changeInfo.Name == "IsTabSelected");
			case ExcelChangeAction.PropertyChanged:
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs the merge as one MergeCells undo transaction.
		/// </summary>
		private void MergeCells(SpreadsheetCellMergeOperation operation)
		{
			this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.MergeCells, delegate
			{
				this._sheetManager.MergeCells(operation);
			}, null, false, null, true, false);
		}

		/// <summary>
		/// Moves the active cell forward or back within the active table. When the active cell is
		/// in neither the data area nor the header row, it falls back to moving within the
		/// selection. Moving forward past the table's last row can grow the table by one row.
		/// </summary>
		private void NavigateCellInTable(bool next)
		{
			if (this._sheetManager == null)
			{
				return;
			}
			SpreadsheetSelection activePaneSelection = this._sheetManager.ActivePane.Selection;
			activePaneSelection.Verify();
			if (this._sheetManager.ActiveTable == null)
			{
				return;
			}
			WorksheetTable activeTable = this._sheetManager.ActiveTable;
			SpreadsheetCell activeCell = activePaneSelection.ActiveCell;
			WorksheetRegionAddress wholeTableAddress = activeTable.WholeTableAddress;
			WorksheetRegion dataAreaRegion = activeTable.DataAreaRegion;
			// DataAreaRegion can be null, and then only the header-row check can put the active
			// cell inside the table.
			bool isInDataArea = dataAreaRegion != null && dataAreaRegion.Contains(activeCell.Row, (short)activeCell.Column);
			bool isOnHeaderRow = !isInDataArea && activeTable.IsHeaderRowVisible && activeCell.Row == wholeTableAddress.FirstRowIndex;
			Worksheet worksheet = this._sheetManager.Worksheet;
			if (!isInDataArea && !isOnHeaderRow)
			{
				this._sheetManager.NextCellWithinSelection(next ? Direction.Forward : Direction.Back, null);
				return;
			}
			// The range starts as the whole table. Example: a table on rows 5–10 with a header
			// row, no totals row, the last row visible and the active cell in the data area.
			// Moving forward gives rows 6–11: the header is dropped and one row past the table is
			// added, capped by the available range. Moving back with a totals row visible drops
			// the totals row instead.
			int lastRow = wholeTableAddress.LastRowIndex;
			int firstRow = wholeTableAddress.FirstRowIndex;
			bool isLastRowVisible = false;
			if (next)
			{
				WorksheetRow lastTableRow = worksheet.Rows.GetIfCreated(wholeTableAddress.LastRowIndex);
				// The last row is visible if it exists and is not hidden, or if it was never
				// created and rows are not hidden by default.
				isLastRowVisible = !((worksheet.DefaultRowHidden && (lastTableRow == null)) || (lastTableRow != null && lastTableRow.Hidden));
				if (isLastRowVisible && !activeTable.IsTotalsRowVisible)
				{
					lastRow = Math.Min(this._sheetManager.GetAvailableRange().LastRow, wholeTableAddress.LastRowIndex + 1);
				}
			}
			else if (activeTable.IsTotalsRowVisible)
			{
				lastRow = wholeTableAddress.LastRowIndex - 1;
			}
			if (!isOnHeaderRow)
			{
				// The header row stays in the range only when the active cell is already on it, so
				// moving from the data area never enters the header.
				firstRow++;
			}
			SpreadsheetCellRange range = new SpreadsheetCellRange(firstRow, (int)wholeTableAddress.FirstColumnIndex, lastRow, (int)wholeTableAddress.LastColumnIndex);
			SpreadsheetCell? nextCell = next ? this._sheetManager.GetNextCellInRange(range, activeCell) : this._sheetManager.GetPreviousCellInRange(range, activeCell);
			// Wraps around: with no cell after or before the active one, passing null starts again
			// from the range's first or last cell.
			if (nextCell == null)
			{
				nextCell = (next ? this._sheetManager.GetNextCellInRange(range, null) : this._sheetManager.GetPreviousCellInRange(range, null));
			}
			else if (next)
			{
				// Moving forward onto the range's last row, when that row is visible and the sheet
				// still has rows below the table, grows the table inside an AddTableRow undo
				// transaction.
				if (isLastRowVisible && nextCell != null && nextCell.Value.Row == range.LastRow && wholeTableAddress.LastRowIndex < this._sheetManager.GetAvailableRange().LastRow)
				{
					this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.AddTableRow, delegate
					{
						// If the row being entered already holds values, a data row is inserted at
						// the end of the data area instead of taking those values into the table.
						// If it is empty, the table is resized one row down to absorb it.
						bool hasData = false;
						WorksheetRow row = worksheet.Rows.GetIfCreated(range.LastRow);
						if (row != null)
						{
							foreach (CellDataContext cellDataContext in row.GetCellsWithData(range.FirstColumn, range.LastColumn, true))
							{
								if (cellDataContext.HasValue)
								{
									hasData = true;
									break;
								}
							}
						}
						if (hasData)
						{
							activeTable.InsertDataRows(dataAreaRegion.Height, 1);
							return;
						}
						WorksheetRegion region = new WorksheetRegion(worksheet, wholeTableAddress.FirstRowIndex, (int)wholeTableAddress.FirstColumnIndex, wholeTableAddress.LastRowIndex + 1, (int)wholeTableAddress.LastColumnIndex);
						activeTable.Resize(region);
					}, null, false, null, true, false);
				}
			}
			// Null here means the range holds no cell to move to.
			if (nextCell == null)
			{
				return;
			}
			// The selection collapses to the single new active cell.
			this._sheetManager.SetActiveCellAndSelection(nextCell.Value, false, new SpreadsheetCellRange?(new SpreadsheetCellRange(nextCell.Value.Row, nextCell.Value.Column)));
		}

		/// <summary>
		/// Opens a hyperlink only when the selection is exactly one range and that range is the one
		/// holding the active cell.
		/// </summary>
		private void OpenHyperlink()
		{
			SpreadsheetSelection activeSelection = this.ActiveSelection;
			if (activeSelection == null || activeSelection.CellRanges.Count != 1)
			{
				return;
			}
			SpreadsheetCellRange spreadsheetCellRange = activeSelection.CellRanges[0];
			SpreadsheetCell activeCell = activeSelection.ActiveCell;
			if (activeSelection.GetCellRange(activeCell) != spreadsheetCellRange)
			{
				return;
			}
			Worksheet worksheet = this._sheetManager.Worksheet;
			// The row may never have been created, and it is passed to GetCellHyperlink as is.
			WorksheetRow row = worksheet.Rows.GetIfCreated(activeCell.Row);
			WorksheetHyperlink cellHyperlink = worksheet.GetCellHyperlink(row, activeCell.Row, activeCell.Column);
			if (cellHyperlink == null)
			{
				return;
			}
			this.VisitHyperlink(cellHyperlink);
		}

		/// <summary>
		/// Lets handlers of EditRangePasswordNeeded see the locked ranges and the worksheets
		/// involved. Returns true to go on with the operation unless a handler sets Cancel.
		/// </summary>
		private bool OnPasswordNeeded(LockedEditRangeInfoForOperation lockedRangeInfo)
		{
			SpreadsheetEditRangePasswordNeededEventArgs args = new SpreadsheetEditRangePasswordNeededEventArgs(lockedRangeInfo.GetRangesToUnlock(true), (from i in lockedRangeInfo.WorksheetInfos
			select i.Worksheet).ToArray<Worksheet>());
			this.RaiseEditRangePasswordNeeded(args);
			return !args.Cancel;
		}

		/// <summary>
		/// The collection change names (Add through Reset) are routed by their source. Pane
		/// collection changes queue a command-state refresh, and selected-tab collection changes
		/// queue SelectedTabsChanged. Changes to the two cell-range collection types also queue
		/// name box verification.
		/// </summary>
		private void OnPrivateSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			switch (property ?? "")
			{
			case "Add":
			case "Remove":
			case "Replace":
			case "Move":
			case "Reset":
				if (this._sheetManager != null && this._sheetManager.IsPanesSource(sender))
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.NotifyCanExecuteChanged);
				}
				else if (this._tabManager.IsSelectedTabsSource(sender))
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.SelectedTabsChanged);
				}
				else
				{
					Type type = sender.GetType();
					// The runtime type must equal one of the two types exactly, so a derived
					// collection type does not match.
					if (SpreadsheetUtilities.OCE_CellRange == type || SpreadsheetUtilities.ARS_CellRange_Int == type)
					{
						this.QueueInvalidation(Spreadsheet.InternalFlags.NotifyCanExecuteChanged | Spreadsheet.InternalFlags.NeedsNameBoxValueVerification);
					}
				}
				break;
			case "ActivePane":
				if (sender == this._sheetManager)
				{
					// ActivePane, ActiveTable, ActiveCell and ActiveCellAsRange are copied at
					// once, while the other properties only queue flags.
					this.ActivePane = this._sheetManager.ActivePane;
				}
				break;
			case "ActiveTable":
				if (sender == this._sheetManager)
				{
					this.ActiveTable = this._sheetManager.ActiveTable;
				}
				break;
			case "ZoomLevel":
				if (sender == this._sheetManager)
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsZoomLevelInitialization);
				}
				break;
			case "ActiveCellInputMessagePosition":
				if (sender == this._sheetManager)
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsInputMsgPosInitialization);
				}
				break;
			case "ActiveCell":
				if (sender == this.ActiveSelection)
				{
					this.ActiveCell = this.ActiveSelection.ActiveCell;
				}
				break;
			case "ActiveCellAsRange":
				if (sender == this.ActiveSelection)
				{
					this.ActiveCellAsRange = this.ActiveSelection.ActiveCellAsRange;
				}
				break;
			case "ActiveTab":
				if (sender == this._tabManager)
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.ActiveTabChanged);
				}
				break;
			case "IsNextItemOutOfView":
			case "IsPreviousItemOutOfView":
				if (sender == this._tabManager)
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.NotifyCanExecuteChanged);
				}
				break;
			case "TabInEdit":
				if (sender == this._tabManager)
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.VerifyIsRenamingWorksheet);
				}
				break;
			}
		}

		private static void OnPrivateSubObjectPropertyChanged(Spreadsheet ctrl, object sender, string property, object extraInfo)
		{
			ctrl.OnPrivateSubObjectPropertyChanged(sender, property, extraInfo);
		}

		private static void OnUndoManagerPropertyChanged(Spreadsheet ctrl, object sender, PropertyChangedEventArgs e)
		{
			// A null or empty property name means all properties may have changed, so the undo and
			// redo state is rechecked.
			if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "CanUndo" || e.PropertyName == "CanRedo")
			{
				ctrl.QueueInvalidation(Spreadsheet.InternalFlags.NeedsCanUndoRedoVerification);
			}
		}

		/// <summary>
		/// Handles every workbook change. Sheet-level handling goes to the pane manager only when
		/// the change belongs to its worksheet or has no sheet at all.
		/// </summary>
		private void OnWorkbookChange<TContext, TValue>(TContext context, ChangeInfo<TContext, TValue> changeInfo) where TContext : IChangeInfoContext
		{
			SpreadsheetPaneManager sheetManager = this._sheetManager;
			Sheet sheet = changeInfo.GetSheet(context);
			if (sheetManager != null && (sheetManager.Worksheet == sheet || sheet == null))
			{
				sheetManager.NotifySheetChange<TContext, TValue>(context, changeInfo);
				// Checking a flag before calling the predicate skips that work while the same
				// invalidation is already pending.
				if (!base.GetFlag(Spreadsheet.InternalFlags.NeedsFormulaBarValueVerification | Spreadsheet.InternalFlags.ActiveCellValue) && Spreadsheet.IsActiveCellValueDirtiedBy(changeInfo))
				{
					this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsFormulaBarValueVerification | Spreadsheet.InternalFlags.ActiveCellValue);
				}
			}
			if (this._tabManager != null)
			{
				this._tabManager.NotifyChange(changeInfo);
			}
			if (!this._activeSelectionCellFormat.IsDirty && Spreadsheet.IsActiveSelectionCellFormatDirtiedBy(changeInfo))
			{
				this.DirtyActiveSelectionCellFormat();
			}
			// The name-box cache is cleared when it exists or when no verification is pending.
			// When the cache is already null and verification is queued, there is nothing left to
			// do.
			if (this._sortedSimpleNamedReferences != null || !base.GetFlag(Spreadsheet.InternalFlags.NeedsNameBoxValueVerification))
			{
				if (Spreadsheet.IsSimpleNamedReferenceDirtiedBy(changeInfo))
				{
					this._sortedSimpleNamedReferences = null;
					this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsNameBoxValueVerification);
				}
			}
			if (!base.GetFlag(Spreadsheet.InternalFlags.NotifyCanExecuteChanged) && Spreadsheet.IsNotifyCanExecuteDirtiedBy(changeInfo))
			{
				this.QueueInvalidation(Spreadsheet.InternalFlags.NotifyCanExecuteChanged);
			}
			if (!base.GetFlag(Spreadsheet.InternalFlags.NeedsFormulaBarValueVerification) && Spreadsheet.IsFormulaValueDirtiedBy(changeInfo))
			{
				this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsFormulaBarValueVerification);
			}
			if (!base.GetFlag(Spreadsheet.InternalFlags.NeedsWorkbookDirtiedNotification) && Spreadsheet.IsWorkbookDirtiedBy(changeInfo))
			{
				this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsWorkbookDirtiedNotification);
			}
			// The view is told about pending changes only once, and later changes skip the call
			// until the flag is cleared.
			if (!base.GetFlag(Spreadsheet.InternalFlags.HasPendingChangeNotification))
			{
				base.SetFlag(Spreadsheet.InternalFlags.HasPendingChangeNotification, true);
				this.ViewResolved.OnHasPendingChangeNotification();
			}
			// Only a few change kinds need more handling. The three property-changed kinds go on
			// to the protection check below, and every other kind returns here.
			switch (changeInfo.ChangeType)
			{
			case ExcelChangeAction.WorkbookPropertyChanged:
				if (changeInfo.Name == "CurrentFormat")
				{
					// On a format change, the pane manager is updated with synchronization
					// suspended, and ResumeSynchronization runs even if that update throws. The
					// workbook's undo history is cleared afterwards.
					this.SuspendSynchronization();
					try
					{
						if (this._sheetManager != null)
						{
							this._sheetManager.OnCurrentFormatChanged();
						}
					}
					finally
					{
						this.ResumeSynchronization(true);
					}
					this.ClearUndoHistory(this._cachedUndoManager, this.Workbook);
				}
				return;
			case ExcelChangeAction.DisplayOptionsChanged:
				this.QueueInvalidation(Spreadsheet.InternalFlags.NeedsShowHeadersInitialization | Spreadsheet.InternalFlags.NeedsShowGridlinesInitialization);
				return;
			case ExcelChangeAction.SheetPropertyChanged:
			case ExcelChangeAction.WorksheetPropertyChanged:
			case ExcelChangeAction.ProtectionPropertyChanged:
				break;
			default:
				return;
			}
			// Protecting a sheet clears that sheet's undo history, while unprotecting it leaves
			// the history intact.
			if (changeInfo.Name == "IsProtected" && sheet != null && sheet.IsProtected)
			{
				this.ClearUndoHistory(sheet);
			}
		}

		/// <summary>
		/// Loads the clipboard into the workbook inside a Paste undo transaction. When PreparePaste
		/// returned expansion info, the table expansion then runs as a separate TableAutoExpansion
		/// transaction after the pane selection is read back from the worksheet.
		/// </summary>
		private void Paste()
		{
			SpreadsheetPaneManager sheetManager = this._sheetManager;
			WorkbookDataObjectManager manager = new WorkbookDataObjectManager(this.Workbook);
			SpreadsheetSelectionSnapshot selectionToRestore = null;
			// selectionToRestore is non-null only while LoadFromClipboard runs, because the
			// finally block resets it. So only errors raised during that load restore the
			// selection snapshot.
			manager.Error += delegate(object o, WorkbookSerializationErrorEventArgs e)
			{
				if (selectionToRestore != null)
				{
					sheetManager._activeWorksheet = null;
					sheetManager.ShouldActiveSelectionOverride = true;
					sheetManager.UpdateActiveSelection(selectionToRestore);
				}
			};
			manager.Pasting += delegate(object o, WorkbookDataObjectPastingEventArgs e)
			{
				// When the paste carries properties, the pasted worksheet gets a clone of the
				// control's default table style parameters. Otherwise freeze panes processing is
				// turned off for the pasted sheet view.
				if (e.PasteFlags.IsSet(PasteFlags.Properties))
				{
					e.Worksheet.Table.DefaultTableStyleParameters = DefaultTableStyleParameters.Clone(this.DefaultTableStyleParameters);
					return;
				}
				e.Worksheet.SheetView.ShouldProcessFreezePanes = false;
			};
			TableAutoExpansionInfo tableExpansionInfo = null;
			// The paste loads every category, keeps blanks and applies no math operation, using
			// the control's fixed-decimal settings. Either validation callback can reject the
			// source or the target.
			WorkbookSerializationLoadOptions options = new WorkbookSerializationLoadOptions
			{
				CategoriesToLoad = WorkbookSerializationLoadCategories.AllGroup,
				FixedDecimalPlaceCount = this.FixedDecimalPlaceCount,
				IsFixedDecimalEnabled = this.IsFixedDecimalEnabled,
				SkipBlanks = false,
				MathOperation = LoadMathOperation.None,
				ValidateSourceAction = new Func<long, bool>(this.ValidatePasteSource),
				ValidateTargetAction = new Func<IList<Worksheet>, IList<WorksheetRegionAddress>, bool, bool>(this.ValidatePasteTarget)
			};
			bool didPaste = false;
			this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Paste, delegate
			{
				if (manager.IsPasteAvailable())
				{
					if (sheetManager != null)
					{
						// When PreparePaste returns expansion info, a snapshot of the active
						// selection is taken so the error handler can restore it.
						tableExpansionInfo = sheetManager.PreparePaste(options.Range, options.CategoriesToLoad, null, tableExpansionInfo);
						if (tableExpansionInfo != null)
						{
							selectionToRestore = sheetManager.ActivePane.Selection.GetSnapshot();
						}
					}
					try
					{
						manager.LoadFromClipboard(options);
						didPaste = true;
						return;
					}
					finally
					{
						selectionToRestore = null;
					}
				}
				Debug.Assert(false, "Either Paste is not available or it does not return true");
			}, null, false, null, true, false);
			// didPaste is set only when LoadFromClipboard returns without throwing.
			if (didPaste)
			{
				if (this._sheetManager != null)
				{
					this._sheetManager.InitializePaneSelectionFromWorksheet();
				}
				if (tableExpansionInfo != null)
				{
					this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.TableAutoExpansion, new Action(tableExpansionInfo.Execute), null, false, null, true, false);
				}
			}
		}
	}
}
