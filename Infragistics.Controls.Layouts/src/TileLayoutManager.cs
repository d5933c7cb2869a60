/*
 * Lays out the tiles of the owning manager's Items collection inside a TileAreaPanel, in either
 * normal mode or maximized mode, and keeps per-item info, scroll positions and the last arranged
 * rects between passes. A measure pass is bracketed by BeginGeneration, which snapshots the mode
 * and settings, saves the previously arranged items into the generation cache, clears the grid-bag
 * layouts and reports the scroll direction, and EndGeneration, which runs the overall grid-bag
 * layout, shifts old and new tile rects by the scroll delta so they move in from or out to the
 * right side, and adds visible tiles that were missed. EndGeneration then computes the desired
 * size and updates the scrolling info. _genCache is only set between those two calls, and
 * _itemsToBeArranged, _itemsInView and _lastItemLocations are shared across them. Item info
 * objects are created lazily through GetItemInfo and cached per item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Collections.Specialized;
using Infragistics.Controls.Layouts.Primitives;
using Infragistics.Collections;

namespace Infragistics.Controls.Layouts
{
    internal partial class TileLayoutManager : ILayoutContainer
    {
        #region Member Variables

        /// <summary>
        /// Panel being laid out; BeginGeneration, EndGeneration and BringIndexIntoView dereference
        /// it without a null check, so it must be set before a generation pass starts.
        /// </summary>
        private TileAreaPanel _panel;
        private XamTileManager _owningManager;
        /// <summary>
        /// Grid-bag manager for normal-mode tiles; it is created lazily by GridBagLayoutNormal and
        /// its items are cleared at the start of every generation pass.
        /// </summary>
        private GridBagLayoutManager _gridBagLayoutNormal;
        private GridBagLayoutManager _gridBagLayoutMaximized;
        private GridBagLayoutManager _gridBagLayoutMinimized;
        /// <summary>
        /// Top-level manager for maximized mode; it holds exactly the maximized and minimized area
        /// items and is never cleared, only invalidated each time it is picked for layout.
        /// </summary>
        private GridBagLayoutManager _gridBagLayoutMaximizedModeOverall;
        /// <summary>
        /// Top-level manager for variable and explicit normal layouts; each BeginGeneration moves
        /// it into the generation cache and nulls it, so the next access builds a fresh one.
        /// </summary>
        private GridBagLayoutManager _gridBagLayoutNormalModeOverall;
        /// <summary>
        /// Layout item standing for the whole maximized-tiles region inside the maximized-mode
        /// overall layout.
        /// </summary>
        private TileAreaLayoutItem _maximizedTileArea;
        private TileAreaLayoutItem _minimizedTileArea;
        private List<object> _itemsInOriginalOrder;
        /// <summary>
        /// Per-pass cache of the last tile looked at, with its constraints and state; EndGeneration
        /// resets all four fields to null so nothing leaks into the next measure.
        /// </summary>
        private DependencyObject _lastTile;
        private ITileConstraints _lastElementConstraints;
        private ITileConstraints _lastElementDefaultConstraints;
        private TileState? _lastElementState;

        // Arrange Information
        private MaximizedTileLocation _maximizedTileLocation;
        private MaximizedTileLayoutOrder _maximizedTileLayoutOrder;
        private TileLayoutOrder _tileLayoutOrder;
        private ExplicitLayoutTileSizeBehavior _explicitTileSizeBehavior;
        /// <summary>
        /// Backing value for SynchronizedItemSize; the getter may return null even when this is
        /// set.
        /// </summary>
        private Size? _synchronizedItemSize;
        /// <summary>
        /// Copy of SynchronizedItemSize taken in BeginGeneration with NaN and infinite dimensions
        /// replaced by 0, so later arithmetic can use it directly.
        /// </summary>
        private Size? _synchronizedSize; // ensure synchronized size doesn't have NaN
        private HorizontalAlignment _lastHorizontalTileAreaAlignment;
        private VerticalAlignment _lastVerticalTileAreaAlignment;

        /// <summary>
        /// Explicit extent of the minimized area, read from the panel only while in maximized mode.
        /// </summary>
        private double _explicitMinimizedAreaExtent;
        /// <summary>
        /// Snapshot of the owner's maximized state taken at BeginGeneration; comparing it with the
        /// previous snapshot is how a mode change is detected.
        /// </summary>
        private bool _isInMaximizedMode;
        /// <summary>
        /// Checked at the end of EndGeneration: when true in maximized mode, the returned desired
        /// size is clamped along the axis across the maximized area.
        /// </summary>
        private bool _lastShowAllTiles;
        private bool _wasLastScrollableItemGened;

        // Scroll Postion Info
        private int _scrollPosition;
        /// <summary>
        /// Scroll index, offset and logical offset of the first and last arranged items for the
        /// current pass.
        /// </summary>
        private int _scrollPositionOfLastArrangedItem;
        private int _scrollLogicalOffset;
        private int _scrollLogicalOffsetOfLastArrangedItem;

        // Last arrange information needed when measuring to determine direction of deltas
        private int _lastScrollPosition;
        private int _lastScrollLogicalOffset;
        private int _lastNormalModeItemsPerRowColumn;

        // Item Size Information
        private int _normalModeItemsPerRowColumn;
        private int _normalModeItemsPerRowColumnActual;
        private int _normalModeRowColumnsInView;
        private int _normalModeRowColumnsInViewActual;
        private int _totalMaximizedColumns;
        private int _totalMaximizedRows;
        private int _variableTotalRowColmuns;
        private double _variableAvgItemsPerRowColumn;
        private int _totalColumnsDisplayed;
        private int _totalRowsDisplayed;
        /// <summary>
        /// Map of logical rows and columns for normal mode, allocated once with the manager.
        /// </summary>
        private LogicalRowColumnMap _normalModeRowColumnMap = new LogicalRowColumnMap();

        // Scrolling Information
        private bool _scrollTilesVertically;
        private bool _scrollTilesHorizontally;
        private Vector _scrollSmallChange;
        private Vector _scrollLargeChange;
        private Vector _scrollMaxOffset;

        // Item Layout info
        private Vector _arrangeOffset;
        private Vector _arrangeOffsetForMaxmizedTiles;
        /// <summary>
        /// Extent of the minimized area as laid out; reset to 0 in EndGeneration before the layout
        /// runs.
        /// </summary>
        private double _minimizedAreaActualExtent;

        private Size _defaultMinimunItemSize;
        /// <summary>
        /// Desired size last computed by EndGeneration after being enlarged to at least the finite
        /// viewport size.
        /// </summary>
        private Size _lastMeasureDesiredSize;

        // temp cleared after Generation is complete
        private HashSet<object> _itemsToBeArranged = new HashSet<object>();
        /// <summary>
        /// Item infos whose tiles are in view for this pass; cleared at the start of each
        /// BeginGeneration.
        /// </summary>
        private List<ItemTileInfo> _itemsInView = new List<ItemTileInfo>();
        /// <summary>
        /// Set when a SynchLastScrollPosition call has been posted to the dispatcher, so
        /// EndGeneration queues no second one while it is pending.
        /// </summary>
        private bool _isSynchLastScrollPosOperationPending;
        /// <summary>
        /// Rects and maximized state of items from the last arrange; used to shift rects when
        /// offsets change and to measure how far tiles moved after a scroll.
        /// </summary>
        private List<ItemRowColumnSizeInfo> _lastItemLocations;
        private ContainerToItemMapWrapper _containerToItemMap = new ContainerToItemMapWrapper();
        /// <summary>
        /// Layout items and tile infos keyed by data item.
        /// </summary>
        private WeakDictionary<object, LayoutItem> _layoutItemMap = new WeakDictionary<object, LayoutItem>(true, false);
        private WeakDictionary<object, ItemTileInfo> _itemInfoMap = new WeakDictionary<object, ItemTileInfo>(true, false);
        private ScrollManagerSparseArray _sparseArray;

        /// <summary>
        /// Generation cache of the running measure pass; non-null only between BeginGeneration and
        /// EndGeneration.
        /// </summary>
        private TileAreaPanel.GenerationCache _genCache;

        private const int NON_TILE_SCROLL_SMALL_CHANGE = 10;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Needs the owner's Items collection to implement INotifyCollectionChanged; the explicit
        /// cast throws InvalidCastException otherwise.
        /// </summary>
        internal TileLayoutManager(XamTileManager owningManager)
        {
            _owningManager = owningManager;

            // The sparse array holds a reference back to this manager and tracks items by scroll
            // position; SortItems sorts through it.
            _sparseArray = new ScrollManagerSparseArray(this);

            ((INotifyCollectionChanged)_owningManager.Items).CollectionChanged += OnItemsCollectionChanged;
        }

        #endregion //Constructor

        #region Properties

        #region Internal

        internal Vector ArrangeOffset { get { return _arrangeOffset; } }
        internal Vector ArrangeOffsetForMaxmizedTiles { get { return _arrangeOffsetForMaxmizedTiles; } }
        internal int CountOfItemsToBeArranged { get { return _itemsToBeArranged.Count; } }
        internal int ScrollIndexOfFirstArrangedItem { get { return _scrollPosition; } }
        internal IList Items { get { return _owningManager.Items; } }
        internal double MinimizedAreaActualExtent { get { return _minimizedAreaActualExtent; } }

        internal XamTileManager OwningManager { get { return _owningManager; } }
        internal TileAreaPanel Panel { get { return _panel; } }
        internal int ScrollIndexOfLastArrangedItem { get { return _scrollPositionOfLastArrangedItem; } }
        internal Vector ScrollLargeChange { get { return _scrollLargeChange; } }
        internal Vector ScrollMaxOffset { get { return _scrollMaxOffset; } }

        /// <summary>
        /// Index of the first arranged item in scroll units.
        /// </summary>
        internal int ScrollPosition
        {
            get { return _scrollPosition; }
            // Turns the index into a pixel offset on the tile scrolling axis and writes it into
            // the panel's scroll data; _scrollPosition itself is not assigned here, only the panel
            // offset changes before measure is invalidated.
            set
            {
                if (value != _scrollPosition)
                {
                    double offset = GetOffsetFromScrollPosition(value);

                    TileAreaPanel.ScrollData sd = this.Panel.ScrollDataInfo;

                    // When neither tile-scrolling flag is set, the else branch writes the offset
                    // into Y.
                    if (_scrollTilesHorizontally) 
                        sd._offset = new Vector(offset, sd._offset.Y);
                    else
                        sd._offset = new Vector(sd._offset.X, offset);

                    sd.VerifyScrollData(sd._viewport, sd._extent);
                    this.Panel.InvalidateMeasure();
                }
            }
        }
        internal Vector ScrollSmallChange { get { return _scrollSmallChange; } }
        internal bool ScrollTilesHorizontally { get { return _scrollTilesHorizontally; } }
        internal bool ScrollTilesVertically { get { return _scrollTilesVertically; } }
        /// <summary>
        /// Uses the mode snapshot from the last BeginGeneration, not the owner's live state, to
        /// choose between the maximized and normal settings.
        /// </summary>
        internal bool ShowAllTiles
        {
            get
            {
                if (_isInMaximizedMode)
                    return _owningManager.MaximizedModeSettingsSafe.ShowAllMinimizedTiles;

                return _owningManager.NormalModeSettingsSafe.ShowAllTiles;
            }
        }
        internal ScrollManagerSparseArray SparseArray { get { return _sparseArray; } }

        // Use the SynchronizedItemSize only if we are not in maximized mode, AllowTileSizing is None
        // and TileLayoutOrder is not UseExplicitRowColumnOnTile
        internal Size? SynchronizedItemSize
        {   
            // Returns null in maximized mode, when tiles may be resized, or for explicit row and
            // column layout; if there is no panel yet only the maximized check applies.
            get
            {
                if (_owningManager.IsInMaximizedMode)
                    return null;

                if (null != _panel)
                {
                    NormalModeSettings mode = _panel.NormalModeSettingsSafe;

                    if (mode.AllowTileSizing != AllowTileSizing.None ||
                        mode.TileLayoutOrder == TileLayoutOrder.UseExplicitRowColumnOnTile)
                        return null;
                }

                return _synchronizedItemSize;
            }
            // Measure is invalidated only when the value really changes and a panel exists.
            set
            {
                if (_synchronizedItemSize != value)
                {
                    _synchronizedItemSize = value;

                    if (null != _panel)
                        _panel.InvalidateMeasure();
                }
            }
        }
        internal int TotalColumnsDisplayed { get { return _totalColumnsDisplayed; } }
        internal int TotalRowsDisplayed { get { return _totalRowsDisplayed; } }
        
        #endregion

        #region Private

        // Layout managers
        private GridBagLayoutManager GridBagLayoutNormal
        {
            get
            {
                if (_gridBagLayoutNormal == null)
                    _gridBagLayoutNormal = new GridBagLayoutManager();

                return _gridBagLayoutNormal;
            }
        }
        private GridBagLayoutManager GridBagLayoutNormalModeOverall
        {
            get
            {
                if (_gridBagLayoutNormalModeOverall == null)
                    _gridBagLayoutNormalModeOverall = new GridBagLayoutManager();

                return _gridBagLayoutNormalModeOverall;
            }
        }
        /// <summary>
        /// Maximized tiles expand to fill the available width and height.
        /// </summary>
        private GridBagLayoutManager GridBagLayoutMaximized
        {
            get
            {
                if (_gridBagLayoutMaximized == null)
                {
                    _gridBagLayoutMaximized = new GridBagLayoutManager();
                    _gridBagLayoutMaximized.ExpandToFitHeight = true;
                    _gridBagLayoutMaximized.ExpandToFitWidth = true;
                }

                return _gridBagLayoutMaximized;
            }
        }
        private GridBagLayoutManager GridBagLayoutMinimized
        {
            get
            {
                if (_gridBagLayoutMinimized == null)
                    _gridBagLayoutMinimized = new GridBagLayoutManager();

                return _gridBagLayoutMinimized;
            }
        }
        /// <summary>
        /// Built once with the maximized and minimized areas as its only two items, each added with
        /// itself as key.
        /// </summary>
        private GridBagLayoutManager GridBagLayoutMaximizedModeOverall
        {
            get
            {
                if (_gridBagLayoutMaximizedModeOverall == null)
                {
                    _gridBagLayoutMaximizedModeOverall = new GridBagLayoutManager();
                    _gridBagLayoutMaximizedModeOverall.ExpandToFitHeight = true;
                    _gridBagLayoutMaximizedModeOverall.ExpandToFitWidth = true;
                    _gridBagLayoutMaximizedModeOverall.LayoutItems.Add(this.MaximizedTileArea, this.MaximizedTileArea);
                    _gridBagLayoutMaximizedModeOverall.LayoutItems.Add(this.MinimizedTileArea, this.MinimizedTileArea);
                }

                return _gridBagLayoutMaximizedModeOverall;
            }
        }

        // General Information
        internal bool IsMaximizedAreaLeftOrRight 
        { 
            get 
            {
                if (_maximizedTileLocation == MaximizedTileLocation.Left ||
                    _maximizedTileLocation == MaximizedTileLocation.Right)
                    return true;

                return false;
            }
        }

        private TileAreaLayoutItem MaximizedTileArea
        {
            get
            {
                if (_maximizedTileArea == null)
                {
                    _maximizedTileArea = new TileAreaLayoutItem(this, TileArea.MaximizedTiles);
                }

                return _maximizedTileArea;
            }
        }
        private TileAreaLayoutItem MinimizedTileArea
        {
            get
            {
                if (_minimizedTileArea == null)
                {
                    _minimizedTileArea = new TileAreaLayoutItem(this, TileArea.MinimizedTiles);
                }

                return _minimizedTileArea;
            }
        }

        // Item Layout info
        private int NormalModeItemsPerRowColumn { get { return _normalModeItemsPerRowColumn; } }
        private ITileConstraints LastElementDefaultConstraints { get { return _lastElementDefaultConstraints; } }

        #endregion //Private

        #endregion //Properties

        #region Methods

        #region Public

        /// <summary>
        /// Creates the info when missing, passing -1 as the index so VerifyItemSlot gets to resolve
        /// the slot through its ref argument.
        /// </summary>
        public ItemTileInfo GetItemInfo(object item)
        {
            return this.GetItemInfo(item, true, -1);

        }
        /// <summary>
        /// Returns the cached info; when none exists it returns null if createIfNotFound is false,
        /// otherwise it verifies the slot, builds the info through the overridable CreateItemInfo
        /// and caches it under the item.
        /// </summary>
        public ItemTileInfo GetItemInfo(object item, bool createIfNotFound, int originalItemIndex)
        {
            ItemTileInfo info;

            if (_itemInfoMap.TryGetValue(item, out info) == false)
            {
                if (createIfNotFound == false)
                    return null;

                this.VerifyItemSlot(item, ref originalItemIndex);
                info = this.CreateItemInfo(item, originalItemIndex);
                _itemInfoMap.Add(item, info);
            }

            return info;
        }

        /// <summary>
        /// Throws for a null comparer; with fewer than two items nothing is sorted, after the item
        /// array is allocated.
        /// </summary>
        public void SortItems(IComparer<ItemTileInfo> comparer)
        {
            CoreUtilities.ValidateNotNull(comparer, "comparer");

            this.EnsureItemArrayIsAllocated();

            int count = this.Items.Count;

            if (count < 2)
                return;

            // ensure the itemInfo objects are created
            for (int i = 0; i < count; i++)
            {
                // Touches every index so each item has an info object before the sparse array
                // compares them.
                this.GetItem(i, false);
            }

            _sparseArray.SortGeneric(comparer);
        }
        #endregion //Public

        #region Protected

        /// <summary>
        /// Factory hook for item infos; a derived manager can return its own ItemTileInfo subtype.
        /// </summary>
        protected virtual ItemTileInfo CreateItemInfo(object item, int index)
        {
            return new ItemTileInfo(this, item, index);
        }
        #endregion //Protected

        #region Internal Methods

        #region AreClose
        /// <summary>
        /// Compares with an absolute tolerance of 1e-10: 1.0 and 1.0 + 1e-12 are close, 1.0 and
        /// 1.001 are not.
        /// </summary>
        internal static bool AreClose(double value1, double value2)
        {
            // in case they are Infinities
            if (value1 == value2)
            {
                return true;
            }

            return Math.Abs(value1 - value2) < 1e-10;
        } 
        #endregion //AreClose

        #region BeginGeneration
        /// <summary>
        /// Starts a measure pass: stores the cache, refreshes mode and settings, shifts last rects
        /// when offsets changed, saves the previous arrangement and clears the per-pass layouts.
        /// Returns Decrement when the scroll position went down since the last pass, otherwise
        /// Increment, equal positions included.
        /// </summary>
        internal ScrollDirection BeginGeneration(TileAreaPanel.GenerationCache genCache)
        {
            _genCache = genCache;

            _itemsInView.Clear();
            _wasLastScrollableItemGened = false;
            _defaultMinimunItemSize = _panel.GetDefaultMinimumItemSize();

            // See if we are in maximized mode changed
            bool lastIsInMaximizedMode = _isInMaximizedMode;
            _isInMaximizedMode = _owningManager.IsInMaximizedMode;

            // Keep the previous offsets before a mode change zeroes them, because
            // VerifyMaximizeState needs the old values to work out each item's delta.
            Vector lastArrangeOffset = _arrangeOffset;
            Vector lastArrangeOffsetForMaxmizedTiles = _arrangeOffsetForMaxmizedTiles;

            // Clear the arrange offset if the mode changed 
            if (_isInMaximizedMode != lastIsInMaximizedMode)
            {
                _arrangeOffset = new Vector();
                _arrangeOffsetForMaxmizedTiles = new Vector();

                // Scrolloffsets might come fron outside the items area so reset scrolling 
                // if we are going into maximized mode.
                if (_isInMaximizedMode && _panel != null)
                {
                    if (_scrollTilesVertically)
                        _panel.SetVerticalOffset(0, false);
                    else
                        _panel.SetHorizontalOffset(0, false);
                }
            }

            // We need to offset the target rect by the change in the arrange offsets when the new scroll position is calculated
            // We also need to verify that the child elements are in th right container when the maximized state changes
            if (_lastItemLocations != null)
            {
                // Each last location re-checks its maximized state against the old offsets; a
                // nonzero delta or a changed state shifts all rects of that item's layout item by
                // the delta.
                for (int count = _lastItemLocations.Count, i = 0; i < count; i++)
                {
                    ItemRowColumnSizeInfo rowColInfo = _lastItemLocations[i];

                    bool wasLastMaximized = rowColInfo.WasMaximized;

                    Vector deltaOffset = rowColInfo.VerifyMaximizeState(lastArrangeOffset, lastArrangeOffsetForMaxmizedTiles);

                    bool isNowMaximized = rowColInfo.WasMaximized;

                    if (deltaOffset.X != 0 || deltaOffset.Y != 0 || wasLastMaximized != isNowMaximized)
                    {
                        LayoutItem layoutItem = this.GetLayoutItem(rowColInfo.Info.Item);

                        if (layoutItem != null)
                        {
                            layoutItem.OffsetAllRects(deltaOffset);

                            // A tile leaving the maximized state loses its explicit ZIndex so it
                            // stacks like the other tiles again.
                            if (wasLastMaximized && !isNowMaximized && layoutItem.Container != null)
                                layoutItem.Container.ClearValue(System.Windows.Controls.Panel.ZIndexProperty);
                        }
                    }
                }
            }

            if (_isInMaximizedMode)
            {
                MaximizedModeSettings maximizedModeSettings = _owningManager.MaximizedModeSettingsSafe;

                _maximizedTileLocation = maximizedModeSettings.MaximizedTileLocationResolved;
                _maximizedTileLayoutOrder = maximizedModeSettings.MaximizedTileLayoutOrder;
                _explicitMinimizedAreaExtent = _panel.MinimizedAreaExplicitExtent;
            }
            else
            {
                NormalModeSettings normalModeSettings = _owningManager.NormalModeSettingsSafe;

                _tileLayoutOrder = normalModeSettings.TileLayoutOrder;
                _explicitTileSizeBehavior = normalModeSettings.ExplicitLayoutTileSizeBehavior;
                // The property may return null, in which case tile sizes are not synchronized for
                // this pass.
                _synchronizedSize = this.SynchronizedItemSize;

                if (_synchronizedSize != null)
                {
                    Size synchronizedSize = _synchronizedSize.Value;

                    // ensure synchronized size doesn't have NaN or Infinity
                    if (double.IsNaN(synchronizedSize.Width) || double.IsInfinity(synchronizedSize.Width))
                    {
                        synchronizedSize.Width = 0;
                    }

                    if (double.IsNaN(synchronizedSize.Height) || double.IsInfinity(synchronizedSize.Height))
                    {
                        synchronizedSize.Height = 0;
                    }

                    _synchronizedSize = synchronizedSize;
                }

            }

            // Allocate the item array and build the expected items before the previous arrangement
            // is captured below.
            this.EnsureItemArrayIsAllocated();
            this.CreateExpectedItemsList(genCache);

            // Save the items from the last arrange for comparisons after the generation pass
            genCache._previousItemsToBeArrangedTempCache = new Dictionary<DependencyObject, LayoutItem>();
            foreach (LayoutItem li in _itemsToBeArranged)
            {
                DependencyObject container = li.Container;

                if (container != null)
                    genCache._previousItemsToBeArrangedTempCache.Add(container, li);
            }

            genCache._newItemsToBeArrangedTempCache = new HashSet<object>();

            // Per-area managers are reused with emptied item lists, while the normal overall
            // manager is handed to the cache and recreated lazily.
            if (_gridBagLayoutNormal != null)
                _gridBagLayoutNormal.LayoutItems.Clear();

            if (_gridBagLayoutNormalModeOverall != null)
            {
                genCache._previousGridBagLayoutNormalModeOverall = _gridBagLayoutNormalModeOverall;
                _gridBagLayoutNormalModeOverall = null;
            }

            if (_gridBagLayoutMaximized != null)
                _gridBagLayoutMaximized.LayoutItems.Clear();

            if (_gridBagLayoutMinimized != null)
                _gridBagLayoutMinimized.LayoutItems.Clear();

            // Lower position than last pass means scrolling back; an unchanged position counts as
            // Increment.
            if (_scrollPosition < _lastScrollPosition)
                return ScrollDirection.Decrement;

            return ScrollDirection.Increment;
        } 
        #endregion //BeginGeneration

        #region BringIndexIntoView
        /// <summary>
        /// Throws for an index outside Items; null items and closed tiles are ignored.
        /// </summary>
        internal void BringIndexIntoView(int index)
        {
            IList items = this.Items;

            if (index < 0 || index >= items.Count)
                throw new ArgumentOutOfRangeException("index");

            object item = items[index];

            if (item == null)
                return;

            ItemTileInfo info = this.GetItemInfo(item, true, index);
            if (info == null) {
                return;
            }

            // Since the item could be collapsed, do not let us try and bring it into view.
            //
            if (info.IsClosed)
                return;

            LayoutItem layoutItem = this.GetLayoutItem(item, null, false, false);
            if (layoutItem != null)
            {
                // A tile already in view with a container is only made visible by the panel, with
                // no scrolling by index.
                if (_itemsInView.Contains(info))
                {
                    FrameworkElement container = layoutItem.Container;
                    if (container != null)
                    {
                        MakeVisible(container, Rect.Empty);
                        return;
                    }
                }
            }

            // Otherwise, for items that occupy a scroll position while tiles scroll, set the panel
            // offset for that position and measure again right away with the last measure size so
            // the tile is generated now.
            if (info.OccupiesScrollPosition)
            {
                // We need to do something when we are paging in rows and columns
                if (_scrollTilesVertically || _scrollTilesHorizontally)
                {
                    double offset = this.GetOffsetFromScrollPosition(info.ScrollPosition);
                    
                    if (_scrollTilesHorizontally)
                        ((IScrollInfo)_panel).SetHorizontalOffset(offset);
                    else if (_scrollTilesVertically)
                        ((IScrollInfo)_panel).SetVerticalOffset(offset);

                    _panel.Measure(_panel.LastMeasureSize);
                }
            }
        } 
        #endregion //BringIndexIntoView

        #region EndGeneration
        /// <summary>
        /// Finishes a measure pass started by BeginGeneration and returns the panel's desired size;
        /// it may set _requiresAnotherLayoutPass on the cache when scrolling info changed.
        /// </summary>
        internal Size EndGeneration(TileAreaPanel.GenerationCache genCache)
        {
            // If the position or logical offset moved, posts SynchLastScrollPosition at Send
            // priority; the pending flag stops a second post for the same change.
            if (false == _isSynchLastScrollPosOperationPending)
            {
                if (_lastScrollPosition != _scrollPosition ||
                    _lastScrollLogicalOffset != _scrollLogicalOffset)
                {
                    _isSynchLastScrollPosOperationPending = true;
                    _panel.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new TileUtilities.MethodDelegate(this.SynchLastScrollPosition));
                }
            }

            bool isScrollingVertically;
            // Picks the top-level manager for the current mode and which axis counts as scrolling.
            GridBagLayoutManager lm = this.GetOverallGridBagLayout(out isScrollingVertically);

            Rect unionArea = new Rect();

            _minimizedAreaActualExtent = 0;

            // Lays out the items with this object as container; unionArea comes back as the
            // bounding rect used for the desired size.
            lm.LayoutContainer(this, lm, ref unionArea);

            Size lastMeasureSize = _panel.LastMeasureSize;

            // When the panel is measured with an infinite size we use the desired size of the panel
            // since the scrollbars can shrink as needed.
            //
            if (double.IsInfinity(lastMeasureSize.Height))
            {
                double desiredHeight = _panel.DesiredSize.Height;

                if (desiredHeight > 0)
                    lastMeasureSize.Height = desiredHeight;
            }

            if (double.IsInfinity(lastMeasureSize.Width))
            {
                double desiredWidth = _panel.DesiredSize.Width;

                if (desiredWidth > 0)
                    lastMeasureSize.Width = desiredWidth;
            }

            // Viewport rect from the origin; a rect that intersects it counts as on screen.
            Rect maxRect = new Rect(default(Point), lastMeasureSize);
            // Shift along the scrolling axis between last and current layout; null means no tile
            // is shifted.
            double? adjustment = null;

            #region A . Adjust position of previously off the screen items

            // Find out how much to offset items that are currently offscreen but might come
            // into view due to the scroll offsets
            if (_lastScrollPosition != _scrollPosition && _lastItemLocations != null)
            {
                bool foundStationaryItemsInNewPosition = false;

                for (int count = _lastItemLocations.Count, i = 0; i < count; i++)
                {
                    ItemRowColumnSizeInfo rowColInfo = _lastItemLocations[i];
                    ItemTileInfo info = rowColInfo.Info;

                    // Ignore maximized tiles as they will never go through reposition code below
                    if (info == null || info.IsMaximized)
                        continue;

                    LayoutItem li = this.GetLayoutItem(info.Item);

                    if (li == null)
                        continue;

                    // The first item that was and still is in view gives the shift: a Top of 300
                    // before and 100 now yields an adjustment of 200.
                    if (_itemsToBeArranged.Contains(li))
                    {
                        int viewIndex = _itemsInView.IndexOf(info);

                        // if it was in view and is still in view, we need to get the difference to adjust everything else
                        if (viewIndex >= 0)
                        {
                            if (foundStationaryItemsInNewPosition == false)
                            {
                                Rect currentRect = rowColInfo.TargetRect;
                                Rect nextRect = li.TargetRect;

                                // Find out what to adjust items ahead in the view up or down
                                if (isScrollingVertically)
                                    adjustment = currentRect.Top - nextRect.Top;
                                else
                                    adjustment = currentRect.Left - nextRect.Left;

                                // If the offset is negligible then we don't make any adjustment.
                                if (CoreUtilities.AreClose(adjustment.Value, 0))
                                    adjustment = null;

                                foundStationaryItemsInNewPosition = true;
                            }
                        }
                        else
                        {
                            // don't reposition them no more
                            li.SetTargetRect(rowColInfo.TargetRect, false);
                        }
                    }
                    else
                    {
                        li.SetTargetRect(rowColInfo.TargetRect, false);
                    }

                    // IMPORTANT, set the original rect so what we apply in the re-position code is on top of the last arranged rect

                    if (li.CurrentRectInternal != null)
                        li.SetOriginalRect(li.CurrentRectInternal.Value, false);
                    else
                        li.SetOriginalRect(rowColInfo.TargetRect, false);
                }

                // Otherwise the scrolling caused all the current items to scroll off. We need to know just how much
                // to adjust off scroll items
                if (!adjustment.HasValue && !foundStationaryItemsInNewPosition)
                {
                    // Adjustment only depends on the direction because the current tiles will all be off the view
                    if (isScrollingVertically)
                    {
                        if (double.IsInfinity(lastMeasureSize.Height) == false)
                        {
                            if (_lastScrollPosition < _scrollPosition)
                                adjustment = lastMeasureSize.Height;
                            else
                                adjustment = -lastMeasureSize.Height;
                        }
                    }
                    else
                    {
                        if (double.IsInfinity(lastMeasureSize.Width) == false)
                        {
                            if (_lastScrollPosition < _scrollPosition)
                                adjustment = lastMeasureSize.Width;
                            else
                                adjustment = -lastMeasureSize.Width;
                        }
                    }
                }
            }

            #endregion //A . Adjust position of previously off the screen items

            #region B . Reposition the newly added items

            // Reposition the newly added items
            if (adjustment != null)
            {
                // New items start displaced by the adjustment: a target Y of 100 with adjustment
                // 500 gets an original Y of 600 and moves back to 100.
                foreach (LayoutItem li in genCache._newItemsToBeArrangedTempCache)
                {
                    Rect rect = li.TargetRect;

                    // An empty rectangle is moved offscreen
                    if (rect.Width == 0 && rect.Height == 0)
                    {   
                        rect = new Rect(-10000, -10000, 100, 100);
                        li.SetTargetRect(rect, false);
                    }

                    if (isScrollingVertically)
                        rect.Y += adjustment.Value;
                    else
                        rect.X += adjustment.Value;

                    li.SetOriginalRect(rect, false);
                }
            }

            // Loop thru all previously arranged items and reposition them based on the adjustment calculated
            foreach (LayoutItem li in genCache._previousItemsToBeArrangedTempCache.Values)
            {
                // Fetched with creation allowed, so an info is built here if none existed.
                ItemTileInfo info = GetItemInfo(li.Item);

                if (info.IsCollapsed)
                    continue;

                Rect rect = li.TargetRect;

                // Do not let us offset items that we don't know where they are.
                if (rect.Width == 0)
                {
                    if (_itemsToBeArranged.Contains(li))
                        _itemsToBeArranged.Remove(li);

                    int viewIndex = _itemsInView.IndexOf(info);

                    if (viewIndex >= 0)
                        _itemsInView.RemoveAt(viewIndex);

                    continue;
                }

                // With adjustment 500 a rect at Y 100 goes to Y -400.
                if (adjustment != null)
                {
                    if (isScrollingVertically)
                        rect.Y -= adjustment.Value;
                    else
                        rect.X -= adjustment.Value;

                    // Save this in case in adjustment pushed it into the view
                    li.SetTargetRect(rect, true);

                    // Unit step in the adjustment's sign; the loop below pushes the rect one pixel
                    // at a time until it clears the viewport.
                    double greenarrow = adjustment.Value > 0 ? 1 : -1;

                    // If the adjustment causes it to overlap keep moving it over until it doesn't
                    while (TileUtilities.IntersectsWith(rect, maxRect))
                    {
                        if (isScrollingVertically)
                            rect.Y -= greenarrow;
                        else
                            rect.X -= greenarrow;

                        li.SetTargetRect(rect, true);
                    }
                }

                // If the item is in the view, we may have to offset it because we have stricter tile sizing
                if (TileUtilities.IntersectsWith(rect, maxRect))
                {
                    if (info != null && info.ScrollPosition < _scrollPosition)
                    {
                        if (isScrollingVertically)
                        {
                            if (double.IsInfinity(lastMeasureSize.Height) == false)
                                rect.Y = -Math.Min(Math.Abs(rect.Bottom), lastMeasureSize.Height) - 1;
                        }
                        else
                        {
                            if (double.IsInfinity(lastMeasureSize.Width) == false)
                                rect.X = -Math.Min(Math.Abs(rect.Right), lastMeasureSize.Width) - 1;
                        }
                    }
                    else
                    {
                        if (isScrollingVertically)
                        {
                            if (double.IsInfinity(lastMeasureSize.Height) == false)
                                rect.Y = Math.Max(Math.Abs(rect.Y), 0) + lastMeasureSize.Height + 1;
                        }
                        else
                        {
                            if (double.IsInfinity(lastMeasureSize.Width) == false)
                                rect.X = Math.Max(Math.Abs(rect.X), 0) + lastMeasureSize.Width + 1;
                        }
                    }

                    // Do another check in case we did not move it far enough
                    if (TileUtilities.IntersectsWith(rect, maxRect))
                    {
                        if (isScrollingVertically)
                        {
                            if (double.IsInfinity(lastMeasureSize.Width) == false)
                            {
                                // Make it as close to the edge as we can
                                if (rect.X > maxRect.Width / 2)
                                    rect.X = maxRect.Right + 1;
                                else
                                    rect.X = -(rect.Width + 1);
                            }
                        }
                        else
                        {
                            if (double.IsInfinity(lastMeasureSize.Height) == false)
                            {
                                // Make it as close to the edge as we can
                                if (rect.Y > maxRect.Height / 2)
                                    rect.Y = maxRect.Bottom + 1;
                                else
                                    rect.Y = -(rect.Height + 1);
                            }
                        }
                    }

                    // after our various adjustments we need to save the new rect
                    li.SetTargetRect(rect, true);
                }
            }

            #endregion //B . Reposition the newly added items

            #region C . Force Items to Be Arranged To Be Constructed

            // Validate the items in the panel to see if something did not get created that was supposed to
            IList collection = _panel.Children as IList;
            int itemCount = collection.Count;

            if (itemCount > _itemsToBeArranged.Count)
            {
                // Walks backwards; non-tile or collapsed children reduce itemCount, so the count
                // compares only visible tiles and the loop stops once the set catches up.
                for (int i = itemCount - 1; i >= 0; i--)
                {
                    XamTile xamTile = collection[i] as XamTile;

                    if (xamTile == null || xamTile.Visibility == Visibility.Collapsed)
                    {
                        itemCount--;
                        continue;
                    }

                    LayoutItem layoutItem = this.GetLayoutItem(null, xamTile, false, false);

                    if (layoutItem == null)
                        continue;

                    if (!_itemsToBeArranged.Contains(layoutItem) && layoutItem.ItemInfo.IsCollapsed == false)
                    {
                        this.AddItemToBeArranged(layoutItem);

                        if (itemCount <= _itemsToBeArranged.Count)
                            break;
                    }
                    else
                    {
                        // Tiles already arranged, or whose info is collapsed, only get their
                        // collapsed state checked.
                        layoutItem.VerifyCollapsedState();
                    }
                }
            }

            #endregion //C . Force Items to Be Arranged To Be Constructed

            #region D. Calculate desired size

            // Starts from the union of laid out rects; managers that expand to fit grow it to at
            // least the finite viewport.
            Size desiredSize = new Size(unionArea.Width, unionArea.Height);
            Size visibleSize = _panel.TileAreaSize;

            // If expanding to fit then make whatever size we calculate atleast the size of the viewport
            if (lm.ExpandToFitHeight && !double.IsPositiveInfinity(visibleSize.Height))
                desiredSize.Height = Math.Max(desiredSize.Height, visibleSize.Height);

            if (lm.ExpandToFitWidth && !double.IsPositiveInfinity(visibleSize.Width))
                desiredSize.Width = Math.Max(desiredSize.Width, visibleSize.Width);

            // The desired size needs to take into account the actual viewport size.
            //
            Size maxDesiredSize = desiredSize;

            if (!double.IsPositiveInfinity(visibleSize.Height))
                maxDesiredSize.Height = Math.Max(maxDesiredSize.Height, visibleSize.Height);

            if (!double.IsPositiveInfinity(visibleSize.Width))
                maxDesiredSize.Width = Math.Max(maxDesiredSize.Width, visibleSize.Width);

            _lastMeasureDesiredSize = maxDesiredSize;

            // A change in scroll info means the tiles may not fill the view, so another layout
            // pass is requested.
            if (this.UpdateScrollingInfo(lm, maxDesiredSize, isScrollingVertically, false))
            {
                // We should always try to re-arrange after a scroll info change to ensure we tile the screen correctly
                genCache._requiresAnotherLayoutPass = true;
            }

            #endregion //D. Calculate desired size

            _lastTile = null;
            _lastElementConstraints = null;
            _lastElementDefaultConstraints = null;
            _lastElementState = null;

            // Clear these to make note that we are no longer in a measure pass
            _genCache = null;

            // In maximized mode with all minimized tiles shown, the dimension across the maximized
            // location is capped at the last measure size: height for Left or Right, width for Top
            // or Bottom.
            if (_isInMaximizedMode && _lastShowAllTiles)
            {
                switch (_maximizedTileLocation)
                {
                    case MaximizedTileLocation.Left:
                    case MaximizedTileLocation.Right:
                        desiredSize.Height = Math.Min(desiredSize.Height, _panel.LastMeasureSize.Height);
                        break;
                    case MaximizedTileLocation.Top:
                    case MaximizedTileLocation.Bottom:
                        desiredSize.Width = Math.Min(desiredSize.Width, _panel.LastMeasureSize.Width);
                        break;
                }
            }

            return desiredSize;
        } 
        #endregion //EndGeneration

        #endregion //Internal Methods

        #region Private Methods

        #region GetOverallGridBagLayout

        /// <summary>
        /// Chooses the top-level grid-bag manager for the current mode and reports whether
        /// scrolling runs vertically.
        /// </summary>
        private GridBagLayoutManager GetOverallGridBagLayout(out bool isScrollingVertically)
        {
            GridBagLayoutManager lm;

            if (_isInMaximizedMode)
            {
                lm = this.GridBagLayoutMaximizedModeOverall;
                // Its two area items persist between passes, so the layout is invalidated each
                // time to be recomputed.
                lm.InvalidateLayout();

                // always use the parent's scroll mode when maximized
                isScrollingVertically = this.IsMaximizedAreaLeftOrRight;
            }
            else
            {
                // Variable orders use the overall normal manager; explicit row and column layout
                // uses the per-tile manager only with OnlyFillOnItemsReposition; every other order
                // uses the per-tile manager.
                switch (_tileLayoutOrder)
                {
                    case TileLayoutOrder.VerticalVariable:
                    case TileLayoutOrder.HorizontalVariable:
                        lm = this.GridBagLayoutNormalModeOverall;
                        break;
                    case TileLayoutOrder.UseExplicitRowColumnOnTile:
                        if (_explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.OnlyFillOnItemsReposition)
                            lm = this.GridBagLayoutNormal;
                        else
                            lm = this.GridBagLayoutNormalModeOverall;
                        break;
                    default:
                        lm = this.GridBagLayoutNormal;
                        break;
                }

                // Horizontal and HorizontalVariable orders scroll vertically; every other order
                // scrolls horizontally.
                switch (_tileLayoutOrder)
                {
                    case TileLayoutOrder.Horizontal:
                    case TileLayoutOrder.HorizontalVariable:
                        isScrollingVertically = true;
                        break;
                    default:
                        isScrollingVertically = false;
                        break;
                }
            }

            return lm;
        } 
        #endregion //GetOverallGridBagLayout 

        #endregion //Private Methods 
   
        #endregion //Methods
    }
}
