using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Core;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Dialogs;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Helpers;
#pragma warning disable 1591

namespace Infragistics.Controls.Grids.Core
{
    internal partial class Spreadsheet: PropertyChangeNotifierExtended, IWidgetInternalObject
    {
        #region Properties

        #region Public Properties

        #region VisualDataManager

        private ISpreadsheetVisualDataManager VisualDataManager
        {
            get 
            {
                // Created lazily on first access and kept for the life of this instance.
                if(this._visualDataManager == null)
                {
                    this._visualDataManager = new SpreadsheetVisualDataManager();
                }

                return this._visualDataManager; 
            }
        }

        #endregion VisualDataManager

        #endregion // Public Properties

        #region Internal Properties

        internal ISpreadsheetView ViewResolved
        {
            get
            {
                return _viewResolved;
            }

            private set
            {
                ISpreadsheetView newViewResolved = value;
                // A null view is replaced by a NullView, so ViewResolved is never null once set
                // and callers can use it without checking.
                if (newViewResolved == null)
                    newViewResolved = new NullView(this);

                // Because newViewResolved is never null, the null check on the current view makes
                // the first assignment always go through the setup below.
                if (newViewResolved != _viewResolved || _viewResolved == null)
                {
                    // Edit mode is left before the view is swapped, because the edit managers are
                    // rebuilt for the new view below.
                    this.ForceExitEditMode();

                    _viewResolved = newViewResolved;
                    if (_sheetManager != null)
                    {
                        // The render cache belongs to the view, so a new view needs a new cache.
                        _sheetManager.OwnerState.RenderCache = _viewResolved.CreateRenderCache();
                    }

                    this.InitializeEditManagers();
                }
            }
        }

        #endregion // Internal Properties

        #endregion // Properties

        #region Public methods

        /// <summary>
        /// Exports the visual data used to display by underlying XamSpreadsheet.
        /// </summary>
        public object ExportVisualData()
        {
            return this.VisualDataManager.ExportVisualData(this);
        }

        /// <summary>
        /// Gets the SpreadsheetHitTestResult based on the current position of the mouse. 
        /// </summary>
        /// <param name="point">The location of the mouse relative to Spreadsheet.</param>
        /// <returns>a SpreadsheetHitTestResult based on the position of the mouse.</returns>
        public SpreadsheetHitTestResult HitTest(Point point)
        {
            // The layout manager can be null, for example before layout, and then there is nothing
            // to hit-test.
            SpreadsheetAreaLayoutManager areaLayoutManager = this.ViewResolved.GetLayoutManager();

            if (areaLayoutManager == null)
                return null;

            return areaLayoutManager.HitTest(point);
        }

        #region Filters

        /// <summary>
        /// Shows a dialog for filtering the specified column relative to the whole worksheet.
        /// </summary>
        /// <param name="relativeColumnIndex">The column to apply the filter to (relative to the whole worksheet.)</param>
        /// <param name="spreadsheetFilterDialogOption">The type of filter dialog to display.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="Infragistics.Documents.Excel.ColumnOutOfRangeException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        [TSSuppressWidgetMember]
        public void ShowFilterDialogForWorksheet(int relativeColumnIndex, SpreadsheetFilterDialogOption spreadsheetFilterDialogOption = SpreadsheetFilterDialogOption.Custom)
        {
            this.VerifyCanShowFilterDialog();
            // Column range and argument checks happen inside the view model constructor, which is
            // where the documented exceptions come from.
            FilterDialogViewModel filterDialogViewModel = new FilterDialogViewModel(this.ActiveWorksheet, relativeColumnIndex, spreadsheetFilterDialogOption);
            this.ViewResolved.ShowFilterDialog(filterDialogViewModel);
        }

