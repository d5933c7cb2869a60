using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using Infragistics.Messaging;


namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        #region Fields

        #region Private Members

        private ObservableCollectionExtended<SpreadsheetPane> _panesSource;
        private ReadOnlyNotifyCollection<SpreadsheetPane> _panes;
        private ObservableCollectionExtended<SpreadsheetColumnScrollRegion> _columnsSource;
        private ReadOnlyNotifyCollection<SpreadsheetColumnScrollRegion> _columns;
        private ObservableCollectionExtended<SpreadsheetRowScrollRegion> _rowsSource;
        private ReadOnlyNotifyCollection<SpreadsheetRowScrollRegion> _rows;
        private IList<SpreadsheetScrollRegion> _columnItems;
        private IList<SpreadsheetScrollRegion> _rowItems;
        private SpreadsheetPane _activePane;
        private WorksheetTable _activeTable;
        private readonly Worksheet _worksheet;
        private readonly InViewPaneInfo _inViewPaneInfo;

        private string _scrollRange;
        private Size _usedRangeSize;
        private Size _scrollRangeSize;
        private Size _maxRangeSize;
        private double _splitterWidth;
        private double _splitterHeight;
        private Func<SpreadsheetPane, SpreadsheetSelection> _selectionFactory;
        private Func<SpreadsheetPane, bool> _onActivePaneChanging;
        private Func<SpreadsheetUserPromptInfo, bool> _onPrompt;
        private SpreadsheetPane _activeCellPane;
        private readonly SpreadsheetTabManager _tabManager;
        private WorkbookFontSnapshot _normalStyleFont;
        private int _firstUnfrozenColumnIndex;
        private int _firstUnfrozenRowIndex;
        private DeferredOperation _deferredOperation;
        private ISpreadsheetResourceProvider _resourceProvider;
        private ChangeActions _pendingChangeActions;
        private bool _showFormulasInCells;
        private Tuple<string, string> _activeCellInputMessage;
        private Point? _activeCellInputMessagePosition;

        /// <summary>
        /// Stores information relating to the physical DPI of the screen rendering the spreadsheet.
        /// </summary>
        private double _dpiX;
        private double _dpiY;
        /// <summary>
        /// Stores information relating to the physical pixel size of the screen rendering the spreadsheet.
        /// </summary>
        private double _pixelSizeX;
        private double _pixelSizeY;

        private IPropertyChangeListener _privateListener;
        private SpreadsheetSelection _activeSelectionOverride;
        private readonly Queue<DisposableAction> _expensiveOperations;
        private TimedOperation _deferredExpensiveOperation;
        private SpreadsheetScrollInfo _scrollInfoInDrag;
        private const int ExpensiveOperationInterval = 50;
        private InternalFlags _flags = InternalFlags.InitialFlags;
        private bool _isLayoutDirty = true;
        private Size _availableSize = Size.Empty;
        private SpreadsheetCellRange _scrollRangeAddress = SpreadsheetCellRange.Empty;
        private SpreadsheetCellRange _usedRangeAddress = SpreadsheetCellRange.Empty;
        private SpreadsheetCellRange _actualUsedRangeAddress = SpreadsheetCellRange.Empty;
        private SpreadsheetCellRange _maxRangeAddress = SpreadsheetCellRange.Empty;
        private double _zoomLevel = 1d;

        #endregion //Private Memebers

        #region Internal Members

        internal readonly SpreadsheetOwnerState OwnerState;

        #endregion //Internal Memebrs

        #endregion //Fields

        #region Constructor

        internal SpreadsheetPaneManager( Worksheet worksheet, Func<SpreadsheetPane, SpreadsheetSelection> selectionFactory,
            Func<SpreadsheetPane, bool> onActivePaneChanging, Func<SpreadsheetUserPromptInfo, bool> onPrompt, 
            SpreadsheetTabManager tabManager, SpreadsheetOwnerState ownerState )
        {
            // onActivePaneChanging is not validated and may be null, unlike the other callbacks.
            CoreUtilities.ValidateNotNull(worksheet, "worksheet");
            CoreUtilities.ValidateNotNull(selectionFactory, "selectionFactory");
            CoreUtilities.ValidateNotNull(onPrompt, "onPrompt");
            CoreUtilities.ValidateNotNull(tabManager, "tabManager");
            CoreUtilities.ValidateNotNull(ownerState, "ownerState");

            // Wire up any collections to their respective backing list.
            PropertyChangeListenerList.ManageListenerHelper(ref _panesSource, new ObservableCollectionExtended<SpreadsheetPane>(false, true), this, false);
            _panes = new ReadOnlyNotifyCollection<SpreadsheetPane>(_panesSource);
            PropertyChangeListenerList.ManageListenerHelper(ref _columnsSource, new ObservableCollectionExtended<SpreadsheetColumnScrollRegion>(false, true), this, false);
            _columns = new ReadOnlyNotifyCollection<SpreadsheetColumnScrollRegion>(_columnsSource);
            PropertyChangeListenerList.ManageListenerHelper(ref _rowsSource, new ObservableCollectionExtended<SpreadsheetRowScrollRegion>(false, true), this, false);
            _rows = new ReadOnlyNotifyCollection<SpreadsheetRowScrollRegion>(_rowsSource);
            // Use generic collections that cast to the specific collections whenever one is modified.
            //
            _rowItems = CoreUtilities.CreateObservableTypedList<SpreadsheetScrollRegion>(_rowsSource);
            _columnItems = CoreUtilities.CreateObservableTypedList<SpreadsheetScrollRegion>(_columnsSource);

            _privateListener = new PropertyChangeListener<SpreadsheetPaneManager>(this, (m, s, p, e) => m.OnPrivateObjectPropertyChanged(s, p, e), false);
            _worksheet = worksheet;
            _selectionFactory = selectionFactory;
            _onActivePaneChanging = onActivePaneChanging;
            _onPrompt = onPrompt;
            _deferredOperation = new DeferredOperation(VerifyState);
            this._inViewPaneInfo = new InViewPaneInfo(this);
            this._tabManager = tabManager;
            this._normalStyleFont = new WorkbookFontSnapshot(this._worksheet.Workbook.Styles.NormalStyle.StyleFormatInternal);
            this._expensiveOperations = new Queue<DisposableAction>();

            // The private listener tracks both tab selection and owner state so changes there
            // reach OnPrivateObjectPropertyChanged.
            SpreadsheetUtilities.AddListener(this._tabManager.SelectedTabs, this._privateListener, true);
            this.OwnerState = ownerState;
            SpreadsheetUtilities.AddListener(this.OwnerState, this._privateListener, true);
            // The max range and DPI must be set before cached properties are computed, because
            // those values depend on them.
            this.InitializeMaxRangeAddress();
            // Initialize our calculation of the spreadsheets physical pixels to DIP conversion rate based on the physical system DPI.
            InitializeDpi();
            UpdateCachedProperties();
        }

        #endregion //Constructor

        #region Base

        #region OnSubObjectPropertyChanged

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // A null property name maps to an empty string so the switch falls to no case and only
            // the common tail runs.
            switch (property ?? string.Empty)
            {
                case "Offset":
                    // only process the change when the sender is a scroll info whose offset changed
                    if (this.GetFlag(InternalFlags.IsInitializingScrollInfo) || !(sender is SpreadsheetScrollInfo))
                    {
                        break;
                    }

                    SpreadsheetScrollInfo scrollInfo = (SpreadsheetScrollInfo)sender;

                    SpreadsheetScrollRegion scrollRegion = scrollInfo.Owner;
                    // The scroll offset is rounded to whole item-position units before looking up
                    // which item it falls in.
                    long offset = (long)MathUtilities.MidpointRoundingAwayFromZero(scrollInfo.Offset);

                    WorksheetItemPosition startItemPosition;
                    Func<long, double> pixelConverter;
                    if (!scrollRegion.IsRowHeader)
                    {
                        startItemPosition = this.GetColumnPositionFromOffset(offset);
                        pixelConverter = GetPixelsFromColumnItemPosUnits;
                    }
                    else
                    {
                        startItemPosition = this._worksheet.GetRowPositionFromOffset(offset);
                        pixelConverter = GetPixelsFromRowItemPosUnits;
                    }

                    scrollRegion.StartIndex = startItemPosition.Index;
                    // The remainder of the offset past the start item's own offset is how much of
                    // that item is scrolled out of view, converted to pixels.
                    scrollRegion.StartIndexOutOfViewExtent = pixelConverter((int)(offset - startItemPosition.Offset));
                    this.IsLayoutDirty = true;
                    break;
                case "StartIndex":
                    if (sender is SpreadsheetScrollRegion)
                    {
                        this.IsLayoutDirty = true;
                        this.QueueInvalidation(InternalFlags.VerifyDropDownButtons);
                    }
                    break;
                case "EndIndex":
                    if (sender is SpreadsheetScrollRegion)
                    {
                        this.QueueInvalidation(InternalFlags.VerifyDropDownButtons);
                    }
                    break;
                case "ActivePane":
                    if (sender == this)
                    {
                        this.VerifyActiveSelection();

                        this.QueueInvalidation(InternalFlags.HasSelectionChanged | InternalFlags.HasActiveCellChanged
                            | InternalFlags.VerifyActiveCellPane | InternalFlags.VerifyActiveCellInputMessage);

                        // With several tabs selected the selection is also pushed to the workbook,
                        // so every selected sheet reflects it.
                        if (this.TabManager.SelectedTabs.Count > 1)
                            this.QueueInvalidation(InternalFlags.NeedsExcelSelectionUpdate);

                        // PaneLocation is exposed on the DisplayOptions so that its eligible 
                        // for saving and restoring from the persistence stream.
                        var location = GetPaneLocation(this.ActivePane);

                        // Only a pane with a known location is stored in DisplayOptions, where it
                        // is saved and restored with the workbook.
                        if (location != null)
                            this._worksheet.DisplayOptions.ActivePane = location.Value;
                    }
                    break;

                case "Add":
                case "Remove":
                case "Replace":
                case "Move":
                case "Reset":
                    {
                        Type objType = sender.GetType();

                        // Only changes to cell range collections count as selection changes; other
                        // collection notifications pass through unhandled.
                        if (objType == SpreadsheetUtilities.OCE_CellRange || objType == SpreadsheetUtilities.ARS_CellRange_Int)
                        {
                            // A direct change to the ranges list clears the pending ranges-list
                            // action, since the change has now been seen.
                            this._pendingChangeActions &= ~ChangeActions.SelectionRangesList;

                            this.QueueInvalidation(InternalFlags.HasSelectionChanged | InternalFlags.NeedsExcelSelectionUpdate);
                        }
                    }
                    break;

                case "ActiveCell":
                    if (this.ActivePane != null && sender == this.ActivePane.Selection)
                    {
                        this._pendingChangeActions &= ~ChangeActions.SelectionRangesList;
                        this.QueueInvalidation(InternalFlags.HasActiveCellChanged | InternalFlags.VerifyActiveCellPane);
                    }

                    this.QueueInvalidation(InternalFlags.NeedsExcelSelectionUpdate);
                    break;

                case "ResourceVersion":
                    if (sender == this.ResourceProvider)
                    {
                        this._inViewPaneInfo.DirtyGridLinePen();
                        this.IsLayoutDirty = true;
                    }
                    break;

                case "AvailableColumnRange":
                case "AvailableRowRange":
                case "CellSelectionMode":
                case "ActiveCellRangeIndex":
                case "ActiveCellAsRange":
                    if (this.ActivePane != null && sender == this.ActivePane.Selection)
                        this._pendingChangeActions &= ~ChangeActions.SelectionRangesList;

                    this.QueueInvalidation(InternalFlags.NeedsExcelSelectionUpdate);
                    break;

                case "IsRangeChangeSuspended":

                    if (sender is SpreadsheetScrollInfo)
                    {
                        this.OnIsRangeChangeSuspendedChanged((SpreadsheetScrollInfo)sender);
                    }

                    break;
            }

            // Any notification from the active selection clears the pending ranges-list action,
            // whatever the property.
            if (this.ActivePane != null && sender == this.ActivePane.Selection)
                this._pendingChangeActions &= ~ChangeActions.SelectionRangesList;

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion //OnSubObjectPropertyChanged

        #endregion //Base

        #region Properties

        #region Public

        #region ActiveCellPane

        internal SpreadsheetPane ActiveCellPane
        {
            get
            {
                return _activeCellPane;
            }
            private set
            {
                if (_activeCellPane != value)
                {
                    _activeCellPane = value;
                    OnPropertyChanged("ActiveCellPane");
                }
            }
        }
        #endregion //ActiveCellPane

        #region ActiveCellInputMessage

        internal Tuple<string, string> ActiveCellInputMessage
        {
            get
            {
                return _activeCellInputMessage;
            }
            private set
            {
                if (_activeCellInputMessage != value)
                {
                    _activeCellInputMessage = value;
                    OnPropertyChanged("ActiveCellInputMessage");
                }
            }
        }
        #endregion //ActiveCellInputMessage

        #region ActiveCellInputMessagePosition

        internal Point? ActiveCellInputMessagePosition
        {
            get
            {
                return _activeCellInputMessagePosition;
            }
            private set
            {
                if (_activeCellInputMessagePosition != value)
                {
                    _activeCellInputMessagePosition = value;
                    OnPropertyChanged("ActiveCellInputMessagePosition");
                }
            }
        }
        #endregion //ActiveCellInputMessagePosition

        #region ActivePane

        /// <summary>
        /// Gets the active <see cref="SpreadsheetPane"/>.
        /// </summary>
        /// <seealso cref="ActiveTable"/>
        public SpreadsheetPane ActivePane
        {
            get
            {
                return this._activePane;
            }
            protected set
            {
                if ( this._activePane != value )
                {
                    this._activePane = value;
                    this.OnPropertyChanged("ActivePane");
                }
            }
        }
        #endregion //ActivePane

        #region ActiveSelectionOverride

        internal SpreadsheetSelection ActiveSelectionOverride
        {
            get { return this._activeSelectionOverride; }
            set
            {
                if (value != this._activeSelectionOverride)
                {
                    this._activeSelectionOverride = value;
                    // The active selection is rechecked at once, so a new override takes effect
                    // before any queued invalidation runs.
                    this.VerifyActiveSelection();
                }
            }
        }
        #endregion //ActiveSelectionOverride

        #region ActiveTable

        /// <summary>
        /// Gets the active <see cref="WorksheetTable"/>, or null if there is none.
        /// </summary>
        /// <seealso cref="ActivePane"/>
        public WorksheetTable ActiveTable
        {
            get
            {
                return this._activeTable;
            }
            private set
            {
                if ( this._activeTable != value )
                {
                    this._activeTable = value;
                    this.OnPropertyChanged("ActiveTable");
                }
            }
        }
        #endregion //ActiveTable

        #region ColumnHeaderAreaExtent

        internal double ColumnHeaderAreaExtent { get; set; }
        #endregion //ColumnHeaderAreaExtent

        #region ColumnItems

        /// <summary>
        /// Returns the collection of <see cref="SpreadsheetScrollRegion"/> found within the <see cref="SpreadsheetPaneManager.Columns"/>.
        /// </summary>
        public IList<SpreadsheetScrollRegion> ColumnItems
        {
            get { return _columnItems; }
        }
        #endregion //ColumnItems

        #region Columns

        /// <summary>
        /// Returns the collection of <see cref="SpreadsheetColumnScrollRegion"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        public IList<SpreadsheetColumnScrollRegion> Columns
        {
            get { return _columns; }
        }
        #endregion //Columns

        #region ColumnsSource

        /// <summary>
        /// Returns the backing for the collection of <see cref="SpreadsheetColumnScrollRegion"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        protected ObservableCollectionExtended<SpreadsheetColumnScrollRegion> ColumnsSource
        {
            get
            {
                return this._columnsSource;
            }
        }
        #endregion //ColumnsSource

        #region HasFrozenPanes

        /// <summary>
        /// Gets a boolean value indicating whether the worksheet has any frozen panes
        /// </summary>
        internal bool HasFrozenPanes
        {
            get { return this.GetFlag(InternalFlags.HasFrozenPanes); }
        }
        #endregion //HasFrozenPanes

        #region HasHorizontalScrollBar

        /// <summary>
        /// Indicates if the horizontal scroll bar is visible
        /// </summary>
        public bool HasHorizontalScrollBar
        {
            get { return GetFlag(InternalFlags.HasHorizontalScrollBar); }
            private set
            {
                if (this.SetNotificationFlag(InternalFlags.HasHorizontalScrollBar, value))
                    this.SetFlag(InternalFlags.HasScrollBarChanged, true);
            }
        }
        #endregion //HasHorizontalScrollBar

        #region HasSingleSelectionWithAllRowsAndColumns

        internal bool HasSingleSelectionWithAllRowsAndColumns
        {
            get { return this.GetFlag(InternalFlags.HasSingleSelectionWithAllRowsAndColumns); }
            private set { this.SetNotificationFlag(InternalFlags.HasSingleSelectionWithAllRowsAndColumns, value); }
        }
        #endregion //HasSingleSelectionWithAllRowsAndColumns

        #region HasVerticalScrollBar

        /// <summary>
        /// Indicates if the vertical scroll bar is visible
        /// </summary>
        public bool HasVerticalScrollBar
        {
            get { return GetFlag(InternalFlags.HasVerticalScrollBar); }
            private set
            {
                if (this.SetNotificationFlag(InternalFlags.HasVerticalScrollBar, value))
                    this.SetFlag(InternalFlags.HasScrollBarChanged, true);
            }
        }
        #endregion //HasVerticalScrollBar

        internal bool HasPendingZoomToSelection
        {
            get
            {
                return this._worksheet._pendingZoomToSelectionRegion != null;
            }
        }

        #region IsLayoutDirty

        /// <summary>
        /// Returns true while layout is dirty (all elements including for column headers, rows, and merging must be recalculated).
        /// </summary>
        public bool IsLayoutDirty
        {
            get { return _isLayoutDirty; }
            protected set
            {
                if (_isLayoutDirty != value)
                {
                    // Expensive operations are paused while the flag changes and listeners are
                    // notified, then restarted, so none runs against a half-updated layout.
                    SuspendExpensiveOperation();
                    _isLayoutDirty = value;
                    OnPropertyChanged("IsLayoutDirty");
                    StartExpensiveActionCallback();
                }
            }
        }
        #endregion //IsLayoutDirty

        #region Panes

        /// <summary>
        /// Returns the collection of <see cref="SpreadsheetPane"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        public IList<SpreadsheetPane> Panes
        {
            get { return _panes; }
        }
        #endregion //Panes

        #region PanesSource

        /// <summary>
        /// Returns the backing for the collection of <see cref="SpreadsheetPane"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        protected ObservableCollectionExtended<SpreadsheetPane> PanesSource
        {
            get
            {
                return this._panesSource;
            }
        }
        #endregion //PanesSource

        #region PixelSizeX

        internal double PixelSizeX
        {
            get { return _pixelSizeX; }
        }
        #endregion //PixelSizeX

        #region PixelSizeY

        internal double PixelSizeY
        {
            get { return _pixelSizeY; }
        }
        #endregion //PixelSizeY

        #region PreviousAvailableSize
        internal Size PreviousAvailableSize
        {
            get { return _availableSize; }
        }
        #endregion //PreviousAvailableSize

        #region ResourceProvider

        /// <summary>
        /// Gets/sets the object that provides resources.
        /// </summary>
        internal ISpreadsheetResourceProvider ResourceProvider
        {
            get { return this._resourceProvider; }
            set
            {
                if (this._resourceProvider != value)
                {
                    PropertyChangeListenerList.ManageListenerHelper(ref _resourceProvider, value, this, true);
                    this._inViewPaneInfo.DirtyGridLinePen();
                    this.OnPropertyChanged("ResourceProvider");
                    this.QueueInvalidation(InternalFlags.HasResourceProviderChanged);
                }
            }
        }
        #endregion //ResourceProvider

        #region RowHeaderAreaExtent

        internal double RowHeaderAreaExtent { get; set; }
        #endregion //RowHeaderAreaExtent

        #region RowItems

        /// <summary>
        /// Returns the collection of <see cref="SpreadsheetScrollRegion"/> found within the <see cref="SpreadsheetPaneManager.Rows"/>.
        /// </summary>
        public IList<SpreadsheetScrollRegion> RowItems
        {
            get { return _rowItems; }
        }
        #endregion //RowItems

        #region Rows

        /// <summary>
        /// Returns the collection of <see cref="SpreadsheetRowScrollRegion"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        public IList<SpreadsheetRowScrollRegion> Rows
        {
            get { return _rows; }
        }
        #endregion //Rows

        #region RowsSource

        /// <summary>
        /// Returns the backing for the collection of <see cref="SpreadsheetRowScrollRegion"/> that are displayed in the owning <see cref="SpreadsheetPaneManager"/>.
        /// </summary>
        protected ObservableCollectionExtended<SpreadsheetRowScrollRegion> RowsSource
        {
            get
            {
                return this._rowsSource;
            }
        }
        #endregion //RowsSource

        #region ScrollRange

        /// <summary>
        /// Gets/sets cell range to which scrolling is restricted.
        /// </summary>
        public string ScrollRange
        {
            get { return this._scrollRange; }
            set
            {
                if (value != this._scrollRange)
                {
                    // An empty or null string clears the scroll restriction; otherwise the A1
                    // reference is parsed against this worksheet, and an invalid one may throw
                    // before any field changes.
                    WorksheetRegion newScrollRange = string.IsNullOrEmpty(value) ? null : this._worksheet.GetRegion(value, CellReferenceMode.A1);

                    this._scrollRangeAddress = newScrollRange == null 
                        ? SpreadsheetCellRange.Empty 
                        : new SpreadsheetCellRange( newScrollRange.FirstRow, (int)newScrollRange.FirstColumn, newScrollRange.LastRow, (int)newScrollRange.LastColumn );

                    this._scrollRange = value;

                    this.OnPropertyChanged("ScrollRange");
                }
            }
        }
        #endregion //ScrollRange

        #region SplitterHeight

        internal double SplitterHeight
        {
            get
            {
                return this._splitterHeight;
            }

            set
            {
                if ( this._splitterHeight != value )
                {
                    this._splitterHeight = value;
                    this.OnPropertyChanged("SplitterHeight");
                }
            }
        }
        #endregion //SplitterHeight

        #region SplitterWidth

        internal double SplitterWidth
        {
            get
            {
                return this._splitterWidth;
            }

            set
            {
                if ( this._splitterWidth != value )
                {
                    this._splitterWidth = value;
                    this.OnPropertyChanged("SplitterWidth");
                }
            }
        }
        #endregion //SplitterWidth

        #region TabManager

        /// <summary>
        /// Returns the tab manager with the worksheet tabs.
        /// </summary>
        internal SpreadsheetTabManager TabManager
        {
            get { return this._tabManager; }
        }
        #endregion //TabManager

        #region Worksheet
        internal Worksheet Worksheet
        {
            get { return this._worksheet; }
        }
        #endregion //Worksheet

        #region ZoomLevel

        /// <summary>
        /// Gets/Sets the internal zoom level.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="ZoomLevel"/> is strictly internal and should be used for scaling of the <see cref="XamSpreadsheet"/> elements as a whole.
        /// The control will internally scale the rendering of <b>Cells</b>, <b>ColumnHeaders</b> and <b>RowHeaders</b>, the <see cref="SelectionLayer"/> and the <see cref="SelectionOverlayLayer"/>.
        /// </para>
        /// </remarks>
        public double ZoomLevel
        {
            get { return this._zoomLevel; }
            private set
            {
                if (value != this._zoomLevel)
                {
                    this._zoomLevel = value;

                    // let the owner know that it should update its cache.
                    if (this.OwnerState.RenderCache.ShouldRemeasureAfterZoomLevelChanged)
                    {
                        this.ReleaseResources();
                    }

                    this.OnPropertyChanged("ZoomLevel");
                }
            }
        }
        #endregion

        #endregion //Public

        #region Private/Internal

        #region ShowFormulasInCells
        internal bool ShowFormulasInCells
        {
            get
            {
                return this._showFormulasInCells;
            }
            set
            {
                this._showFormulasInCells = value;
            }
        }
        #endregion // ShowFormulasInCells

        #endregion // Private/Internal

        #endregion //Properties

        #region Methods

        #region Public

        #region ActivatePreviousPane

        /// <summary>
        /// Moves the <see cref="ActivePane"/> to the previous pane.
        /// </summary>
        /// <seealso cref="ActivatePreviousPane"/>
        /// <seealso cref="ActivePane"/>
        internal void ActivatePreviousPane()
        {
            // Go backwords from the top left   
            ActivateNextOrPreviousPane(false);
        }
        #endregion //ActivatePreviousPane

        #region ActivateNextPane

        /// <summary>
        /// Moves the <see cref="ActivePane"/> to the next pane.
        /// </summary>
        /// <seealso cref="ActivateNextPane"/>
        /// <seealso cref="ActivePane"/>
        internal void ActivateNextPane()
        {
            // Go forwords from the bottom right 
            ActivateNextOrPreviousPane(true);
        }
        #endregion //ActivateNextPane

        #region AddTableColumnOrRow

        /// <summary>
        /// Adds a new column or row to the end of the ActiveTable.
        /// </summary>
        internal void AddTableColumnOrRow(bool isColumn)
        {
            // Adds one column or data row at the table end; when the selection is a single range
            // one column wide or one row high it is shifted onto the new item.
            WorksheetTable activeTable = this.ActiveTable;

            // if there isn't an active table there is nothing to do
            if (activeTable == null)
                return;

            // ActivePane is assumed non-null whenever a table is active.
            SpreadsheetSelection activeSelection = this.ActivePane.Selection;

            if (isColumn)
            {
                //Add a new column and change selection
                activeTable.InsertColumns(activeTable.Columns.Count, 1);
                if (activeSelection.CellRanges.Count == 1)
                {
                    if (activeSelection.CellRanges[0].Width == 1)
                    {
                        activeSelection.Shift(0, 1);
                    }
                }
            }
            else
            {
                //Add a new row and change selection
                activeTable.InsertDataRows(activeTable.DataAreaRegion.Height, 1);
                if (activeSelection.CellRanges.Count == 1)
                {
                    if (activeSelection.CellRanges[0].Height == 1)
                    {
                        activeSelection.Shift(1, 0);
                    }
                }
            }
        }
        #endregion //AddTableColumnOrRow

        #region AreSelectedTabsProtected

        /// <summary>
        /// Returns whether all selected tabs are protected
        /// </summary>
        /// <returns>Returns true if all selected tabs are protected, false if all selected tabs are unprotected, and null if the selected tabs have differing protection states.
        /// </returns>
        internal bool? AreSelectedTabsProtected()
        {
            // The active worksheet's state is the reference value each selected tab must match;
            // with no selected tabs it is returned as is.
            bool shouldBeProtected = this._worksheet.IsProtected;

            // Loop through each selected tab and if it doesn't match the same state, return null. If we 
            // reach the end of the loop and haven't returned yet then return whether they are protected or not.
            if ( this.TabManager.SelectedTabs.Count > 0 )
                foreach ( var tabInfo in this.TabManager.SelectedTabs )
                    if ( tabInfo.Worksheet.IsProtected != shouldBeProtected )
                        return null;

            return shouldBeProtected;
        }
        #endregion //AreSelectedTabsProtected

        #region AutoSizeRowsOrColumns

        /// <summary>
        /// Auto-sizes the selected rows or columns; -1 is passed as the size in every branch, and a
        /// whole-sheet selection takes the all-rows or all-columns path.
        /// </summary>
        internal void AutoSizeRowsOrColumns(bool rows)
        {
            SpreadsheetSelection activeSelection = this.ActivePane.Selection;

            // If one of the selected tabs is protected and doesn't allow resizing 
            // rows or columns then notify the user that the action is not allowed.
            if (this.GetSelectedTabProtectionState(rows ? WorksheetProtectionType.ResizeRows : WorksheetProtectionType.ResizeColumns) != true)
            {
                _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
                return;
            }

            if (rows)//Handle rows
            {
                if (activeSelection.AreAllRowsSelected)
                {
                    this.ResizeAllRows(-1);
                    return;
                }

                this.ResizeRows(-1, activeSelection.AllRows.ToArray());

            }
            else//Handle columns
            {
                if (activeSelection.AreAllColumnsSelected)
                {
                    this.ResizeAllColumns(-1);
                    return;
                }

                // Columns are sized per selected range, while rows use the flattened set of all
                // selected rows.
                this.AutoSizeColumns(activeSelection.CellRanges.ToArray(), true);
            }
        }
        #endregion // AutoSizeRowsOrColumns

        #region BringDirectionInView

        /// <summary>
        /// Scrolls a single edge of the range into view in the given direction, moving StartIndex
        /// only when that edge lies outside the visible item range.
        /// </summary>
        internal void BringDirectionInView(Direction direction, SpreadsheetCellRange range, SpreadsheetPane pane = null)
        {
            if (pane == null)
                pane = this.ActivePane;
            Func<long, WorksheetItemPosition> rowColumnFromOffsents = _worksheet.GetRowPositionFromOffset;
            Func<int, WorksheetItemPosition> rowColumnFromsents = _worksheet.GetRowPosition;
            int rangeStartRowColumnIndex;
            SpreadsheetScrollRegion rowColumnScrollRegion;
            Func<int, int?> getNextRowColumn;

            // Determine the correct callbacks and indices based on the direction.
            switch (direction)
            {
                case Direction.Up:
                default:
                    // Determine the first row to be moved into view.
                    rangeStartRowColumnIndex = range.FirstRow;
                    rowColumnScrollRegion = pane.RowScrollRegion;
                    getNextRowColumn = GetPreviousVisibleRow;
                    // If we have frozen rows and the first row to be moved into view is within 
                    // the frozen set we cannot scroll to this row.
                    if (HasFrozenPanes && Rows.Count > 0 && Rows[0].IsFrozen && rangeStartRowColumnIndex <= Rows[0].EndIndex)
                        return;
                    break;
                case Direction.Down:
                    // Determine the last row to be moved into view.
                    rangeStartRowColumnIndex = range.LastRow;
                    rowColumnScrollRegion = pane.RowScrollRegion;
                    getNextRowColumn = GetNextVisibleRow;
                    break;
                case Direction.Left:
                    // Determine the first column to be moved into view.
                    rangeStartRowColumnIndex = range.FirstColumn;
                    rowColumnScrollRegion = pane.ColumnScrollRegion;
                    getNextRowColumn = GetPreviousVisibleColumn;
                    // If we have frozen columns and the first column to be moved into view is within 
                    // the frozen set we cannot scroll to this column.
                    if (HasFrozenPanes && Columns.Count > 0 && Columns[0].IsFrozen && rangeStartRowColumnIndex <= Columns[0].EndIndex)
                        return;
                    // Columns use the manager's own offset lookup rather than the worksheet's row
                    // lookups set as defaults above.
                    rowColumnFromOffsents = GetColumnPositionFromOffset;
                    rowColumnFromsents = _worksheet.GetColumnPosition;
                    break;
                case Direction.Right:
                    // Determine the last column to be moved into view.
                    rangeStartRowColumnIndex = range.LastColumn;
                    rowColumnScrollRegion = pane.ColumnScrollRegion;
                    getNextRowColumn = GetNextVisibleColumn;
                    rowColumnFromOffsents = GetColumnPositionFromOffset;
                    rowColumnFromsents = _worksheet.GetColumnPosition;
                    break;
            }

            // Determine if we need to move the scrollRegion at all.
            IntRange rowColumnInView = rowColumnScrollRegion.GetItemRange(true);
            // if the first/last row/column range that should be displayed is before the current Start index we can use 
            // The range's first row/column as the new StartIndex.
            if (rangeStartRowColumnIndex < rowColumnInView.Start)
            {
                rowColumnScrollRegion.StartIndex = rangeStartRowColumnIndex;
                rowColumnScrollRegion.StartIndexOutOfViewExtent = 0;
            }
            else if (rangeStartRowColumnIndex > rowColumnInView.End)// If the row/column is after the End of our visible range we must scroll it into view
            {
                // Find the start position of the row/column.
                WorksheetItemPosition rowColumnStart = rowColumnFromsents(rangeStartRowColumnIndex);
                double rowColumnViewPort = rowColumnScrollRegion.ScrollInfo.Viewport;
                // Calculate the necessary scroll offset to have the entire rowColumn in view.
                double offset = rowColumnStart.Offset + rowColumnStart.Extent - rowColumnViewPort;
                // Determine the rowColumn that should be the new start.
                WorksheetItemPosition rowColumnPosition = rowColumnFromOffsents((long)offset);
                int newStart = rowColumnPosition.Index;
                // If the entire row/column is still not in view step forwards until it is.
                if (rowColumnPosition.Offset + rowColumnViewPort < rowColumnStart.End)
                {
                    int? nextRowColumn = getNextRowColumn(newStart);
                    // No further visible item exists, so the start found from the offset is kept.
                    if (nextRowColumn != null)
                        newStart = nextRowColumn.Value;
                }
                // Scroll the rowColumn into view.
                rowColumnScrollRegion.StartIndex = newStart;
                rowColumnScrollRegion.StartIndexOutOfViewExtent = 0;
            }
        }
        #endregion // BringDirectionInView

        #region BringIntoView

        /// <summary>
        /// Scrolls the union of all ranges into view; the array must hold at least one range or
        /// indexing the first element throws.
        /// </summary>
        internal void BringIntoView(SpreadsheetPane pane, SpreadsheetCellRange[] ranges)
        {
            SpreadsheetCellRange range = ranges[0];
            for (int i = 1; i < ranges.Length; i++)
                range = range.Union(ranges[i]);
            BringIntoView(pane, range);
        }

        /// <summary>
        /// Scrolls the pane's column and row regions so the range is visible; a null pane means the
        /// active pane, and if that is also null nothing happens.
        /// </summary>
        internal void BringIntoView(SpreadsheetPane pane, SpreadsheetCellRange range)
        {
            if (pane == null)
                pane = this.ActivePane;

            bool invalidate = false;

            int? rangeFirstRow = range.FirstRow;
            int? rangeLastRow = range.LastRow;
            int? rangeFirstColumn = range.FirstColumn;
            int? rangeLastColumn = range.LastColumn;

            // With frozen panes, range edges that fall in frozen regions are dropped because those
            // regions never scroll, and the pane holding the lower-right corner does the scrolling
            // instead of the given one.
            if (this.HasFrozenPanes)
            {
                SpreadsheetPane paneUpperLeft = this.GetPaneForCell(range.UpperLeft);
                SpreadsheetPane paneLowerRight = this.GetPaneForCell(range.LowerRight);

                if (paneLowerRight.RowScrollRegion.IsFrozen)
                    rangeLastRow = null;

                if (paneUpperLeft.RowScrollRegion.IsFrozen)
                    rangeFirstRow = null;

                if (paneLowerRight.ColumnScrollRegion.IsFrozen)
                    rangeLastColumn = null;

                if (paneUpperLeft.ColumnScrollRegion.IsFrozen)
                    rangeFirstColumn = null;

                // The frozen-pane path always replaces the passed pane, so the caller's pane
                // choice is ignored here.
                pane = paneLowerRight;
            }

            if (pane == null)
                return;

            invalidate = BringIntoView(pane.ColumnScrollRegion, rangeFirstColumn, rangeLastColumn);
            // The row call is placed first in the OR so it always runs even when the column call
            // already returned true.
            invalidate = BringIntoView(pane.RowScrollRegion, rangeFirstRow, rangeLastRow) || invalidate;

            if (invalidate)
                this.IsLayoutDirty = true;
        }

        /// <summary>
        /// Scrolls one region so the items from start to end are visible and returns true when
        /// StartIndex was changed, so the caller can mark layout dirty.
        /// </summary>
        private static bool BringIntoView(SpreadsheetScrollRegion scrollRegion, int? rangeStartObj, int? rangeEndObj)
        {
            int rangeStart;
            int rangeEnd;

            // A null bound means that side of the range lies in a frozen region; with both null
            // there is nothing to scroll and false is returned.
            if (!rangeStartObj.HasValue)
            {
                if (!rangeEndObj.HasValue)
                    return false;

                rangeStart = rangeEnd = rangeEndObj.Value;
            }
            else
            {
                rangeStart = rangeStartObj.Value;
                // A missing end collapses the range to its start item, so only that item is
                // brought into view.
                rangeEnd = !rangeEndObj.HasValue ? rangeStart : rangeEndObj.Value;
            }

            // we want to have a consistent visible index range calculation
            // vs. when the entire row is in view (e.g. the range is empty)
            // or the row is only partially visible (with it's out of view extent > 0)
            // so we had it can be either the same as the start index or +1.
            int visibleEndIndex = scrollRegion.EndIndex;

            // The last index counts as fully visible only when nothing of it is clipped; with a
            // non-zero clipped extent the item before it is used, unless that would drop below
            // StartIndex, so a single partly visible item still counts as in view.
            if (visibleEndIndex > scrollRegion.StartIndex && scrollRegion.EndIndexOutOfViewExtent != 0)
                visibleEndIndex--;

            if (rangeStart < scrollRegion.StartIndex || rangeEnd > visibleEndIndex)
            {
                var startItemPosition = scrollRegion.GetItemPosition(rangeStart);
                var endItemPosition = scrollRegion.GetItemPosition(rangeEnd);

                // calulcate the approximate number of items visible
                // which is usable within at least the same 'screen'
                // this is obviously not an exact calculation since the
                // extent of the items may vary.
                double extent = scrollRegion.ActualExtent / scrollRegion.ZoomLevel;
                double itemExtent = scrollRegion.ConvertItemUnitsToPixels(endItemPosition.End - startItemPosition.Offset);

                // Any partial scroll of the first item is cleared so the new StartIndex begins
                // exactly at the viewport edge.
                scrollRegion.StartIndexOutOfViewExtent = 0;

                // When the range is taller or wider than the viewport, or starts before the first
                // visible item, its start becomes the first item; otherwise the region scrolls
                // just enough to show the range end.
                if ( itemExtent > extent || rangeStart < scrollRegion.StartIndex )
                    scrollRegion.StartIndex = rangeStart;
                else
                {
                    // The offset is clamped at 0 so a range near the sheet start never yields a
                    // negative scroll position.
                    long offsetToScrollToMakeRangeEndVisible = System.Math.Max( 0, endItemPosition.End - scrollRegion.ConvertPixelsToItemUnits( extent ) );
                    var newStartingItem = scrollRegion.GetItemPositionFromOffset(offsetToScrollToMakeRangeEndVisible);

                    // An offset inside an item means that item would be clipped at the top or
                    // left, so the next item starts the view instead, keeping the range end fully
                    // in view.
                    if (offsetToScrollToMakeRangeEndVisible > newStartingItem.Offset)
                        scrollRegion.StartIndex = scrollRegion.GetItemPositionFromOffset(newStartingItem.End).Index;
                    else
                        scrollRegion.StartIndex = newStartingItem.Index;
                }

                return true;
            }

            return false;
        }

        #endregion //BringIntoView
        #endregion //Public

        #endregion //Methods
    }
}
