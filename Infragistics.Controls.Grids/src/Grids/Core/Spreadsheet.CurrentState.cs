/*
 * Keeps the spreadsheet's command state and runs its editing actions: the format-cells dialog,
 * leaving edit mode, cut and copy to the clipboard, undo-wrapped actions and undo-history pruning.
 * GetCurrentState answers which SpreadsheetStates flags hold right now, and a command asks only
 * for the flags in its definition. The 64-bit flag set is split into Low (lower 32 bits) and High
 * (upper 32 bits) halves of a LongValue. Most mutating actions go through ExecuteActionWithUndo,
 * which groups the work into one undo transaction, can snapshot the selection, and turns
 * exceptions into user prompts. Events deferred by AddDeferredEvent are raised by
 * AfterPaneManagerLayout once the pane layout is no longer dirty, and nested
 * SuspendSynchronization calls share one counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Core;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.FormulaUtilities.CalcEngine;
using Infragistics.Undo;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core
{
internal partial class Spreadsheet : PropertyChangeNotifierExtended, IWidgetInternalObject
{
    #region Methods

    #region Internal

    /// <summary>
    /// Builds the dialog data from the cell editor while editing, or from the selected sheets and
    /// ranges otherwise, and picks a matching commit closure. When the dialog closes without being
    /// canceled, commit receives a clone of the data taken before the dialog opened, so the helpers
    /// can compare old and new values.
    /// </summary>
    internal void ShowFormatCellsDialog()
    {
        var view = ViewResolved;
        bool hasVerticalCellRanges = false;
        bool hasHorizontalCellRanges = false;
        bool canMergeCells = false;
        var visibleFormatCellsDialogTabs = FormatCellsDialogTab.All;
        object fullString = null;
        FormatCellsDialogData formatCellsDialogData;
        Action<FormatCellsDialogData> commit;
        // In edit mode only the Font tab is shown, and the changes go straight to
        // ActiveSelectionCellRangeFormat.Font rather than through an undo transaction.
        if (IsInEditMode)
        {
            formatCellsDialogData = FormatCellsDialogDataBuilder.CreateEditData(this);

            visibleFormatCellsDialogTabs = FormatCellsDialogTab.Font;
            // The closure captures formatCellsDialogData itself, which is the object handed to the
            // view model, so at commit time it holds the user's edits while oldData holds the
            // baseline.
            commit = oldData =>
            {
                SetFormatCellsDialogDataHelper.ApplyFontChanges(this.ActiveSelectionCellRangeFormat.Font, oldData, formatCellsDialogData);
            };
        }
        else
        {
            var selection = this.ActiveSelection;
            // The ranges are copied into an array so that commit formats the ranges selected when
            // the dialog opened, even if the selection changes later.
            var ranges = selection.CellRanges.ToArray();
            formatCellsDialogData = FormatCellsDialogDataBuilder.Create(this.SelectedWorksheets, ranges);

            // Passing false to GetItem can return null for a row that was never created; the null
            // check below covers that.
            var row = this.ActiveWorksheet.Rows.GetItem(selection.ActiveCell.Row, false);

            foreach (var range in ranges)
            {
                // A range wider than one column has an inside vertical border. For example, A1:C1
                // has width 3 and height 1, so only the inside vertical border becomes editable.
                if (range.Width > 1)
                    hasVerticalCellRanges = true;

                if (range.Height > 1)
                    hasHorizontalCellRanges = true;
            }

            canMergeCells = this.CanExecuteCommand(SpreadsheetCommandType.MergeCells, null, true);

            // If any selected sheet is protected, the Protection tab is removed; the AND with the
            // complement clears only that one tab flag.
            foreach (var sheet in this.SelectedWorksheets)
            {
                if (sheet.IsProtected)
                    visibleFormatCellsDialogTabs &= ~FormatCellsDialogTab.Protection;
            }

            if (row != null)
            {
                fullString = row.GetCellValue(selection.ActiveCell.Column);

                // A formatted string is unwrapped so the view model receives its plain text.
                var formattedString = fullString as FormattedString;
                if (formattedString != null)
                    fullString = formattedString.UnformattedString;
            }
            commit = oldData =>
            {
                this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.FormatCells, () =>
                {
                    var setter = new SetFormatCellsDialogDataHelper { Manager = _sheetManager, Ranges = ranges, OldData = oldData, NewData = formatCellsDialogData };
                    setter.ApplyChanges();
                }, ranges);
            };
        }

        formatCellsDialogData.Workbook = this.Workbook;
        // The clone is taken after Workbook is assigned, so the baseline carries the workbook too,
        // and before the dialog can change the data.
        var originalData = formatCellsDialogData.Clone();

        var options = new FormatCellsDialogOptions
        {
            InitialTab = null,
            IsFontNameSelectionEnabled = true,
            IsFontSizeSelectionEnabled = true,
            IsInsideHorizontalBorderEditable = hasHorizontalCellRanges,
            IsInsideVerticalBorderEditable = hasVerticalCellRanges,
            IsMergeCellsSelectionEnabled = canMergeCells,
            IsSubscriptSelectionEnabled = true,
            IsSuperscriptSelectionEnabled = true,
            VisibleTabs = visibleFormatCellsDialogTabs
        };

        FormatCellsDialogViewModel viewModel = new FormatCellsDialogViewModel(options, formatCellsDialogData, view.SpreadsheetDialogServicesManager, fullString, _formatCellsDialogState);

        // The dialog state is saved whether or not the dialog was canceled, and it is passed to
        // the next FormatCellsDialogViewModel.
        view.ShowFormatCellsDialog(viewModel, (SpreadsheetDialogResult result) =>
        {
            if (!result.Canceled)
            {
                commit(originalData);
            }

            _formatCellsDialogState = viewModel.DialogResult.DialogState;
        });
    }

    /// <summary>
    /// Calls nest through the counter: only the first call, going from 0 to 1, notifies
    /// OnEnterExitChange, so each call needs a matching ResumeSynchronization, as VerifyState does
    /// in its finally block.
    /// </summary>
    internal void SuspendSynchronization()
    {
        if (_suspendSynchronizationCount == 0)
        {
            this.OnEnterExitChange(true);
        }
        _suspendSynchronizationCount++;
    }

    /// <summary>
    /// Ends cell editing first and tab renaming second. Returns false as soon as either cannot be
    /// ended, and true when neither was active.
    /// </summary>
    internal bool TryExitEditMode(bool acceptChanges)
    {
        if (this.IsInEditMode)
        {
            if (false == _cellEditManager.EndEdit(acceptChanges ? SpreadsheetCellExitModeAction.AcceptChanges : SpreadsheetCellExitModeAction.CancelChanges, false, true, true))
                return false;
        }

        if (this.TabInEdit != null)
        {
            // TabInEdit is checked again because EndTabRenaming can return true while a tab is
            // still being renamed; that case also counts as failure.
            if (false == this.EndTabRenaming(false, false, false) || this.TabInEdit != null)
                return false;
        }

        return true;
    }

    internal void UseNewWorkbook()
    {
        // The new workbook gets one sheet, named from the "NewSheetName" resource with argument 1.
        // The sheet is selected before the workbook is assigned, so the Workbook setter sees a
        // selected sheet.
        var workbook = new Workbook(WorkbookFormat.Excel2007);
        Worksheet sheet = workbook.Worksheets.Add(GetResourceString("NewSheetName", 1));
        workbook.WindowOptions.SelectedWorksheet = sheet;
        this.Workbook = workbook;
    }

    /// <summary>
    /// Returns early while synchronization is suspended or a verification is already running, which
    /// blocks reentry. Otherwise it suspends synchronization around VerifyStateImpl and always
    /// resumes in finally, even if verification throws.
    /// </summary>
    internal void VerifyState()
    {
        if (this.IsSynchronizationSuspended || this.GetFlag(InternalFlags.IsVerifyingState))
            return;

        try
        {
            this.SuspendSynchronization();

            this.VerifyStateImpl();
        }
        finally
        {
            this.ResumeSynchronization(true);
        }
    }
    #endregion // Internal

    /// <summary>
    /// Only the first info recorded for an event name is kept; later calls for the same name are
    /// ignored until the entry is gone. Invalidation is queued only when a new entry is added.
    /// </summary>
    private void AddDeferredEvent(string eventName, object info)
    {
        if (_deferredEvents == null)
            _deferredEvents = new Dictionary<string, object>();

        if (!_deferredEvents.ContainsKey(eventName))
        {
            _deferredEvents[eventName] = info;

            QueueInvalidation(InternalFlags.HasDeferredEvents);
        }
    }

    /// <summary>
    /// Deferred events wait until the sheet manager's layout is clean. The HasDeferredEvents flag
    /// is cleared before the events are raised.
    /// </summary>
    private void AfterPaneManagerLayout()
    {
        if (_sheetManager != null && !_sheetManager.IsLayoutDirty && this.GetFlag(InternalFlags.HasDeferredEvents))
        {
            this.SetFlag(InternalFlags.HasDeferredEvents, false);
            this.RaiseDeferredEvents();
        }
    }

    /// <summary>
    /// The rows argument picks both the undo operation label and which axis AutoSizeRowsOrColumns
    /// sizes.
    /// </summary>
    private void AutoFitRowsOrColumns(bool rows)
    {
        SpreadsheetTransactionOperation operation = rows ? SpreadsheetTransactionOperation.ResizeRows : SpreadsheetTransactionOperation.ResizeColumns;
        this.ExecuteActionWithUndo(operation, () =>
        {
            _sheetManager.AutoSizeRowsOrColumns(rows);
        });
    }

    /// <summary>
    /// Does nothing when no asynchronous active-cell value change is pending.
    /// </summary>
    private void CancelPendingActiveCellValueChange()
    {
        var oldValue = _asyncPendingActiveCellValueChange;
        if (oldValue != null)
        {
            // make sure we cancel these operations first just in case 
            // cancelling the other operations triggers this currently
            // queued operation to fire
            _asyncPendingActiveCellValueChange = null;
            oldValue.Item1.Cancel();
        }
    }

    /// <summary>
    /// Allows opening only when there is a single selected range. A multi-cell range qualifies only
    /// if it equals the range GetCellRange resolves for the active cell. The hyperlink lookup then
    /// uses the active cell's row, which may be null when the row was never created.
    /// </summary>
    private bool CanOpenHyperlink()
    {
        if (_sheetManager == null)
            return false;

        SpreadsheetPane activePane = _sheetManager.ActivePane;
        if (activePane == null)
            return false;

        SpreadsheetSelection selection = activePane.ActiveSelection;
        if (selection.CellRanges.Count != 1)
            return false;

        SpreadsheetCellRange range = selection.CellRanges[0];
        SpreadsheetCell cell = selection.ActiveCell;
        if (!range.IsSingleCell)
        {
            if (selection.GetCellRange(cell) != range)
                return false;
        }

        WorksheetRow row = _sheetManager.Worksheet.Rows.GetIfCreated(cell.Row);
        return _sheetManager.Worksheet.GetCellHyperlink(row, cell.Row, cell.Column) != null;
    }

    private void ClearCellContents()
    {
        // The permission check runs before the transaction, so a refused clear leaves no undo
        // entry.
        if (!_sheetManager.VerifyClearContentsOfSelectionIsAllowed())
            return;

        // Passing true for useSelectionRangesAsTargetRanges makes the current selection ranges the
        // transaction's affected ranges, because no ranges are passed.
        ExecuteActionWithUndo(SpreadsheetTransactionOperation.ClearCellContents, () =>
        {
            SpreadsheetOperationResult ignoreResult = _sheetManager.ClearCellContents(SpreadsheetUserPromptTrigger.ClearCellContentError, false, null, null);
        }, null, true);
    }

    internal void ClearUndoHistory(UndoManager manager)
    {
        this.ClearUndoHistory(manager, this.Workbook);
    }

    /// <summary>
    /// Removes every undo unit whose Target is this workbook; a null workbook leaves the history
    /// unchanged.
    /// </summary>
    internal void ClearUndoHistory(UndoManager manager, Workbook workbook)
    {
        if (workbook != null)
        {
            manager.RemoveAll(u => u.Target == workbook, true);
        }
    }

    /// <summary>
    /// Removes only units that implement IWorksheetUndoUnit for this sheet; all other units stay.
    /// </summary>
    internal void ClearUndoHistory(Sheet sheet)
    {
        UndoManager undoManager = this.UndoManager;

        if (sheet != null)
        {
            undoManager.RemoveAll(u =>
            {
                IWorksheetUndoUnit unit = u as IWorksheetUndoUnit;
                if (unit == null)
                    return false;

                return unit.Sheet == sheet;
            }, true);
        }
    }

    /// <summary>
    /// A cut is refused whenever the selection intersects merged cells, while a copy is refused
    /// only when there are several ranges and one intersects merged cells. A cut must also pass
    /// VerifyCutIsAllowed. After these checks, the handlers attached to WorkbookDataObjectManager
    /// let the view and this class shape and veto the copy.
    /// </summary>
    private void CopyToClipboard(bool cut)
    {
        SpreadsheetPaneManager manager = _sheetManager;
        if (cut)
        {
            if (manager.DoesSelectionIntersectMergedCells(false, true, null))
                return;
        }
        else
        {
            SpreadsheetPane pane = manager.ActivePane;
            SpreadsheetSelection selection = pane != null ? pane.Selection : null;
            if (selection != null && selection.CellRanges.Count > 1 && manager.DoesSelectionIntersectMergedCells(false, true, null))
                return;
        }

        if (cut)
        {
            if (!manager.VerifyCutIsAllowed())
                return;
        }

        var formatter = new WorkbookDataObjectManager(this.Workbook);
        formatter.BeforeCopying += (object o, EventArgs e) =>
        {
            // When sorting or filtering criteria exist and SelectVisibleCellsOnly succeeds, the
            // workbook selection is refreshed from the panes so the copy sees only the visible
            // cells.
            if (manager.HasAnySortOrFilterCriteria(true) &&
                this.ExecuteCommand(SpreadsheetCommandType.SelectVisibleCellsOnly, null, null))
            {
                manager.UpdateExcelSelectionFromPanes();
            }
        };
        formatter.Copying += (object o, WorkbookDataObjectCopyingEventArgs e) =>
        {
            // The view can veto the copy. For a cut, the source cells are cleared inside this
            // event, within one undo transaction.
            if (!_viewResolved.ShouldCopyToClipboard(e.DataObject, e.IsDragDrop))
                e.Cancel = true;
            else if (cut)
            {
                SpreadsheetOperationResult result = SpreadsheetOperationResult.Cancelled;
                this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Cut, () =>
                {
                    result = manager.ClearCellContents(SpreadsheetUserPromptTrigger.ClearCellContentError, false, null, null);
                    if (result == SpreadsheetOperationResult.Success)
                    {
                        // reset format of the selected cells
                        manager.ResetRowHeights(true);
                        manager.ResetColumnWidths(true);
                        manager.ClearFormats(false, false, true);
                    }
                }, null, true);
                // If clearing failed, the copy is canceled as well, so a failed cut puts nothing
                // on the clipboard.
                if (result != SpreadsheetOperationResult.Success)
                    e.Cancel = true;
            }
        };
        formatter.SettingData += (object o, WorkbookDataObjectSettingDataEventArgs e) =>
        {
            // Each clipboard format is offered to the view, which can drop it individually.
            if (!_viewResolved.ShouldIncludeClipboardFormat(e.DataObject, e.Format))
                e.Cancel = true;
        };
        formatter.Error += (object o, WorkbookSerializationErrorEventArgs e) =>
        {
            SpreadsheetUserPromptTrigger? trigger = null;
            // An invalid multi-range selection gets its own prompt with no custom message. Any
            // other exception falls back to PasteError, with a message built from the resource and
            // the exception text.
            if (e.Exception is InvalidMultipleRangeSelection)
                trigger = SpreadsheetUserPromptTrigger.CopyInvalidRanges;

            var info = trigger.HasValue ? new SpreadsheetUserPromptInfo(trigger.Value, null, e.Exception, null, false) : new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.PasteError, GetResourceString("PasteError_General_Message", e.Exception.Message), e.Exception, null, false);
            this.OnUserPrompt(info);
        };

        // Called before a large copy. It returns true, which means continue, only when
        // OnUserPrompt does not report cancellation.
        Func<bool> callback = () =>
        {
            SpreadsheetUserPromptInfo info = new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.LargeCopyOperation, null, null, null, true);
            info.Cancel = true; // this will be our default if we dont get a response back
            info.DisplayMessage = false;

            return !this.OnUserPrompt(info);
        };

        formatter.CopyToClipboard(callback);
    }

    /// <summary>
    /// The format-change notification and the formula-bar check are queued before the cached
    /// active-selection format is dirtied.
    /// </summary>
    private void DirtyActiveSelectionCellFormat()
    {
        this.QueueInvalidation(InternalFlags.NeedsFormatChangeNotification | InternalFlags.NeedsFormulaBarValueVerification);

        _activeSelectionCellFormat.Dirty(false);
    }

    /// <summary>
    /// When requireUndoManager is set and undo is off, undo is switched on only for this call, and
    /// the resulting transaction is removed afterwards, so the action is grouped without leaving
    /// history behind. The selection-restoring transaction is used only when there is an active
    /// pane and restoreSelectionOnUndo is true. Exceptions never reach the caller: an
    /// EditModeDataValidationException is dropped silently, and any other exception becomes a
    /// General prompt that carries the operation.
    /// </summary>
    internal void ExecuteActionWithUndo(SpreadsheetTransactionOperation operation, Action action, SpreadsheetCellRange[] affectedRanges = null, bool useSelectionRangesAsTargetRanges = false, string additionalInfoForUndo = null, bool restoreSelectionOnUndo = true, bool requireUndoManager = false)
    {
        bool hadToSetupUndoManager = requireUndoManager && !this.GetFlag(InternalFlags.IsUndoEnabled);
        if (hadToSetupUndoManager)
            this.SetFlag(InternalFlags.IsUndoEnabled, true);

        try
        {
            if (this.GetFlag(InternalFlags.IsUndoEnabled))
            {
                UndoTransaction transaction = null;

                SpreadsheetPane pane = this.ActivePane;
                if (pane != null && restoreSelectionOnUndo)
                {
                    var selection = pane.Selection;
                    SpreadsheetCellRange[] originalRanges = selection.CellRanges.ToArray();
                    // When the caller passes no ranges but asks for selection targets, the ranges
                    // selected before the action become the affected ranges; ClearCellContents
                    // relies on this.
                    if (affectedRanges == null && useSelectionRangesAsTargetRanges)
                        affectedRanges = originalRanges;

                    // The snapshot keeps the ranges, active cell and active range index as they
                    // were before the action, and SetSelectionImpl is passed to the transaction
                    // for putting the selection back.
                    var selectionSnapshot = new SelectionSnapshot(_sheetManager.Worksheet, originalRanges, selection.ActiveCell, selection.ActiveCellRangeIndex);
                    transaction = new SpreadsheetSelectionUndoTransaction(this, _sheetManager.Worksheet, operation, additionalInfoForUndo, affectedRanges, selectionSnapshot, this.SetSelectionImpl);
                }
                else
                {
                    // Without a selection snapshot, the selection can still supply the affected
                    // ranges, but only when there is an active pane.
                    if (pane != null && affectedRanges == null && useSelectionRangesAsTargetRanges)
                        affectedRanges = pane.Selection.CellRanges.ToArray();

                    transaction = new SpreadsheetUndoTransaction(this, _sheetManager.Worksheet, operation, additionalInfoForUndo, affectedRanges);
                }

                _cachedUndoManager.ExecuteInTransaction(transaction, action);

                // When undo was off before this call, the temporary transaction is removed so the
                // history gains no entry.
                if (hadToSetupUndoManager)
                    _cachedUndoManager.RemoveAll(u => u == transaction, true);
            }
            else
            {
                action();
            }
        }
        catch (Exception ex)
        {
            if (!(ex is EditModeDataValidationException))
                this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.General, null, ex, operation, false));
        }
        finally
        {
            // The flag is restored from the public IsUndoEnabled property rather than simply set
            // back to false.
            if (hadToSetupUndoManager)
                this.SetFlag(InternalFlags.IsUndoEnabled, this.IsUndoEnabled);
        }
    }

    /// <summary>
    /// A pending tab rename is ended first, and the action is dropped if it cannot be ended. For
    /// deletion, OnUserPrompt returning true means the user canceled.
    /// </summary>
    private void ExecuteTabAction(SheetTabAction action)
    {
        if (this.TabInEdit != null && !this.EndTabRenaming(false, false, false))
            return;
        if (action == SheetTabAction.DeleteWorksheets)
        {
            if (this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.DeletingWorksheets, null, null, null, true)))
                return;
        }
        _tabManager.Execute(action);
    }

    /// <summary>
    /// A string goes through the SpreadsheetCell string constructor, and a SpreadsheetCell is
    /// unboxed. Any other type, or null, yields null.
    /// </summary>
    private SpreadsheetCell? TryGetCellFromCommandParameter(object commandParameter)
    {
        if (commandParameter != null)
        {
            if (commandParameter is string)
                return new SpreadsheetCell((string)commandParameter);
            else if (commandParameter is SpreadsheetCell)
                return (SpreadsheetCell)commandParameter;
        }
        return null;
    }

    /// <summary>
    /// Falls back to the active cell when the parameter does not resolve to a cell.
    /// </summary>
    private SpreadsheetCell GetCellFromCommandParameter(object commandParameter)
    {
        SpreadsheetCell? resolved = this.TryGetCellFromCommandParameter(commandParameter);

        return resolved.HasValue ? resolved.Value : this.ActiveCell;
    }

    /// <summary>
    /// Queries only the disallowed and required flags of the command's definition; a command with
    /// no definition queries every state.
    /// </summary>
    internal LongValue GetCurrentState(SpreadsheetCommandType command, object commandParameter)
    {
        var req = _commands.GetDefinition((int)command);
        var statesToQuery = req == null ? LongValue.All()
                                        : LongValue.Or(req.DisallowedState, req.RequiredState);

        return this.GetCurrentState(statesToQuery, commandParameter);
    }

    /// <summary>
    /// Converts the enum to a LongValue and back. The result holds only bits that were asked for.
    /// </summary>
    internal SpreadsheetStates GetCurrentState(SpreadsheetStates state, object commandParameter)
    {
        var statesToQuery = LongValue.FromLong((long)state);

        return (SpreadsheetStates)this.GetCurrentState(statesToQuery, commandParameter).ToLong();
    }

    /// <summary>
    /// The cast to int keeps the lower 32 bits. For example, a flag of value 1L &lt;&lt; 33 gives 0
    /// here and 2 from GetHighBits.
    /// </summary>
    private static int GetLowBits(SpreadsheetStates states)
    {
        return (int)(long)states;
    }

    private static int GetHighBits(SpreadsheetStates states)
    {
        // Shifting right by 32 moves the upper half down before truncation, so (1L << 33) >> 32 is
        // 2.
        return (int)((long)states >> 32);
    }

    /// <summary>
    /// Each test checks the requested bit first, so &amp;&amp; short-circuits past lookups such as
    /// HasMixedTableCellSelection when that state was not asked for. VerifyCanUndoRedo runs first
    /// so the CanUndo and CanRedo flags read below are current.
    /// </summary>
    internal LongValue GetCurrentState(LongValue statesToQuery, object commandParameter)
    {
        VerifyCanUndoRedo();

        LongValue state = new LongValue();

        // The combined mask lets the workbook be read only when at least one workbook flag is
        // requested. WorkbookProtected means structure editing is not allowed.
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorkbookAvailable | SpreadsheetStates.WorkbookProtected)) != 0)
        {
            var workbook = this.Workbook;
            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorkbookAvailable)) != 0 && workbook != null)
                state.Low |= GetLowBits(SpreadsheetStates.WorkbookAvailable);
            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorkbookProtected)) != 0 && workbook != null && !workbook.Protection.AllowEditStructure)
                state.Low |= GetLowBits(SpreadsheetStates.WorkbookProtected);
        }

        if ((statesToQuery.High & GetHighBits(SpreadsheetStates.CanAddWorksheets)) != 0 && this.AllowAddWorksheet)
            state.High |= GetHighBits(SpreadsheetStates.CanAddWorksheets);

        if ((statesToQuery.High & GetHighBits(SpreadsheetStates.CanDeleteWorksheets)) != 0 && this.AllowDeleteWorksheet)
            state.High |= GetHighBits(SpreadsheetStates.CanDeleteWorksheets);

        // CanSplitActivePane is set only when there is more than one pane.
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.CanSplitActivePane)) != 0 && this.Panes.Count > 1)
            state.Low |= GetLowBits(SpreadsheetStates.CanSplitActivePane);

        // States that depend on the sheet manager stay unset when there is no sheet manager.
        if (_sheetManager != null)
        {
            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.HasActivePane)) != 0)
                state.Low |= GetLowBits(SpreadsheetStates.HasActivePane);

            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.MultipleColumns)) != 0 && _sheetManager.Columns.Count > 1)
                state.Low |= GetLowBits(SpreadsheetStates.MultipleColumns);

            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.MultipleRows)) != 0 && _sheetManager.Rows.Count > 1)
                state.Low |= GetLowBits(SpreadsheetStates.MultipleRows);

            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.HasFrozenPanes)) != 0 && _sheetManager.HasFrozenPanes)
                state.Low |= GetLowBits(SpreadsheetStates.HasFrozenPanes);

            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.InNameBox)) != 0 && this.ViewResolved.IsInNameBox)
                state.Low |= GetLowBits(SpreadsheetStates.InNameBox);

            // Both selection states need an active pane and are set when the selection reports any
            // whole rows or whole columns.
            if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.RowSelected | SpreadsheetStates.ColumnSelected)) != 0 && _sheetManager.ActivePane != null)
            {
                SpreadsheetSelection selection = _sheetManager.ActivePane.Selection;
                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.RowSelected)) != 0 && selection.SelectedRows.Count > 0)
                    state.Low |= GetLowBits(SpreadsheetStates.RowSelected);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.ColumnSelected)) != 0 && selection.SelectedColumns.Count > 0)
                    state.Low |= GetLowBits(SpreadsheetStates.ColumnSelected);
            }

            if ((statesToQuery.High & GetHighBits(SpreadsheetStates.CanMergeCells | SpreadsheetStates.MergeCellsChecked)) != 0 && _sheetManager.ActivePane != null)
            {
                var selection = _sheetManager.ActivePane.Selection;
                // Merging is possible for several ranges, or for one range that is not a single
                // cell. For example, A1:B2 qualifies and A1 alone does not.
                if ((statesToQuery.High & GetHighBits(SpreadsheetStates.CanMergeCells)) != 0 && (selection.CellRanges.Count > 1 || (selection.CellRanges.Count == 1 && !selection.CellRanges[0].IsSingleCell)))
                    state.High |= GetHighBits(SpreadsheetStates.CanMergeCells);

                // Checked only when there is exactly one range and it equals the active cell
                // viewed as a range.
                if ((statesToQuery.High & GetHighBits(SpreadsheetStates.MergeCellsChecked)) != 0 && selection.CellRanges.Count == 1 && selection.ActiveCellAsRange == selection.CellRanges[0])
                    state.High |= GetHighBits(SpreadsheetStates.MergeCellsChecked);
            }

            // Protection details are read only for a protected worksheet. Each NotAllowed state is
            // set when its matching Allow property is false.
            if (_sheetManager.Worksheet.IsProtected)
            {
                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected)) != 0)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected);

                var protection = _sheetManager.Worksheet.Protection;
                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.ProtectedSelectionUnlockedCellsOnly)) != 0 && protection.SelectionMode == WorksheetProtectedSelectionMode.UnlockedCells)
                    state.Low |= GetLowBits(SpreadsheetStates.ProtectedSelectionUnlockedCellsOnly);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingCellsNotAllowed)) != 0 && !protection.AllowFormattingCells)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingCellsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingColumnsNotAllowed)) != 0 && !protection.AllowFormattingColumns)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingColumnsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingRowsNotAllowed)) != 0 && !protection.AllowFormattingRows)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_FormattingRowsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_InsertingColumnsNotAllowed)) != 0 && !protection.AllowInsertingColumns)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_InsertingColumnsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_InsertingRowsNotAllowed)) != 0 && !protection.AllowInsertingRows)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_InsertingRowsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_DeletingColumnsNotAllowed)) != 0 && !protection.AllowDeletingColumns)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_DeletingColumnsNotAllowed);

                if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.WorksheetProtected_DeletingRowsNotAllowed)) != 0 && !protection.AllowDeletingRows)
                    state.Low |= GetLowBits(SpreadsheetStates.WorksheetProtected_DeletingRowsNotAllowed);

                if ((statesToQuery.High & GetHighBits(SpreadsheetStates.WorksheetProtected_SortingNotAllowed)) != 0 && !protection.AllowSorting)
                    state.High |= GetHighBits(SpreadsheetStates.WorksheetProtected_SortingNotAllowed);

                if ((statesToQuery.High & GetHighBits(SpreadsheetStates.WorksheetProtected_FilteringNotAllowed)) != 0 && !protection.AllowFiltering)
                    state.High |= GetHighBits(SpreadsheetStates.WorksheetProtected_FilteringNotAllowed);
            }

            if ((statesToQuery.High & GetHighBits(SpreadsheetStates.ContainsTable)) != 0 && this.ActiveTable != null)
                state.High |= GetHighBits(SpreadsheetStates.ContainsTable);

            if ((statesToQuery.High & GetHighBits(SpreadsheetStates.ContainsMixedTableCellSelection)) != 0 && _sheetManager.HasMixedTableCellSelection())
                state.High |= GetHighBits(SpreadsheetStates.ContainsMixedTableCellSelection);
        }

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.ScrollLockToggled)) != 0 && this.ViewResolved.IsScrollLockToggled)
            state.Low |= GetLowBits(SpreadsheetStates.ScrollLockToggled);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.InEndMode)) != 0 && this.IsInEndMode)
            state.Low |= GetLowBits(SpreadsheetStates.InEndMode);

        // At most one of the three mode bits is set, matching SelectionMode; a mode outside these
        // three leaves all of them unset.
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.SelectionModeNormal | SpreadsheetStates.SelectionModeExtendSelection | SpreadsheetStates.SelectionModeAddToSelection)) != 0)
        {
            switch (this.SelectionMode)
            {
                case SpreadsheetCellSelectionMode.Normal:
                    state.Low |= GetLowBits(SpreadsheetStates.SelectionModeNormal);
                    break;
                case SpreadsheetCellSelectionMode.ExtendSelection:
                    state.Low |= GetLowBits(SpreadsheetStates.SelectionModeExtendSelection);
                    break;
                case SpreadsheetCellSelectionMode.AddToSelection:
                    state.Low |= GetLowBits(SpreadsheetStates.SelectionModeAddToSelection);
                    break;
            }
        }
        
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.InEditMode)) != 0 && this.IsInEditMode)
            state.Low |= GetLowBits(SpreadsheetStates.InEditMode);

        if ((statesToQuery.High & GetHighBits(SpreadsheetStates.InTabNameEditMode)) != 0 && this.TabInEdit != null)
            state.High |= GetHighBits(SpreadsheetStates.InTabNameEditMode);

        // Uses the flags refreshed by VerifyCanUndoRedo at the top of this method.
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.UndoAvailable)) != 0 && this.GetFlag(InternalFlags.CanUndo))
            state.Low |= GetLowBits(SpreadsheetStates.UndoAvailable);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.RedoAvailable)) != 0 && this.GetFlag(InternalFlags.CanRedo))
            state.Low |= GetLowBits(SpreadsheetStates.RedoAvailable);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.IsEnterKeyNavigationEnabled)) != 0 && this.IsEnterKeyNavigationEnabled)
            state.Low |= GetLowBits(SpreadsheetStates.IsEnterKeyNavigationEnabled);

        // These three tab states come from the tab manager whether or not a sheet manager exists.
        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.PreviousTabOutOfView)) != 0 && _tabManager.IsPreviousItemOutOfView)
            state.Low |= GetLowBits(SpreadsheetStates.PreviousTabOutOfView);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.NextTabOutOfView)) != 0 && _tabManager.IsNextItemOutOfView)
            state.Low |= GetLowBits(SpreadsheetStates.NextTabOutOfView);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.MultipleTabsSelected)) != 0 && _tabManager.SelectedTabs.Count > 1)
            state.Low |= GetLowBits(SpreadsheetStates.MultipleTabsSelected);

        if ((statesToQuery.Low & GetLowBits(SpreadsheetStates.UseArrowKeysCellEditMode)) != 0 && CellEditMode == SpreadsheetCellEditMode.ArrowKeysNavigateInCell)
            state.Low |= GetLowBits(SpreadsheetStates.UseArrowKeysCellEditMode);

        return state;
    }

    /// <summary>
    /// True when any bit of flag is set, so a combined mask reports true if at least one of its
    /// flags is on.
    /// </summary>
    private bool GetFlag(InternalFlags flag)
    {
        return (_flags & flag) != 0;
    }

    /// <summary>
    /// Returns null for anything that is not a named reference. Otherwise the name is resolved
    /// relative to the active cell's calc reference, so activeRow must not be null here.
    /// </summary>
    private RefBase GetReferenceFromNamedReference(RefBase reference, WorksheetRow activeRow, short activeColumnIndex)
    {
        var namedReference = reference as NamedCalcReference;
        if (namedReference == null)
            return null; // no calc reference found

        var cellReference = activeRow.GetCellCalcReference(activeColumnIndex);
        var nReference = namedReference.NamedReference.GetReferenceHelper(true, cellReference);

        return nReference;
    }

    /// <summary>
    /// Assumes there is an active pane. The row may be null when it was never created.
    /// </summary>
    private WorksheetCellFormatData GetResolvedActiveCellFormat()
    {
        SpreadsheetCell cell = _sheetManager.ActivePane.Selection.ActiveCell;
        WorksheetRow row = _sheetManager.Worksheet.Rows.GetIfCreated(cell.Row);

        // Read only version as we do not chnage it, also no need to create it.
        return _sheetManager.Worksheet.GetCellFormatElementReadOnly(row, (short)cell.Column);
    }

    /// <summary>
    /// Returns an empty array instead of null, so callers can enumerate the result without
    /// checking.
    /// </summary>
    private IEnumerable<SpreadsheetCellRange> GetSelectionCellRanges()
    {
        SpreadsheetSelection selection = this.ActiveSelection;
        if (selection == null)
            return new SpreadsheetCellRange[0];
        else
            return selection.CellRanges;
    }

    /// <summary>
    /// Hiding and unhiding share one path and are recorded under the resize operation for the
    /// chosen axis.
    /// </summary>
    private void HideRowsOrColumns(bool hide, bool rows)
    {
        SpreadsheetTransactionOperation operation = rows ? SpreadsheetTransactionOperation.ResizeRows : SpreadsheetTransactionOperation.ResizeColumns;
        this.ExecuteActionWithUndo(operation, () =>
                {
                    _sheetManager.HideRowsOrColumns(hide, rows);
                });
    }

    /// <summary>
    /// Returns without recording any undo entry when there is no sheet manager or no active pane.
    /// </summary>
    private void Indent(bool increase)
    {
        if (_sheetManager == null || _sheetManager.ActivePane == null)
            return;

        var selection = _sheetManager.ActivePane.Selection;

        this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.FormatCells, () =>
        {
            _sheetManager.ChangeIndent(increase);
        });
    }

    /// <summary>
    /// The null-object fallbacks ensure both edit managers are non-null after this call, whatever
    /// the view returns.
    /// </summary>
    private void InitializeEditManagers()
    {
        _cellEditManager = _viewResolved.CreateCellEditManager() ?? new NullCellEditManager(this);
        _tabEditManager = _viewResolved.CreateTabEditManager() ?? new NullTabEditManager(this);

        this.OnPropertyChanged("CellEditManager");
        this.OnPropertyChanged("TabEditManager");
    }

    /// <summary>
    /// The flag is set while setPropertyValue runs and then restored to its previous value rather
    /// than to false, so nested initialization keeps an outer flag set. Does nothing without a
    /// sheet manager.
    /// </summary>
    private void InitializeFromSheetManager(InternalFlags isInitializingFlag, Action<Worksheet> setPropertyValue)
    {
        if (_sheetManager != null)
        {
            Worksheet worksheet = _sheetManager.Worksheet;
            bool oldValue = this.GetFlag(isInitializingFlag);

            this.SetFlag(isInitializingFlag, true);
            try
            {
                setPropertyValue(worksheet);
            }
            finally
            {
                this.SetFlag(isInitializingFlag, oldValue);
            }
        }
    }
    #endregion // Methods
}
}