        /// <summary>
        /// Shows a dialog for filtering the specified column in a table.
        /// </summary>
        /// <param name="worksheetTableColumn">The column to apply the filter to.</param>
        /// <param name="spreadsheetFilterDialogOption">The type of filter dialog to display.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        [TSSuppressWidgetMember]
        public void ShowFilterDialogForTable(WorksheetTableColumn worksheetTableColumn, SpreadsheetFilterDialogOption spreadsheetFilterDialogOption = SpreadsheetFilterDialogOption.Custom)
        {
            this.VerifyCanShowFilterDialog();

            if (worksheetTableColumn == null)
                throw new System.ArgumentNullException();

            // The dialog works only against the active worksheet, so table columns from any other
            // sheet are rejected.
            if (worksheetTableColumn.Worksheet != this.ActiveWorksheet)
                throw new System.InvalidOperationException("Cannot show the filter dialog for a table column that is not in the active worksheet.");

            FilterDialogViewModel filterDialogViewModel = new FilterDialogViewModel(worksheetTableColumn, spreadsheetFilterDialogOption);
            this.ViewResolved.ShowFilterDialog(filterDialogViewModel);
        }

        #endregion // Filters

        #region TopOrBottom

        /// <summary>
        /// Shows custom dialog for displaying the last n number values of where the column is greater than or less than a specified value.
        /// </summary>
        /// <param name="relativeColumnIndex">The column where the top or bottom logic will apply to.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="Infragistics.Documents.Excel.ColumnOutOfRangeException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        [TSSuppressWidgetMember]
        public void ShowTopOrBottomDialogForWorksheet(int relativeColumnIndex)
        {
            this.VerifyCanShowTopOrBottomDialog();
            var viewModel = new TopOrBottomDialogViewModel(this.ActiveWorksheet, relativeColumnIndex);
            this.ViewResolved.ShowTopOrBottomDialog(viewModel);
        }

        /// <summary>
        /// Shows custom dialog for displaying the last n number values of 
        /// where <see cref="Worksheet"/> column at <see cref="WorksheetTable" />
        /// is greater than or less than a specified value.
        /// </summary>
        /// <param name="worksheetTableColumn">The table column for the Top/Bottom logic to be applied.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        [TSSuppressWidgetMember]
        public void ShowTopOrBottomDialogForTable(WorksheetTableColumn worksheetTableColumn)
        {
            this.VerifyCanShowTopOrBottomDialog();

            if (worksheetTableColumn == null)
                throw new System.ArgumentNullException();

            // Same rule as the filter dialog: the table column must be on the active worksheet.
            if (worksheetTableColumn.Worksheet != this.ActiveWorksheet)
                throw new System.InvalidOperationException("Cannot show the Top or Bottom Dialog for a table column that is not in the active worksheet.");

            var viewModel = new TopOrBottomDialogViewModel(worksheetTableColumn);
            this.ViewResolved.ShowTopOrBottomDialog(viewModel);
        }

        #endregion // TopOrBottom


        #endregion // Public methods


        #region Internal Methods

        internal void ShowCustomSortDialog(SortTargetResult sortTarget)
        {
            this.VerifyCanShowCustomSortDialog();

            // The verification runs before the null check, so a state failure is reported ahead of
            // a null argument.
            if (sortTarget == null)
                throw new System.ArgumentNullException("sortTarget");

            var view = this.ViewResolved;
            var sheetManager = this._sheetManager;
            // The previous override is captured before being replaced so onDialogClosed can
            // restore it, whatever the dialog result.
            var oldOverride = sheetManager.ActiveSelectionOverride;
            var activePane = sheetManager.ActivePane;

            // A no-op by default, so the view model always receives a callback even when there is
            // no active pane.
            Action<WorksheetRegionAddress> onDialogClosing = _ => { };

            if (activePane != null)
            {
                var activeSelection = activePane.Selection;
                var oldActiveCell = activeSelection.ActiveCell;

                // A separate selection is used while the dialog is open. Changes made through the
                // dialog update this override and leave the pane's own selection alone until the
                // override is removed.
                var selectionOverride = new SpreadsheetSelection(this, sheetManager.ActivePane, true);
                sheetManager.ActiveSelectionOverride = selectionOverride;
                onDialogClosing = a =>
                {
                    // An invalid address leaves the override selection unchanged.
                    if (a.IsValid)
                    {
                        var range = a.ToSheetCellRange();
                        var row = oldActiveCell.Row;
                        var col = oldActiveCell.Column;
                        if (!range.Contains(row, col))
                        {
                            // If the old active cell lies outside the range chosen in the dialog,
                            // each coordinate is clamped to the range's bounds. For columns 3..6
                            // and an old column of 9, the new column is 6; a column of 1 becomes
                            // 3.
                            col = Math.Max(range.FirstColumn, Math.Min(range.LastColumn, col));
                            row = Math.Max(range.FirstRow, Math.Min(range.LastRow, row));
                        }

                        // The active cell is kept where possible so closing the dialog does not
                        // move it needlessly.
                        selectionOverride.ResetSelection(range, new SpreadsheetCell(row, col), false);
                    }
                };
            }

            var viewModel = new SortDialogViewModel(this, sortTarget, onDialogClosing);
            // Runs after closing and puts back the override that was in place before the dialog
            // opened.
            Action onDialogClosed = () => { sheetManager.ActiveSelectionOverride = oldOverride; };
            view.ShowCustomSortDialog(viewModel, onDialogClosed);
        }

