/*
 * Nested helpers for the Spreadsheet control: an adapter that passes workbook notifications to the
 * control's undo manager and pane manager, and a cell-format object bound to the current
 * selection. Also a name-box list, a scope object that suspends synchronization, a text parser
 * that reuses the editor's value logic, and null-object views, edit managers, text and render
 * caches for running without a real UI. Undo state is shared through the control: the workbook
 * adapter opens transactions and adds undo units, and the format helper sends its edits through
 * the control's undo-wrapped operations. The null types answer queries with false, zero, null or
 * empty values and ignore notifications.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using Infragistics.Collections;
using Infragistics.Controls.Grids;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Documents.Excel.FormulaUtilities;
using Infragistics.Documents.Excel.FormulaUtilities.CalcEngine;
using Infragistics.Documents.Excel.FormulaUtilities.Tokens;
using Infragistics.Undo;
using Infragistics.Controls.Grids.Core.Dialogs;

namespace Infragistics.Controls.Grids.Core
{
    internal partial class Spreadsheet
        : PropertyChangeNotifierExtended
        , IWidgetInternalObject
    {
        #region CreateSelection

        /// <summary>
        /// Each call builds a new selection for the given pane, owned by this control with the flag
        /// argument set to false; nothing is cached here.
        /// </summary>
        private SpreadsheetSelection CreateSelection( SpreadsheetPane p )
        {
            return new SpreadsheetSelection( this, p, false );
        }
        #endregion // CreateSelection

        #region OnCharacter

        /// <summary>
        /// The pane argument is not used; the result is whatever TryExitEditMode(true) reports.
        /// </summary>
        private bool OnCharacter( SpreadsheetPane p )
        {
            return this.TryExitEditMode(true);
        }
        #endregion // OnCharacter

        #region WorkbookOwner Class

        /// <summary>
        /// Adapter the workbook calls back into. Undo units and transactions go to the control's
        /// cached undo manager, cell and conditional-format changes go to the current pane manager,
        /// and removing a sheet prunes undo history. It reads the control's undo flag on every
        /// callback, so turning undo on or off takes effect at the next notification without
        /// rebuilding this object.
        /// </summary>
        private class WorkbookOwner : IWorkbookOwner
        {
            #region Member Variables

            /// <summary>
            /// Control whose flags, undo manager and pane manager every callback reads; set once in
            /// the constructor.
            /// </summary>
            private Spreadsheet _owner;

            #endregion // Member Variables

            #region Constructor

            internal WorkbookOwner( Spreadsheet owner )
            {
                _owner = owner;
            }

            #endregion // Constructor

            #region IWorkbookOwner Members

            #region IsUndoEnabled

            public bool IsUndoEnabled
            {
                // Read live from the control's flags rather than stored, so it always matches the
                // control's current setting.
                get { return _owner.GetFlag(InternalFlags.IsUndoEnabled); }
            }

            #endregion // IsUndoEnabled

            #region OnCellValueChange

            public void OnCellValueChange(WorksheetRow row, int columnIndex)
            {
                // The pane manager can be null, for example before a sheet is shown; in that case
                // the cell change is not forwarded.
                SpreadsheetPaneManager sheet = _owner._sheetManager;
                if (sheet != null)
                    sheet.OnCellValueChanged(row.Worksheet, row.Index, columnIndex);
            }

            #endregion // OnCellValueChange

            #region OnChange

            /// <summary>
            /// An undo unit is recorded only when all three hold: the caller asks for one, the
            /// change info says the change is undoable, and undo is enabled on the control. The
            /// unit is built from the context, the old value and the change info; newValue is not
            /// stored in it.
            /// </summary>
            public void OnChange<TContext, TValue>(TContext context, bool createUndoUnitIfUndoable, TValue oldValue, TValue newValue, ChangeInfo<TContext, TValue> changeInfo)
                where TContext : IChangeInfoContext
            {
                if ( createUndoUnitIfUndoable && changeInfo.IsUndoable && _owner.GetFlag( InternalFlags.IsUndoEnabled ) )
                {
                    var undoUnit = new WorkbookUndoUnit<TContext, TValue>( context, oldValue, changeInfo );
                    _owner._cachedUndoManager.AddChange( undoUnit );
                }

                // Runs whether or not an undo unit was created, so the control reacts to every
                // change, including ones that are not undoable.
                _owner.OnWorkbookChange<TContext, TValue>( context, changeInfo );
            }

            #endregion // OnChange

            #region OnConditionalFormatChange

            public void OnConditionalFormatChange( WorksheetRegion region )
            {
                SpreadsheetPaneManager sheet = _owner._sheetManager;
                // Only a pane manager showing the region's own worksheet is told; changes on other
                // worksheets are not forwarded from here.
                if ( sheet != null && sheet.Worksheet == region.Worksheet )
                    sheet.OnConditionalFormatChanged( region );
            }

            #endregion // OnConditionalFormatChange

            #region OnCustomViewApplied

            public void OnCustomViewApplied( CustomView view )
            {
                // Copies the applied view's formula bar setting onto the control, so applying a
                // custom view can show or hide the formula bar.
                _owner.IsFormulaBarVisible = view.WindowOptions.ShowFormulaBar;
            }

            #endregion // OnCustomViewApplied

            #region OnTransactionalChangeBegin

            /// <summary>
            /// Opens an undo transaction only when undo is enabled and no transaction is already
            /// open. For nested workbook changes, only the outermost Begin returns a transaction,
            /// so inner changes fold into it. The returned object is the token the workbook passes
            /// back to the End or Rollback callback; null means this call started nothing.
            /// </summary>
            public object OnTransactionalChangeBegin( ExcelChangeAction changeType, string name )
            {
                if ( _owner.GetFlag( InternalFlags.IsUndoEnabled ) && _owner._cachedUndoManager.CurrentTransaction == null )
                {
                    // The transaction's description comes from SpreadsheetUtilities, based on the
                    // change type and the supplied name.
                    var newTransaction = new WorksheetUndoTransaction( SpreadsheetUtilities.GetChangeDescription( _owner, changeType, name ) );
                    _owner._cachedUndoManager.StartTransaction( newTransaction );
                    return newTransaction;
                }

                return null;
            }

            #endregion // OnTransactionalChangeBegin

            #region OnTransactionalChangeEnd

            public void OnTransactionalChangeEnd( object beginReturnValue )
            {
                // It is possible no transaction was started if undo is disabled
                UndoTransaction newTransaction = beginReturnValue as UndoTransaction;
                // Only the token from the Begin call that opened the transaction commits it. A
                // null token from a nested Begin leaves the outer transaction open until its own
                // End.
                if ( newTransaction != null )
                    newTransaction.Commit();
            }

            #endregion // OnTransactionalChangeEnd

            #region OnTransactionalChangeRollback

            public void OnTransactionalChangeRollback( object beginReturnValue )
            {
                // It is possible no transaction was started if undo is disabled
                UndoTransaction newTransaction = beginReturnValue as UndoTransaction;
                // Rollback mirrors commit: a null token from a nested or undo-disabled Begin does
                // nothing, so only the outermost scope can roll back the whole transaction.
                if ( newTransaction != null )
                    newTransaction.Rollback();
            }

            #endregion // OnTransactionalChangeRollback

            #region OnSheetRemoving

            public void OnSheetRemoving( Sheet sheet )
            {
                // If the sheet is removed, undo actions modifying that sheet's scope
                // should no longer be in the undo history.
                if ( _owner.GetFlag( InternalFlags.IsUndoEnabled ) )
                {
                    // Skipped when undo is disabled, because no history was recorded then.
                    _owner.ClearUndoHistory( sheet );
                }
            }

            #endregion // OnSheetRemoving

            #endregion // IWorkbookOwner Members
        }

        #endregion // WorkbookOwner Class

        #region SelectionWorksheetCellFormat internal class

        /// <summary>
        /// Format object tied to the control's current selection. Reads resolve against the active
        /// cell of the active selection. Writes are passed to the control's SetCellFormatting,
        /// labelled with an operation type chosen from the changed property. Border changes apply
        /// to every cell range of the active pane's selection inside an undoable operation.
        /// </summary>
        private class SelectionWorksheetCellFormat : RangeWorksheetCellFormatBase
        {
            #region Member Variables

            private Spreadsheet _spreadsheet;
            #endregion // Member Variables

            #region Constructor

            internal SelectionWorksheetCellFormat( Spreadsheet spreadsheet )
            {
                // Rejects a null control at construction, since every member below dereferences
                // it.
                CoreUtilities.ValidateNotNull( spreadsheet ); 
                _spreadsheet = spreadsheet;
            }

            #endregion // Constructor

            #region Base Class Overrides

            #region GetResolvedFormat

            /// <summary>
            /// Resolves the format of the active cell only, not a merged view of the whole
            /// selection. The row comes from GetIfCreated and is passed on as is, and the column is
            /// cast to short for GetCellFormatElementReadOnly. Returns null when there is no active
            /// selection or no pane manager.
            /// </summary>
            protected override IWorksheetCellFormat GetResolvedFormat()
            {
                SpreadsheetSelection selection = _spreadsheet.ActiveSelection;
                if ( selection != null )
                {
                    SpreadsheetCell cell = selection.ActiveCell;
                    SpreadsheetPaneManager sheetMgr = _spreadsheet._sheetManager;

                    if ( sheetMgr != null )
                    {
                        // Uses the pane manager's worksheet together with the active cell's row
                        // and column to locate the format element.
                        WorksheetRow row = sheetMgr.Worksheet.Rows.GetIfCreated( cell.Row );
                        return new ReadOnlyResolvedWorksheetCellFormatData( 
                            sheetMgr.Worksheet.GetCellFormatElementReadOnly( row, (short)cell.Column ) );
                    }
                }

                return null;
            }

            #endregion // GetResolvedFormat

            #region SetBorders

            /// <summary>
            /// Returns without doing anything when there is no pane manager or no active pane.
            /// </summary>
            public override void SetBorders( SpreadsheetCellRangeBorders borders, WorkbookColorInfo borderColor, CellBorderLineStyle borderStyle )
            {
                SpreadsheetPaneManager sheet = _spreadsheet._sheetManager;
                if ( sheet == null || sheet.ActivePane == null )
                    return;

                // The selection is read into a local before the lambda, so the deferred action
                // uses the selection that was active when SetBorders was called.
                SpreadsheetSelection selection = sheet.ActivePane.Selection;
                // Running inside ExecuteActionWithUndo with the Borders operation groups the
                // border change on all selected ranges as one labelled undoable action.
                _spreadsheet.ExecuteActionWithUndo( SpreadsheetTransactionOperation.Borders, () => sheet.SetBorders( selection.CellRanges, borders, borderColor, borderStyle ) );
            }

            #endregion // SetBorders

            #region SetField

            /// <summary>
            /// Chooses the operation type that labels this change. Bold, italic, strikethrough and
            /// wrap text get their own types, and the listed font members map to Font. Any other
            /// property falls back to FormatCells unless the default branch's mask test
            /// reclassifies it as Font.
            /// </summary>
            protected override void SetField<T>( System.Action<WorksheetCellFormatProxy, T> setter, T value, CellFormatValue property )
            {
                SpreadsheetTransactionOperation commandType = SpreadsheetTransactionOperation.FormatCells;

                switch ( property )
                {
                    case CellFormatValue.Bold:
                        commandType = SpreadsheetTransactionOperation.Bold;
                        break;

                    case CellFormatValue.Italic:
                        commandType = SpreadsheetTransactionOperation.Italic;
                        break;

                    case CellFormatValue.Strikethrough:
                        commandType = SpreadsheetTransactionOperation.Strikethrough;
                        break;

                    case CellFormatValue.Font:
                    case CellFormatValue.FontUnderline:
                    case CellFormatValue.FontUnderlineColor:
                    case CellFormatValue.FontFormattingColor:
                    case CellFormatValue.FontFormattingScheme:
                        commandType = SpreadsheetTransactionOperation.Font;
                        break;

                    case CellFormatValue.WrapText:
                        commandType = SpreadsheetTransactionOperation.WrapText;
                        break;

                    default:
                        // Treats property as a bit set. Removing the FONT_PROPERTIES bits leaves
                        // zero only if no bit outside them was set. So a combination of font flags
                        // is labelled Font, while a mix with any non-font flag stays FormatCells.
                        // None is excluded explicitly because it would also pass the mask test.
                        if ( property != CellFormatValue.None && ( property & ~WorksheetCellFormat.FONT_PROPERTIES ) == 0 )
                            commandType = SpreadsheetTransactionOperation.Font;
                        break;
                }

                // The actual formatting is done by the control; this class only decides how the
                // change is labelled.
                _spreadsheet.SetCellFormatting( value, setter, commandType, property );
            }

            #endregion // SetField

            #endregion // Base Class Overrides

            #region Overridden Properties

            #region Workbook

            internal override Workbook Workbook
            {
                // Delegates to the control, so it follows whatever workbook the control holds at
                // the time of the call.
                get { return _spreadsheet.Workbook; }
            }

            #endregion // Workbook

            #endregion // Overridden Properties
        }

        #endregion // SelectionWorksheetCellFormat internal class

        #region SimpleNamedReference struct

        /// <summary>
        /// Pairs a named reference with a region address. Ordering uses only the reference name,
        /// compared with current culture and ignoring case. Two entries whose names differ only in
        /// case therefore compare equal, and the region plays no part in sorting.
        /// </summary>
        private struct SimpleNamedReference : IComparable<SimpleNamedReference>
        {
            #region Member Variables

            internal readonly NamedReference Reference;
            internal readonly WorksheetRegionAddress Region;

            #endregion // Member Variables

            #region Constructor

            internal SimpleNamedReference( NamedReference reference, WorksheetRegionAddress region )
            {
                this.Reference = reference;
                this.Region = region;
            }

            #endregion // Constructor

            #region IComparable<SimpleNamedReference> Members

            public int CompareTo( SimpleNamedReference other )
            {
                // Reference must be non-null on both sides, because its Name is read directly.
                return string.Compare( this.Reference.Name, other.Reference.Name, StringComparison.CurrentCultureIgnoreCase );
            }

            #endregion // IComparable<SimpleNamedReference> Members
        }

        #endregion // SimpleNamedReference struct

        #region NameBoxList class

        /// <summary>
        /// Name-box contents: named references visible from the workbook or the active worksheet,
        /// plus every table in every worksheet, sorted case-insensitively. VerifyList rebuilds the
        /// list from scratch each time it runs. Dirty marks it stale through DirtyCollection.
        /// </summary>
        private class NameBoxList : LazyReadOnlyNotifyCollection<string>
        {
            private Spreadsheet _owner;

            internal NameBoxList( Spreadsheet owner )
            {
                _owner = owner;
            }
            
            protected override void VerifyList( IList<string> list )
            {
                // Clearing first means a null workbook leaves the list empty rather than holding
                // names from a previous workbook.
                list.Clear();

                // If the workbook is null, don't attempt to populate the combo box
                Workbook wk = _owner.Workbook;

                if ( wk != null )
                { 
                    var ws = _owner.ActiveWorksheet;
                    // A name is kept only if its scope is the workbook itself or the active
                    // worksheet, it is not hidden, and GetReferenceHelper(false, null) returns
                    // non-null. Names scoped to other worksheets never appear.
                    foreach ( var nr in wk.NamedReferences )
                    {
                        if ( ( nr.Scope == wk || nr.Scope == ws ) &&
                            !nr.Hidden )
                        {
                            if ( null != nr.GetReferenceHelper( false, null ) )
                                list.Add( nr.Name );
                        }
                    }
            
                    // Tables from all worksheets are added, not only the active one, and they are
                    // not checked against names already in the list.
                    foreach ( var s in wk.Worksheets )
                        foreach ( var t in s.Tables )
                            list.Add( t.Name );

                    // Sorting is skipped for zero or one entries. If the target is a List<string>,
                    // it is sorted in place. Otherwise a sorted copy is made and written back
                    // after clearing the original, for example three names in another IList
                    // implementation are copied, sorted, and re-added in order.
                    if ( list.Count > 1 )
                    {
                        // IList does not have a sort method
                        List<string> listInternal = list as List<string> ?? new List<string>( list );
                        listInternal.Sort( StringComparer.CurrentCultureIgnoreCase );

                        if ( listInternal != list )
                        {
                            list.Clear();

                            foreach ( string item in listInternal )
                                list.Add( item );
                        }
                    }
                }
            }
            
            internal void Dirty()
            {
                DirtyCollection();
            }
        }

        #endregion // NameBoxList class

        #region SynchronizationSuspender

        /// <summary>
        /// Scope object for a using block: the constructor suspends the control's synchronization,
        /// and Dispose resumes it with true. Pairing the two this way keeps suspend and resume
        /// balanced, even when the block exits through an exception.
        /// </summary>
        internal class SynchronizationSuspender : IDisposable
        {
            private Spreadsheet _ctrl;

            internal SynchronizationSuspender(Spreadsheet ctrl)
            {
                _ctrl = ctrl;
                ctrl.SuspendSynchronization();
            }

            #region IDisposable Members

            public void Dispose()
            {
                if (_ctrl != null)
                {
                    // The field is cleared before resuming, so a second Dispose, or a re-entrant
                    // one during ResumeSynchronization, does nothing. Resume runs at most once per
                    // suspender.
                    Spreadsheet ctrl = _ctrl;
                    _ctrl = null;
                    ctrl.ResumeSynchronization(true);
                }
            }

            #endregion
        }

        #endregion // SynchronizationSuspender

        #region CustomEditValueParser class

        /// <summary>
        /// Parses free text the way the cell editor would, without a real editor. It acts as both
        /// the editor value and the edit info that SpreadsheetEditHelper.GetNewValue needs. It
        /// supplies the text being parsed, the given cell format, and the control's workbook and
        /// fixed-decimal settings. CreateDocument returns null, so only plain text is offered for
        /// parsing.
        /// </summary>
        private class CustomEditValueParser : ISpreadsheetEditorValue, ISpreadsheetEditInfo
        {
            /// <summary>
            /// Created on the first ParseValue call and reused by later calls on the same instance.
            /// </summary>
            ParseEditValueCache _cache;
            readonly Spreadsheet _spreadsheet;
            readonly WorksheetCellFormatData _format;
            /// <summary>
            /// Text of the current ParseValue call. GetNewValue reads it back through
            /// UnformattedText, so calls on one instance must not overlap.
            /// </summary>
            string _unformattedText;

            internal CustomEditValueParser( Spreadsheet spreadsheet, WorksheetCellFormatData cellFormat)
            {
                _spreadsheet = spreadsheet;
                _format = cellFormat;
            }

            /// <summary>
            /// Takes a string that would make sense in a spreadsheet editor and returns the parsed value
            /// with its suggested format, or null.
            /// </summary>
            public object ParseValue( string value )
            {
                if ( this._cache == null )
                    this._cache = new ParseEditValueCache( this );

                _unformattedText = value;

                int suggestedFormatStringIndex;
                // This object is passed as both the cache's owner and the value source. The chosen
                // format string index comes back through the out parameter, with -1 meaning no
                // suggestion.
                object newValue = SpreadsheetEditHelper.GetNewValue( this._cache, this, false, true, out suggestedFormatStringIndex );

                // A result equal to this object itself is treated as no result. Otherwise a value
                // is wrapped only if a format was suggested or the value is a non-null non-string.
                // For example, text that stays a plain string with index -1 yields null, while a
                // parsed number yields a CustomEditValue even without a suggested format.
                if ( newValue != this )
                {
                    if (suggestedFormatStringIndex != -1 || (newValue != null && !(newValue is string)))
                    {
                        // Keeps the original text next to the parsed value, so callers can still
                        // see exactly what was typed.
                        return new CustomEditValue { Text = value, Value = newValue, FormatStringIndex = suggestedFormatStringIndex };
                    }
                }
                
                return null;
            }

            #region ISpreadsheetEditorValue Members

            string ISpreadsheetEditorValue.UnformattedText { get { return _unformattedText; } }
            /// <summary>
            /// Every parse uses the format given at construction, not the format of any particular
            /// cell.
            /// </summary>
            WorksheetCellFormatData ISpreadsheetEditorValue.EditCellFormat { get { return _format; } }
            IGFormattedTextDocument ISpreadsheetEditorValue.CreateDocument() { return null; }

            #endregion // ISpreadsheetEditorValue Members

            #region ISpreadsheetEditInfo Members

            Workbook ISpreadsheetEditInfo.Workbook { get { return _spreadsheet.Workbook; } }
            /// <summary>
            /// Fixed-decimal settings are read from the control on each access, so changes to them
            /// affect the next parse.
            /// </summary>
            bool ISpreadsheetEditInfo.IsFixedDecimalEnabled { get { return _spreadsheet.IsFixedDecimalEnabled; } }
            int ISpreadsheetEditInfo.FixedDecimalPlaceCount { get { return _spreadsheet.FixedDecimalPlaceCount; } }
            
            #endregion // ISpreadsheetEditInfo Members
        }

        #endregion // CustomEditValueParser class

        #region CustomEditValue class

        /// <summary>
        /// Result record from ParseValue: the original text, the parsed value, and the suggested
        /// format string index, which is -1 when no format was suggested.
        /// </summary>
        private class CustomEditValue
        {
            public string Text;
            public object Value;
            public int FormatStringIndex;
        }

        #endregion // CustomEditValue class

        #region NullView class
        /// <summary>
        /// View used when there is no real UI. Queries answer false, null, empty or the given
        /// default, factory methods return null-object caches and edit managers, and notifications
        /// are ignored. The dialog members and SpreadsheetDialogServicesManager throw
        /// NotImplementedException, so callers using this view get an exception from them instead
        /// of a result.
        /// </summary>
        private class NullView : ISpreadsheetView
        {
            #region Member Variables

            /// <summary>
            /// Passed on to the null edit managers this view creates.
            /// </summary>
            Spreadsheet _control;

            #endregion //Member Variables

            #region Constructor

            internal NullView( Spreadsheet spreadsheet )
            {
                _control = spreadsheet;
            }

            #endregion //Constructor

            #region ISpreadsheetView Members

            #region BeforeExecuteCommand

            public System.Nullable<bool> BeforeExecuteCommand( SpreadsheetCommandType command, object commandParameter, object sourceElement )
            {
                // Gives SpreadsheetUtilities.NullBool for every command rather than true or false,
                // whatever the command or parameter.
                return SpreadsheetUtilities.NullBool;
            }

            #endregion //BeforeExecuteCommand

            #region CreateRenderCache

            public SpreadsheetRenderCache CreateRenderCache()
            {
                // Each call builds a new NullRenderCache, and each of those creates its own
                // private Workbook.
                return new NullRenderCache();
            }

            #endregion //CreateRenderCache

            #region IsCellDropDownOpen

            public bool IsCellDropDownOpen { get { return false; } }

            #endregion // IsCellDropDownOpen

            #region IsInNameBox

            public bool IsInNameBox { get { return false; } }

            #endregion // IsInNameBox

            #region IsScrollLockToggled

            public bool IsScrollLockToggled { get { return false; } }

            #endregion // IsScrollLockToggled

            #region UpdateEditorValueMode

            /// <summary>
            /// Always reports asynchronous editor updates, the only mode this view ever gives.
            /// </summary>
            public SpreadsheetActiveCellUpdateMode UpdateEditorValueMode { get { return SpreadsheetActiveCellUpdateMode.Asynchronous; } }

            #endregion // UpdateEditorValueMode

            #region AddCellTextLocations

            public void AddCellTextLocations(Dictionary<SpreadsheetCell, Rect> cellTextLocations, SpreadsheetPane pane)
            {
            }

            #endregion // AddCellTextLocations

            #region CloseMenu

            public void CloseMenu()
            {
            }

            #endregion // CloseMenu

            #region GetLayoutManager

            /// <summary>
            /// Returns null, so callers must handle a missing layout manager when this view is
            /// active.
            /// </summary>
            public SpreadsheetAreaLayoutManager GetLayoutManager()
            {
                return null;
            }

            #endregion // GetLayoutManager

            #region OnSheetManagerChanged

            public void OnSheetManagerChanged( SpreadsheetPaneManager oldValue, SpreadsheetPaneManager newValue )
            {
            }

            #endregion // OnSheetManagerChanged

            #region RemeasureRootPanel

            public void RemeasureRootPanel()
            {
            }

            #endregion // RemeasureRootPanel

            #region OnNameBoxValueChanged

            public void OnNameBoxValueChanged()
            {
            }

            #endregion // OnNameBoxValueChanged

            #region OnNameBoxWidthChanged

            public void OnNameBoxWidthChanged()
            {
            }

            #endregion // OnNameBoxWidthChanged

            #region Focus

            public bool Focus()
            {
                return false;
            }

            #endregion // Focus

            #region HasKeyboardFocusWithin

            public bool HasKeyboardFocusWithin
            {
                get { return false; }
            }

            #endregion // HasKeyboardFocusWithin

            #region OnHasPendingChangeNotification

            public void OnHasPendingChangeNotification()
            {
            }

            #endregion // OnHasPendingChangeNotification

            #region OnDataObjectPasting

            public void OnDataObjectPasting( WorkbookDataObjectPastingEventArgs args )
            {
            }

            #endregion // OnDataObjectPasting

            #region NotifyCanExecuteChanged

            public void NotifyCanExecuteChanged()
            {
            }

            #endregion // NotifyCanExecuteChanged

            #region OnStateVerified

            public void OnStateVerified()
            {
            }

            #endregion // OnStateVerified

            #region ShouldIncludeClipboardFormat

            /// <summary>
            /// Accepts every clipboard format offered.
            /// </summary>
            public bool ShouldIncludeClipboardFormat(IDataObject dataObject, string dataFormat)
            { 
                return true; 
            }

            #endregion // ShouldIncludeClipboardFormat

            #region ShouldCopyToClipboard

            /// <summary>
            /// Allows copying for both ordinary copy and drag-drop.
            /// </summary>
            public bool ShouldCopyToClipboard(IDataObject dataObject, bool isDragDrop)
            {
                return true;
            }

            #endregion // ShouldCopyToClipboard

            #region ShowCellDropDown

            /// <summary>
            /// Returns false without calling onSelected, so no item is ever chosen through this
            /// view.
            /// </summary>
            public bool ShowCellDropDown( SpreadsheetPane pane, Rect cellRect, List<string> dropdownItems, int initialSelectedIndex, Action<int> onSelected )
            {
                return false;
            }

            #endregion // ShowCellDropDown

            #region ShowSelectAllContextMenu

            public void ShowSelectAllContextMenu( object context, Point relativePoint )
            {
            }

            #endregion // ShowSelectAllContextMenu

            #region ShowContextMenu

            public void ShowContextMenu( SpreadsheetPane pane, SpreadsheetSelectionContextMenuArea area, Point relativePoint )
            {
            }

            public void ShowContextMenu( SpreadsheetScrollRegion scrollRegion, Point relativePoint )
            {
            }

            public void ShowContextMenu( SpreadsheetTabInfo tab, Point relativePoint )
            {
            }

            #endregion // ShowContextMenu

            #region ShowFilterMenu

            /// <summary>
            /// Returns false: no filter menu is shown for any pane or button.
            /// </summary>
            public bool ShowFilterMenu( SpreadsheetPane pane, SpreadsheetDropDownButton btn )
            {
                return false;
            }

            #endregion // ShowFilterMenu

            #region CreateCellEditManager

            public SpreadsheetCellEditManager CreateCellEditManager()
            {
                // Each call returns a new NullCellEditManager bound to the control.
                return new NullCellEditManager( _control );
            }

            #endregion // CreateCellEditManager

            #region CreateTabEditManager

            public SpreadsheetTabEditManager CreateTabEditManager()
            {
                // Each call returns a new NullTabEditManager bound to the control.
                return new NullTabEditManager( _control );
            }

            #endregion // CreateTabEditManager

            #region ShowMessageBox

            public MessageBoxResult ShowMessageBox( string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultResult )
            {
                // Returns defaultResult without showing anything, so every prompt resolves to the
                // caller's default choice.
                return defaultResult;
            }

            #endregion // ShowMessageBox

            #region UsesLogicalPixels

            bool ISpreadsheetView.UsesLogicalPixels
            {
                // Reports logical pixels, so sizes are not converted to device pixels on this
                // view's behalf.
                get { return true; }
            }

            #endregion // UsesLogicalPixels

            #region VerifyLayout

            public void VerifyLayout()
            {
            }

            #endregion // VerifyLayout

            #region ShowFilterDialog

            void ISpreadsheetView.ShowFilterDialog(FilterDialogViewModel filterDialogViewModel)
            {
                throw new NotImplementedException();
            }

            #endregion // ShowFilterDialog

            #region ShowTopOrBottomDialog

            void ISpreadsheetView.ShowTopOrBottomDialog(TopOrBottomDialogViewModel topOrBottomDialogViewModel)
            {
                throw new NotImplementedException();
            }

            #endregion // ShowTopOrBottomDialog

            #region ShowCustomSortDialog

            void ISpreadsheetView.ShowCustomSortDialog(Infragistics.Controls.Grids.Dialogs.SortDialogViewModel sortDialogViewModel, Action onClosed)            
            {
                throw new NotImplementedException();
            }

            #endregion // ShowCustomSortDialog

            #region ShowFormatCellsDialog

            void ISpreadsheetView.ShowFormatCellsDialog(FormatCellsDialogViewModel formatCellsDialogViewModel, Action<SpreadsheetDialogResult> onClosed)            
            {
                throw new NotImplementedException();
            }

            #endregion // ShowFormatCellsDialog

            #region SpreadsheetDialogServicesManager

            ISpreadsheetDialogServicesManager ISpreadsheetView.SpreadsheetDialogServicesManager
            {
                get { throw new NotImplementedException(); }
            }

            #endregion // SpreadsheetDialogServicesManager

            #region GetRect

            Rect ISpreadsheetView.GetRect(SpreadsheetScrollRegion scrollRegion)
            {
                // All three geometry queries return Rect.Empty, which is not a zero-size rectangle
                // at the origin; callers should test IsEmpty.
                return Rect.Empty;
            }

            #endregion // GetRect

            #region GetPaneRect

            Rect ISpreadsheetView.GetPaneRect(SpreadsheetPane pane)
            {
                return Rect.Empty;
            }

            #endregion // GetPaneRect

            #region GetTabItemAreaRect

            Rect ISpreadsheetView.GetTabItemAreaRect()
            {
                return Rect.Empty;
            }

            #endregion // GetTabItemAreaRect

            #region InitializeEditFont

            void ISpreadsheetView.InitializeEditFont( EditModeWorkbookFontInfo fontInfo, bool selectionStartOnly )
            {
            }

            #endregion // InitializeEditFont        
            
            #region CreateChartTitleElement

            /// <summary>
            /// Returns null whatever oldElement is, so no chart title element is ever produced.
            /// </summary>
            object ISpreadsheetView.CreateChartTitleElement(ChartTextAreaBase textArea, object oldElement)
            {
                return null;
            }

            #endregion // CreateChartTitleElement                        

            #endregion
        }
        #endregion // NullView class

        #region NullCellEditManager
        /// <summary>
        /// Cell edit manager that can never edit. Capability and entry checks, undo, redo and
        /// command queries all return false. The edit lifecycle hooks, caret positioning and
        /// formula text update do nothing. It still passes the control to the base constructor.
        /// </summary>
        private class NullCellEditManager : SpreadsheetCellEditManager
        {
            #region Constructor

            internal NullCellEditManager( Spreadsheet spreadsheet )
                : base( spreadsheet )
            {
            }

            #endregion //Constructor

            #region Base Class Overrides

            #region CanRedo

            internal override bool CanRedo { get { return false; } }

            #endregion // CanRedo

            #region CanUndo

            internal override bool CanUndo { get { return false; } }

            #endregion // CanUndo

            #region IsCapableOfEditMode

            protected override bool IsCapableOfEditMode { get { return false; } }

            #endregion // IsCapableOfEditMode

            #region CanEnterEditMode

            /// <summary>
            /// Refuses every pane, so entering edit mode cannot succeed through this manager.
            /// </summary>
            protected override bool CanEnterEditMode( SpreadsheetPane pane )
            {
                return false;
            }

            #endregion // CanEnterEditMode

            #region CalculatePreferredEditorWidth

            protected override double CalculatePreferredEditorWidth()
            {
                // Zero preferred width, since no editor is ever shown.
                return 0.0;
            }

            #endregion // CalculatePreferredEditorWidth

            #region CreateEditFont

            protected override EditModeWorkbookFont CreateEditFont()
            {
                // No edit font is created; callers receive null.
                return null;
            }

            #endregion // CreateEditFont

            #region CanExecuteCommand

            internal override bool CanExecuteCommand( SpreadsheetCommandType command )
            {
                return false;
            }

            #endregion // CanExecuteCommand

            #region OnEnteredEditMode

            protected override void OnEnteredEditMode( string initialText, bool disableArrowKeyNavigation, bool skipShiftFocus, bool preserveStateForIme )
            {
            }

            #endregion // OnEnteredEditMode

            #region OnExitedEditMode

            protected override void OnExitedEditMode()
            {
                // do nothing
            }

            #endregion // OnExitedEditMode

            #region GetCurrentValueOverride

            protected override ISpreadsheetEditorValue GetCurrentValueOverride()
            {
                // No current editor value exists; returns null.
                return null;
            }

            #endregion // GetCurrentValueOverride

            #region ExecuteCommand

            internal override bool ExecuteCommand( SpreadsheetCommandType command, bool canRaiseCommandEvents = true )
            {
                // Reports every command as not executed, whatever canRaiseCommandEvents says.
                return false;
            }

            #endregion // ExecuteCommand

            #region InitializeNotInEditCellValue

            internal override void InitializeNotInEditCellValue()
            {
            }

            #endregion //InitializeNotInEditCellValue

            #region OnBringEditCellIntoView

            protected override void OnBringEditCellIntoView()
            {
            }

            #endregion // OnBringEditCellIntoView

            #region OnCellEditModeChanged

            internal override void OnCellEditModeChanged()
            {
            }

            #endregion // OnCellEditModeChanged

            #region PositionCaret

            internal override void PositionCaret( Point relativePt, bool captureMouse )
            {
                // do nothing
            }

            #endregion // PositionCaret

            #region UpdateFormulaText

            // Overridden to prevent the base class from attempting to swap newline markers;
            // other than that it does nothing.
            internal override void UpdateFormulaText()
            {
            }

            #endregion // UpdateFormulaText

            #endregion // Base Class Overrides
        }

        #endregion // NullCellEditManager

        #region NullTabEditManager
        /// <summary>
        /// Tab rename manager that reports editing as unsupported, refuses every tab, gives null
        /// edit text, and skips the exit-edit prompts.
        /// </summary>
        private class NullTabEditManager : SpreadsheetTabEditManager
        {
            #region Constructor

            internal NullTabEditManager( Spreadsheet ss )
                : base( ss )
            {
            }

            #endregion // Constructor

            #region Base Class Overrides

            #region IsEditingSupported

            internal override bool IsEditingSupported { get { return false; } }

            #endregion // IsEditingSupported

            #region CanEditTab

            protected override bool CanEditTab( SpreadsheetTabInfo tab )
            {
                return false;
            }

            #endregion // CanEditTab

            #region GetCurrentEditText

            protected override string GetCurrentEditText()
            {
                // Returns null rather than an empty string.
                return null;
            }

            #endregion // GetCurrentEditText

            #region OnEnteredEditMode

            protected override void OnEnteredEditMode( SpreadsheetTabInfo tab, string initialText, int maxLength )
            {
            }

            #endregion // OnEnteredEditMode

            #region OnExitedEditMode

            protected override void OnExitedEditMode( SpreadsheetTabInfo tab, bool skipChangeFocus )
            {
                // do nothing
            }

            #endregion // OnExitedEditMode

            #region ShouldSkipExitEditPrompts

            protected override bool ShouldSkipExitEditPrompts( SpreadsheetTabInfo tab )
            {
                // Returning true means exiting tab edit mode never prompts the user.
                return true;
            }

            #endregion // ShouldSkipExitEditPrompts

            #region SelectAllText

            protected override void SelectAllText()
            {
                // do nothing
            }

            #endregion // SelectAllText

            #endregion // Base Class Overrides
        }

        #endregion // NullTabEditManager

        #region NullSpreadsheetText
        /// <summary>
        /// Text object with zero width and height, so anything laid out from it takes up no space.
        /// </summary>
        private class NullSpreadsheetText : SpreadsheetText
        {
            #region Height

            public override double Height
            {
                get { return 0.0; }
            }

            #endregion // Height

            #region Width

            public override double Width
            {
                get { return 0.0; }
            }
            
            #endregion // Width
        }
        #endregion // NullSpreadsheetText

        #region NullRenderCache
        /// <summary>
        /// Render cache that measures all header text as zero and produces zero-sized
        /// NullSpreadsheetText objects. Text metrics are the exception: they come from a default
        /// provider built over a private Workbook created in the constructor. Clearing and resource
        /// lookups do nothing and report nothing as transparent.
        /// </summary>
        private class NullRenderCache : SpreadsheetRenderCache
        {
            Workbook _workbook;

            internal NullRenderCache()
                : base( false )
            {
                // The workbook is needed for the SpreadsheetText created when the Workbook is null.
                _workbook = new Workbook();
            }

            #region CalculateHeaderTextWidth

            public override double CalculateHeaderTextWidth( SpreadsheetScrollRegion scrollRegion, string text )
            {
                return 0.0;
            }

            #endregion // CalculateHeaderTextWidth

            #region CalculateHeaderTextHeight

            protected override double CalculateHeaderTextHeight( IWorkbookFont font, double zoomLevel, string text )
            {
                return 0.0;
            }

            #endregion // CalculateHeaderTextHeight

            #region CalculateHeaderTextWidth

            protected override double CalculateHeaderTextWidth( IWorkbookFont font, double zoomLevel, string text )
            {
                return 0.0;
            }

            #endregion // CalculateHeaderTextWidth

            #region ClearOverride

            protected override void ClearOverride()
            {
            }

            #endregion // ClearOverride

            #region IsTransparentResource

            public override bool IsTransparentResource( SpreadsheetResourceId id )
            {
                // No resource is ever reported as transparent.
                return false;
            }

            #endregion // IsTransparentResource

            #region CreateDisplayTextMetricsProvider

            public override TextMetricsProviderBase CreateDisplayTextMetricsProvider( double scaleFactor )
            {
                // Ignores scaleFactor and builds a new default text metrics provider from the
                // private workbook on each call.
                return Workbook.CreateDefaultTextMetricsProvider( this._workbook );
            }
            
            #endregion // CreateDisplayTextMetricsProvider

            #region CreateSpreadsheetText

            /// <summary>
            /// All three overloads ignore the text, format, width, alignment, wrapping, hyperlink
            /// state, zoom and color, and return a new zero-sized text object.
            /// </summary>
            public override SpreadsheetText CreateSpreadsheetText( FormattedString fs, WorksheetCellFormatData format, double availableWidth,
                IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color foreground )
            {
                return new NullSpreadsheetText();
            }

            public override SpreadsheetText CreateSpreadsheetText( string text, WorksheetCellFormatData format, double availableWidth,
                IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color foreground )
            {
                return new NullSpreadsheetText();
            }

            public override SpreadsheetText CreateSpreadsheetText( IGFormattedTextDocument text, WorksheetCellFormatData format, double availableWidth,
                IGTextAlignment textAlignment, bool wrapText, bool isVisitedHyperlink, double zoomFactor, Color foreground )
            {
                return new NullSpreadsheetText();
            }

            #endregion // CreateSpreadsheetText

            #region GetUnderlineHeight

            public override double GetUnderlineHeight( WorksheetCellFormatData format, double dpiY )
            {
                // Zero for every format and DPI value.
                return 0.0;
            }

            #endregion // GetUnderlineHeight

            #region Workbook

            public override Workbook Workbook 
            { 
                // Exposes the private workbook created in the constructor, not the control's
                // workbook, so it is never null.
                get { return this._workbook; } 
            }

            #endregion // Workbook
        }
        #endregion // NullRenderCache
    }
}
