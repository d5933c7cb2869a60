/*
 * Holds the state behind a spreadsheet control and keeps it in step: the active worksheet, pane,
 * selection and cell, the selected sheet tabs, edit modes, display options, the workbook and its
 * undo manager. Most setters follow one pattern: compare with the stored value, store it, push it
 * to the pane manager or selection when one exists, pass flags to QueueInvalidation, call
 * VerifyState, then raise PropertyChanged and sometimes a deferred event carrying the old value.
 * Changes cascade: ActivePane sets ActiveSelection, which sets ActiveCell and ActiveCellAsRange.
 * The constructor builds the helper objects first, then the undo manager, and only then loads a
 * new workbook, so the workbook-change path finds all of them in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Undo;
using System.Collections;
using System.Linq.Expressions;

namespace Infragistics.Controls.Grids.Core
{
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
        /// <summary>
        /// Wrapper object exposed to callers. It is not assigned anywhere shown, so the interface
        /// getter below may find it null.
        /// </summary>
        internal XamSpreadsheet ExternalObject;

        /// <summary>
        /// Builds a wrapper around this instance and calls OnImplementation_PropertyChanged on it
        /// once before returning it. The method is virtual, so a derived type can return a
        /// different wrapper.
        /// </summary>
        internal virtual XamSpreadsheet CreateExternalObject()
        {
            var result = new XamSpreadsheet(this);

            result.OnImplementation_PropertyChanged(string.Empty);

            return result;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // When ExternalObject is null, this getter creates a new wrapper on every read. It
                // does not store that wrapper in the field.
                return ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// The view the host assigned through View. It may be null.
        /// </summary>
        private ISpreadsheetView _view;
        /// <summary>
        /// The setters for NameBoxWidth and NameBoxValue call this view without a null check. The
        /// constructor starts ViewResolved with a NullView, and the View setter passes its value on
        /// to ViewResolved.
        /// </summary>
        private ISpreadsheetView _viewResolved;
        /// <summary>
        /// Pane manager for the active sheet. It can be null, so every use below is guarded.
        /// Several setters call VerifySheetManager first to give it a chance to exist.
        /// </summary>
        private SpreadsheetPaneManager _sheetManager;

        private PixelConverter _pixelConverter;
        private WorkbookOwner _workbookOwner;
        /// <summary>
        /// Weak wrapper around _workbookOwner. OnWorkbookChanged registers and unregisters this
        /// same instance, so it must not be replaced while a workbook holds it.
        /// </summary>
        private IWorkbookOwner _ownerToRegister;
        private ReadOnlyNotifyCollection<SpreadsheetPane> _panes;
        /// <summary>
        /// Receives property changes from the tab manager and from whichever selection is currently
        /// active, and routes them to OnPrivateSubObjectPropertyChanged.
        /// </summary>
        private IPropertyChangeListener _listener;
        private Infragistics.Controls.Core.CommandMap _commands;
        /// <summary>
        /// Bit set read through GetFlag and written through SetFlag. It holds state such as
        /// IsInEditMode, IsUndoEnabled and IsInitialized, and also the work flags handed to
        /// QueueInvalidation.
        /// </summary>
        private InternalFlags _flags;
        /// <summary>
        /// Wraps VerifyState so the verification can be run as a deferred operation rather than
        /// only by direct calls.
        /// </summary>
        private DeferredOperation _deferredValidationOperation;
        private SpreadsheetCellEditManager _cellEditManager;
        private SpreadsheetTabEditManager _tabEditManager;
        /// <summary>
        /// Subscribed to PropertyChanged of the current UndoManager. The UndoManager setter
        /// detaches it when the manager is replaced.
        /// </summary>
        private WeakPropertyChangedHandler<Spreadsheet> _undoManagerHandler;
        /// <summary>
        /// Set alongside _undoManager in the UndoManager setter. OnWorkbookChanged uses it to clear
        /// the history that belongs to the outgoing workbook.
        /// </summary>
        private UndoManager _cachedUndoManager;
        private SpreadsheetTabManager _tabManager;
        private SelectionWorksheetCellFormat _activeSelectionCellFormat;
        private SpreadsheetCellRangeFormat _activeSelectionCellRangeFormat;
        /// <summary>
        /// Set to null whenever ActiveWorksheet changes, so anything cached here for the previous
        /// sheet is dropped.
        /// </summary>
        private List<SimpleNamedReference> _sortedSimpleNamedReferences;
        private NameBoxList _namedReferenceList;
        /// <summary>
        /// Nesting counter: any value above zero means synchronization is suspended. While it is
        /// suspended, SelectedWorksheets stops moving ActiveWorksheet.
        /// </summary>
        private int _suspendSynchronizationCount;
        private SelectionSnapshot _previousNameboxSnapshot;
        private SpreadsheetMouseOperation _mouseOperationWithCapture;
        private Tuple<TimedOperation, SpreadsheetCell> _asyncPendingActiveCellValueChange;
        private const int AsyncPendingActiveCellValueChangeDelay = 250;
        /// <summary>
        /// Keyed by event name. AddDeferredEvent receives each name together with the old property
        /// value.
        /// </summary>
        private Dictionary<string, object> _deferredEvents;
        private object _formatCellsDialogState;
        private SpreadsheetCell _activeCell;
        private SpreadsheetCellRange _activeCellAsRange;
        private SpreadsheetPane _activePane;
        private SpreadsheetSelection _activeSelection;
        private WorksheetTable _activeTable;
        private Worksheet _activeWorksheet;
        private SpreadsheetCellEditMode _cellEditMode;
        private SpreadsheetChartAdapterBase _chartAdapter;
        private SpreadsheetEnterKeyNavigationDirection _enterKeyNavigationDirection;
        /// <summary>
        /// Used as the widget default for FixedDecimalPlaceCount, and matches the literal that
        /// initializes _fixedDecimalPlaceCount. Change both together.
        /// </summary>
        private const int DefaultFixedDecimalPlaceCount = 2;
        private bool _isFixedDecimalEnabled;
        private bool _isInEndMode;
        private bool _isRenamingWorksheet;
        private SpreadsheetCellSelectionMode _selectionMode;
        private Worksheet[] _selectedWorksheets;
        private UndoManager _undoManager;
        private Point? _validationInputMessagePosition;
        private Workbook _workbook;
        private string _nameBoxValue;
        private ISpreadsheetResourceProvider _resourceProvider;
        private ISpreadsheetVisualDataManager _visualDataManager;
        private bool _accessClipboardFailed;
        private bool _allowAddWorksheet = true;
        private bool _allowDeleteWorksheet = true;
        private bool _areGridlinesVisible = true;
        private bool _areHeadersVisible = true;
        private int _fixedDecimalPlaceCount = 2;
        private bool _isEnterKeyNavigationEnabled = true;
        private bool _isFormulaBarVisible = true;
        private bool _isUndoEnabled = true;
        /// <summary>
        /// Matches NameBoxWidthDefault. Change both together.
        /// </summary>
        private double _nameBoxWidth = 102d;
        private int _zoomLevel = 100;

        /// <summary>
        /// The order of setup matters. ViewResolved gets a NullView before anything can call the
        /// view. _listener exists before the tab manager is hooked to it. The range format wraps
        /// the cell format, so it is created second. UndoManager is set before UseNewWorkbook,
        /// whose change path clears history through _cachedUndoManager.
        /// </summary>
        public Spreadsheet()
        {
            ViewResolved = new NullView(this);
            _listener = new PropertyChangeListener<Spreadsheet>(this, OnPrivateSubObjectPropertyChanged, false);
            _deferredValidationOperation = new DeferredOperation(VerifyState);
            _commands = SpreadsheetCommandBuilder.CreateCommandMap();
            _panes = new ReadOnlyNotifyCollection<SpreadsheetPane>(new SpreadsheetPane[0]);
            _pixelConverter = new PixelConverter();
            _workbookOwner = new WorkbookOwner(this);
            _ownerToRegister = new WeakWorkbookOwner(_workbookOwner);
            _namedReferenceList = new NameBoxList(this);
            _activeSelectionCellFormat = new SelectionWorksheetCellFormat(this);
            _activeSelectionCellRangeFormat = new SpreadsheetCellRangeFormat(_activeSelectionCellFormat);
            // Assigns _tabManager through the ref parameter and attaches _listener to the new tab
            // manager.
            PropertyChangeListenerList.ManageListenerHelper(ref _tabManager, new SpreadsheetTabManager(this), _listener, false);

            UndoManager = new UndoManager();
            // _isUndoEnabled already starts as true, and the IsUndoEnabled setter writes the flag
            // only when the value changes. So the flag is set directly here to match the field.
            SetFlag(InternalFlags.IsUndoEnabled, true);
            UseNewWorkbook();
        }

        #region PublicProperties

        [JSSuppressWidgetMember]
        public SpreadsheetCell ActiveCell
        {
            get
            {
                return _activeCell;
            }
            set
            {
                // Setting the same cell again does nothing. SpreadsheetCell is compared by value,
                // and default(SpreadsheetCell) stands for no active cell.
                if (value != _activeCell)
                {
                    var selection = this.ActiveSelection;

                    SpreadsheetCell oldValue = _activeCell;
                    SpreadsheetCell newValue = value;

                    _activeCell = value;
                    // The selection-based format is marked dirty first, and any open cell edit is
                    // forced to exit before the selection is moved to the new cell.
                    DirtyActiveSelectionCellFormat();
                    ForceExitEditMode(true);
                    if (selection != null)
                    {
                        // Moves the active cell inside the current selection. With no active
                        // selection, only the field changes.
                        selection.SetActiveCell(newValue);
                    }
                    VerifyState();
                    
                    OnPropertyChanged("ActiveCell");
                    // ActiveCellAddress is derived from _activeCell, so it gets its own change
                    // notification.
                    OnPropertyChanged("ActiveCellAddress");
                    // The deferred event carries the previous cell, not the new one.
                    AddDeferredEvent("ActiveCellChanged", oldValue);
                }
            }
        }

        [SuppressWidgetMember]
        public string ActiveCellAddress
        {
            get
            {
                // Formats the stored cell through ToString. Its setter goes the other way,
                // building a SpreadsheetCell from the text and routing it through ActiveCell, so
                // both paths share the same side effects.
                return _activeCell.ToString();
            }
            set
            {
                this.ActiveCell = new SpreadsheetCell(value);
            }
        }

        internal SpreadsheetCellRange ActiveCellAsRange
        {
            get
            {
                return _activeCellAsRange;
            }

            private set
            {
                // On change, queues checks of the name box, the formula bar and the active cell
                // value, then calls VerifyState. Only ActiveSelection assigns this property.
                if (value != _activeCellAsRange)
                {
                    _activeCellAsRange = value;
                    QueueInvalidation(InternalFlags.NeedsNameBoxValueVerification | InternalFlags.NeedsFormulaBarValueVerification | InternalFlags.ActiveCellValue);
                    VerifyState();
                    OnPropertyChanged("ActiveCellAsRange");
                }
            }
        }

        public SpreadsheetPane ActivePane
        {
            get
            {
                return _activePane;
            }

            // Cascade: setting a pane sets ActiveSelection to the pane's Selection, or to null
            // when the pane is null. That in turn updates ActiveCell and ActiveCellAsRange. For
            // example, switching to a pane whose selection is active at B3 ends with ActiveCell
            // equal to B3.
            private set
            {
                if (value != _activePane)
                {
                    SpreadsheetPane oldValue = _activePane;
                    SpreadsheetPane newValue = value;
                    _activePane = value;
                    this.ActiveSelection = newValue != null ? newValue.Selection : null;
                    ForceExitEditMode(true);

                    VerifyState();
                    OnPropertyChanged("ActivePane");
                    // Like the other deferred events, this one is queued with the previous pane.
                    AddDeferredEvent("ActivePaneChanged", oldValue);
                }
            }
        }

        public SpreadsheetSelection ActiveSelection
        {
            get
            {
                return _activeSelection;
            }

            private set
            {
                if (value != _activeSelection)
                {
                    SpreadsheetSelection oldValue = _activeSelection;
                    SpreadsheetSelection newValue = value;
                    _activeSelection = value;

                    // reset the CellSelectionMode of the old selection
                    if (oldValue != null)
                    {
                        // Only the active selection carries a non-Normal mode. The outgoing one is
                        // returned to Normal before the new one takes SelectionMode further down.
                        oldValue.CellSelectionMode = SpreadsheetCellSelectionMode.Normal;
                    }

                    DirtyActiveSelectionCellFormat();
                    QueueInvalidation(InternalFlags.NeedsNameBoxValueVerification);
                    SpreadsheetSelection listenedSelection = oldValue;
                    // A local copy of the old selection is passed by ref, so the helper can move
                    // _listener from the old selection to the new one. The field already holds the
                    // new value at this point.
                    PropertyChangeListenerList.ManageListenerHelperObj(ref listenedSelection, newValue, _listener, false);

                    // A null selection clears both the cell and the range to their defaults. The
                    // cell is set before the range.
                    this.ActiveCell = newValue != null ? newValue.ActiveCell : default(SpreadsheetCell);
                    this.ActiveCellAsRange = newValue != null ? newValue.ActiveCellAsRange : default(SpreadsheetCellRange);

                    if (newValue != null)
                    {
                        // Together with the SelectionMode setter, this keeps the active
                        // selection's mode equal to SelectionMode.
                        newValue.CellSelectionMode = this.SelectionMode;
                    }

                    VerifyState();
                    OnPropertyChanged("ActiveSelection");
                }
            }
        }

        public SpreadsheetCellRangeFormat ActiveSelectionCellRangeFormat { get { return _activeSelectionCellRangeFormat; } }

        public WorksheetTable ActiveTable
        {
            get
            {
                return _activeTable;
            }

            private set
            {
                // Only a private setter changes this value. There is no VerifyState call here,
                // unlike the other active-state setters.
                if (value != _activeTable)
                {
                    WorksheetTable oldValue = _activeTable;
                    _activeTable = value;
                    OnPropertyChanged("ActiveTable");
                    AddDeferredEvent("ActiveTableChanged", oldValue);
                }
            }
        }

        public Worksheet ActiveWorksheet
        {
            get
            {
                return _activeWorksheet;
            }

            set
            {
                if (value != _activeWorksheet)
                {
                    Worksheet oldValue = _activeWorksheet;
                    Worksheet newValue = value;
                    _activeWorksheet = value;

                    // Drops the cached named references of the previous sheet, and queues the same
                    // three checks as ActiveCellAsRange.
                    _sortedSimpleNamedReferences = null;
                    QueueInvalidation(InternalFlags.NeedsNameBoxValueVerification | InternalFlags.NeedsFormulaBarValueVerification | InternalFlags.ActiveCellValue);

                    // Keeps the workbook's own window options pointing at the new sheet. Setting
                    // null, or a sheet with no workbook, skips this step.
                    if (newValue != null && newValue.Workbook != null)
                    {
                        newValue.Workbook.WindowOptions.SetSelectedSheet(newValue);
                    }

                    VerifyState();
                    OnPropertyChanged("ActiveWorksheet");
                    AddDeferredEvent("ActiveWorksheetChanged", oldValue);
                }
            }
        }

        [WidgetDefaultBoolean(true)]
        public bool AllowAddWorksheet
        {
            get
            {
                return _allowAddWorksheet;
            }

            set
            {
                if (value != _allowAddWorksheet)
                {
                    _allowAddWorksheet = value;
                    // Queued because the commands' ability to run depends on this value.
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnPropertyChanged("AllowAddWorksheet");
                }
            }
        }

        [WidgetDefaultBoolean(true)]
        public bool AllowDeleteWorksheet
        {
            get
            {
                return _allowDeleteWorksheet;
            }

            set
            {
                if (value != _allowDeleteWorksheet)
                {
                    _allowDeleteWorksheet = value;
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnPropertyChanged("AllowDeleteWorksheet");
                }
            }
        }

        public bool AreGridlinesVisible
        {
            get
            {
                return _areGridlinesVisible;
            }

            set
            {
                if (value != _areGridlinesVisible)
                {
                    _areGridlinesVisible = value;

                    // While the initializing flag is set, only the value is stored and announced.
                    // It is not pushed to the pane manager.
                    if (!GetFlag(InternalFlags.IsInitializingShowGridlines))
                    {
                        this.VerifySheetManager();

                        if (_sheetManager != null)
                        {
                            _sheetManager.SetShowGridlines(this.AreGridlinesVisible);
                        }
                    }

                    OnPropertyChanged("AreGridlinesVisible");
                }
            }
        }

        public bool AreHeadersVisible
        {
            get
            {
                return _areHeadersVisible;
            }

            set
            {
                if (value != _areHeadersVisible)
                {
                    _areHeadersVisible = value;

                    // Same rule as AreGridlinesVisible: while the headers-initializing flag is
                    // set, the pane manager is not updated.
                    if (!GetFlag(InternalFlags.IsInitializingShowHeaders))
                    {
                        this.VerifySheetManager();

                        if (_sheetManager != null)
                        {
                            _sheetManager.SetShowHeaders(this.AreHeadersVisible);
                        }
                    }

                    OnPropertyChanged("AreHeadersVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the active cell editor is open and whether it is open for editing/modifying or just value.
        /// </summary>    
        public SpreadsheetCellEditMode CellEditMode
        {
            get
            {
                return _cellEditMode;
            }

            internal set
            {
                if (value != _cellEditMode)
                {
                    _cellEditMode = value;
                    // The edit manager is told after the field is updated, so it reads the new
                    // mode.
                    _cellEditManager.OnCellEditModeChanged();
                    OnPropertyChanged("CellEditMode");
                }
            }
        }

        [JSSuppressWidgetMember]
        public SpreadsheetChartAdapterBase ChartAdapter
        {
            get { return _chartAdapter; }
            set
            {
                if (value != _chartAdapter)
                {
                    _chartAdapter = value;

                    // Forwarded only if a pane manager already exists. This setter does not call
                    // VerifySheetManager, unlike the gridline and header setters.
                    if (_sheetManager != null)
                    {
                        _sheetManager.OwnerState.ChartAdapter = value;
                    }

                    OnPropertyChanged("ChartAdapter");
                }
            }
        }

        public SpreadsheetEnterKeyNavigationDirection EnterKeyNavigationDirection
        {
            get
            {
                return _enterKeyNavigationDirection;
            }

            set
            {
                if (value != _enterKeyNavigationDirection)
                {
                    _enterKeyNavigationDirection = value;
                    OnPropertyChanged("EnterKeyNavigationDirection");
                }
            }
        }

        [WidgetDefaultNumber(DefaultFixedDecimalPlaceCount)]
        public int FixedDecimalPlaceCount
        {
            get { return _fixedDecimalPlaceCount; }
            // Stores any int with no range check.
            set
            {
                if (value != _fixedDecimalPlaceCount)
                {
                    _fixedDecimalPlaceCount = value;
                    OnPropertyChanged("FixedDecimalPlaceCount");
                }
            }
        }

        public bool IsEnterKeyNavigationEnabled
        {
            get
            {
                return _isEnterKeyNavigationEnabled;
            }

            set
            {
                if (value != _isEnterKeyNavigationEnabled)
                {
                    _isEnterKeyNavigationEnabled = value;
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnPropertyChanged("IsEnterKeyNavigationEnabled");
                }
            }
        }

        public bool IsFixedDecimalEnabled
        {
            get
            {
                return _isFixedDecimalEnabled;
            }

            set
            {
                if (value != _isFixedDecimalEnabled)
                {
                    _isFixedDecimalEnabled = value;
                    OnPropertyChanged("IsFixedDecimalEnabled");
                }
            }
        }

        [WFSuppressWidgetMember]
        public bool IsFormulaBarVisible
        {
            get
            {
                return _isFormulaBarVisible;
            }

            set
            {
                if (value != _isFormulaBarVisible)
                {
                    _isFormulaBarVisible = value;
                    OnPropertyChanged("IsFormulaBarVisible");
                }
            }
        }

        public bool IsInEditMode
        {
            get
            {
                return GetFlag(InternalFlags.IsInEditMode);
            }

            internal set
            {
                // The value lives in _flags, not in a field. It is mirrored into the pane
                // manager's owner state when a pane manager exists.
                if (value != this.IsInEditMode)
                {
                    bool editMode = value;
                    SetFlag(InternalFlags.IsInEditMode, editMode);
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);

                    if (this._sheetManager != null)
                    {
                        _sheetManager.OwnerState.IsInEditMode = editMode;
                    }

                    OnPropertyChanged("IsInEditMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the spreadsheet/viewmodel is in End navigation mode. Note that spreadsheet/viewmodel
        /// does not respect this property in any way other than changing its value. IP will still cause navigation with
        /// one or two tabs or arrows, when this property is true. It is up to the platform-specific view to detect the
        /// change of value in this property and behave as required. The implementation will clear this property when
        /// it expects the end navigation to proceed only for the next keypress. If the platform-specific view implementation
        /// issues more than one navigation operation for the same keypress, it should clear IsInEndMode after one of those
        /// operations.
        /// </summary>
        public bool IsInEndMode
        {
            get
            {
                return _isInEndMode;
            }

            set
            {
                if (value != _isInEndMode)
                {
                    _isInEndMode = value;
                    // Queued because commands may depend on whether End mode is on.
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnPropertyChanged("IsInEndMode");
                }
            }
        }

        public bool IsRenamingWorksheet
        {
            get
            {
                return _isRenamingWorksheet;
            }

            // Only a private setter changes this value.
            private set
            {
                if (value != _isRenamingWorksheet)
                {
                    _isRenamingWorksheet = value;
                    OnPropertyChanged("IsRenamingWorksheet");
                }
            }
        }

        public bool IsUndoEnabled
        {
            get
            {
                return _isUndoEnabled;
            }

            set
            {
                if (value != _isUndoEnabled)
                {
                    _isUndoEnabled = value;
                    // History is cleared both when undo is turned on and when it is turned off.
                    // Only after that is the matching flag updated.
                    this.ClearUndoHistory(this.UndoManager);
                    SetFlag(InternalFlags.IsUndoEnabled, value);
                    OnPropertyChanged("IsUndoEnabled");
                }
            }
        }

        internal const double NameBoxWidthDefault = 102;

        [WFSuppressWidgetMember]
        public double NameBoxWidth
        {
            get
            {
                return _nameBoxWidth;
            }

            set
            {
                if (value != _nameBoxWidth)
                {
                    _nameBoxWidth = value;
                    // The view is told before PropertyChanged is raised. _viewResolved is not
                    // checked for null.
                    _viewResolved.OnNameBoxWidthChanged();
                    OnPropertyChanged("NameBoxWidth");
                }
            }
        }

        [SuppressWidgetMember]
        public ReadOnlyNotifyCollection<SpreadsheetPane> Panes { get { return _panes; } }

        [DontObfuscate]
        internal SpreadsheetPane[] GetPanesAsArray()
        {
            // Returns a copy of the panes, so later changes to the collection do not affect the
            // array.
            return this.Panes.ToArray();
        }

        public SpreadsheetCellSelectionMode SelectionMode
        {
            get
            {
                return _selectionMode;
            }

            set
            {
                if (value != _selectionMode)
                {
                    // Pushed to the active selection at once. A selection that becomes active
                    // later gets the mode from the ActiveSelection setter.
                    _selectionMode = value;
                    SpreadsheetSelection selection = this.ActiveSelection;

                    if (selection != null)
                    {
                        selection.CellSelectionMode = value;
                    }

                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnPropertyChanged("SelectionMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected worksheets 
        /// </summary>
        /// <remarks>
        /// 
        /// When set to one worksheet, <see cref="ActiveWorksheet"/> will be updated
        /// 
        /// If empty, <see cref="ActiveWorksheet"/> will be unchanged
        /// </remarks>
        public Worksheet[] SelectedWorksheets
        {
            get { return _selectedWorksheets; }
            set
            {
                // Arrays are compared by reference. Changing the contents of the array already
                // assigned does not pass this check.
                if (value != _selectedWorksheets)
                {
                    Worksheet[] oldSelection = _selectedWorksheets;
                    Worksheet[] newSelection = value;
                    bool oldMultipleWorksheetsSelected = oldSelection != null && oldSelection.Length > 1;
                    bool newMultipleWorksheetsSelected = newSelection != null && newSelection.Length > 1;

                    // Can-execute is queued only when the selection crosses between one sheet and
                    // several, in either direction.
                    if (newMultipleWorksheetsSelected != oldMultipleWorksheetsSelected)
                    {
                        QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    }

                    if (newSelection != null && newSelection.Length > 0)
                    {
                        // Any null entry throws ArgumentException, and sheets from different
                        // workbooks throw InvalidOperationException. Both checks run before the
                        // field is assigned.
                        foreach (Worksheet sheet in newSelection)
                        {
                            if (sheet == null)
                            {
                                throw new ArgumentException();
                            }
                        }

                        for (int i = 1; i < newSelection.Length; i++)
                        {
                            if (newSelection[i].Workbook != newSelection[i - 1].Workbook)
                            {
                                throw new InvalidOperationException();
                            }
                        }

                        _selectedWorksheets = value;
                        Workbook activeWorkbook = newSelection[0].Workbook;

                        // Each sheet in the first entry's workbook gets IsTabSelected set to
                        // whether the array contains it.
                        foreach (Worksheet activeWbSheet in activeWorkbook.Worksheets)
                        {
                            activeWbSheet.IsTabSelected = Array.IndexOf(newSelection, activeWbSheet) >= 0;
                        }

                        // Example: with Sheet2 and Sheet3 selected while the workbook's selected
                        // sheet is Sheet1, ActiveWorksheet becomes Sheet2. If Sheet3 is already
                        // the selected sheet, it stays active. Nothing moves while synchronization
                        // is suspended.
                        if (!this.IsSynchronizationSuspended &&
                            (activeWorkbook.WindowOptions.SelectedWorksheet == null || Array.IndexOf(newSelection, activeWorkbook.WindowOptions.SelectedWorksheet) < 0))
                        {
                            this.ActiveWorksheet = newSelection.First();
                        }
                    }
                    else
                    {
                        // A null or empty array is stored as-is. Tab flags and ActiveWorksheet are
                        // left unchanged.
                        _selectedWorksheets = value;
                    }

                    VerifyState();
                    OnPropertyChanged("SelectedWorksheets");
                }
            }
        }

        /// <summary>
        /// Gets or sets the UndoManager for undo and redo operations of deleting or adding rows on the sheet and deleting cells
        /// Also cannot be null! Use IsUndoEnabled instead
        /// </summary>
        [WFSuppressWidgetMember]
        [JSSuppressWidgetMember]
        public UndoManager UndoManager
        {
            get
            {
                return this._undoManager;
            }

            set
            {
                if (value != _undoManager)
                {
                    // Null is refused. Turning undo off is done through IsUndoEnabled instead.
                    if (value == null)
                    {
                        throw new InvalidOperationException(string.Format("{0} property can not be set to null. Set {1} to false instead.",
                            "UndoManager", "IsUndoEnabled"));
                    }

                    var oldUndoManager = _undoManager;
                    var newUndoManager = value;
                    _undoManager = value;

                    if (oldUndoManager != null)
                    {
                        // The old manager loses its history and its change handler before the new
                        // manager is wired up.
                        this.ClearUndoHistory(oldUndoManager);

                        if (_undoManagerHandler != null)
                        {
                            _undoManagerHandler.Detach();
                            _undoManagerHandler = null;
                        }
                    }

                    _cachedUndoManager = newUndoManager;

                    if (newUndoManager != null)
                    {
                        // The new manager's PropertyChanged is routed through the handler to
                        // OnUndoManagerPropertyChanged. The handler is kept so the next swap can
                        // detach it.
                        _undoManagerHandler = new WeakPropertyChangedHandler<Spreadsheet>(this, newUndoManager, OnUndoManagerPropertyChanged);
                        newUndoManager.PropertyChanged += _undoManagerHandler.OnEvent;
                    }

                    // Commands and the can-undo/can-redo state must be rechecked against the new
                    // manager.
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged | InternalFlags.NeedsCanUndoRedoVerification);
                    OnPropertyChanged("UndoManager");
                }
            }
        }

        [JSSuppressWidgetMemberCopy]
        public Point? ValidationInputMessagePosition
        {
            get { return _validationInputMessagePosition; }
            set
            {
                // Lifted comparison of Point? values, so null to null counts as no change.
                if (value != _validationInputMessagePosition)
                {
                    _validationInputMessagePosition = value;

                    VerifySheetManager();

                    if (_sheetManager != null)
                    {
                        // Pushed to the worksheet of the pane manager when one exists after
                        // VerifySheetManager.
                        _sheetManager.Worksheet.ValidationInputMessagePosition = this.ValidationInputMessagePosition;
                    }

                    OnPropertyChanged("ValidationInputMessagePosition");
                }
            }
        }

        /// <summary>
        /// Steps for the outgoing workbook: its undo history is cleared through the cached manager,
        /// this instance is unregistered as its owner, and the invalid-value circles on each of its
        /// sheets are cleared. The incoming workbook then gets the same owner object registered.
        /// </summary>
        private void OnWorkbookChanged(Workbook oldWorkbook, Workbook newWorkbook)
        {
            if (oldWorkbook != null)
            {
                this.ClearUndoHistory(_cachedUndoManager, oldWorkbook);
                oldWorkbook.UnregisterOwner(_ownerToRegister);

                foreach (Worksheet sheet in oldWorkbook.Worksheets)
                {
                    sheet.CellsWithInvalidValueCircles.Clear();
                }
            }

            if (newWorkbook != null)
            {
                newWorkbook.RegisterOwner(_ownerToRegister);
            }

            // Applies to either workbook: edit mode is forced to exit, the workbook-dirtied
            // notification flag is cleared, and the tab manager is pointed at the new workbook.
            ForceExitEditMode();
            SetFlag(InternalFlags.NeedsWorkbookDirtiedNotification, false);
            _tabManager.Workbook = newWorkbook;

            // With a view attached, the pane manager is verified if setup has not yet finished,
            // and then VerifyState runs. Without a view, verification is queued to run
            // asynchronously.
            if (View != null)
            {
                if (!GetFlag(InternalFlags.IsInitialized))
                {
                    this.VerifySheetManager();
                }

                VerifyState();
            }
            else
            {                
                QueueAsyncVerification();
            }
        }

        /// <summary>
        /// Gets or sets the wokrbook that this instance is associated with.
        /// </summary>
        [WFSuppressWidgetMember]
        public Workbook Workbook
        {
            get { return _workbook; }
            set
            {
                if (value != _workbook)
                {
                    var oldValue = _workbook;
                    var newValue = value;
                    // The field is assigned before OnWorkbookChanged runs, so the code it calls
                    // already sees the new workbook.
                    _workbook = newValue;
                    QueueInvalidation(InternalFlags.NotifyCanExecuteChanged);
                    OnWorkbookChanged(oldValue, newValue);
                    OnPropertyChanged("Workbook");
                }
            }
        }

        public int ZoomLevel
        {
            get { return _zoomLevel; }
            set
            {
                if (value != _zoomLevel)
                {
                    _zoomLevel = value;

                    // While the zoom-initializing flag is set, only the value is stored and
                    // announced.
                    if (!GetFlag(InternalFlags.IsInitializingZoomLevel))
                    {
                        this.VerifySheetManager();

                        if (_sheetManager != null)
                        {
                            // The zoom is applied inside ExecuteActionWithUndo with the Zoom
                            // operation. No range check is made here.
                            this.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Zoom, () => _sheetManager.SetZoom(this.ZoomLevel));
                        }
                    }

                    OnPropertyChanged("ZoomLevel");
                }
            }
        }
        
        #endregion

        #region InternalProperties

        internal SpreadsheetPane ActiveCellPane
        {
            get
            {
                // Returns null until a pane manager exists.
                if (_sheetManager == null)
                {
                    return null;
                }

                return _sheetManager.ActiveCellPane;
            }
        }

        internal SpreadsheetCellEditManager CellEditManager { get { return _cellEditManager; } }

        internal bool IsInEditModeResolved
        {
            get
            {
                // Editing a sheet tab counts as edit mode even when no cell editor is open.
                if ((TabInEdit != null))
                {
                    return true;
                }
                else
                {
                    return this.IsInEditMode;
                }
            }
        }

        internal bool IsInitializing { get { return GetFlag(InternalFlags.IsInitializing); } }

        internal bool IsInitializingCellEditor { get { return GetFlag(InternalFlags.IsInitializingCellEditor); } }

        /// <summary>
        /// True while at least one suspension is in effect.
        /// </summary>
        internal bool IsSynchronizationSuspended { get { return _suspendSynchronizationCount > 0; } }

        internal SpreadsheetMouseOperation MouseOperationWithCapture
        {
            get
            {
                return _mouseOperationWithCapture;
            }

            set
            {
                if (value != _mouseOperationWithCapture)
                {
                    _mouseOperationWithCapture = value;

                    // When capture is released, verification is queued asynchronously, but only if
                    // a can-execute notification is already pending.
                    if (value == null && GetFlag(InternalFlags.NotifyCanExecuteChanged))
                    {
                        this.QueueAsyncVerification();
                    }
                }
            }
        }

        internal IList<string> NameBoxItems
        {
            get { return _namedReferenceList; }
        }

        internal string NameBoxValue
        {
            get
            {
                return _nameBoxValue;
            }

            private set
            {
                if (value != _nameBoxValue)
                {
                    _nameBoxValue = value;
                    // The view is told before PropertyChanged is raised. The setter is private.
                    _viewResolved.OnNameBoxValueChanged();
                    OnPropertyChanged("NameBoxValue");
                }
            }
        }

        internal bool NeedsFormatChangeNotification
        {
            get { return GetFlag(InternalFlags.NeedsFormatChangeNotification); }
            // The assigned value is not read. Any assignment, even false, passes the flag to
            // QueueInvalidation.
            set { this.QueueInvalidation(InternalFlags.NeedsFormatChangeNotification); }
        }

        internal bool NeedsFormulaBarValueVerification
        {
            get { return GetFlag(InternalFlags.NeedsFormulaBarValueVerification); }
            // Same pattern as NeedsFormatChangeNotification: any assignment queues the formula bar
            // check.
            set { this.QueueInvalidation(InternalFlags.NeedsFormulaBarValueVerification); }
        }

        internal PixelConverter PixelConverter { get { return _pixelConverter; } }

        internal ISpreadsheetResourceProvider ResourceProvider
        {
            get { return _resourceProvider; }
            set
            {
                if (value != _resourceProvider)
                {
                    _resourceProvider = value;

                    // Forwarded only when a pane manager exists.
                    if (_sheetManager != null)
                    {
                        _sheetManager.ResourceProvider = value;
                    }

                    OnPropertyChanged("ResourceProvider");
                }
            }
        }

        internal SpreadsheetPaneManager SheetManager { get { return _sheetManager; } }

        internal SpreadsheetTabEditManager TabEditManager { get { return _tabEditManager; } }

        internal SpreadsheetTabInfo TabInEdit
        {
            get
            {
                // Returns null while there is no tab manager.
                if (_tabManager == null)
                {
                    return null;
                }
                return _tabManager.TabInEdit;
            }
        }

        internal SpreadsheetTabManager TabManager { get { return _tabManager; } }

        internal ISpreadsheetView View
        {
            get
            {
                return this._view;
            }

            set
            {
                // There is no equality check: each assignment stores the view and passes it to
                // ViewResolved, even when it is null.
                this._view = value;
                this.ViewResolved = this._view;

                if (value != null)
                {
                    // While setup has not finished, a newly attached view triggers
                    // VerifySheetManager before VerifyState. A null view triggers neither.
                    if (!GetFlag(InternalFlags.IsInitialized))
                    {
                        this.VerifySheetManager();
                    }

                    this.VerifyState();
                }
            }
        }
        #endregion
    }
}
