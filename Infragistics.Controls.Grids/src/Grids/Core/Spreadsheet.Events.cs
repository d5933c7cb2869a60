/*
 * Keeps a spreadsheet control's pane manager in step with its workbook and runs one
 * state-verification pass that turns queued invalidation flags into property updates,
 * notifications and events. VerifyStateImpl is the hub. It verifies the tab manager, then calls
 * VerifySheetManager, then asks the pane manager to check itself, then handles each pending
 * InternalFlags bit, and finally raises deferred events and tells the view. VerifySheetManager
 * queues invalidation of several of those same flags whenever the manager instance changes.
 * Hyperlinks become an in-workbook selection when their target resolves inside the workbook;
 * otherwise VisitHyperlinkAddress starts their address as an external process.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class Spreadsheet : Infragistics.PropertyChangeNotifierExtended, System.Runtime.CompilerServices.IWidgetInternalObject
    {
        #region Methods

        #region Sheet Manager

        /// <summary>
        /// Chooses the worksheet to display: the selected worksheet, or else the first one. It
        /// keeps the current pane manager if that manager already targets this worksheet and builds
        /// a new one otherwise. When the instance changes, the old manager is released and
        /// disposed, the listener is moved over, the panes and active pane/table are refreshed from
        /// the new manager, and the old manager is disconnected. A null workbook or a workbook with
        /// no worksheets leaves no manager at all.
        /// </summary>
        private void VerifySheetManager()
        {
            // Captured before anything changes, because the listener helper below overwrites
            // _sheetManager, and later steps still need the old instance to compare against, pass
            // to the view and disconnect.
            var oldSheetManager = this._sheetManager;
            // Starting from the current manager means the same instance is kept unless an empty
            // workbook or a different worksheet forces a replacement.
            var newSheetManager = oldSheetManager;


            // The sheet manager has to be verified before the measure is done to make sure the row scroller visibility is properly set.
            this.VerifySelectedSheet();

            var workbook = this.Workbook;

            // With nothing to show, the manager becomes null, and the steps below empty the pane
            // collection and clear the active pane and table.
            if (workbook == null ||
                workbook.Worksheets.Count == 0)
            {
                newSheetManager = null;
            }
            else
            {
                // The workbook may return no selected worksheet, which can happen if a load error occurs.
                var ws = workbook.WindowOptions.SelectedWorksheet ?? workbook.Worksheets.First();

                // A new manager is built only when none exists or it targets another worksheet.
                // For example, selecting Sheet2 while the manager shows Sheet1 builds a new one,
                // but re-verifying with Sheet1 still selected keeps the existing instance and its
                // state.
                if (newSheetManager == null || newSheetManager.Worksheet != ws)
                {
                    // Bundles the callbacks and view-derived values the pane manager uses to reach
                    // back into this control; a fresh render cache is created from the view for
                    // each new manager.
                    SpreadsheetOwnerState ownerState = new SpreadsheetOwnerState()
                    {
                        AfterPaneManagerLayout = this.AfterPaneManagerLayout,
                        ChartAdapter = this.ChartAdapter,
                        IsInEditMode = this.IsInEditMode,
                        VisitHyperlinkAction = this.VisitHyperlink,
                        PasswordNeededAction = this.OnPasswordNeeded,
                        RenderCache = this.ViewResolved.CreateRenderCache(),
                        GetCellText = c =>
                        {
                            // The closure captures ws, the worksheet this manager was built for,
                            // rather than whatever is selected later. GetIfCreated returns null
                            // for a row that was never created, so reading text does not create
                            // rows and such rows yield null text.
                            Infragistics.Documents.Excel.WorksheetRow row = ws.Rows.GetIfCreated(c.Row);
                            return row == null ? null : row.GetCellText(c.Column, Infragistics.Documents.Excel.TextFormatMode.IgnoreCellWidth);
                        },
                        Spreadsheet = this,
                        UsesLogicalPixels = this.ViewResolved.UsesLogicalPixels
                    };

                    // The second callback ignores its pane argument and just tries to exit edit
                    // mode with true; the tab manager passed here is the same one VerifyStateImpl
                    // verifies just before this method runs.
                    newSheetManager = new SpreadsheetPaneManager(ws, p => new SpreadsheetSelection(this, p), p => this.TryExitEditMode(true), this.OnUserPrompt,
                        this._tabManager, ownerState);
                }
            }

            // At this point _sheetManager still holds the old instance, so this compares old
            // against new. The old manager is released and disposed before the listener moves to
            // the new one.
            if (this._sheetManager != newSheetManager)
            {
                if (this._sheetManager != null)
                {
                    this._sheetManager.ReleaseResources();
                    this._sheetManager.Dispose();
                }

                // Reset on any manager change, including a change to null, so no name box snapshot
                // from before the change is kept.
                this._previousNameboxSnapshot = null;
            }
            // Swap the listener over to the new sheet manager without immediately removing and re-adding it.
            Infragistics.PropertyChangeListenerList.ManageListenerHelper<SpreadsheetPaneManager>(ref this._sheetManager, newSheetManager, this._listener, false);

            if (this._sheetManager != null)
            {
                // Pass the resource provider on to the pane manager.
                this._sheetManager.ResourceProvider = ResourceProvider;

                // Even when the manager did not change, a snapshot whose worksheet has become null
                // is dropped here.
                if (this._previousNameboxSnapshot != null && this._previousNameboxSnapshot.Worksheet == null)
                    this._previousNameboxSnapshot = null;
            }

            // Once the sheet manager is done changing, let the view update itself.
            if (this._viewResolved != null)
                this._viewResolved.OnSheetManagerChanged(oldSheetManager, this._sheetManager);

            // np records whether a manager exists; without one the pane collection is pointed at
            // an empty array, so it never keeps the panes of a disposed manager.
            var np = this._sheetManager != null;
            this._panes.SetSourceCollection(np ? this._sheetManager.Panes : new SpreadsheetPane[0]);

            // These are reassigned on every verification, not only when the manager changes, so
            // they follow the manager's current active pane and table.
            this.ActivePane = np ? this._sheetManager.ActivePane : null;
            this.ActiveTable = np ? this._sheetManager.ActiveTable : null;

            if (this._sheetManager != oldSheetManager)
            {
                if (oldSheetManager != null)
                {
                    // Unhook the Spreadsheet so the memory can be freed now.
                    oldSheetManager.OwnerState.AfterPaneManagerLayout = null;
                    // Disconnection happens after the view was told about the change and after
                    // panes were rebound, so the view and pane collection no longer refer to this
                    // instance when it is disconnected.
                    oldSheetManager.OnDisconnected();
                }

                // When a new sheet manager is set, make sure everything gets invalidated, including the command enabled state.
                this.QueueInvalidation(
                    InternalFlags.NotifyCanExecuteChanged |

                    InternalFlags.NeedsNameBoxValueVerification |
                    InternalFlags.NeedsZoomLevelInitialization |
                    InternalFlags.NeedsShowHeadersInitialization |
                    InternalFlags.NeedsShowGridlinesInitialization |
                    InternalFlags.ActiveCellValue |
                    InternalFlags.NeedsInputMsgPosInitialization);

                // Raised last, after panes, active pane and active table already reflect the new
                // manager, so handlers see consistent state.
                this.OnPropertyChanged("SheetManager");
            }
        }

        #endregion // Sheet Manager

        #region VerifySimpleReferencesList

        /// <summary>
        /// Lazily builds the cache of named references the name box can show, sorted once. A
        /// non-null list means the cache is current, so the method does nothing until the field is
        /// set back to null. A reference is kept only if it is visible, has a formula without
        /// relative references, is not a table reference, and resolves to exactly one region. For
        /// example, a name for A1:B2 is kept, while a name covering two separate ranges returns two
        /// addresses and is skipped.
        /// </summary>
        private void VerifySimpleReferencesList()
        {
            if (this._sortedSimpleNamedReferences != null)
                return;

            // take into account named references that apply to the workbook level
            this._sortedSimpleNamedReferences = new List<SimpleNamedReference>();


            // Without a workbook the list stays empty but non-null, so later calls do not retry
            // until the field is reset.
            var workbook = this.Workbook;

            if (workbook != null)
            {
                // Addresses are resolved relative to the currently selected worksheet, so the
                // cached regions depend on which sheet was selected when the list was built.
                var selectedSheet = workbook.WindowOptions.SelectedWorksheet;

                // Only include simple references in the NameBox autocomplete.
                foreach (Infragistics.Documents.Excel.NamedReference nr in workbook.NamedReferences)
                {
                    // ignore hidden items
                    if (nr.Hidden)
                        continue;

                    Infragistics.Documents.Excel.SingleTargetFormula nrFormula = nr.FormulaInternal;
                    if (nrFormula == null || nrFormula.DoesHaveRelativeReferences())
                        continue;

                    Infragistics.Documents.Excel.FormulaUtilities.CalcEngine.RefBase refBase = nr.GetReferenceHelper(false, null);
                    if (refBase is Infragistics.Documents.Excel.FormulaUtilities.CalcEngine.TableCalcReferenceBase)
                        continue;

                    // Only one address is accepted. A null result or a multi-area result means the
                    // name cannot be matched against a single selection range.
                    Infragistics.Documents.Excel.WorksheetRegionAddress[] addresses = nr.GetAddresses(refBase, selectedSheet);
                    if (addresses == null || addresses.Length != 1)
                        continue;

                    this._sortedSimpleNamedReferences.Add(new SimpleNamedReference(nr, addresses[0]));
                }

                // Sorted with SimpleNamedReference's own ordering. Because the name box takes the
                // first match, this order decides which name wins when two names cover the same
                // region.
                this._sortedSimpleNamedReferences.Sort();
            }
        }

        #endregion //VerifySimpleReferencesList

        #region VerifyStateImpl

        /// <summary>
        /// Runs the whole verification pass in a fixed order: tab manager, sheet manager, pane
        /// manager checks, then each pending flag. Each flag is cleared before its work runs, so
        /// work that sets the flag again leaves it pending for a later pass instead of losing it.
        /// IsVerifyingState covers only the core steps. Renaming state, the workbook-dirtied event,
        /// deferred events and the view notification come after it is restored.
        /// </summary>
        private void VerifyStateImpl()
        {
            // Stop the deferred operation since validation is being done manually. This verification could enter a 
            // sub-level dispatcher frame and it is not designed to be done in parallel.
            this._deferredValidationOperation.CancelPendingOperation();
            // The previous value is saved and restored instead of set to false, so a nested call
            // made while an outer pass is verifying leaves the flag true when it returns.
            bool isVerifying = this.GetFlag(InternalFlags.IsVerifyingState);
            try
            {
                this.SetFlag(InternalFlags.IsVerifyingState, true);

                // verify the state of the tab control being displayed(adding/removing tabs)
                this._tabManager.VerifyState();

                // verify the sheet manager is currently correct based on the workbook
                this.VerifySheetManager();

                // Let the pane manager verify its state before measuring.
                if (this._sheetManager != null)
                {
                    // Runs after VerifySheetManager, so it acts on the manager chosen for the
                    // current workbook state; a newly built manager is verified here before any
                    // measure.
                    this._sheetManager.VerifyBeforeMeasure();
                }


                // Active pane verification follows the before-measure check and is skipped
                // entirely when there is no manager.
                if (this._sheetManager != null)
                    this._sheetManager.VerifyActivePane(false);

                // Whenever the state is verified, check whether undo or redo is possible, because those could have changed.
                this.VerifyCanUndoRedo();



                // verify whether the active worksheet has changed
                if (this.GetFlag(InternalFlags.ActiveTabChanged))
                {
                    // With no active tab, ActiveWorksheet becomes null rather than keeping the
                    // previous worksheet.
                    SpreadsheetTabInfo tab = this._tabManager.ActiveTab;
                    this.ActiveWorksheet = tab != null ? tab.Worksheet : null;
                    this.SetFlag(InternalFlags.ActiveTabChanged, false);
                }

                // verify whether the selected worksheets have changed
                if (this.GetFlag(InternalFlags.SelectedTabsChanged))
                {
                    // ToArray copies the worksheets into a new array, so later changes to the tab
                    // manager's selection do not alter the assigned value until the next pass.
                    this.SelectedWorksheets = this._tabManager.SelectedTabs.Select(t => t.Worksheet).ToArray();
                    this.SetFlag(InternalFlags.SelectedTabsChanged, false);
                }



                // initialize the zoom level based on the current zoom level of the active worksheet
                if (this.GetFlag(InternalFlags.NeedsZoomLevelInitialization))
                {
                    this.SetFlag(InternalFlags.NeedsZoomLevelInitialization, false);

                    // The zoom level comes from the active worksheet's normal-view magnification;
                    // InitializeFromSheetManager receives the matching IsInitializingZoomLevel
                    // flag together with the setter.
                    this.InitializeFromSheetManager(
                        InternalFlags.IsInitializingZoomLevel,
                        ws => this.ZoomLevel = ws.DisplayOptions.MagnificationInNormalView);
                }

                // init input message position
                if (this.GetFlag(InternalFlags.NeedsInputMsgPosInitialization))
                {
                    this.SetFlag(InternalFlags.NeedsInputMsgPosInitialization, false);
                    // Cleared to null when no manager exists, so no input message position from an
                    // earlier worksheet survives.
                    this.ValidationInputMessagePosition = this._sheetManager != null
                        ? this._sheetManager.ActiveCellInputMessagePosition
                        : null;
                }


                // initialize the value of the active worksheet displaying gridlines
                if (this.GetFlag(InternalFlags.NeedsShowGridlinesInitialization))
                {
                    this.SetFlag(InternalFlags.NeedsShowGridlinesInitialization, false);

                    // The cast to DisplayOptions is needed to reach ShowGridlines; the same
                    // pattern below reads ShowRowAndColumnHeaders.
                    this.InitializeFromSheetManager(
                        InternalFlags.IsInitializingShowGridlines,
                        ws => this.AreGridlinesVisible = ((Infragistics.Documents.Excel.DisplayOptions)ws.DisplayOptions).ShowGridlines);
                }

                // initialize the value of the active worksheet displaying a row col headers
                if (this.GetFlag(InternalFlags.NeedsShowHeadersInitialization))
                {
                    this.SetFlag(InternalFlags.NeedsShowHeadersInitialization, false);

                    this.InitializeFromSheetManager(
                        InternalFlags.IsInitializingShowHeaders,
                        ws => this.AreHeadersVisible = ((Infragistics.Documents.Excel.DisplayOptions)ws.DisplayOptions).ShowRowAndColumnHeaders);
                }



                // verify whether the selection format has changed
                if (this.GetFlag(InternalFlags.NeedsFormatChangeNotification))
                {
                    // Both the selection format and the edit font notifications are sent together,
                    // so format UI and cell editor stay consistent after one flag.
                    this.SetFlag(InternalFlags.NeedsFormatChangeNotification, false);

                    // update the format and cell edit UI
                    this._activeSelectionCellFormat.SendChangeNotification();
                    this._cellEditManager.SendEditFontChangeNotifications();
                }



                // verify whether the existing value in the formula bar should be updated based on the current selected cell(s)
                if (this.GetFlag(InternalFlags.NeedsFormulaBarValueVerification))
                {
                    this.SetFlag(InternalFlags.NeedsFormulaBarValueVerification, false);
                    // The formula bar text is rebuilt from the current selection only when this
                    // flag was queued.
                    this._cellEditManager.UpdateFormulaText();
                }

                // verify whether the value in the name box represents the active cell or active cell range
                if (this.GetFlag(InternalFlags.NeedsNameBoxValueVerification))
                {
                    // Resolves the name box text in a fixed priority order. First, a table whose
                    // data area equals the selection. Second, a simple named reference with
                    // exactly the same region. Third, when the selection is just the active cell,
                    // a single-cell name at the active cell's row and column. If none matches, it
                    // falls back to the plain reference of the active cell's upper-left. With no
                    // selection the value becomes null.
                    this.SetFlag(InternalFlags.NeedsNameBoxValueVerification, false);

                    string newNameBoxValue = null;
                    SpreadsheetSelection selection = this.ActiveSelection;

                    if (selection != null)
                    {
                        Infragistics.Documents.Excel.Workbook workbook = this.Workbook;
                        // Workbook is not null-checked here; a non-null selection is taken to
                        // imply a loaded workbook.
                        Infragistics.Documents.Excel.Worksheet worksheet = workbook.WindowOptions.SelectedWorksheet;

                        // Only a single-range selection is matched against tables and names; a
                        // selection of several ranges goes straight to the generic cell reference.
                        if (selection.CellRanges.Count == 1)
                        {
                            Infragistics.Documents.Excel.WorksheetRegionAddress selectionAddress = selection.CellRanges[0].ToWorksheetRegionAddress();

                            // First see if the selection matches a table
                            if (worksheet != null && 0 < worksheet.Tables.Count)
                            {
                                // The table only matches if its whole address contains the selection and the
                                // selection is identical to the table's data area.
                                foreach (Infragistics.Documents.Excel.WorksheetTable table in worksheet.Tables)
                                {
                                    // Both conditions must hold, so selecting the whole table
                                    // including its header does not match; the first table in the
                                    // worksheet's order that matches wins.
                                    if (table.WholeTableAddress.Contains(selectionAddress) && 
                                        selectionAddress == table.DataAreaRegion.Address)
                                    {
                                        newNameBoxValue = table.Name;
                                        break;
                                    }
                                }
                            }

                            if (newNameBoxValue == null)
                            {
                                // Then see if it matches a name reference
                                // NOTE: only simple references (ie not):
                                //      ! formulas
                                //      ! have relative references
                                if (workbook.HasNamedReferences)
                                {
                                    // ensure that the names are sorted
                                    this.VerifySimpleReferencesList();

                                    // The sorted order makes the match deterministic: the first
                                    // name in sorted order whose region equals the selection is
                                    // shown.
                                    foreach (SimpleNamedReference nr in this._sortedSimpleNamedReferences)
                                    {
                                        if (selectionAddress == nr.Region)
                                        {
                                            newNameBoxValue = nr.Reference.Name;
                                            break;
                                        }
                                    }

                                    // This fallback can match a single-cell name even when the
                                    // active cell's range spans more than one cell, since only the
                                    // name's first row and column are compared with the active
                                    // cell.
                                    if (null == newNameBoxValue)
                                    {
                                        // if the activeCell === the entire selected region and the selected region is the name region AND the name is a simple cell reference then that should win!
                                        if (selection.ActiveCellAsRange == selection.CellRanges[0])
                                        {
                                            SpreadsheetCell topLeft = selection.ActiveCell;

                                            foreach (SimpleNamedReference nr in this._sortedSimpleNamedReferences)
                                            {
                                                Infragistics.Documents.Excel.WorksheetRegionAddress region = nr.Region;
                                                if (region.IsSingleCell && region.FirstRowIndex == topLeft.Row && region.FirstColumnIndex == topLeft.Column)
                                                {
                                                    newNameBoxValue = nr.Reference.Name;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // If no matches were found, generically build a cell reference string.
                        if (newNameBoxValue == null)
                        {
                            // The top left cell of the active cell is already flattened.
                            SpreadsheetCell topLeft = selection.ActiveCellAsRange.UpperLeft;

                            // The reference is built from the active cell's upper-left, not the
                            // selection's. For example, with B2:D4 selected and the active cell at
                            // C3, the name box shows C3's reference, written in the workbook's A1
                            // or R1C1 mode.
                            Infragistics.Documents.Excel.CellReferenceMode cellReferenceMode = workbook.CellReferenceMode;
                            bool isR1C1Mode = cellReferenceMode == Infragistics.Documents.Excel.CellReferenceMode.R1C1;

                            // Passing false for isForFormulaUse is intended. Qualified names (ie with workbook or worksheet names) and
                            // the external brackets are not wanted here.
                            newNameBoxValue = Infragistics.Documents.Excel.FormulaUtilities.CellAddress.GetCellReferenceString(
                                topLeft.Row,
                                topLeft.Column,
                                workbook.CurrentFormat,
                                isR1C1Mode,
                                isR1C1Mode,
                                -1,
                                -1,
                                false,
                                cellReferenceMode
                                );
                        }
                    }

                    // Null when there is no selection, which clears the name box.
                    this.NameBoxValue = newNameBoxValue;

                    // When we generate a name for a cell or selection we should invalidate our cache since 
                    // we will expect new names to appear now so we don't want to risk the user selecting a 
                    // range using one of these names when the named reference has been deleted.
                    //
                    this._namedReferenceList.Dirty();
                }


                // update the value in the edit box
                this.ProcessPendingActiveCellValueChange(this._viewResolved.UpdateEditorValueMode == SpreadsheetActiveCellUpdateMode.Synchronous);



                // verify whether the CanExecuteChangedEvent needs to be raised
                // Also don't change the enabled states due to a pending selection change because we shouldn't let actions apply 
                // to non-existant (for now) selections.
                if (this.GetFlag(InternalFlags.NotifyCanExecuteChanged) && this.MouseOperationWithCapture == null)
                {
                    // While a mouse operation holds capture, the flag stays set, so enabled states
                    // are refreshed in a later pass once the operation ends.
                    this.SetFlag(InternalFlags.NotifyCanExecuteChanged, false);
                    this.ViewResolved.NotifyCanExecuteChanged();
                }
            }
            finally
            {
                // Restored in finally so an exception in any step above does not leave the control
                // marked as verifying.
                this.SetFlag(InternalFlags.IsVerifyingState, isVerifying);
            }

            // verify whether we need to update the value of is renaming worksheet
            if (this.GetFlag(InternalFlags.VerifyIsRenamingWorksheet))
            {
                this.SetFlag(InternalFlags.VerifyIsRenamingWorksheet, false);
                // Renaming state is true exactly when some tab is currently being edited.
                this.IsRenamingWorksheet = this.TabInEdit != null;
            }



            if (this.GetFlag(InternalFlags.NeedsWorkbookDirtiedNotification))
            {
                this.SetFlag(InternalFlags.NeedsWorkbookDirtiedNotification, false);
                // Raised outside the IsVerifyingState block, so handlers run with the flag
                // restored to its previous value.
                this.RaiseWorkbookDirtied();
            }

            // As with hyperlinks, it is dangerous to raise these while the active sheet manager has a pending layout.
            if (this.GetFlag(InternalFlags.HasDeferredEvents))
            {
                // When the layout is dirty, the flag is left set, so the deferred events are
                // retried on a later pass once layout has run.
                if (this._sheetManager == null || this._sheetManager.IsLayoutDirty == false)
                {
                    this.SetFlag(InternalFlags.HasDeferredEvents, false);
                    this.RaiseDeferredEvents();
                }
            }

            // Let the view know that the state has been verified.
            this._viewResolved.OnStateVerified();
        }

        #endregion // VerifyStateImpl

        #region VisitHyperlink

        /// <summary>
        /// Raises HyperlinkExecuting first; a cancelled event ends the visit. Otherwise the target
        /// is resolved in this order: named reference, target region, target cell, a known-invalid
        /// target, and finally the textual address. A target inside this workbook becomes a
        /// selection snapshot that is applied and marks the link visited. If no snapshot results,
        /// the address is launched externally, and the link is marked visited only if launching did
        /// not throw. Invalid targets raise an InvalidHyperlinkReference prompt instead.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private void VisitHyperlink(Infragistics.Documents.Excel.WorksheetHyperlink hyperlink)
        {
            SpreadsheetHyperlinkExecutingEventArgs args = new SpreadsheetHyperlinkExecutingEventArgs(hyperlink);
            string path = this.Workbook != null ? this.Workbook.LoadingPath : null;

            // For example, a LoadingPath of C:\docs\book.xlsx gives C:\docs as the working
            // directory; with no loading path it stays unset.
            if (!string.IsNullOrEmpty(path))
                args.WorkingDirectory = System.IO.Path.GetDirectoryName(path);

            // Handlers may change args.WorkingDirectory here, because the value is read again only
            // when the address is launched below.
            this.OnHyperlinkExecuting(args);

            if (!args.Cancel)
            {
                SelectionSnapshot snapshot = null;

                if (hyperlink.TargetNamedReference != null)
                {
                    // The reference is used in the current workbook, so make sure it will find the appropriate named reference.
                    Infragistics.Documents.Excel.FormulaUtilities.CalcEngine.CellCalcReference cellCalcReference = hyperlink.Worksheet.Rows[0].GetCellCalcReference(0);
                    // The named reference is resolved against the first cell of the hyperlink's
                    // own worksheet; a null result triggers the invalid-reference prompt.
                    var r = hyperlink.TargetNamedReference.GetReferenceHelper(true, cellCalcReference);

                    if (r != null)
                    {
                        this.TryCreateSelectionSnapshot(r, out snapshot, SpreadsheetCellSelectionMode.Normal);
                    }
                    else
                    {
                        this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidHyperlinkReference, null, null, hyperlink));
                    }
                }
                else if (hyperlink.TargetRegion != null)
                {
                    Infragistics.Documents.Excel.WorksheetRegion targetRegion = hyperlink.TargetRegion;
                    SpreadsheetCellRange selectionRange = targetRegion.Address.ToSheetCellRange();

                    // A region from a different workbook cannot be selected here, so the user is
                    // prompted instead.
                    if (targetRegion.Worksheet.Workbook == this.Workbook)
                    {
                        // The snapshot selects the region with its upper-left as the active cell.
                        snapshot = new SelectionSnapshot(targetRegion.Worksheet, new SpreadsheetCellRange[] { selectionRange }, selectionRange.UpperLeft, 0);
                    }
                    else
                    {
                        this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidHyperlinkReference, null, null, hyperlink));
                    }
                }
                else if (hyperlink.TargetCell != null)
                {
                    Infragistics.Documents.Excel.WorksheetCell targetCell = hyperlink.TargetCell;

                    if (targetCell != null && targetCell.Worksheet != null &&
                        targetCell.Worksheet.Workbook == this.Workbook)
                    {
                        // A single-cell range is built from the target cell's row and column, and
                        // that cell becomes the active cell.
                        SpreadsheetCellRange selectionRange = new SpreadsheetCellRange(targetCell.RowIndex, targetCell.ColumnIndex);
                        snapshot = new SelectionSnapshot(targetCell.Worksheet, new SpreadsheetCellRange[] { selectionRange }, selectionRange.UpperLeft, 0);
                    }
                    else
                    {
                        this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidHyperlinkReference, null, null, hyperlink));
                    }
                }
                else if (hyperlink.IsInvalidTargetLocation)
                {
                    this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidHyperlinkReference, null, null, hyperlink));
                }
                else
                {
                    string address = hyperlink.TargetAddress;

                    // Only a sealed hyperlink with non-empty address text is tried as an
                    // in-workbook reference. If parsing returns null, no prompt is shown and the
                    // address falls through to the external launch below.
                    if (hyperlink.IsSealed && !string.IsNullOrEmpty(address))
                    {
                        // Use the workbook's cell reference mode, not the current worksheet's mode.
                        Infragistics.Documents.Excel.Workbook workbook = this.Workbook;
                        Infragistics.Documents.Excel.Worksheet activeWorksheet = this.ActiveWorksheet;
                        bool isNamedReference;
                        Infragistics.Documents.Excel.FormulaUtilities.CalcEngine.RefBase reference = workbook.ParseReference(address, workbook.CellReferenceMode, activeWorksheet, (Infragistics.Documents.Excel.WorksheetRow)null, 0, out isNamedReference, true, false);

                        if (reference != null)
                        {
                            // A parsed name is replaced by its target through
                            // GetReferenceFromNamedReference, resolved against the active
                            // worksheet's first row; a null result skips the snapshot attempt.
                            if (isNamedReference)
                                reference = this.GetReferenceFromNamedReference(reference, activeWorksheet.Rows[0], 0);

                            if (reference != null && !this.TryCreateSelectionSnapshot(reference, out snapshot, SpreadsheetCellSelectionMode.Normal))
                            {
                                this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidHyperlinkReference, null, null, hyperlink));
                            }
                        }
                    }

                    // Reached whenever no in-workbook selection was produced, including non-sealed
                    // links and addresses that did not resolve or could not be turned into a
                    // snapshot.
                    if (snapshot == null)
                    {
                        bool wasVisited = false;

                        if (!string.IsNullOrEmpty(address))
                        {
                            try
                            {
                                // If the hyperlink has a problem with its address, report it to the user rather than letting the exception escape.
                                this.VisitHyperlinkAddress(address, args.WorkingDirectory);
                                wasVisited = true;
                            }
                            catch (Exception ex)
                            {
                                // Any exception from launching is reported as a
                                // HyperlinkExecutionFailed prompt carrying the exception and
                                // address, and the link is not marked visited.
                                this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.HyperlinkExecutionFailed, null, ex, address));
                            }
                        }

                        if (wasVisited)
                            hyperlink.OnVisited();
                    }
                }

                if (snapshot != null)
                {
                    // Applying the snapshot and marking the link visited happen only for an
                    // in-workbook target; external launches mark it visited above.
                    this.SetSelectionImpl(snapshot, true);
                    hyperlink.OnVisited();
                }
            }
        }
        #endregion // VisitHyperlink

        #region VisitHyperlinkAddress

        /// <summary>
        /// Starts the address as an external process. For a file address with a fragment, the text
        /// after '#' is passed as process arguments. For example, report.pdf#page=3 with a working
        /// directory resolves to a file URI and launches report.pdf with arguments page=3. A '#' at
        /// index 0, a non-file URI such as a web address, or any error while building the URI
        /// leaves the whole address unsplit with empty arguments.
        /// </summary>
        [System.Security.SecurityCritical]
        private void VisitHyperlinkAddress(string address, string workingDirectory)
        {
            string arguments = string.Empty;

            int poundIndex = address.IndexOf('#');
            if (0 < poundIndex)
            {
                // For file addresses, the part after the '#' is passed as arguments
                try
                {
                    Uri uri = new Uri(address, UriKind.RelativeOrAbsolute);
                    if (!uri.IsAbsoluteUri)
                        uri = new Uri(new Uri(workingDirectory), uri);

                    if (uri.IsAbsoluteUri && uri.IsFile)
                    {
                        // A trailing '#' leaves arguments empty but still strips the '#' from the
                        // address, so file.txt# launches file.txt.
                        if (poundIndex < address.Length - 1)
                            arguments = address.Substring(poundIndex + 1);

                        address = address.Substring(0, poundIndex);
                    }
                }
                catch
                {
                    // ignore errors
                }
            }

            // Null arguments or working directory are replaced by empty strings before launching.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(address) { Arguments = arguments ?? string.Empty, WorkingDirectory = workingDirectory ?? string.Empty });
        }

        #endregion // VisitHyperlinkAddress

        #region Zoom Methods

        /// <summary>
        /// Wraps the pane manager's zoom in an undoable Zoom transaction; the lambda dereferences
        /// _sheetManager when it runs, so a pane manager must exist then.
        /// </summary>
        private void Zoom(SpreadsheetZoomOperation zoom)
        {
            this.ExecuteActionWithUndo(
                SpreadsheetTransactionOperation.Zoom,
                new Action(() => this._sheetManager.Zoom(zoom)));
        }

        #endregion // Zoom Methods

        #endregion // Methods

        #region Events

        #region ActionExecuted

        [System.Runtime.CompilerServices.WFWidgetMemberName("PerformedAction")]
        [System.Runtime.CompilerServices.TSWidgetMemberName("ActionExecuted")]
        [System.Runtime.CompilerServices.WidgetMemberName("CommandExecuted")]
        public event EventHandler<SpreadsheetCommandExecutedEventArgs> ActionExecuted;
        [System.Runtime.CompilerServices.WFWidgetMemberName("OnPerformedAction")]
        [System.Runtime.CompilerServices.TSWidgetMemberName("OnActionExecuted")]
        [System.Runtime.CompilerServices.WidgetMemberName("OnCommandExecuted")]
        protected internal virtual void OnActionExecuted(SpreadsheetCommandExecutedEventArgs e)
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation; every raiser below
            // uses the same pattern.
            EventHandler<SpreadsheetCommandExecutedEventArgs> eh = this.ActionExecuted;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //ActionExecuted

        #region ActionExecuting

        [System.Runtime.CompilerServices.WFWidgetMemberName("PerformingAction")]
        [System.Runtime.CompilerServices.TSWidgetMemberName("ActionExecuting")]
        [System.Runtime.CompilerServices.WidgetMemberName("CommandExecuting")]
        public event EventHandler<SpreadsheetCommandExecutingEventArgs> ActionExecuting;
        [System.Runtime.CompilerServices.WFWidgetMemberName("OnPerformingAction")]
        [System.Runtime.CompilerServices.TSWidgetMemberName("OnActionExecuting")]
        [System.Runtime.CompilerServices.WidgetMemberName("OnCommandExecuting")]
        protected internal virtual void OnActionExecuting(SpreadsheetCommandExecutingEventArgs e)
        {
            EventHandler<SpreadsheetCommandExecutingEventArgs> eh = this.ActionExecuting;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //ActionExecuting

        #region ActiveCellChanged

        /// <summary>
        /// The internal Raise methods let other classes in the assembly trigger these events
        /// through the protected virtual On methods, so a subclass override sees every raise.
        /// </summary>
        internal void RaiseActiveCellChanged(SpreadsheetActiveCellChangedEventArgs args)
        {
            this.OnActiveCellChanged(args);
        }

        public event EventHandler<SpreadsheetActiveCellChangedEventArgs> ActiveCellChanged;
        protected virtual void OnActiveCellChanged(SpreadsheetActiveCellChangedEventArgs e)
        {
            EventHandler<SpreadsheetActiveCellChangedEventArgs> eh = this.ActiveCellChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //ActiveCellChanged

        #region ActivePaneChanged

        internal void RaiseActivePaneChanged(SpreadsheetActivePaneChangedEventArgs args)
        {
            this.OnActivePaneChanged(args);
        }

        public event EventHandler<SpreadsheetActivePaneChangedEventArgs> ActivePaneChanged;
        protected virtual void OnActivePaneChanged(SpreadsheetActivePaneChangedEventArgs e)
        {
            EventHandler<SpreadsheetActivePaneChangedEventArgs> eh = this.ActivePaneChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // ActivePaneChanged

        #region ActiveTableChanged

        internal void RaiseActiveTableChanged(SpreadsheetActiveTableChangedEventArgs args)
        {
            this.OnActiveTableChanged(args);
        }

        public event EventHandler<SpreadsheetActiveTableChangedEventArgs> ActiveTableChanged;
        protected virtual void OnActiveTableChanged(SpreadsheetActiveTableChangedEventArgs e)
        {
            EventHandler<SpreadsheetActiveTableChangedEventArgs> eh = this.ActiveTableChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // ActiveTableChanged

        #region ActiveWorksheetChanged

        internal void RaiseActiveWorksheetChanged(SpreadsheetActiveWorksheetChangedEventArgs args)
        {
            this.OnActiveWorksheetChanged(args);
        }

        public event EventHandler<SpreadsheetActiveWorksheetChangedEventArgs> ActiveWorksheetChanged;
        protected virtual void OnActiveWorksheetChanged(SpreadsheetActiveWorksheetChangedEventArgs e)
        {
            EventHandler<SpreadsheetActiveWorksheetChangedEventArgs> eh = this.ActiveWorksheetChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //ActiveWorksheetChanged

        #region CellDropDownItemSelecting

        /// <summary>
        /// Unlike the other events, this one is internal and has no Raise wrapper; the event args
        /// are created only when a handler is attached.
        /// </summary>
        private void OnCellDropDownItemSelecting(SpreadsheetCell cell, string text)
        {
            EventHandler<SpreadsheetCellDropDownItemSelectingEventArgs> handler = this.CellDropDownItemSelecting;
            if (null != handler)
                handler(this, new SpreadsheetCellDropDownItemSelectingEventArgs(cell, text));
        }

        internal event EventHandler<SpreadsheetCellDropDownItemSelectingEventArgs> CellDropDownItemSelecting;
        #endregion //CellDropDownItemSelecting

        #region EditModeExit(ing/ed)

        internal void RaiseEditModeExiting(SpreadsheetEditModeExitingEventArgs args)
        {
            this.OnEditModeExiting(args);
        }

        public event EventHandler<SpreadsheetEditModeExitingEventArgs> EditModeExiting;
        /// <summary>
        /// Handlers receive the exiting args before edit mode ends; the exited event is a separate
        /// call through RaiseEditModeExited.
        /// </summary>
        protected virtual void OnEditModeExiting(SpreadsheetEditModeExitingEventArgs e)
        {
            EventHandler<SpreadsheetEditModeExitingEventArgs> eh = this.EditModeExiting;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        internal void RaiseEditModeExited(SpreadsheetEditModeExitedEventArgs args)
        {
            this.OnEditModeExited(args);
        }

        public event EventHandler<SpreadsheetEditModeExitedEventArgs> EditModeExited;
        protected virtual void OnEditModeExited(SpreadsheetEditModeExitedEventArgs e)
        {
            EventHandler<SpreadsheetEditModeExitedEventArgs> eh = this.EditModeExited;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // EditModeExiting

        #region EditModeEnter(ing/ed)

        internal void RaiseEditModeEntering(SpreadsheetEditModeEnteringEventArgs args)
        {
            this.OnEditModeEntering(args);
        }

        public event EventHandler<SpreadsheetEditModeEnteringEventArgs> EditModeEntering;
        /// <summary>
        /// Entering and entered are raised through separate Raise calls, so the caller controls the
        /// order and whether entered follows.
        /// </summary>
        protected virtual void OnEditModeEntering(SpreadsheetEditModeEnteringEventArgs e)
        {
            EventHandler<SpreadsheetEditModeEnteringEventArgs> eh = this.EditModeEntering;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        internal void RaiseEditModeEntered(SpreadsheetEditModeEnteredEventArgs args)
        {
            this.OnEditModeEntered(args);
        }

        public event EventHandler<SpreadsheetEditModeEnteredEventArgs> EditModeEntered;
        protected virtual void OnEditModeEntered(SpreadsheetEditModeEnteredEventArgs e)
        {
            EventHandler<SpreadsheetEditModeEnteredEventArgs> eh = this.EditModeEntered;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // EditModeEnter(ing/ed)

        #region EditModeValidationError

        internal void RaiseEditModeValidationError(SpreadsheetEditModeValidationErrorEventArgs args)
        {
            this.OnEditModeValidationError(args);
        }

        public event EventHandler<SpreadsheetEditModeValidationErrorEventArgs> EditModeValidationError;
        /// <summary>
        /// Raised through RaiseEditModeValidationError; with no handler attached, the call does
        /// nothing.
        /// </summary>
        protected virtual void OnEditModeValidationError(SpreadsheetEditModeValidationErrorEventArgs e)
        {
            EventHandler<SpreadsheetEditModeValidationErrorEventArgs> eh = this.EditModeValidationError;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // EditModeValidationError

        #region EditRangePasswordNeeded

        internal void RaiseEditRangePasswordNeeded(SpreadsheetEditRangePasswordNeededEventArgs args)
        {
            this.OnEditRangePasswordNeeded(args);
        }

        public event EventHandler<SpreadsheetEditRangePasswordNeededEventArgs> EditRangePasswordNeeded;
        /// <summary>
        /// The password-needed args are passed unchanged to handlers, so values they set are
        /// visible to the caller after the call returns.
        /// </summary>
        protected virtual void OnEditRangePasswordNeeded(SpreadsheetEditRangePasswordNeededEventArgs e)
        {
            EventHandler<SpreadsheetEditRangePasswordNeededEventArgs> eh = this.EditRangePasswordNeeded;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // EditRangePasswordNeeded 

        #region HyperlinkExecuting

        public event EventHandler<SpreadsheetHyperlinkExecutingEventArgs> HyperlinkExecuting;
        /// <summary>
        /// Handlers can set Cancel to stop the visit or change WorkingDirectory; VisitHyperlink
        /// reads both after this call returns.
        /// </summary>
        protected virtual void OnHyperlinkExecuting(SpreadsheetHyperlinkExecutingEventArgs e)
        {
            EventHandler<SpreadsheetHyperlinkExecutingEventArgs> eh = this.HyperlinkExecuting;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //HyperlinkExecuting

        #region SelectionChanged

        internal void RaiseSelectionChanged(SpreadsheetSelectionChangedEventArgs args)
        {
            this.OnSelectionChanged(args);
        }

        public event EventHandler<SpreadsheetSelectionChangedEventArgs> SelectionChanged;
        /// <summary>
        /// Raised through RaiseSelectionChanged with caller-built args.
        /// </summary>
        protected virtual void OnSelectionChanged(SpreadsheetSelectionChangedEventArgs e)
        {
            EventHandler<SpreadsheetSelectionChangedEventArgs> eh = this.SelectionChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //SelectionChanged

        #region UserPromptDisplaying

        internal void RaiseUserPromptDisplaying(SpreadsheetUserPromptInfo info)
        {
            // A new args object wraps the prompt info on each call.
            this.OnUserPromptDisplaying(new SpreadsheetUserPromptDisplayingEventArgs(info));
        }

        public event EventHandler<SpreadsheetUserPromptDisplayingEventArgs> UserPromptDisplaying;
        protected virtual void OnUserPromptDisplaying(SpreadsheetUserPromptDisplayingEventArgs e)
        {
            EventHandler<SpreadsheetUserPromptDisplayingEventArgs> eh = this.UserPromptDisplaying;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion // UserPromptDisplaying

        #region WorkbookDirtied

        internal void RaiseWorkbookDirtied()
        {
            // Called from VerifyStateImpl when NeedsWorkbookDirtiedNotification is pending; each
            // call creates new empty args.
            this.OnWorkbookDirtied(new SpreadsheetWorkbookDirtiedEventArgs());
        }

        public event EventHandler<SpreadsheetWorkbookDirtiedEventArgs> WorkbookDirtied;
        protected virtual void OnWorkbookDirtied(SpreadsheetWorkbookDirtiedEventArgs e)
        {
            EventHandler<SpreadsheetWorkbookDirtiedEventArgs> eh = this.WorkbookDirtied;
            if (eh != null)
            {
                eh(this, e);
            }
        }
        #endregion //WorkbookDirtied

        #endregion // Events

        #region Flag Verifiers

        /// <summary>
        /// Pushes the control's current ZoomLevel into the pane manager; this dereferences
        /// _sheetManager, so it requires a manager to exist.
        /// </summary>
        private void ApplyZoomLevel()
        {
            this._sheetManager.SetZoom(this.ZoomLevel);
        }

        #endregion // Flag Verifiers
    }
}