        #endregion // Internal Methods

        #region Private Methods

        #region Widget "events" methods

        [DontObfuscate]
        internal void OnDetachedFromUI()
        {

        }

        [DontObfuscate]
        internal void OnAttachedToUI()
        {

        }

        #endregion // Widget "events" methods

        #region Internal Methods

        internal bool ActivatePane(SpreadsheetPane pane)
        {
            return ((ISpreadsheetPaneOwner)_sheetManager).ActivatePane(pane);
        }

        internal void BeginInit()
        {
            // Nested initialization is not supported, so a second BeginInit before EndInit throws.
            if (this.GetFlag(InternalFlags.IsInitializing))
                throw new System.InvalidOperationException();

            // Synchronization is suspended until EndInit resumes it.
            this.SuspendSynchronization();
            this.SetFlag(InternalFlags.IsInitializing, true);
        }

        internal void BringIntoView(SpreadsheetPane pane, SpreadsheetCell cell, float columnPosition, float horizontalPosInCell, float rowPosition, float verticalPosInCell)
        {
            this.VerifySheetManager();

            // VerifySheetManager runs first; the null check here still guards the call.
            if (_sheetManager != null)
                _sheetManager.BringIntoView(pane, cell, columnPosition, horizontalPosInCell, rowPosition, verticalPosInCell);

        }

        internal bool CanUndoOrRedo(bool undo, bool verify)
        {
            if (verify)
                this.VerifyCanUndoRedo();

            // Reads cached flags. Verification refreshes them only when the caller asks for it.
            return this.GetFlag(undo ? InternalFlags.CanUndo : InternalFlags.CanRedo);
        }  

        internal bool CanExecuteCommand(SpreadsheetCommandType command, object commandParameter, bool canQueryEditManager = true)
        {
            var currentState = this.GetCurrentState(command, commandParameter);

            return this.CanExecuteCommand(command, commandParameter, currentState, canQueryEditManager);
        }

        internal bool CanExecuteCommand(SpreadsheetCommandType command, object commandParameter, LongValue currentState, bool canQueryEditManager = true)
        {
            // The minimum state mask is checked first; the per-command checks below only narrow it
            // further.
            if (!_commands.DoesMinimumStateMatch((int)command, currentState))
                return false;

            switch (command)
            {
                case SpreadsheetCommandType.MergeCellsAcross:
                case SpreadsheetCommandType.MergeCells:
                case SpreadsheetCommandType.MergeCellsAndCenter:
                case SpreadsheetCommandType.UnmergeCells:
                    // A missing sheet manager does not block merge commands here. Only a sheet
                    // manager that refuses the merge does.
                    if (_sheetManager != null && !_sheetManager.CanPerformMerge())
                        return false;
                    break;

                case SpreadsheetCommandType.OpenHyperlink:
                    if (!this.CanOpenHyperlink())
                        return false;
                    break;

                case SpreadsheetCommandType.DeleteWorksheets:
                    // Deleting is refused when every visible sheet is selected, so at least one
                    // visible sheet always remains.
                    if (SpreadsheetUtilities.AreAllVisibleSheetsSelected(this.Workbook))
                        return false;
                    break;

                case SpreadsheetCommandType.Paste:
                    if (this.IsClipboardEmpty())
                        return false;
                    break;

                case SpreadsheetCommandType.InsertCells:
                case SpreadsheetCommandType.DeleteCells:
                    if (_sheetManager != null && !_sheetManager.CanInsertOrDeleteCells(command == SpreadsheetCommandType.InsertCells))
                        return false;
                    break;

                case SpreadsheetCommandType.RemoveHyperlinks:
                    if(_sheetManager != null && !_sheetManager.CanRemoveHyperlinks())
                        return false;
                    break;

                case SpreadsheetCommandType.InsertTableRows:
                case SpreadsheetCommandType.AddTableRow:
                case SpreadsheetCommandType.DeleteTableRows:
                    // Unlike the merge and cell insert checks, a missing sheet manager disables
                    // table row commands. The argument is true for both insert and add, and false
                    // for delete.
                    if (_sheetManager == null || !_sheetManager.CanInsertOrDeleteTableRows(command != SpreadsheetCommandType.DeleteTableRows))
                        return false;

                    break;

                case SpreadsheetCommandType.ClearAllFilterAndSort:
                case SpreadsheetCommandType.ReapplyFilterAndSort:
                    // Clearing and reapplying are both offered only when some sort or filter
                    // criteria exist.
                    if (_sheetManager == null || !_sheetManager.HasAnySortOrFilterCriteria())
                        return false;
                    break;

                case SpreadsheetCommandType.ClearFilter:
                    SpreadsheetCell? cell = GetCellFromCommandParameter(commandParameter);
                    // Called with true and used only for its boolean result. The command is
                    // enabled only when that call reports success for the cell, which may be null.
                    if (_sheetManager == null || !_sheetManager.RemoveFilterCriteria(true, cell))
                        return false;
                    break;

                case SpreadsheetCommandType.SortDescending:
                case SpreadsheetCommandType.SortAscending:
                case SpreadsheetCommandType.SortByCellColor:
                case SpreadsheetCommandType.SortByCellFontColor:
                case SpreadsheetCommandType.SortByCellIcon:
                case SpreadsheetCommandType.ShowCustomSortDialog:
                    // When bit 16 of the high part of the current state is set, the sort commands
                    // are only allowed if the parameter resolves to a cell.
                    if ((currentState.High & 16) != 0)
                    {
                        if(!TryGetCellFromCommandParameter(commandParameter).HasValue)
                            return false;
                    }
                    break;
            }

            // Undo and redo are refused while a tab name is being edited.
            if (TabInEdit != null)
            {
                if (command == SpreadsheetCommandType.Redo || command == SpreadsheetCommandType.Undo)
                    return false;
            }
            
            // In edit mode the cell edit manager has the final say, unless the caller disables
            // that query.
            if (canQueryEditManager && this.IsInEditMode && !_cellEditManager.CanExecuteCommand(command))
                return false;

            return true;
        }

        internal bool CanResizeHeader(bool isRow)
        {
            if (_sheetManager == null)
                return false;

            // do not allow header resizing if the selected tabs are protected
            // but their protection settings do not allow this resizing
            bool? protected_ = _sheetManager.AreSelectedTabsProtected();
            // A null result is treated the same as protected, so the per-feature protection state
            // is consulted. Resizing is allowed only if that state is exactly true.
            if (protected_ == true || protected_ == null)
            {
                WorksheetProtectionType protection = isRow
                    ? WorksheetProtectionType.ResizeRows
                    : WorksheetProtectionType.ResizeColumns;

                protected_ = _sheetManager.GetSelectedTabProtectionState(protection);
                if (protected_ != true)
                    return false;
            }

            return true;
        }

        internal bool CanSelect(SpreadsheetCellRange range)
        {
            return _sheetManager != null ? _sheetManager.CanSelect(range) : false;
        }

        internal bool CanSelect(SpreadsheetCell cell)
        {
            return _sheetManager != null ? _sheetManager.CanSelect(cell) : false;
        }

        internal void CloseMenu()
        {
            _viewResolved.CloseMenu();
        }

        internal void DirtyCanUndoRedoState()
        {
            // Queued rather than run now, so several changes close together lead to one
            // verification and one notification.
            this.QueueInvalidation(InternalFlags.NotifyCanExecuteChanged | InternalFlags.NeedsCanUndoRedoVerification);
        }

        internal void EndInit()
        {
            this.SetFlag(InternalFlags.IsInitializing, false);
            // Passing true resumes invalidations too, so work queued during initialization is
            // processed now.
            this.ResumeSynchronization(passTrueToResumeInvalidations: true);
        }

        internal bool EndTabRenaming(bool cancel, bool force = false, bool skipChangeFocus = false)
        {
            // The result of EndEdit is passed back to the caller unchanged.
            return _tabEditManager.EndEdit(cancel, force, skipChangeFocus);
        }

        /// <summary>
        /// Ensures that a given cell is within view.
        /// </summary>
        internal void EnsureIsInView(SpreadsheetCell cell)
        {
            var pane = this.ActivePane;
            if (pane != null)
            {
                // The cell is centered in both directions, and only when it is not already
                // visible.
                if (!pane.VisibleRange.Contains(cell))
                    this.BringIntoView(pane, cell, 0.5f, 0.5f, 0.5f, 0.5f);
            }
        }

        internal void EnterEditModeForDoubleClick(Point relativePt, SpreadsheetPane pane)
        {
            // Double-clicks on a pane that does not belong to the sheet manager are ignored.
            if (_sheetManager != null && _sheetManager.Panes.Contains(pane))
            {
                // In cases of double-click global cell editing, we do not want
                // to check for hyperlinks to edit in, and instead just want to always
                // go into edit mode...unless the cell is read only. If the pane in which the
                // double-click occurs is not the active pane and would be able to activate, then
                // we want to let the pane activation occur and ignore the double-click;
                // otherwise if the double-clicked pane is already
                // active or if it can be focused directly then we want to continue so we have 
                // resolved that the only thing that can stop this from occuring would be if 
                // we were double-clicking on a read only cell
                if (_sheetManager.ActivePane == pane || !((ISpreadsheetPaneOwner)_sheetManager).CanActivatePane(pane))
                {
                    // The scroll regions report unzoomed row and column positions, so the mouse
                    // offset is divided by the zoom level first. At a zoom level of 2.0, a point
                    // 100 pixels down maps to an unzoomed offset of 50.
                    double rowOffsetInPane = relativePt.Y / pane.RowScrollRegion.ZoomLevel;
                    double colOffsetInPane = relativePt.X / pane.ColumnScrollRegion.ZoomLevel;

                    // Below are the zoomed scroll regions...these do not return zoomed row/col positions - so we need to divide the offsets by zoom level
                    WorksheetItemPosition rowPosition;
                    bool rowSuccess = pane.RowScrollRegion.TryGetItemFromRelativeOffset(rowOffsetInPane, out rowPosition);

                    WorksheetItemPosition colPosition;
                    bool colSuccess = pane.ColumnScrollRegion.TryGetItemFromRelativeOffset(colOffsetInPane, out colPosition);

                    // Editing starts only if the point falls on both a row and a column.
                    if (rowSuccess && colSuccess)
                    {
                        // The active cell is used rather than the computed positions, because the
                        // mouse-down handling has already made the clicked cell active.
                        var cell = pane.ActiveSelection.ActiveCell; // the active cell will already have been set to the cell double-clicked because of DoMouseDown coming before this method
                        // Edit mode is told whether the cell has no value.
                        bool isNullCell = _sheetManager.GetCellValue(cell) == null;

                        if (_cellEditManager.BeginEdit(cell, isNullCell))
                        {
                            // The caret is placed only if editing actually began.
                            _cellEditManager.PositionCaret(relativePt, recalculateTextPosition: true);
                        }
                    }                    
                }
            }
        }

        internal bool ExecuteCommand(SpreadsheetCommandType command, object commandParameter, object sourceElement)
        {
            var currentState = this.GetCurrentState(command, commandParameter);

            return this.ExecuteCommand(command, commandParameter, sourceElement, currentState);
        }

        #endregion // Internal Methods

        #endregion // Private Methods

    }
}
