/*
 * Abstract OLAP view model that holds the Filters, Columns, Rows and Measures area collections for
 * a selected cube, turns their edits into queued units of work, and runs each query on a small
 * background worker whose completion returns to the synchronization context captured at start.
 * Results pass through four stages kept in shared fields: FullResult caches every fetched tuple,
 * RawResult keeps the visible subset, HierarchizedResult orders it by member keys, and Result
 * applies value sorting. Expand and collapse are served from the full cache when the children are
 * already there, and a query fetches them only when they are missing. Selecting a cube starts a
 * chain of provider completion handlers (measures, KPIs, dimensions, measure groups, measure-group
 * dimensions) that ends by building the Metadata tree and applying the initial area values from
 * markup. Queries start only after a data provider is set and a cube is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Text;

using System.Threading;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using System.Threading.Tasks;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;
using Infragistics.Olap.Core;


namespace Infragistics.Olap
{
    /// <summary>
    /// Base class for all datasource.
    /// </summary>
    [System.Windows.Markup.ContentProperty("ConnectionSettings")]
    public abstract class DataSourceBase : IOlapViewModel, INotifyPropertyChanged, ISortableOlapDatasource, ISupportInitialize
    {
        /// <summary>
        /// When this property does not change the querying is not needed.
        /// </summary>
        public const string ResultPropertyName = "Result";
        /// <summary>
        /// { RefreshGrid = "RefreshGrid" }
        /// </summary>
        protected const string RefreshGridWorkId = "RefreshGrid";
        /// <summary>
        /// { AxisChangedWork = "AxisChanged" }
        /// </summary>
        protected const string AxisChangedWorkId = "AxisChanged";
        /// <summary>
        /// { SwitchMemberWork = "SwitchMember" }
        /// </summary>
        protected const string SwitchMemberWorkId = "SwitchMember";


        /// <summary>
        /// The area collections are created once in the constructor and never replaced; the public
        /// setters of Filters, Columns, Rows and Measures only copy an InitialValue string onto
        /// them. Filters, Columns, Rows and the row-groups collection are all built over the same
        /// _filtersUniqueGroup object, while Measures gets _measuresUniqueGroup, so the dimension
        /// areas share one group and measures are grouped apart.
        /// </summary>
        private readonly AreaItemsCollection _filters;
        private readonly AreaItemsCollection _columns;
        private readonly AreaItemsCollection _rows;
        private readonly AreaItemsCollection _rowsGroups;
        private readonly AreaItemsCollection _rowsCollection;
        private readonly AreaItemsCollection _measures;
        /// <summary>
        /// Group objects handed to the area collections at construction. Every collection given the
        /// same instance belongs to that group; the constructor puts the four dimension areas in
        /// the first group and Measures alone in the second.
        /// </summary>
        private readonly UniqueItemsCollectionsGroup<AreaItemsCollection> _filtersUniqueGroup = new UniqueItemsCollectionsGroup<AreaItemsCollection>();
        private readonly UniqueItemsCollectionsGroup<AreaItemsCollection> _measuresUniqueGroup = new UniqueItemsCollectionsGroup<AreaItemsCollection>();
        /// <summary>
        /// The one metadata tree instance exposed through Metadata. CreateMetadataTree clears and
        /// refills it instead of replacing it, so anything bound to the collection keeps seeing
        /// updates, and setting the cube to null clears it.
        /// </summary>
        private readonly ObservableCollection<HierarchicalItem> _metadata = new ObservableCollection<HierarchicalItem>();
        /// <summary>
        /// _cubes is created on first read of Cubes as a collection over CubesList, and it is
        /// replaced after each successful cube load. _cubesList holds the loaded cubes and is
        /// cleared and refilled by the load-cubes completion handler.
        /// </summary>
        private OlapElementCollection<ICube> _cubes;
        private List<ICube> _cubesList;
        private OlapElementCollection<IMeasureGroup> _measureGroups;
        /// <summary>
        /// Backing fields for the selected cube and measure group. Their setters defer during
        /// initialization and accept string placeholders, so these fields may stay null while the
        /// placeholders wait in the initial-value fields.
        /// </summary>
        private ICube _cube;
        private IMeasureGroup _measureGroup;
        /// <summary>
        /// Per-level sort directions keyed by level unique name. SwitchMemberSortDirection toggles
        /// entries, SetMemberSortDirection writes them, and the entries for a hierarchy's levels
        /// are removed when its filter leaves an area outside a location switch. SetSortKey reads
        /// an entry here before falling back to the defaults list.
        /// </summary>
        private LevelSortDirectionCollection _membersSortDirections = new LevelSortDirectionCollection();
        /// <summary>
        /// Default directions and behaviors per level, exposed through LevelDefaultSortDirections
        /// for callers to fill. Lookups take the first entry whose level unique name matches, so a
        /// later duplicate entry for the same level has no effect.
        /// </summary>
        private List<LevelSortDirection> _levelDefaultSortDirections = new List<LevelSortDirection>();
        private IDataProvider _dataProvider;
        /// <summary>
        /// Busy flag behind Processing. It is raised when a query starts and cleared on completion,
        /// and attached filter view models also drive it while they load members.
        /// </summary>
        private bool _processing;
        /// <summary>
        /// Lock object for the work queue and the current work. EnqueueWork, FinishWork,
        /// OnPrepareWork, HasPendingWork, RemoveWork and IsCurrentWorkOf take it; because a Monitor
        /// lock is reentrant, FinishWork can call QueryNextWork and HasPendingWork while it already
        /// holds it.
        /// </summary>
        private object _workLocker = new object();
        /// <summary>
        /// Pending works in arrival order. Index 0 is the next to run: QueryNextWork removes from
        /// the front and EnqueueWork appends at the end. The current work is held apart in
        /// _currentWork and is not kept in this list.
        /// </summary>
        private IList<Work> _workQueue = new List<Work>();
        /// <summary>
        /// The worker that runs queries. BuildDataAsync creates it on demand and hooks its events,
        /// and RunWorkerCompleted unhooks and drops it once no current work remains, so one worker
        /// serves a run of consecutive works.
        /// </summary>
        private BackgroundWorker _currentWorker;
        /// <summary>
        /// Parent placement flags for each axis. When true, a parent tuple is ordered before its
        /// children during key and value sorting; when false, after them. Changing either rebuilds
        /// the ordered stages from RawResult without querying.
        /// </summary>
        private bool _parentInFrontForColumns;
        private bool _parentInFrontForRows;
        /// <summary>
        /// While true, axis-change works are deferred instead of querying. Turning it off resumes
        /// the deferred current work, or queues a refresh when no work is current.
        /// </summary>
        private bool _deferredLayoutUpdate;
        /// <summary>
        /// Set once the initial area values from markup have been applied for the current schema,
        /// which blocks applying them again. While it is false, the cube and measure-group load
        /// handlers still use the markup values; the schema-load handler resets it.
        /// </summary>
        private bool _isMetadaLoaded;
        /// <summary>
        /// Maps each hierarchy placed in an area to its filter view model, the collection holding
        /// it and that area's name. The area change handlers create and update entries, and
        /// releasing a level's filter sources removes them.
        /// </summary>
        private IDictionary<IHierarchy, HierarchyInfo> _registeredHierarchies = new Dictionary<IHierarchy, HierarchyInfo>();
        /// <summary>
        /// Tuples currently shown on each axis, in display order. CreateVisibleResult builds
        /// RawResult from these lists, expand and collapse insert into and remove from them, and
        /// PivotGrid swaps the two lists.
        /// </summary>
        private IList<ITuple> _visibleColumnsTuples = new List<ITuple>();
        private IList<ITuple> _visibleRowsTuples = new List<ITuple>();
        /// <summary>
        /// Every tuple fetched so far for each axis, including children of collapsed members. These
        /// lists back FullResult; CreateResultCache fills them after a full query and
        /// ExtendResultCache inserts fetched children.
        /// </summary>
        private IList<ITuple> _columnsTuplesCache = new List<ITuple>();
        private IList<ITuple> _rowsTuplesCache = new List<ITuple>();
        /// <summary>
        /// Set when a schema load is requested while initializing or while a query is processing.
        /// EndInitialization and RunWorkerCompleted call LoadSchemaAsync again when they find it
        /// set.
        /// </summary>
        private bool _loadSchemaPending;
        /// <summary>
        /// True from OnCubeChanged until the initial area items are loaded after the new metadata
        /// tree is built. While it is set, the MeasureGroup setter does not rebuild the tree, the
        /// load-completion handlers continue the metadata chain, and the tree build resumes the
        /// waiting work.
        /// </summary>
        private bool _cubeChanged;
        /// <summary>
        /// Values held from markup or string placeholders until they can be resolved.
        /// EndInitialization reapplies them through the setters, and the cube and measure-group
        /// load handlers resolve them by name before the first metadata load.
        /// </summary>
        private ICube _initialCubeValue;
        private IMeasureGroup _initialMeasureGroupValue;
        /// <summary>
        /// True after a successful cube load. Until then the Cube setter stores string placeholders
        /// and ignores real cube values; LoadCubesAsync and the schema-load handler clear it.
        /// </summary>
        private bool _cubesLoaded;
        /// <summary>
        /// Column-tuple sort descriptors, created on first read of SortDescriptors. Value sorting
        /// orders whole rows by the cells under these columns, the first descriptor being the
        /// primary key.
        /// </summary>
        private SortDescriptionCollection _sortDescriptors;
        /// <summary>
        /// Tracks whether the measure-list item has been inserted into an area, so
        /// UpdateMeasureListViewModel inserts it only once as measures grow and clears the flag
        /// when it removes the item below two measures.
        /// </summary>
        private bool _isMeasureListVisible;
        /// <summary>
        /// The work being run or waiting to run; null when idle. EnqueueWork makes an incoming work
        /// current when none exists, and FinishWork replaces it with the next queued work.
        /// </summary>
        private Work _currentWork;
        private AreaFieldSettings _areaFieldSettings;
        /// <summary>
        /// Counts rendering frames after a metadata tree build; CompositionTarget_Rendering acts on
        /// the second frame and resets it to 0.
        /// </summary>
        private int _renderingEventCounter;
        /// <summary>
        /// Number of filter-area additions whose member loads are still being awaited. An axis
        /// change from the Filters area stays deferred while it is above zero, and the completion
        /// that brings it back to zero resumes the current work.
        /// </summary>
        private int _notLoadedFilters;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourceBase"/> class.
        /// </summary>
        protected DataSourceBase()
        {
            // No work may start until a data provider is set; the DataProvider setter clears this
            // flag.
            SkipRefreshGrid = true;
            _filters = new AreaItemsCollection(_filtersUniqueGroup);
            _columns = new AreaItemsCollection(_filtersUniqueGroup);
            _rows = new AreaItemsCollection(_filtersUniqueGroup);
            _rowsGroups = new AreaItemsCollection(_filtersUniqueGroup);
            // This collection uses its own uniqueness group, so its items are not checked against
            // the other areas.
            _rowsCollection = new AreaItemsCollection(new UniqueItemsCollectionsGroup<AreaItemsCollection>());
            _measures = new AreaItemsCollection(_measuresUniqueGroup);
            // The measure-list item is created once here with the localized Measures caption and
            // the measures collection; UpdateMeasureListViewModel later inserts this same instance
            // into Columns or Rows when two or more measures exist.
            this.MeasureListViewModel = new MeasureListViewModel(global::SR.GetString("Measures"), _measures);
            this.MeasureListViewModel.MeasureListLocation = this.MeasureListLocation;
            // -1 marks the measure-list index as unset. With no list item in any area yet, the
            // setter only records it, and UpdateMeasureListViewModel later treats -1 as
            // append-at-end when it first inserts the list item.
            this.MeasureListIndex = -1;
            // Each area is subscribed to its private change handler, which first runs the
            // overridable per-area logic and then queues an axis-change or refresh work.
            Columns.CollectionChanged += OnColumnsChanged;
            Rows.CollectionChanged += OnRowsChanged;
            Filters.CollectionChanged += OnFiltersChanged;
            Measures.CollectionChanged += OnMeasuresChanged;
            // With natural order on, a level that has no stored or default direction is ordered by
            // server ordinal in SetSortKey, and GetLevelSortBehavior reports the system behavior
            // for it.
            PreserveMembersOrder = true;
            // All four stages start as Result.Empty rather than null, so code such as the
            // parent-placement setters and the switch path can read their axes before any query
            // has finished.
            FullResult = Data.Base.Result.Empty;
            RawResult = Data.Base.Result.Empty;
            HierarchizedResult = Data.Base.Result.Empty;
            Result = Data.Base.Result.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourceBase"/> class.
        /// </summary>
        /// <param name="provider"></param>
        protected DataSourceBase(IDataProvider provider)
            : this()
        {
            // Assigning through the property runs the provider change hooks and clears
            // SkipRefreshGrid when the provider is non-null, which is what allows works to start.
            DataProvider = provider;
        }

        /// <summary>
        /// Occur when property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<LoadSchemaCompletedEventArgs> LoadSchemaCompleted;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<LoadCubesCompletedEventArgs> LoadCubesCompleted;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> LoadMeasuresCompleted;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> LoadMeasureGroupsCompleted;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> LoadDimensionsCompleted;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> LoadMembersCompleted;
        /// <summary>
        /// Occurs when property <see cref="Result"/> has changed. This event might be raised in a non-UI thread.
        /// </summary>
        public event EventHandler<ResultChangedEventArgs> ResultChanged;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<EventArgs> Initialized;
        /// <summary>
        /// 
        /// </summary>
        public event EventHandler<MetadataTreeEventArgs> MetadataTreeItemAdding;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="backgroundWorker"></param>
        /// <param name="e"></param>
        protected abstract void BuildDataInternal(BackgroundWorker backgroundWorker, DoWorkEventArgs e);

        /// <summary>
        /// 
        /// </summary>
        protected bool IsPivoting
        {
            // True only inside PivotGrid; the private area change handlers skip queuing
            // axis-change works while it is set, because PivotGrid swaps the results itself.
            get;
            private set;
        }

        /// <summary>
        /// 
        /// </summary>
        public HierarchyExpansionMode HierarchyExpansionMode
        {
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        public OlapElementCollection<ICube> Cubes
        {
            get
            {
                // Created lazily over CubesList when read before any cube load has replaced it.
                if (_cubes == null)
                {
                    _cubes = new OlapElementCollection<ICube>(CubesList);
                }
                return _cubes;
            }
            protected set
            {
                // The protected setter replaces the collection and notifies; the cube-load handler
                // uses it to publish each newly loaded list.
                _cubes = value;
                OnPropertyChanged("Cubes");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToCubeConverter))]
        public ICube Cube
        {
            get
            {
                return _cube;
            }
            // During initialization the value is only stored. A string placeholder is resolved by
            // name once cubes are loaded. A real cube must belong to Cubes; changing cubes clears
            // all areas and reloads metadata.
            set
            {
                if (IsInitializing)
                {
                    _initialCubeValue = value;
                    return;
                }

                // A StringCube is a name-only placeholder, for example produced by the type
                // converter from markup text. It is kept in _initialCubeValue and resolved against
                // Cubes by name once cubes are loaded; before that the call only stores it.
                var initialValue = value as StringCube;
                if( initialValue != null )
                {
                    _initialCubeValue = initialValue;

                    if( _cubesLoaded == true )
                    {
                        // The indexer lookup by name yields a real cube, so the recursive call
                        // takes the loaded-cubes branch below.
                        this.Cube = this.Cubes[_initialCubeValue.Name];
                    }
                    return;
                }

                // Before cubes are loaded, a non-placeholder value is dropped without error and
                // the selected cube stays as it was.
                if (_cubesLoaded == true)
                {
                    // Only cubes from the loaded list are accepted. Null is allowed and clears the
                    // cube.
                    if (value != null && !Cubes.Contains(value))
                    {
                        throw new ArgumentException("WrongCube");
                    }
                    // Assigning the current cube again does nothing, so no areas are cleared and
                    // no metadata reload starts.
                    if (_cube != value)
                    {
                        // Areas are cleared only when replacing an existing cube; the first
                        // selection keeps any items already placed.
                        if (_cube != null)
                        {
                            ClearAreaItemsCollections();
                        }
                        // The field is set before OnCubeChanged, which reads Cube to start the
                        // metadata load chain or, for null, to clear every result stage.
                        _cube = value;
                        OnCubeChanged();
                        OnPropertyChanged("Cube");
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToMeasureGroupConverter))]
        public IMeasureGroup MeasureGroup
        {
            get
            {
                return _measureGroup;
            }
            // The same deferral as Cube applies: a string placeholder is resolved by name only
            // once the cube's measure-group dimensions are loaded. While a cube change is in
            // progress, the tree is rebuilt by the load chain instead of here.
            set
            {
                if( this.IsInitializing )
                {
                    _initialMeasureGroupValue = value;
                    return;
                }

                var initialValue = value as StringMeasureGroup;
                if( initialValue != null )
                {
                    // The placeholder is stored even when it can be resolved now, so
                    // DataProviderLoadMeasureGroupsCompleted can apply it again by name before the
                    // first metadata load.
                    _initialMeasureGroupValue = initialValue;

                    if( this.Cube != null && ((Data.Base.Cube)this.Cube).MeasureGroupDimensionsLoaded )
                    {
                        this.MeasureGroup = this.MeasureGroups[_initialMeasureGroupValue.Name];
                    }
                    return;
                }

                // Only an actual change notifies and may rebuild the tree; reassigning the same
                // group is ignored.
                if (_measureGroup != value)
                {
                    _measureGroup = value;
                    OnPropertyChanged("MeasureGroup");
                    if (_cubeChanged == false)
                    {
                        this.CreateMetadataTree();
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public OlapElementCollection<IMeasureGroup> MeasureGroups
        {
            get
            {
                return _measureGroups;
            }
            private set
            {
                // Null is a valid value: OnCubeChanged sets it when the cube is cleared, and the
                // tree builders check for it before filtering by measure group.
                if (_measureGroups != value)
                {
                    _measureGroups = value;
                    OnPropertyChanged("MeasureGroups");
                }
            }
        }

        /// <summary>
        /// Represents hierarchized metadata tree.
        /// </summary>
        public ObservableCollection<HierarchicalItem> Metadata
        {
            get
            {
                return _metadata;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        public AreaItemsCollection Filters
        {
            get
            {
                return _filters;
            }
            // The setter never replaces the live collection. It copies only the InitialValue
            // string from the converter-built collection, which the initial area load applies once
            // metadata is ready; the passed collection must be non-null.
            set
            {
                _filters.InitialValue = value.InitialValue;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        public AreaItemsCollection Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                _columns.InitialValue = value.InitialValue;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        public AreaItemsCollection Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows.InitialValue = value.InitialValue;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        public AreaItemsCollection Measures
        {
            get
            {
                return _measures;
            }
            set
            {
                // For measures, InitialValue is a comma-separated list that
                // UpdateMeasuresCollection matches against the cube by unique name, then by name.
                _measures.InitialValue = value.InitialValue;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        public Exception Error
        {
            get;
            protected set;
        }

        /// <summary>
        /// 
        /// </summary>
        public int MeasureListIndex
        {
            get
            {
                // The value comes from the overridable GetMeasureListIndex, which by default reads
                // the measure-list item's Index.
                return this.GetMeasureListIndex();
            }
            // Moves the measure-list item to the requested index within its current area. The
            // index is clamped to the area size after removal; for example, index 5 in an area
            // left with 2 items inserts at 2. SkipRefreshGrid covers only the removal, so the
            // insertion alone queues a query.
            set
            {
                // The requested index is recorded even when it equals the current one or when no
                // list item is in an area.
                this.DesiredMeasureListIndex = value;

                if (value != MeasureListIndex)
                {
                    // The stored index is set before the move, but the area change handlers call
                    // UpdateMeasureListViewModel, which rewrites it from the item's actual
                    // position once it has been inserted.
                    SetMeasureListIndex(value);
                    int measureListIndex = -1;

                    if (MeasureListLocation == MeasureListLocation.Rows)
                    {
                        if (Rows.Where(item => item is IMeasureListViewModel).FirstOrDefault() != null)
                        {
                            var measureListViewModel = Rows.Where(item => item is IMeasureListViewModel).Cast<MeasureListViewModel>().FirstOrDefault();
                            // The location-switch flag stops the Rows change handler from treating
                            // the brief absence of the list item as its removal; without it,
                            // UpdateMeasureListViewModel would clear Measures while more than one
                            // measure exists.
                            IsSwitchingAreaItemLocation = true;
                            // When no other work is current, the removal queues an axis-change
                            // work that cannot start while SkipRefreshGrid is set, so it is marked
                            // waiting. The insertion below queues another; CanAddWorkToQueue
                            // rejects it, CanContinueCurrentWork accepts it, and the waiting work
                            // starts once, so the move costs one query.
                            SkipRefreshGrid = true;
                            Rows.Remove(measureListViewModel);
                            SkipRefreshGrid = false;
                            // Example: with value 3 and 2 items left after the removal, the item
                            // is inserted at 2, the end of the area.
                            measureListIndex = value < Rows.Count ? value : Rows.Count;
                            Rows.Insert(measureListIndex, measureListViewModel);
                            IsSwitchingAreaItemLocation = false;
                        }
                    }
                    else
                    {
                        if (Columns.Where(item => item is IMeasureListViewModel).FirstOrDefault() != null)
                        {
                            var measureListViewModel = Columns.Where(item => item is IMeasureListViewModel).Cast<MeasureListViewModel>().FirstOrDefault();
                            IsSwitchingAreaItemLocation = true;
                            SkipRefreshGrid = true;
                            Columns.Remove(measureListViewModel);
                            SkipRefreshGrid = false;
                            measureListIndex = value < Columns.Count ? value : Columns.Count;
                            Columns.Insert(measureListIndex, measureListViewModel);
                            IsSwitchingAreaItemLocation = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public MeasureListLocation MeasureListLocation
        {
            get
            {
                return this.MeasureListViewModel.MeasureListLocation;
            }
            // Moves the measure-list item to the other area at the current index, clamped to that
            // area's size. The location-switch flag keeps filter sources registered during the
            // move.
            set
            {
                if (value != this.MeasureListLocation)
                {
                    IsSwitchingAreaItemLocation = true;
                    // The location is changed first, so the change handlers, which run while the
                    // item is in neither area, sync the index for the new area.
                    this.MeasureListViewModel.MeasureListLocation = value;

                    if (MeasureListLocation == MeasureListLocation.Rows)
                    {
                        if (Columns.Where(item => item is IMeasureListViewModel).FirstOrDefault() != null)
                        {
                            var measureListViewModel = Columns.Where(item => item is IMeasureListViewModel).Cast<MeasureListViewModel>().FirstOrDefault();
                            // The target index is computed before Remove, because the removal's
                            // change handler can reset the stored index to -1 while the item is in
                            // neither area.
                            int measureListIndex = MeasureListIndex < Rows.Count ? MeasureListIndex : Rows.Count;

                            Columns.Remove(measureListViewModel);
                            // Neither the removal nor the insertion is shielded by
                            // SkipRefreshGrid, so both raise change events that queue axis-change
                            // works and the move normally ends in a requery.
                            Rows.Insert(measureListIndex, measureListViewModel);
                        }
                    }
                    else
                    {
                        if (Rows.Where(item => item is IMeasureListViewModel).FirstOrDefault() != null)
                        {
                            var measureListViewModel = Rows.Where(item => item is IMeasureListViewModel).Cast<IMeasureListViewModel>().FirstOrDefault();
                            int measureListIndex = MeasureListIndex < Columns.Count ? MeasureListIndex : Columns.Count;

                            Rows.Remove(measureListViewModel);
                            Columns.Insert(measureListIndex, measureListViewModel);
                        }
                    }
                    IsSwitchingAreaItemLocation = false;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsSwitchingAreaItemLocation
        {
            // While true, removing an item from an area keeps its filter sources and level sort
            // directions, and UpdateMeasureListViewModel does not clear Measures when the list
            // item is missing from both areas.
            get;
            set;
        }
        /// <summary>
        /// 
        /// </summary>
        public IResult Result
        {
            // The final, value-sorted stage shown to consumers. It is assigned by ApplySorting, by
            // PivotGrid, and on the empty-result and cleared-cube paths.
            get;
            protected set;
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Processing
        {
            get
            {
                return _processing;
            }
            protected set
            {
                if (_processing != value)
                {
                    // IsBusy always mirrors Processing, and both notifications are raised for a
                    // single change.
                    _processing = value;
                    this.IsBusy = _processing;
                    OnPropertyChanged("Processing");
                    OnPropertyChanged("IsBusy");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsBusy
        {
            get;
            private set;
        }

        /// <summary>
        /// 
        /// </summary>
        public IMeasureListViewModel MeasureListViewModel
        {
            get;
            private set;
        }

        /// <summary>
        /// 
        /// </summary>
        public IConnectionSettings ConnectionSettings
        {
            get
            {
                // Without a provider there are no settings to report.
                if (DataProvider == null)
                {
                    return null;
                }
                return DataProvider.ConnectionSettings;
            }
            set
            {
                DataProvider = OlapContainer<IDataProvider>.Instance.Resolve(value); // when setting the ConnectionSettings, rebuild the Data Provider object
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public virtual bool ParentInFrontForColumns
        {
            get
            {
                return _parentInFrontForColumns;
            }
            set
            {
                if (_parentInFrontForColumns != value)
                {
                    _parentInFrontForColumns = value;
                    OnPropertyChanged("ParentInFrontForColumns");
                    // Rebuilds the hierarchized and sorted result from the raw result with the new
                    // parent placement, without querying.
                    if (RawResult != null)
                    {
                        HierarchizedResult = HierarchizeResult(RawResult, GetDataSourceState(null));
                        SortResult();
                        var sourceState = this.GetDataSourceState(null);
                        var eventArgs = new ResultChangedEventArgs(Result, sourceState, null, false, Result);
                        OnResultChanged(eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public virtual bool ParentInFrontForRows
        {
            get
            {
                return _parentInFrontForRows;
            }
            set
            {
                if (_parentInFrontForRows != value)
                {
                    _parentInFrontForRows = value;
                    OnPropertyChanged("ParentInFrontForRows");
                    // The rebuild starts from RawResult, the visible unsorted stage, so only the
                    // order and parent flags change while the cell values stay those of the last
                    // query.
                    if (RawResult != null)
                    {
                        HierarchizedResult = HierarchizeResult(RawResult, GetDataSourceState(null));
                        SortResult();
                        var sourceState = this.GetDataSourceState(null);
                        var eventArgs = new ResultChangedEventArgs(Result, sourceState, null, false, Result);
                        OnResultChanged(eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool DeferredLayoutUpdate
        {
            get
            {
                return _deferredLayoutUpdate;
            }
            set
            {
                if (_deferredLayoutUpdate != value)
                {
                    _deferredLayoutUpdate = value;
                    OnPropertyChanged("DeferredLayoutUpdate");

                    // Turning deferral off either starts a refresh or resumes the deferred current
                    // work.
                    if (_deferredLayoutUpdate == false)
                    {
                        // With no current work a new refresh is queued; with one, only a deferred
                        // or waiting current work that has not started is restarted, and a running
                        // query is left alone.
                        var currentWork = GetCurrentWork();
                        if (currentWork == null)
                        {
                            RefreshGrid();
                        }
                        else
                        {
                            QueryContinueCurrentWork();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public SortDescriptionCollection SortDescriptors
        {
            get
            {
                // Created on first access; SortTuples reads this property before
                // GetTupleSortDirections uses the backing field.
                if (_sortDescriptors == null)
                {
                    _sortDescriptors = new SortDescriptionCollection();
                }
                return _sortDescriptors;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsInitializing
        {
            get;
            protected set;
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsFlatData
        {
            get;
            protected set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual bool IsWorkerBusy
        {
            get
            {
                // True only between BuildDataAsync starting a run and the worker's completion
                // callback, since the worker clears its running flag just before calling
                // RunWorkerCompleted.
                return (_currentWorker != null && _currentWorker.IsBusy);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected int DesiredMeasureListIndex
        {
            // The last index requested through MeasureListIndex, kept even when no move could
            // happen.
            get;
            set;
        }


        /// <summary>
        /// 
        /// </summary>
        protected IList<ICube> CubesList
        {
            get
            {
                // Created on first access; the cube-load handler clears and refills this same
                // list.
                return _cubesList ?? (_cubesList = new List<ICube>());
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected bool HasInitializationData
        {
            // Set when at least one initial measure from markup was found in the cube and added.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected IDataProvider DataProvider
        {
            get
            {
                return _dataProvider;
            }
            set
            {
                // SkipRefreshGrid tracks whether a provider exists, so no work starts without one.
                if (_dataProvider != value)
                {
                    SkipRefreshGrid = value == null;
                    // The hook runs while the old provider is still assigned, so it can detach the
                    // source-changed handler from that provider.
                    OnDataProviderChanging();
                    _dataProvider = value;
                    // Marks the schema stale so the next LoadSchemaAsync call issues a load
                    // against the new provider.
                    IsSchemaDirty = true;
                    OnDataProviderChanged();
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected bool IsSchemaDirty
        {
            // True after a provider change until LoadSchemaAsync issues the load.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected IResult RawResult
        {
            // The visible stage: FullResult restricted to the visible tuple lists, before key
            // ordering. Expand, collapse and parent-placement changes rebuild the later stages
            // from it.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected IResult HierarchizedResult
        {
            // RawResult ordered by member keys with parent placement applied; value sorting and
            // descriptor remapping read this stage.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected IResult FullResult
        {
            // The cache stage: every tuple fetched so far on both axes, with its cells, including
            // children of collapsed members.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        protected bool SkipRefreshGrid
        {
            // While true, StartWork marks works as waiting instead of starting them. It stays true
            // until a provider is set, and is raised briefly around bulk area edits such as
            // pivoting, clearing and initial measure loading.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        public AreaFieldSettings AreaFieldSettings
        {
            get
            {
                // Created on first read and bound back to this view model.
                if (_areaFieldSettings == null)
                {
                    _areaFieldSettings = new AreaFieldSettings();
                    _areaFieldSettings.OlapViewModel = this;
                }
                return _areaFieldSettings;
            }
            set
            {
                if (_areaFieldSettings != value)
                {
                    // The old settings object is unbound before the new one is bound, so at most
                    // one settings object points at this view model.
                    if (_areaFieldSettings != null)
                    {
                        _areaFieldSettings.OlapViewModel = null;
                    }
                    _areaFieldSettings = value;
                    if (_areaFieldSettings != null)
                    {
                        _areaFieldSettings.OlapViewModel = this;
                    }
                    OnPropertyChanged("AreaFieldSettings");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool PreserveMembersOrder
        {
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        public List<LevelSortDirection> LevelDefaultSortDirections
        {
            get
            {
                return _levelDefaultSortDirections;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public ListSortDirection LevelFirstSortDirection
        {
            // Direction used when a level has no stored or default direction, and for hierarchy
            // nodes whose area item is not a filter view model.
            get;
            set;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="cubeName"></param>
        /// <returns></returns>
        public static ICube GenerateInitialCube(string cubeName)
        {
            // Uses the same converter as markup, with no type descriptor context. Null is returned
            // when the converter rejects strings or its output is not a cube, so callers must
            // handle null.
            var cubeConventer = new StringToCubeConverter();
            if (cubeConventer.CanConvertFrom(null, typeof(string)))
            {
                return cubeConventer.ConvertFrom(null, CultureInfo.CurrentCulture, cubeName) as ICube;
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measureName"></param>
        /// <returns></returns>
        public static IMeasureGroup GenerateInitialMeasureGroup(string measureName)
        {
            var measureConverter = new StringToMeasureGroupConverter();
            if (measureConverter.CanConvertFrom(null, typeof(string)))
            {
                return measureConverter.ConvertFrom(null, CultureInfo.CurrentCulture, measureName) as IMeasureGroup;
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="itemsString"></param>
        /// <returns></returns>
        public static AreaItemsCollection GenerateInitialItems(string itemsString)
        {
            // Produces a collection carrying an InitialValue, suitable for assigning to Filters,
            // Columns or Rows, whose setters copy only that string.
            var converter = new StringToAreaMemberCollectionConverter();
            if (converter.CanConvertFrom(null, typeof(string)))
            {
                return converter.ConvertFrom(null, CultureInfo.CurrentCulture, itemsString) as AreaItemsCollection;
            }
            return null;
        }


        /// <summary>
        /// 
        /// </summary>
        public void ResetMetadataTree()
        {
            // Rebuilds the tree from the current cube and measure group, and does nothing with no
            // cube. The initial area load it triggers runs once per schema, so markup items are
            // not added again.
            this.CreateMetadataTree();
        }


        #region Protected

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected Work GetCurrentWork()
        {
            // Read without taking the lock; the methods that change the current work hold
            // _workLocker.
            return _currentWork;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual Work QueryNextWork()
        {
            // HasPendingWork takes the lock itself; when this runs from FinishWork the lock is
            // already held and reentry is allowed.
            if (HasPendingWork())
            {
                var result = _workQueue[0];
                _workQueue.RemoveAt(0);
                return result;
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool StartWork(Work work)
        {
            // While SkipRefreshGrid is set, nothing starts. The work is marked waiting, and
            // QueryContinueCurrentWork starts it later.
            if (SkipRefreshGrid)
            {
                work.IsStartWaiting = true;
                return false;
            }
            // Dispatch is by identity string; any identity other than the three known ones goes to
            // the overridable UnknownWorkStartAction, which starts nothing by default.
            switch (work.Identity)
            {
                case AxisChangedWorkId:
                    return AxisChangedWorkStartAction(work);
                case SwitchMemberWorkId:
                    return SwitchMemberWorkStartAction(work);
                case RefreshGridWorkId:
                    return RefreshGridWorkStartAction(work);
                default:
                    return UnknownWorkStartAction(work);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanRaiseResultChanged()
        {
            // Results are withheld while no cube is selected.
            if (Cube == null)
            {
                return false;
            }
            if (HasPendingWork())
            {
                // A queued axis change will requery with a newer layout, so publishing this result
                // would only be overwritten. Example: a completed refresh with an axis change
                // still queued clears Processing without raising ResultChanged.
                return this._workQueue.FirstOrDefault(w => w.Identity == AxisChangedWorkId) == null;
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="workToFinish"></param>
        /// <returns></returns>
        protected virtual bool FinishWork(Work workToFinish)
        {
            // Null is ignored and reports that nothing was started.
            if (workToFinish == null)
            {
                return false;
            }
            lock (_workLocker)
            {
                // The finish action runs for any work passed in, even one that is no longer
                // current, such as a not-started current work dropped by OnPrepareWork.
                switch (workToFinish.Identity)
                {
                    case AxisChangedWorkId:
                        AxisChangedWorkFinishAction(workToFinish);
                        break;
                    case SwitchMemberWorkId:
                        SwitchMemberWorkFinishAction(workToFinish);
                        break;
                    case RefreshGridWorkId:
                        RefreshGridWorkFinishAction(workToFinish);
                        break;
                    default:
                        UnknownWorkFinishAction(workToFinish);
                        break;
                }
                // Only finishing the current work advances the queue; finishing any other work
                // leaves it alone. The next work starts while the lock is held, and the return
                // value reports whether it started.
                if (_currentWork == workToFinish)
                {
                    _currentWork = QueryNextWork();
                    if (_currentWork != null)
                    {
                        return StartWork(_currentWork);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="identity"></param>
        /// <returns></returns>
        protected bool IsCurrentWorkOf(string identity)
        {
            lock (_workLocker)
            {
                // Assumes a current work exists; callers must check before asking.
                return _currentWork.Identity == identity;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected bool RemoveWork(Work work)
        {
            lock (_workLocker)
            {
                // Removes only queued works; the current work is not affected.
                return _workQueue.Remove(work);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected virtual void OnPrepareWork(Work work)
        {
            // Before a refresh is queued, any other queued refresh or unknown work is dropped, and
            // only axis-change and switch works are kept in their order. A current work that has
            // not started is finished, unless it is an axis change waiting for SkipRefreshGrid to
            // clear.
            var identity = work.Identity;
            if (identity == RefreshGridWorkId)
            {
                lock (_workLocker)
                {
                    // The kept works are copied out before Clear and re-added in their original
                    // order. Example: a queue of refresh, axis change, unknown, switch becomes
                    // axis change, switch before the incoming refresh is considered.
                    var pendingAxisChangedWorks = _workQueue.Where(w => w.Identity == AxisChangedWorkId || w.Identity == SwitchMemberWorkId).ToList();
                    _workQueue.Clear();
                    foreach (var w in pendingAxisChangedWorks)
                    {
                        _workQueue.Add(w);
                    }
                    var currentWork = _currentWork;
                    if (currentWork != null && currentWork.IsStarted == false)
                    {
                        if (currentWork.Identity == AxisChangedWorkId && currentWork.IsStartWaiting == true)
                        {
                            // do nothing
                        }
                        else
                        {
                            // Finishing a not-started current work moves the queue forward at
                            // once; if nothing is queued, the current work becomes null and
                            // EnqueueWork then makes the incoming refresh current.
                            FinishWork(currentWork);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected bool QueryContinueCurrentWork()
        {
            // Restarts the current work only when it is waiting or deferred and not yet started.
            // Otherwise, false is returned.
            var currentWork = GetCurrentWork();
            if (currentWork == null)
            {
                return false;
            }
            if ((currentWork.IsStartWaiting == true || currentWork.IsDeferred == true))
            {
                if (currentWork.IsStarted == false)
                {
                    return StartWork(currentWork);
                }
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected Queue<Work> GetWorksQueue()
        {
            // Returns a copy in queue order, so callers can inspect pending works without changing
            // them; the copy is taken without the lock.
            return new Queue<Work>(_workQueue);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool CanAddWorkToQueue(Work work)
        {
            var currentWork = GetCurrentWork();
            switch (work.Identity)
            {
                case RefreshGridWorkId:
                    // A refresh is not queued behind a refresh, an axis change or a switch that is
                    // already last in the queue. Example: a queue holding one axis change plus a
                    // new refresh leaves the queue unchanged, and the refresh is dropped.
                    if (_workQueue.Count > 0)
                    {
                        var lastWork = _workQueue.Last();
                        if (lastWork.Identity == RefreshGridWorkId || lastWork.Identity == AxisChangedWorkId || lastWork.Identity == SwitchMemberWorkId)
                        {
                            return false;
                        }
                    }
                    return true;
                case AxisChangedWorkId:
                    // currentWork is non-null here because EnqueueWork only asks when a current
                    // work exists. A second axis change is rejected while the current one is still
                    // waiting or deferred, because starting that one snapshots the newest layout
                    // anyway.
                    if (currentWork.Identity == AxisChangedWorkId)
                    {
                        if (currentWork.IsStartWaiting == true || currentWork.IsDeferred == true)
                        {
                            return false;
                        }
                    }
                    // At most one axis change is queued at a time.
                    return _workQueue.FirstOrDefault(w => w.Identity == AxisChangedWorkId) == null;

                case SwitchMemberWorkId:
                    // Under deferred layout, a switch is refused while an axis change is current
                    // or queued; without deferral it is always queued.
                    if (DeferredLayoutUpdate == true)
                    {
                        if (currentWork.Identity == AxisChangedWorkId)
                        {
                            return false;
                        }
                        return _workQueue.FirstOrDefault(w => w.Identity == AxisChangedWorkId) == null;
                    }
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool CanContinueCurrentWork(Work work)
        {
            var currentWork = GetCurrentWork();

            // Only an axis change arriving while an axis change is current can restart that one;
            // QueryContinueCurrentWork then starts it only if it is waiting or deferred and not
            // yet started.
            if (work.Identity == AxisChangedWorkId)
            {
                if (currentWork.Identity == AxisChangedWorkId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected void EnqueueWork(Work work)
        {
            if (Cube == null)
            {
                // It's senseless to process queries without cube.
                return;
            }
            lock (_workLocker)
            {
                // OnPrepareWork runs first and may finish a not-started current work, so the null
                // check below sees the updated current work.
                OnPrepareWork(work);
                if (_currentWork == null)
                {
                    // StartWork's result is ignored; a work that cannot start stays current,
                    // marked waiting or deferred, until something resumes it.
                    _currentWork = work;
                    StartWork(_currentWork);
                }
                else if (CanAddWorkToQueue(work) == true)
                {
                    // There are at least 2 works.
                    _workQueue.Add(work);
                }
                else if (CanContinueCurrentWork(work) == true)
                {
                    // A work that is neither made current nor queued is dropped, after possibly
                    // restarting the current one.
                    QueryContinueCurrentWork();
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected bool HasPendingWork()
        {
            lock (_workLocker)
            {
                return _workQueue.Count > 0;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool UnknownWorkStartAction(Work work)
        {
            // do nothing
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected virtual void UnknownWorkFinishAction(Work work)
        {
            // do nothing
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool RefreshGridWorkStartAction(Work work)
        {
            // The start flags are set by BuildDataAsync, which OnRefreshGrid calls by default.
            // Unlike an axis change, a refresh is not postponed by DeferredLayoutUpdate.
            OnRefreshGrid();
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected virtual void RefreshGridWorkFinishAction(Work work)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool AxisChangedWorkStartAction(Work work)
        {
            // Under deferred layout, or while filters added to the Filters area are still loading
            // members, the query is postponed. The filter loader's completion calls
            // QueryContinueCurrentWork when the count reaches zero.
            work.IsStartWaiting = false;

            if (DeferredLayoutUpdate == true)
            {
                work.IsDeferred = true;
                return false;
            }

            // UserData holds the area name set by the private change handlers; only additions to
            // the Filters area wait for member loads.
            if (((string)work.UserData == "Filters") && (_notLoadedFilters > 0))
            {
                work.IsDeferred = true;
                return false;
            }

            work.IsDeferred = false;
            work.IsStarted = true;
            OnRefreshGrid();
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected virtual void AxisChangedWorkFinishAction(Work work)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        protected virtual bool SwitchMemberWorkStartAction(Work work)
        {
            // Handles an expand or collapse against the cached full result, without querying,
            // whenever the children are already cached. CacheAndExpand only marks the work as
            // waiting; the query work and RunWorkerCompleted then extend the cache.
            if (work.IsStartWaiting == true)
            {
                return false;
            }
            // UserData is the two-element array built by SwitchAxisMember: the clicked member
            // first, then the precomputed SwitchAxisMemberResult.
            var switchAxisMemberResult = (SwitchAxisMemberResult)((object[])work.UserData)[1];
            if (switchAxisMemberResult.SwitchAction == SwitchAxisMemberAction.CacheAndExpand)
            {
                work.IsStartWaiting = true;
                return false;
            }
            var axisFilterMember = switchAxisMemberResult.SwitchAxisFilterMember;
            // Without a filter member for the tuple position, nothing is changed and the method
            // reports false.
            if (axisFilterMember == null)
            {
                return false;
            }
            // The filter member's expansion flag mirrors the action, so later queries and the
            // rendered tree agree with the grid.
            axisFilterMember.IsExpanded = switchAxisMemberResult.SwitchAction == SwitchAxisMemberAction.Expand;
            var tupleMember = switchAxisMemberResult.TupleMember;
            IList<ITuple> visibleTuples;
            IResultAxis axis;
            IResultAxis rawAxis;
            IList<IAreaItemViewModel> rawAreaItems;
            // The area items attached to the raw axes are read now, before RawResult is replaced
            // below.
            var rowAreaItems = ((ResultAxis)RawResult.RowAxis).AxisAreaItems;
            var columnAreaItems = ((ResultAxis)RawResult.ColumnAxis).AxisAreaItems;
            // The full axis supplies child tuple indexes for expanding, and the raw axis supplies
            // them for collapsing, because removal indexes must refer to positions in the visible
            // list.
            if (switchAxisMemberResult.ExecutionContext == ExecutionContext.Rows)
            {
                axis = FullResult.RowAxis;
                visibleTuples = _visibleRowsTuples;
                rawAxis = RawResult.RowAxis;
                rawAreaItems = rowAreaItems;
            }
            else
            {
                axis = FullResult.ColumnAxis;
                visibleTuples = _visibleColumnsTuples;
                rawAxis = RawResult.ColumnAxis;
                rawAreaItems = columnAreaItems;
            }

            switch (switchAxisMemberResult.SwitchAction)
            {
                case SwitchAxisMemberAction.CacheAndExpand:
                case SwitchAxisMemberAction.Expand:
                    // Child tuple indexes come in ascending order, so each Insert lands in its
                    // final slot, and later indexes stay valid after earlier inserts. An index
                    // beyond the current count is appended instead of inserted.
                    var childTuplesIndexes_1 = axis.TupleResolver.GetMemberChildTuplesIndexes(rawAreaItems, tupleMember, ListSortDirection.Ascending).ToList();
                    for (int j = 0; j < childTuplesIndexes_1.Count; j++)
                    {
                        int i = childTuplesIndexes_1[j];
                        var tuple = axis.Tuples[i];
                        // Example: with 3 visible tuples, child index 5 lies beyond the list and
                        // is appended, while child index 3 goes through Insert, which also places
                        // it at the end.
                        if (visibleTuples.Count < i)
                        {
                            visibleTuples.Add(tuple);
                        }
                        else
                        {
                            visibleTuples.Insert(i, tuple);
                        }
                    }
                    break;
                case SwitchAxisMemberAction.Collapse:
                    // The removal indexes are descending, so removing one child never shifts the
                    // index of a child that is still pending removal.
                    var childTuplesIndexes = rawAxis.TupleResolver.GetMemberChildTuplesIndexes(rawAreaItems, tupleMember, ListSortDirection.Descending);
                    foreach (var i in childTuplesIndexes)
                    {
                        var index = i;
                        visibleTuples.RemoveAt(index);
                    }
                    break;
            }

            // The stages are rebuilt in a fixed order: visible result, hierarchized result, then
            // sorted Result. Each stage reads the previous one.
            RawResult = CreateVisibleResult(FullResult);

            HierarchizedResult = HierarchizeResult(RawResult, this.GetDataSourceState(work));
            
            SortResult();

            ((ResultAxis)Result.RowAxis).SetMembersTuple();
            ((ResultAxis)Result.ColumnAxis).SetMembersTuple();

            // The area items captured before the rebuild are reattached, because the newly built
            // raw axes do not carry them.
            if (rowAreaItems != null)
            {
                ((ResultAxis)RawResult.RowAxis).SetAxisAreaItems(rowAreaItems);
            }
            if (columnAreaItems != null)
            {
                ((ResultAxis)RawResult.ColumnAxis).SetAxisAreaItems(columnAreaItems);
            }

            // The state is built after the rebuild, so its RawResult is the new visible stage, and
            // it carries this work's switch result.
            var dataSourceState = this.GetDataSourceState(work);
            var eventArgs = new ResultChangedEventArgs(Result, dataSourceState, null, false, Result);

            OnResultChanged(eventArgs);

            // This finishes the switch work and starts the next queued work. Its return value
            // becomes this method's result.
            return FinishWork(work);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="work"></param>
        protected virtual void SwitchMemberWorkFinishAction(Work work)
        {
        }

        #endregion // Protected

        #region Public

        /// <summary>
        /// 
        /// </summary>
        public void RefreshGrid()
        {
            // Enqueued like any other work, so it may be merged away, queued, or started at once,
            // depending on the queue.
            var work = new Work(RefreshGridWorkId);
            EnqueueWork(work);
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void OnRefreshGrid()
        {
            // Subclasses can replace how a query is issued; by default a background build starts
            // for the current work.
            this.BuildDataAsync();
        }

        /// <summary>
        /// 
        /// </summary>
        public virtual SwitchAxisMemberResult SwitchAxisMember(IMember axisMember)
        {
            // The action is decided synchronously from the full and displayed results, so the
            // caller receives it even if the work itself must wait, or is dropped because no cube
            // is selected.
            SwitchAxisMemberResult switchAxisMemberResult = SwitchAxisMemberImpl(axisMember);

            var work = new Work(SwitchMemberWorkId);

            // The array layout, member then result, is what SwitchMemberWorkStartAction and
            // GetDataSourceState read back.
            work.UserData = new object[] { axisMember, switchAxisMemberResult };

            EnqueueWork(work);

            return switchAxisMemberResult;
        }

        /// <summary>
        /// When the clicked member is not the last member of its tuple, this walks the resolver
        /// tree to the tuple that the grid shows for it. Hierarchies to the right of the member are
        /// climbed back to their depth-0 ancestor, so the result is the member bound to the deepest
        /// tuple position. Members in the last position are returned unchanged.
        /// </summary>
        private IMember GetCorrectTupleMember(IMember tupleMember, IResultAxis resultAxis)
        {
            var tupleMemberIndex = tupleMember.Tuple.Members.IndexOf(tupleMember);
            if (tupleMemberIndex + 1 < tupleMember.Tuple.Members.Count)
            {
                // The walk starts at the resolver root and descends one TupleIndexInfo node per
                // tuple position whose member the current node knows.
                var tupleIndex = resultAxis.TupleResolver.RootTupleIndexInfo;
                for (int i = 0; i < tupleMember.Tuple.Members.Count; i++)
                {
                    IMember member = tupleMember.Tuple.Members[i];
                    if (tupleIndex.ContainsKey(member.UniqueName) == true)
                    {
                        var info = (TupleIndexInfo)tupleIndex[member.UniqueName];
                        // Positions up to and including the clicked one follow the tuple's own
                        // members.
                        if (i > tupleMemberIndex)
                        {
                            // This climbs to the root level of each later hierarchy, so the chosen
                            // tuple is the one where those hierarchies are still collapsed.
                            while (info.MemberLevelDepth > 0)
                            {
                                info = (TupleIndexInfo)tupleIndex[info.ParentKey];
                            }
                        }
                        tupleIndex = info;
                    }
                }
                // The final node's PositionIndex is the axis row or column; the member at the
                // clicked position in that tuple is returned. Example: clicking the first member
                // of a two-position tuple whose second member is at depth 2 returns the first
                // member of the tuple where the second hierarchy is at depth 0.
                return resultAxis.Tuples[tupleIndex.PositionIndex].Members[tupleMemberIndex];
            }
            return tupleMember;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="axisMember"></param>
        /// <returns></returns>
        private SwitchAxisMemberResult SwitchAxisMemberImpl(IMember axisMember)
        {
            // Rows are tried first. A null from the resolver means the member is not on that axis,
            // so columns are tried next. If both are null, this returns null and no expand or
            // collapse is possible.
            var executionContext = ExecutionContext.Rows;

            // A null from the resolver means the member is not on the row axis, so the columns
            // resolver is asked next.
            bool? expanded = FullResult.RowAxis.TupleResolver.IsMemberExpanded(axisMember);
            if (expanded.HasValue == false)
            {
                executionContext = ExecutionContext.Columns;
                expanded = FullResult.ColumnAxis.TupleResolver.IsMemberExpanded(axisMember);
            }
            if (expanded.HasValue == false)
            {
                return null;
            }
            // expanded reflects the full cache, while cachedExpanded reflects the current display.
            // Not in the cache gives CacheAndExpand (a query is needed); cached and shown gives
            // Collapse; cached but hidden gives Expand from cache.
            bool cachedExpanded;
            if (expanded == false)
            {
                cachedExpanded = false;
            }
            else if (executionContext == ExecutionContext.Rows)
            {
                // The cast assumes the displayed resolver knows the member whenever the full cache
                // reports it expanded.
                cachedExpanded = (bool)Result.RowAxis.TupleResolver.IsMemberExpanded(axisMember);
            }
            else
            {
                cachedExpanded = (bool)Result.ColumnAxis.TupleResolver.IsMemberExpanded(axisMember);
            }

            // correct tuple member
            // bind tuple member to deepest before changing caption
            if (executionContext == ExecutionContext.Rows)
            {
                axisMember = GetCorrectTupleMember(axisMember, FullResult.RowAxis);
            }
            else
            {
                axisMember = GetCorrectTupleMember(axisMember, FullResult.ColumnAxis);
            }

            SwitchAxisMemberAction switchAction;

            if (expanded == false)
            {
                switchAction = SwitchAxisMemberAction.CacheAndExpand;
            }
            else if (cachedExpanded == true)
            {
                switchAction = SwitchAxisMemberAction.Collapse;
            }
            else
            {
                switchAction = SwitchAxisMemberAction.Expand;
            }

            // The filter member is found by the member's position in its tuple against the current
            // area items of that axis. It may be null, which SwitchMemberWorkStartAction treats as
            // nothing to switch.
            var axisFilterMember = FindFilterMember(executionContext, axisMember);

            // The position is taken from the bound member, which may differ from the one clicked.
            var hierarchyPositionIndex = axisMember.Tuple.Members.IndexOf(axisMember);

            return new SwitchAxisMemberResult()
            {
                TupleMember = axisMember,
                ExecutionContext = executionContext,
                SwitchAxisFilterMember = axisFilterMember,
                SwitchAction = switchAction,
                HierarchyPositionIndex = hierarchyPositionIndex
            };
        }

        /// <summary>
        /// Updates all filters in the specified context to render updated sorting, captions, etc. 
        /// It does not reload any data.
        /// </summary>
        /// <param name="executionContext"></param>
        public void UpdateVisualMembers(ExecutionContext executionContext)
        {
            // Works on a copy of the area list; only filter view models are marked dirty, and the
            // measure list and other items are skipped.
            var areaItems = this.GetContextAreaItems(executionContext);
            foreach (var areaItem in areaItems)
            {
                var filter = areaItem as FilterViewModelBase;
                if (filter != null)
                {
                    filter.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public virtual void PivotGrid()
        {
            // Swaps rows and columns in place: area items, measure-list location, all four result
            // stages, and the tuple caches. Queries and item detach logic are suppressed during
            // the swap, and the finally block restores the flags even when a step throws.
            try
            {
                SkipRefreshGrid = true;
                IsPivoting = true;
                IsSwitchingAreaItemLocation = true;
                
                // Both areas are copied before either is cleared and then refilled crosswise, so
                // each item lands on the other axis in its original order.
                var rowsItems = new List<IAreaItemViewModel>();
                rowsItems.AddRange(this.Columns);
                this.Columns.Clear();

                var columnsItems = new List<IAreaItemViewModel>();
                columnsItems.AddRange(this.Rows);
                this.Rows.Clear();
                
                foreach (var item in columnsItems)
                {
                    // Each Add runs the change handler, which re-registers a filter's hierarchy
                    // with its new area and location, while IsPivoting stops it from queuing a
                    // query.
                    this.Columns.Add(item);
                }
                foreach (var item in rowsItems)
                {
                    this.Rows.Add(item);
                }

                // The list location only matters, and is only flipped, when more than one measure
                // is shown.
                if (MeasureListViewModel.Measures.Count > 1)
                {
                    if (MeasureListViewModel.MeasureListLocation == MeasureListLocation.Rows)
                    {
                        MeasureListViewModel.MeasureListLocation = MeasureListLocation.Columns;
                    }
                    else
                    {
                        MeasureListViewModel.MeasureListLocation = MeasureListLocation.Rows;
                    }
                }
                
                // PivotResult swaps the axes and transposes the cells, so all four stages match
                // the swapped areas without querying.
                FullResult = PivotResult(FullResult);
                RawResult = PivotResult(RawResult);
                HierarchizedResult = PivotResult(HierarchizedResult);
                Result = PivotResult(Result);

                // The caches and visible lists are swapped too, so later expand and collapse calls
                // work against the right axis.
                var tempTuples = _columnsTuplesCache;
                _columnsTuplesCache = _rowsTuplesCache;
                _rowsTuplesCache = tempTuples;

                tempTuples = _visibleColumnsTuples;
                _visibleColumnsTuples = _visibleRowsTuples;
                _visibleRowsTuples = tempTuples;

                // Notified before the flags are restored in the finally block.
                OnPropertyChanged(ResultPropertyName);
                var dataSourceState = this.GetDataSourceState(null);
                var eventArgs = new ResultChangedEventArgs(this.Result, dataSourceState, null, false, this.Result);
                OnResultChanged(eventArgs);
            }
            finally
            {
                IsPivoting = false;
                IsSwitchingAreaItemLocation = false;
                SkipRefreshGrid = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="level"></param>
        public virtual void FillMembers(ILevel level)
        {
            // Detaching first keeps at most one subscription however often members are requested;
            // completion is forwarded through OnMembersLoaded.
            this.DataProvider.LoadMembersCompleted -= DataProviderLoadMembersCompleted;
            this.DataProvider.LoadMembersCompleted += DataProviderLoadMembersCompleted;
            this.DataProvider.LoadMembersAsync(this.Cube, level);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="member"></param>
        public virtual void FillMembers(IMember member)
        {
            this.DataProvider.LoadMembersCompleted -= DataProviderLoadMembersCompleted;
            this.DataProvider.LoadMembersCompleted += DataProviderLoadMembersCompleted;
            this.DataProvider.LoadMembersAsync(this.Cube, member);
        }

        /// <summary>
        /// 
        /// </summary>
        public virtual void LoadSchemaAsync()
        {
            // During initialization, or while a query runs, the load is only flagged;
            // EndInitialization and RunWorkerCompleted retry it. Loading happens only once per
            // provider change, because IsSchemaDirty is cleared after the call.
            if (this.IsInitializing == true)
            {
                _loadSchemaPending = true;
                return;
            }

            if (this.IsSchemaDirty == true)
            {
                if (this.Processing == true)
                {
                    _loadSchemaPending = true;
                    return;
                }
                _loadSchemaPending = false;
                // Detaching before attaching keeps exactly one subscription across repeated calls.
                this.DataProvider.LoadSchemaCompleted -= DataProviderLoadSchemaCompleted;
                this.DataProvider.LoadSchemaCompleted += DataProviderLoadSchemaCompleted;
                this.DataProvider.LoadSchemaAsync();
                this.IsSchemaDirty = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="catalogName"></param>
        public virtual void LoadCubesAsync(string catalogName)
        {
            // Cube assignment is refused until the completed handler sets _cubesLoaded again.
            this.DataProvider.LoadCubesCompleted -= DataProviderLoadCubesCompleted;
            this.DataProvider.LoadCubesCompleted += DataProviderLoadCubesCompleted;

            _cubesLoaded = false;
            
            // The completion handler replaces CubesList and reapplies the markup cube if metadata
            // has not been loaded yet.
            this.DataProvider.LoadCubesAsync(catalogName);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hierarchy"></param>
        /// <returns></returns>
        public virtual IFilterViewModel CreateFilterViewModel(IHierarchy hierarchy)
        {
            // Returns null for a null hierarchy, no selected cube, a hierarchy without a parent
            // dimension, or a dimension that the selected cube does not hold by unique name.
            if (hierarchy == null ||
                this.Cube == null ||
                hierarchy.ParentDimension == null ||
                this.Cube.Dimensions[hierarchy.ParentDimension.UniqueName] == null)
            {
                return null;
            }
            // The view model is resolved from the container with the current connection settings,
            // this view model, the cube and the hierarchy.
            var filterViewModel = OlapContainer<IFilterViewModel>.Instance.Resolve(
                this.DataProvider.ConnectionSettings,
                this,
                this.Cube,
                hierarchy);

            // Member loading starts right away, so the returned view model may still be loading
            // when the caller places it in an area.
            filterViewModel.LoadFilterMembersAsync();
            return filterViewModel;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measure"></param>
        /// <returns></returns>
        public virtual IMeasureViewModel CreateMeasureViewModel(IMeasure measure)
        {
            if( measure == null ||
                this.Cube == null ) 
            {
                return null;
            }

            // KPI measures skip the cube lookup; any other measure must exist in Cube.Measures by
            // unique name.
            if( measure is KpiMeasure == false &&
                 this.Cube.Measures[measure.UniqueName] == null )
            {
                return null;
            }

            var viewModel = OlapContainer<IMeasureViewModel>.Instance.Resolve(
                this.DataProvider.ConnectionSettings,
                this,
                this.Cube,
                measure);

            return viewModel;
        }

        /// <summary>
        /// 
        /// </summary>
        public void CancelExecutionAsync()
        {
            if (_currentWorker != null && _currentWorker.IsBusy == true)
            {
                // Only sets the worker's cancellation flag; the query stops early only if
                // BuildDataInternal checks it and cancels.
                _currentWorker.CancelAsync();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measureViewModel"></param>
        /// <param name="aggregator"></param>
        /// <returns></returns>
        public virtual bool SetMeasureAggregator(IMeasureViewModel measureViewModel, IAggregator aggregator)
        {
            // Only measures that support aggregation accept the aggregator; the change is made in
            // place and no query is queued here.
            var aggregateable = measureViewModel.Measure as IAggregateable;
            if (aggregateable != null && aggregator != null)
            {
                aggregateable.Aggregator = aggregator;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="member"></param>
        public void SwitchMemberSortDirection(IMember member)
        {
            // The level one below the member's depth is toggled, the level of its children.
            // Example: a member at depth 1 toggles the level at index 2 of its hierarchy.
            var level = (ILevel)member.ParentLevel.ParentHierarchy.Levels[member.LevelDepth + 1];
            SwitchMemberSortDirection(level);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="level"></param>
        public void SwitchMemberSortDirection(ILevel level)
        {
            // Toggles a stored direction. The first toggle of a level derives its direction from
            // the defaults. The tree is then re-hierarchized from the current Result and published
            // without a query.
            var levelUniqueName = level.UniqueName;
            if (_membersSortDirections.ContainsKey(levelUniqueName) == true)
            {
                if (_membersSortDirections[levelUniqueName] == ListSortDirection.Ascending)
                {
                    _membersSortDirections[levelUniqueName] = ListSortDirection.Descending;
                }
                else
                {
                    _membersSortDirections[levelUniqueName] = ListSortDirection.Ascending;
                }
            }
            else
            {
                ResolveLevelSortDirection(level);
            }

            // Re-hierarchizing starts from Result, the current sorted stage, and SortResult then
            // reapplies value sorting before the result is published.
            HierarchizedResult = HierarchizeResult(Result, GetDataSourceState(null));
            SortResult();

            var dataSourceState = this.GetDataSourceState(null);
            var eventArgs = new ResultChangedEventArgs(Result, dataSourceState, null, false, Result);

            OnResultChanged(eventArgs);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="level"></param>
        /// <param name="sortDirection"></param>
        public void SetMemberSortDirection(ILevel level, ListSortDirection sortDirection)
        {
            // Overwrites or adds the entry; nothing is re-sorted or published until a later
            // rebuild.
            _membersSortDirections[level.UniqueName] = sortDirection;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="level"></param>
        protected void ResolveLevelSortDirection(ILevel level)
        {
            var levelUniqueName = level.UniqueName;
            bool hasDefinedDefaultSortDirection;
            // Example: with no default entry, PreserveMembersOrder on and LevelFirstSortDirection
            // Ascending, the first toggle stores Ascending, which makes SetSortKey switch from
            // server ordinal to the sort key while keeping the direction.
            var defaultSortDirection = GetLevelDefaultSortDirection(levelUniqueName, out hasDefinedDefaultSortDirection);
            // With an explicit default, or with natural order off, the first click reverses the
            // default. With natural order preserved, the first click keeps the default direction
            // but switches to keyed sorting.
            if (hasDefinedDefaultSortDirection == true || PreserveMembersOrder == false)
            {
                if (defaultSortDirection == ListSortDirection.Ascending)
                {
                    SetMemberSortDirection(level, ListSortDirection.Descending);
                }
                else
                {
                    SetMemberSortDirection(level, ListSortDirection.Ascending);
                }
            }
            else
            {
                SetMemberSortDirection(level, defaultSortDirection);
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sortedTuple"></param>
        /// <param name="sortDirection"></param>
        /// <param name="removeExistingSortings"></param>
        public void Sort(ITuple sortedTuple, SortDirection sortDirection, bool removeExistingSortings)
        {
            // When existing sortings are removed, the new pair is added first; the branch below
            // then finds it and keeps it. A None direction removes the tuple's descriptor.
            var pair = new KeyValuePair<ITuple, SortDirection>(sortedTuple, sortDirection);
            if (removeExistingSortings == true)
            {
                SortDescriptors.Clear();
                SortDescriptors.Add(pair);
            }
            if (sortDirection == SortDirection.None)
            {
                SortDescriptors.Remove(sortedTuple);
            }
            else if (SortDescriptors.Contains(sortedTuple) == true)
            {
                // An existing entry is replaced only when its direction differs.
                if (SortDescriptors[sortedTuple].Value != sortDirection)
                {
                    SortDescriptors[sortedTuple] = pair;
                }
            }
            else
            {
                SortDescriptors.Add(pair);
            }
            // Sorting runs on the current HierarchizedResult, without remapping the descriptors
            // and without querying.
            ApplySorting();

            var dataSourceState = this.GetDataSourceState(null);
            var eventArgs = new ResultChangedEventArgs(Result, dataSourceState, null, false, Result);
            OnResultChanged(eventArgs);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="level"></param>
        /// <param name="refreshGrid"></param>
        /// <returns></returns>
        public Task ExpandToLevelAsync(IFilterViewModel filterViewModel, ILevel level, bool refreshGrid = false)
        {
            // The public overload passes no per-member callback, so every member above the target
            // depth is expanded.
            return ExpandToLevelAsync(filterViewModel, level, refreshGrid, null);
        }

        /// <summary>
        /// Expands the filter tree to the level synchronously when its members are loaded.
        /// Otherwise it waits for the member load of that hierarchy and runs the expansion then. A
        /// null task is returned for a null level or a foreign filter.
        /// </summary>
        internal Task ExpandToLevelAsync(IFilterViewModel filterViewModel, ILevel level, bool refreshGrid, Func<IFilterMember, bool> shouldExpandCallback)
        {
            if (level == null || filterViewModel.ViewModel != this)
            {
                return null;
            }
            Action expandAction = () =>
            {
                // The action walks the filter tree and then marks the filter view model dirty so
                // its members are re-rendered.
                ExpandToLevel(filterViewModel.FilterMembers, level.Depth, shouldExpandCallback);
                var filterView = filterViewModel as FilterViewModelBase;
                if (filterView != null)
                {
                    filterView.IsDirty = true;
                }
            };
            var expandTask = new Task(expandAction);
            // The cast assumes the library's own level type. With members already present, the
            // expansion runs at once on the calling thread and the returned task is already
            // complete.
            if (((Level)level).IsLoaded == true && level.Members.Count > 0)
            {
                expandTask.RunSynchronously();
            }
            else
            {
                EventHandler<AsyncCompletedEventArgs> callback = null;
                callback = (s, args) =>
                {
                    // Completions for other user states are ignored, and the handler stays
                    // subscribed until a hierarchy load completes.
                    if (!(args.UserState is IHierarchy))
                    {
                        return;
                    }
                    // The handler removes itself on the first hierarchy completion it accepts.
                    filterViewModel.LoadFilterMembersCompleted -= callback;
                    // The expansion may already have run; it must run only once.
                    if (expandTask.Status == TaskStatus.Created)
                    {
                        expandTask.RunSynchronously();
                    }
                };
                // The filter is attached to its provider first, then the handler is subscribed,
                // then members for the whole hierarchy are requested for the selected cube.
                filterViewModel.AttachToProvider();
                filterViewModel.LoadFilterMembersCompleted += callback;
                filterViewModel.DataProvider.LoadMembersAsync(Cube, level.ParentHierarchy);
            }
            if (refreshGrid == false)
            {
                return expandTask;
            }
            // With refreshGrid set, the returned task is the continuation that queues a refresh
            // after the expansion.
            return ContinueWithRefreshGridTask(expandTask);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="levelUniqueName"></param>
        /// <param name="refreshGrid"></param>
        /// <returns></returns>
        public Task ExpandToLevelAsync(IFilterViewModel filterViewModel, string levelUniqueName, bool refreshGrid = false)
        {
            // An unknown level name gives a null level, which the core overload answers with a
            // null task.
            var level = filterViewModel.Hierarchy.Levels.FirstOrDefault(l => l.UniqueName == levelUniqueName);
            // No refresh is requested here, so it is chained only once below.
            var task = ExpandToLevelAsync(filterViewModel, level, false);
            if (refreshGrid == false)
            {
                return task;
            }
            return ContinueWithRefreshGridTask(task);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="levelDepth"></param>
        /// <param name="refreshGrid"></param>
        /// <returns></returns>
        public Task ExpandToLevelAsync(IFilterViewModel filterViewModel, int levelDepth, bool refreshGrid = false)
        {
            Task expandTask = null;
            // An out-of-range depth returns null and also skips the refresh.
            if (levelDepth < filterViewModel.Hierarchy.Levels.Count)
            {
                var level = filterViewModel.Hierarchy.Levels[levelDepth];
                expandTask = ExpandToLevelAsync(filterViewModel, level, false);
            }
            if (refreshGrid == false)
            {
                return expandTask;
            }
            return ContinueWithRefreshGridTask(expandTask);
        }

        private Task ContinueWithRefreshGridTask(Task antecedent)
        {
            if (antecedent == null)
            {
                return null;
            }
            // ExecuteSynchronously runs RefreshGrid on the thread that completes the expansion,
            // with no separate scheduling step. A null antecedent gives null, so an invalid
            // request returns no task.
            return antecedent.ContinueWith(t => RefreshGrid(), TaskContinuationOptions.ExecuteSynchronously);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public Task CollapseToLevelAsync(IFilterViewModel filterViewModel, ILevel level)
        {
            if (level == null || filterViewModel.ViewModel != this)
            {
                return null;
            }
            Action collapseAction = () =>
            {
                CollapseToLevel(filterViewModel.FilterMembers, level.Depth);
                var filterView = filterViewModel as FilterViewModelBase;
                if (filterView != null)
                {
                    filterView.IsDirty = true;
                }
            };
            var collapseTask = new Task(collapseAction);
            // Collapsing never waits for loading; it runs at once on the calling thread and the
            // returned task is already complete.
            collapseTask.RunSynchronously();
            return collapseTask;
        }

        /// <summary>
        /// 
        /// </summary>
        public LevelSortDirectionCollection LevelSortDirections
        {
            get
            {
                return _membersSortDirections;
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginInitialization();
        }

        void ISupportInitialize.EndInit()
        {
            // The flag is cleared here as well as inside EndInitialization, so an override of
            // EndInitialization that skips the base still ends initialization.
            IsInitializing = false;
            EndInitialization();
        }


        #endregion // Public

        #region Private
        
        /// <summary>
        /// 
        /// </summary>
        protected virtual void BuildDataAsync()
        {
            // The worker is created on demand; RunWorkerCompleted drops it once no work remains,
            // so one worker serves consecutive works.
            if (_currentWorker == null)
            {
                _currentWorker = new BackgroundWorker();
                _currentWorker.DoWork += this.ExecuteCommandDoWork;
                _currentWorker.RunWorkerCompleted += this.RunWorkerCompleted;
            }
            // Processing is raised before the query starts, which also raises IsBusy.
            this.Processing = true;
            // _currentWork must be set here: it is the work that StartWork is starting.
            _currentWork.IsStarted = true;
            _currentWork.IsStartWaiting = false;
            var currentWork = this.GetCurrentWork();
            
            // A snapshot of the area collections is taken now, so the query sees this layout even
            // if collections change while it runs.
            var sourceState = this.GetDataSourceState(currentWork);

            // The current work travels with the run and comes back as the completion's user state
            // for FinishWork.
            _currentWorker.RunWorkerAsync(_currentWork, sourceState);
        }


        #endregion // Private

        #region Virtual

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="parent"></param>
        /// <param name="member"></param>
        /// <param name="filterSource"></param>
        /// <returns></returns>
        protected internal virtual IFilterMember CreateFilterMember(IFilterViewModel filterViewModel, IFilterMember parent, IMember member, IFilterSource filterSource)
        {
            return new FilterMember(filterViewModel, parent, member, filterSource);
        }

        #region CreateFilterSource

        /// <summary>
        /// 
        /// </summary>
        /// <param name="member"></param>
        /// <param name="parentFilterSource"></param>
        /// <returns></returns>
        protected virtual IFilterSource CreateFilterSource(IMember member, IFilterSource parentFilterSource)
        {
            // A null parent means a top-level member, whose filter view model is found through the
            // hierarchy registry; the registry gives null if the hierarchy is not registered.
            var parentFilterMember = (IFilterMember)parentFilterSource;
            IFilterViewModel filterViewModel;
            if (parentFilterMember != null)
            {
                filterViewModel = parentFilterMember.FilterViewModel;
            }
            else
            {
                filterViewModel = GetFilterViewModelFromHierarchy(member.ParentLevel.ParentHierarchy);
            }
            return (IFilterSource)CreateFilterMember(filterViewModel, parentFilterMember, member, null);
        }

        #endregion // CreateFilterSource

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual int GetMeasureListIndex()
        {
            return this.MeasureListViewModel.Index;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        protected virtual void SetMeasureListIndex(int index)
        {
            this.MeasureListViewModel.Index = index;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        protected static ICell[,] PivotArray(ICell[,] cells)
        {
            // The new array has the source dimensions swapped. Example: a 2x3 grid becomes 3x2,
            // and cell [1,2] moves to [2,1].
            var newCells = new ICell[cells.GetLength(1), cells.GetLength(0)];
            int rows = cells.GetLength(0);
            int columns = cells.GetLength(1);
            for (int i = 0; i < rows; i++)
            {
                for (int c = 0; c < columns; c++)
                {
                    newCells[c, i] = cells[i, c];
                }
            }
            return newCells;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected static IResult PivotResult(IResult result)
        {
            // Result takes the row axis first, so passing the column axis first swaps the axes to
            // match the transposed cells.
            return new Result(result.ColumnAxis, result.RowAxis, PivotArray(result.Cells));
        }
        
        /// <summary>
        /// 
        /// </summary>
        protected virtual void OnInitialized()
        {
            if (Initialized != null)
            {
                Initialized(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void BeginInitialization()
        {
            IsInitializing = true;
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void EndInitialization()
        {
            // The initial cube and measure group are reapplied through their setters now that
            // IsInitializing is false, so string placeholders get resolved.
            IsInitializing = false;
            this.Cube = _initialCubeValue;
            this.MeasureGroup = _initialMeasureGroupValue;

            // A schema load requested during initialization runs now that initialization has
            // ended.
            if (_loadSchemaPending == true)
            {
                LoadSchemaAsync();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void OnDataProviderChanging()
        {
            if (DataProvider != null)
            {
                var changeableDataProvider = DataProvider as IChangeableDataProvider;
                if (changeableDataProvider != null)
                {
                    // Detaches from the old provider so its source changes no longer reach this
                    // view model.
                    changeableDataProvider.DataProviderSourceChanged -= this.OnChangeableDataProviderSourceChanged;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void OnDataProviderChanged()
        {
            if (DataProvider != null)
            {
                var changeableDataProvider = DataProvider as IChangeableDataProvider;
                if (changeableDataProvider != null)
                {
                    changeableDataProvider.DataProviderSourceChanged += this.OnChangeableDataProviderSourceChanged; ;
                }
            }
        }

        /// <summary>
        /// 
        /// Data Provider interface does not provide existence of event DataProviderSourceChanged therefore we need to use the same event from ChangeableDataProvider interface
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnChangeableDataProviderSourceChanged(DataProviderSourceChangedEventArgs e)
        {

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMembersLoaded(AsyncCompletedEventArgs e)
        {
            if (LoadMembersCompleted != null)
            {
                LoadMembersCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnMeasuresChanged(NotifyCollectionChangedEventArgs args)
        {
            // Measures register no filter sources, so only attach and detach apply.
            if (args.OldItems != null)
            {
                var oldItems = args.OldItems.Cast<IAreaItemViewModel>();
                DetachAreaItemViewModel(oldItems);
            }
            if (args.NewItems != null)
            {
                var newItems = args.NewItems.Cast<IAreaItemViewModel>();
                AttachAreaItemViewModel(newItems);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnColumnsChanged(NotifyCollectionChangedEventArgs args)
        {
            if (args.OldItems != null)
            {
                var oldItems = args.OldItems.Cast<IAreaItemViewModel>();
                // During a location switch, the level sort directions of the moved hierarchies are
                // kept.
                if (IsSwitchingAreaItemLocation == false)
                {
                    CheckHeaderSortingMembers(oldItems);
                }
                DetachAreaItemViewModel(oldItems);
            }
            if (args.NewItems != null)
            {
                var newItems = args.NewItems.Cast<IAreaItemViewModel>();
                foreach (var item in newItems)
                {
                    var filterViewModel = item as IFilterViewModel;
                    if (filterViewModel != null)
                    {
                        // Registering first guarantees a registry entry, new or existing, so the
                        // lookup below finds one.
                        RegisterFilterViewModel(filterViewModel, filterViewModel.Hierarchy);
                        var info = _registeredHierarchies[filterViewModel.Hierarchy];
                        // The entry is then pointed at the newly added view model and this area,
                        // so the registry reports the latest placement.
                        info.FilterViewModel = filterViewModel;
                        info.AreaItemsCollection = Columns;
                        info.Location = "Columns";
                    }
                }
                AttachAreaItemViewModel(newItems);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnRowsChanged(NotifyCollectionChangedEventArgs args)
        {
            if (args.OldItems != null)
            {
                var oldItems = args.OldItems.Cast<IAreaItemViewModel>();
                if (IsSwitchingAreaItemLocation == false)
                {
                    CheckHeaderSortingMembers(oldItems);
                }
                DetachAreaItemViewModel(oldItems);
            }
            if (args.NewItems != null)
            {
                var newItems = args.NewItems.Cast<IAreaItemViewModel>();
                foreach (var item in newItems)
                {
                    var filterViewModel = item as IFilterViewModel;
                    if (filterViewModel != null)
                    {
                        RegisterFilterViewModel(filterViewModel, filterViewModel.Hierarchy);
                        var info = _registeredHierarchies[filterViewModel.Hierarchy];
                        info.FilterViewModel = filterViewModel;
                        info.AreaItemsCollection = Rows;
                        info.Location = "Rows";
                    }
                }
                AttachAreaItemViewModel(newItems);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnFiltersChanged(NotifyCollectionChangedEventArgs args)
        {
            if (args.OldItems != null)
            {
                var oldItems = args.OldItems.Cast<IAreaItemViewModel>();
                if (IsSwitchingAreaItemLocation == false)
                {
                    CheckHeaderSortingMembers(oldItems);
                }
                DetachAreaItemViewModel(oldItems);
            }
            if (args.NewItems != null)
            {
                var newItems = args.NewItems.Cast<IAreaItemViewModel>();
                foreach (var item in newItems)
                {
                    var filterViewModel = item as IFilterViewModel;
                    if (filterViewModel != null)
                    {
                        RegisterFilterViewModel(filterViewModel, filterViewModel.Hierarchy);
                        var info = _registeredHierarchies[filterViewModel.Hierarchy];
                        info.FilterViewModel = filterViewModel;
                        info.AreaItemsCollection = Filters;
                        info.Location = "Filters";
                    }
                }
                AttachAreaItemViewModel(newItems);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnResultChanged(ResultChangedEventArgs args)
        {
            if (ResultChanged != null)
            {
                ResultChanged(this, args);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void OnCubeChanged()
        {
            // Marks the cube change so the load-completion handlers continue the metadata chain
            // and the tree build later resumes the waiting work.
            _cubeChanged = true;
            if (Cube != null)
            {
                // When the cube's measures are not loaded, the chain starts here: measures, then
                // KPIs if missing, dimensions, measure groups and measure-group dimensions, with
                // the tree built at the end.
                if (((Data.Base.Cube)this.Cube).MeasuresLoaded == false)
                {
                    this.DataProvider.LoadMeasuresCompleted -= DataProviderLoadMeasuresCompleted;
                    this.DataProvider.LoadMeasuresCompleted += DataProviderLoadMeasuresCompleted;
                    this.DataProvider.LoadMeasuresAsync(this.Cube);
                    return;
                }
                // With everything already loaded, the measure groups are published and the
                // all-groups entry selected; the MeasureGroup setter skips its rebuild while the
                // cube change is marked, so the tree is built once below.
                if (((Data.Base.Cube)this.Cube).MeasureGroupsLoaded == true)
                {
                    MeasureGroups = Cube.MeasureGroups;
                    MeasureGroup = Data.Base.MeasureGroup.AllMeasureGroup;
                }
                else
                {
                    MeasureGroup = null;
                }
                CreateMetadataTree();
                return;
            }
            // A null cube empties the measure groups, the tree and every result stage, and
            // publishes the empty result.
            MeasureGroups = null;
            MeasureGroup = null;
            _metadata.Clear();
            FullResult = Data.Base.Result.Empty;
            RawResult = Data.Base.Result.Empty;
            HierarchizedResult = Data.Base.Result.Empty;
            Result = Data.Base.Result.Empty;
            Processing = false;
            OnPropertyChanged(ResultPropertyName);
            var dataSourceState = this.GetDataSourceState(null);
            var eventArgs = new ResultChangedEventArgs(Result, dataSourceState, null, false, Result);
            OnResultChanged(eventArgs);
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void InitializeQuery()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual DataSourceState GetDataSourceState(Work work)
        {
            SwitchAxisMemberResult switchAxisMemberResult = null;
            // Only switch works carry a switch result; every other state has none.
            if (work != null && work.Identity == SwitchMemberWorkId)
            {
                switchAxisMemberResult = (SwitchAxisMemberResult)((object[])work.UserData)[1];
            }
            
            return new DataSourceState(Rows, Columns, Filters, Measures,
                MeasureListIndex, MeasureListLocation, RawResult, switchAxisMemberResult);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="items"></param>
        protected virtual void AttachAreaItemViewModel(IEnumerable<IAreaItemViewModel> items)
        {
            foreach (var item in items)
            {
                var filterViewModel = item as IFilterViewModel;
                if (filterViewModel != null)
                {
                    filterViewModel.PropertyChanged += this.FilterViewModel_PropertyChanged;
                    // Busy state follows the last attached filter's member loading.
                    Processing = filterViewModel.IsLoadingMembers;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="items"></param>
        protected virtual void DetachAreaItemViewModel(IEnumerable<IAreaItemViewModel> items)
        {
            foreach (var item in items)
            {
                var filterViewModel = item as IFilterViewModel;
                if (filterViewModel != null)
                {
                    filterViewModel.PropertyChanged -= this.FilterViewModel_PropertyChanged;

                    // Moving between areas keeps filter sources registered.
                    if (this.IsSwitchingAreaItemLocation == false)
                    {
                        UnregisterFilterSource(filterViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMeasureGroupsLoaded(AsyncCompletedEventArgs e)
        {
            if (LoadMeasureGroupsCompleted != null)
            {
                LoadMeasureGroupsCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMeasuresLoaded(AsyncCompletedEventArgs e)
        {
            if (LoadMeasuresCompleted != null)
            {
                LoadMeasuresCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnDimensionsLoaded(AsyncCompletedEventArgs e)
        {
            if (LoadDimensionsCompleted != null)
            {
                LoadDimensionsCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSchemaLoaded(LoadSchemaCompletedEventArgs e)
        {
            if (LoadSchemaCompleted != null)
            {
                LoadSchemaCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCubesLoaded(LoadCubesCompletedEventArgs e)
        {
            // No hierarchy context is treated as parents in front.
            if (LoadCubesCompleted != null)
            {
                LoadCubesCompleted(this, e);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hierarchiesCollection"></param>
        protected virtual void UpdateHierarchiesCollection(AreaItemsCollection hierarchiesCollection)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnMetadataTreeItemAdding(MetadataTreeEventArgs args)
        {
            if (MetadataTreeItemAdding != null)
            {
                MetadataTreeItemAdding(this, args);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected IFilterMember FindParentMember(IEnumerable<IAreaItemViewModel> queryAxis, IMember requestedMember)
        {
            // Returns the first filter member found across the area items, in area order; items
            // that are not filter view models are skipped.
            foreach (var areaItem in queryAxis)
            {
                var filterViewModel = areaItem as IFilterViewModel;
                if (filterViewModel != null)
                {
                    var filterMenber = filterViewModel.GetFilterMember(requestedMember);
                    if (filterMenber != null)
                    {
                        return filterMenber;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CanAddMetadataItem(HierarchicalItem item)
        {
            // Handlers of MetadataTreeItemAdding may cancel, which keeps the item out of the tree.
            var args = new MetadataTreeEventArgs(item);
            OnMetadataTreeItemAdding(args);
            return !args.Cancel;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="executionContext"></param>
        /// <param name="tupleMember"></param>
        /// <returns></returns>
        protected virtual IFilterMember FindFilterMember(ExecutionContext executionContext, IMember tupleMember)
        {
            // The area items come from a copy of Rows or Columns.
            var areaItems = this.GetContextAreaItems(executionContext);
            return FindFilterMember(tupleMember, areaItems);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tupleMember"></param>
        /// <param name="areaItems"></param>
        /// <returns></returns>
        protected IFilterMember FindFilterMember(IMember tupleMember, IList<IAreaItemViewModel> areaItems)
        {
            int hierarchyIndex = tupleMember.Tuple.Members.IndexOf(tupleMember);

            // The member's tuple position selects the area item. A position beyond the items, or a
            // non-filter item, gives null.
            if (hierarchyIndex >= areaItems.Count)
            {
                return null;
            }

            var filterViewModel = areaItems[hierarchyIndex] as IFilterViewModel;
            if (filterViewModel == null)
            {
                return null;
            }
            IMember dataSourceMember;
            // The tuple member's depth must be within the filter hierarchy's levels, and the
            // member is mapped by unique name to the data-source member that the filter tree is
            // keyed by.
            if (tupleMember.LevelDepth < filterViewModel.Hierarchy.Levels.Count &&
                filterViewModel.Hierarchy.Levels[tupleMember.LevelDepth].TryGetMember(tupleMember.UniqueName, out dataSourceMember))
            {
                var filterMember = filterViewModel.GetFilterMember(dataSourceMember);
                if (filterMember != null)
                {
                    return filterMember;
                }
            }
            return null;
        }

        internal virtual DataSourceSnapshot GetEmptySnapshot()
        {
            return new DataSourceSnapshot();
        }

        internal virtual void ExpandFilterMember(IFilterMember filterMember, Func<IFilterMember, bool> shouldExpandCallback)
        {
            // The base version ignores the callback and expands unconditionally; subclasses can
            // consult it.
            filterMember.IsExpanded = true;
        }

        /// <summary>
        /// Members above the target depth are expanded. Recursion stops one level above the target,
        /// since deeper members need not be visited.
        /// </summary>
        private void ExpandToLevel(IEnumerable<IFilterMember> filterMembers, int levelDepth, Func<IFilterMember, bool> shouldExpandCallback = null)
        {
            foreach (var filterMember in filterMembers)
            {
                // Example: target depth 2 expands members at depths 0 and 1, recurses only below
                // depth-0 members, and leaves depth-2 members untouched.
                if (filterMember.Member.LevelDepth < levelDepth)
                {
                    ExpandFilterMember(filterMember, shouldExpandCallback);
                    if (filterMember.Member.LevelDepth < levelDepth - 1)
                    {
                        ExpandToLevel(filterMember.FilterMembers, levelDepth, shouldExpandCallback);
                    }
                }
            }
        }

        /// <summary>
        /// Recurses through expanded members only, and collapses exactly those at the target depth.
        /// </summary>
        private void CollapseToLevel(IEnumerable<IFilterMember> filterMembers, int levelDepth)
        {
            foreach (var filterMember in filterMembers)
            {
                if (filterMember.IsExpanded == true)
                {
                    // Example: target depth 1 recurses through expanded depth-0 members and
                    // collapses the expanded depth-1 members found under them.
                    if (levelDepth > filterMember.Member.LevelDepth)
                    {
                        CollapseToLevel(filterMember.FilterMembers, levelDepth);
                    }
                    else
                    {
                        if (levelDepth == filterMember.Member.LevelDepth)
                        {
                            filterMember.IsExpanded = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="levelUniqueName"></param>
        /// <returns></returns>
        protected virtual LevelSortBehavior GetLevelSortBehavior(string levelUniqueName)
        {
            // With no default entry, the server's order is used when PreserveMembersOrder is on,
            // and alphabetical order otherwise.
            var defaultDirection = _levelDefaultSortDirections.FirstOrDefault(msd => msd.LevelUniqueName == levelUniqueName);
            if (defaultDirection == null)
            {
                if (PreserveMembersOrder)
                {
                    return LevelSortBehavior.System;
                }
                return LevelSortBehavior.Alphabetical;
            }
            return defaultDirection.SortBehavior;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="levelUniqueName"></param>
        /// <param name="hasDefaultValue"></param>
        /// <returns></returns>
        protected ListSortDirection GetLevelDefaultSortDirection(string levelUniqueName, out bool hasDefaultValue)
        {
            hasDefaultValue = false;
            var defaultDirection = _levelDefaultSortDirections.FirstOrDefault(msd => msd.LevelUniqueName == levelUniqueName);
            if (defaultDirection != null)
            {
                hasDefaultValue = true;
                return defaultDirection.SortDirection;
            }
            // With no entry, the global first-level direction is returned and hasDefaultValue
            // stays false.
            return this.LevelFirstSortDirection;
        }

        private void ApplySorting()
        {
            // With no measures there are no values to sort by, so the hierarchized stage is
            // published as it is.
            if (Measures.Count == 0)
            {
                Result = HierarchizedResult;
                return;
            }
            var sortedResult = SortTuples();
            Result = sortedResult;
        }

        /// <summary>
        /// Removes stored level sort directions for every level of the hierarchies being removed
        /// from an area.
        /// </summary>
        private void CheckHeaderSortingMembers(IEnumerable<IAreaItemViewModel> items)
        {
            // The keys are copied first so entries can be removed during the loop.
            var membersForRemove = _membersSortDirections.Keys.ToList();
            
            foreach (var memberUniqueName in membersForRemove)
            {
                foreach (var item in items)
                {
                    var filterViewModel = item as IFilterViewModel;
                    if (filterViewModel != null)
                    {
                        foreach (var level in filterViewModel.Hierarchy.Levels)
                        {
                            if (level.UniqueName == memberUniqueName)
                            {
                                _membersSortDirections.Remove(memberUniqueName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        /// <param name="hierarchy"></param>
        /// <returns></returns>
        protected bool RegisterFilterViewModel(IFilterViewModel filterViewModel, IHierarchy hierarchy)
        {
            // Registration is first-wins: a hierarchy already registered keeps its existing view
            // model, and false is returned.
            HierarchyInfo info;
            if (_registeredHierarchies.TryGetValue(hierarchy, out info))
            {
                filterViewModel = info.FilterViewModel;
                return false;
            }
            info = new HierarchyInfo();
            info.FilterViewModel = filterViewModel;
            info.Hierarchy = hierarchy;
            _registeredHierarchies.Add(hierarchy, info);
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hierarchy"></param>
        protected void UnregisterFilterViewModel(IHierarchy hierarchy)
        {
            if (_registeredHierarchies.ContainsKey(hierarchy) == true)
            {
                _registeredHierarchies.Remove(hierarchy);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hierarchy"></param>
        /// <returns></returns>
        public IFilterViewModel GetFilterViewModelFromHierarchy(IHierarchy hierarchy)
        {
            HierarchyInfo info;
            // Answers from the registry only; a hierarchy never placed in an area, or already
            // released, yields null.
            if (_registeredHierarchies.TryGetValue(hierarchy, out info))
            {
                return info.FilterViewModel;
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hierarchy"></param>
        /// <param name="index"></param>
        /// <param name="executionContext"></param>
        /// <returns></returns>
        protected virtual IFilterViewModel GetFilterViewModelFromHierarchy(IHierarchy hierarchy,
            out int index, out ExecutionContext? executionContext)
        {
            IFilterViewModel resultViewModel = null;
            index = -1;
            executionContext = null;
            var itemIndex = 0;
            // Searches Columns, then Rows, then Filters, and the first match wins. index is the
            // position within the matching area, and executionContext stays null for a match in
            // Filters.
            foreach (var item in Columns)
            {
                resultViewModel = item as IFilterViewModel;
                if (resultViewModel != null && resultViewModel.Hierarchy == hierarchy)
                {
                    executionContext = ExecutionContext.Columns;
                    index = itemIndex;
                    return resultViewModel;
                }
                itemIndex++;
            }
            itemIndex = 0;
            foreach (var item in Rows)
            {
                resultViewModel = item as IFilterViewModel;
                if (resultViewModel != null && resultViewModel.Hierarchy == hierarchy)
                {
                    executionContext = ExecutionContext.Rows;
                    index = itemIndex;
                    return resultViewModel;
                }
                itemIndex++;
            }
            itemIndex = 0;
            foreach (var item in Filters)
            {
                resultViewModel = item as IFilterViewModel;
                if (resultViewModel != null && resultViewModel.Hierarchy == hierarchy)
                {
                    index = itemIndex;
                    return resultViewModel;
                }
                itemIndex++;
            }
            return null;
        }

        private void CreateResultCache(IResult result)
        {
            // Both the caches and the visible lists are reset from the new result, so after a full
            // query every fetched tuple is visible.
            _columnsTuplesCache.Clear();
            _rowsTuplesCache.Clear();
            _visibleColumnsTuples.Clear();
            _visibleRowsTuples.Clear();
            // An axis holding only the Empty placeholder tuple leaves its lists empty.
            if (result.ColumnAxis.Tuples.Count > 0 &&
                result.ColumnAxis.Tuples[0] != Data.Base.Tuple.Empty)
            {
                foreach (var tuple in result.ColumnAxis.Tuples)
                {
                    _columnsTuplesCache.Add(tuple);
                    _visibleColumnsTuples.Add(tuple);
                }
            }
            if (result.RowAxis.Tuples.Count > 0 &&
                result.RowAxis.Tuples[0] != Data.Base.Tuple.Empty)
            {
                foreach (var tuple in result.RowAxis.Tuples)
                {
                    _rowsTuplesCache.Add(tuple);
                    _visibleRowsTuples.Add(tuple);
                }
            }
        }

        private IResult CreateFullResult(ICell[,] cells)
        {
            // Copies of the cache lists are used, so later inserts into the caches do not alter
            // the axes built here.
            var rowTuples = _rowsTuplesCache.ToList();
            var columnTuples = _columnsTuplesCache.ToList();
            // An empty cache gets the Empty placeholder tuple, matching a cell grid with a single
            // row or column.
            if (rowTuples.Count == 0)
            {
                rowTuples.Add(Data.Base.Tuple.Empty);
            }
            if (columnTuples.Count == 0)
            {
                columnTuples.Add(Data.Base.Tuple.Empty);
            }
            var rowAxis = new ResultAxis(rowTuples);
            var columnAxis = new ResultAxis(columnTuples);

            return new Result(rowAxis, columnAxis, cells);
        }

        /// <summary>
        /// Builds the displayed result from the visible tuple lists. Each cell is looked up by
        /// tuple in the source result, and a cell stays null when a tuple is missing from the
        /// source.
        /// </summary>
        private IResult CreateVisibleResult(IResult sourceResult)
        {
            var columnTuples = _visibleColumnsTuples.ToList();
            var rowTuples = _visibleRowsTuples.ToList();
            IResultAxis rowAxis = null;
            // An empty axis still gets one Empty tuple, so the cell grid is always at least 1x1.
            if (rowTuples.Count == 0)
            {
                // ResultAxis.Empty is kept as the axis instead of a new one, and it is how the
                // all-empty case is detected below.
                rowAxis = ResultAxis.Empty;
                rowTuples.Add(Data.Base.Tuple.Empty);
            }
            IResultAxis columnAxis = null;
            if (columnTuples.Count == 0)
            {
                columnAxis = ResultAxis.Empty;
                columnTuples.Add(Data.Base.Tuple.Empty);
            }
            var rowsCount = rowTuples.Count;
            var columnsCount = columnTuples.Count;
            var cells = new ICell[rowsCount, columnsCount];
            // With both axes empty, the single grand-total cell decides everything. A null there
            // yields Result.Empty instead of a 1x1 grid.
            if (rowAxis == ResultAxis.Empty && columnAxis == ResultAxis.Empty)
            {
                if (sourceResult.Cells[0, 0] == null)
                {
                    return Data.Base.Result.Empty;
                }
                cells[0, 0] = sourceResult.Cells[0, 0];
                return new Result(ResultAxis.Empty, ResultAxis.Empty, cells);

            }
            for (int i = 0; i < rowsCount; i++)
            {
                var rowTuple = rowTuples[i];
                // The Empty placeholder tuple always maps to source index 0.
                int sourceRowIndex = (rowTuple == Data.Base.Tuple.Empty) ? 0 : sourceResult.RowAxis.GetTupleIndex(rowTuple);
                // A tuple missing from the source leaves its whole row null.
                if (sourceRowIndex != -1)
                {
                    for (int c = 0; c < columnsCount; c++)
                    {
                        var columnTuple = columnTuples[c];
                        int sourceColumnIndex = (columnTuple == Data.Base.Tuple.Empty) ? 0 : sourceResult.ColumnAxis.GetTupleIndex(columnTuple);
                        if (sourceColumnIndex != -1)
                        {
                            cells[i, c] = sourceResult.Cells[sourceRowIndex, sourceColumnIndex];
                        }
                    }
                }
            }
            if (rowAxis == null)
            {
                rowAxis = new ResultAxis(rowTuples);
            }
            if (columnAxis == null)
            {
                columnAxis = new ResultAxis(columnTuples);
            }
            return new Result(rowAxis, columnAxis, cells);
        }

        /// <summary>
        /// Drops tuples from the full cache on the axis opposite the switch when they are no longer
        /// visible, then rebuilds the full result so that the cache and the visible list match one
        /// to one. If the counts are already equal, nothing is done.
        /// </summary>
        private void RemoveInvalidFullResultRecords(ExecutionContext executionContext)
        {
            var rowTuples = _rowsTuplesCache;
            var columnTuples = _columnsTuplesCache;
            ICell[,] newCells;
            int rowIndex, columnIndex;
            if (executionContext == ExecutionContext.Rows)
            {
                if (_visibleColumnsTuples.Count == _columnsTuplesCache.Count)
                {
                    return;
                }
                // Iterates backwards so that RemoveAt does not shift indexes that have not been
                // checked yet.
                for (int i = _columnsTuplesCache.Count - 1; i >= 0; i--)
                {
                    var column = _columnsTuplesCache[i];
                    if (_visibleColumnsTuples.Contains(column) == false)
                    {
                        _columnsTuplesCache.RemoveAt(i);
                    }
                }
                columnTuples = _visibleColumnsTuples;
            }
            else
            {
                if (_visibleRowsTuples.Count == _rowsTuplesCache.Count)
                {
                    return;
                }
                for (int i = _rowsTuplesCache.Count - 1; i >= 0; i--)
                {
                    var row = _rowsTuplesCache[i];
                    if (_visibleRowsTuples.Contains(row) == false)
                    {
                        _rowsTuplesCache.RemoveAt(i);
                    }
                }
                rowTuples = _visibleRowsTuples;
            }

            // Cells are re-read by tuple lookup in the current full result, so the new grid keeps
            // only the surviving tuples, in visible order.
            newCells = new ICell[rowTuples.Count, columnTuples.Count];
            rowIndex = 0;
            columnIndex = 0;
            foreach (var row in rowTuples)
            {
                // The rebuilt grid follows the visible order on the trimmed axis and the cache
                // order on the other axis.
                int sourceRowIndex = FullResult.RowAxis.GetTupleIndex(row);
                foreach (var column in columnTuples)
                {
                    int sourceColumnIndex = FullResult.ColumnAxis.GetTupleIndex(column);
                    newCells[rowIndex, columnIndex] = FullResult.Cells[sourceRowIndex, sourceColumnIndex];
                    columnIndex++;
                }
                columnIndex = 0;
                rowIndex++;
            }
            // CreateFullResult pairs this grid with axes built from the trimmed caches.
            FullResult = CreateFullResult(newCells);
        }

        /// <summary>
        /// Merges the rows or columns returned for a newly expanded member into the cached full
        /// result. The new tuples go into the cache directly after the expanded tuple, and every
        /// other cell is copied from the old full result. For example, with 4 cached rows,
        /// expanding row 1 with 2 child rows gives 6 rows: rows 2 and 3 come from the query result,
        /// and old rows 2 and 3 move to 4 and 5.
        /// </summary>
        private IResult ExtendResultCache(IResult result, SwitchAxisMemberResult switchAxisMemberResult)
        {
            // This runs first so the full cache and the visible list have the same length on the
            // axis opposite the one being expanded. The index arithmetic below relies on that.
            RemoveInvalidFullResultRecords(switchAxisMemberResult.ExecutionContext);
            
            // The query result supplies the counts for the new children, and the trimmed full
            // cache supplies them for everything else.
            var rowsCount = result.RowAxis.Tuples.Count;
            var columnsCount = result.ColumnAxis.Tuples.Count;
            var newRowsCount = rowsCount;
            var newColumnsCount = columnsCount;
            var cachedRowsCount = FullResult.RowAxis.Tuples.Count;
            var cachedColumnsCount = FullResult.ColumnAxis.Tuples.Count;
            var newCachedRowsCount = cachedRowsCount;
            var newCachedColumnsCount = cachedColumnsCount;

            var isSwitchingAxisRows = switchAxisMemberResult.ExecutionContext == ExecutionContext.Rows;
            int tupleMemberRowsTupleIndex = -1;
            if (isSwitchingAxisRows == true)
            {
                // The expanded tuple's position in the full cache; the new children are inserted
                // right after it.
                tupleMemberRowsTupleIndex = FullResult.RowAxis.GetTupleIndex(switchAxisMemberResult.TupleMember.Tuple);
            }
            var isSwitchingAxisColumns = switchAxisMemberResult.ExecutionContext == ExecutionContext.Columns;
            int tupleMemberColumnsTupleIndex = -1;
            if (isSwitchingAxisColumns == true)
            {
                tupleMemberColumnsTupleIndex = FullResult.ColumnAxis.GetTupleIndex(switchAxisMemberResult.TupleMember.Tuple);
            }

            var lastRowCachedTupleIndex = 0;
            var lastColumnCachedTupleIndex = 0;
            if (switchAxisMemberResult.ExecutionContext == ExecutionContext.Columns)
            {
                if (result.ColumnAxis.Tuples.Count > 0 &&
                    result.ColumnAxis.Tuples[0] != Data.Base.Tuple.Empty)
                {
                    // The first inserted tuple goes at the expanded tuple's cache index plus one.
                    // This counter ends on the last inserted cache index, and that value bounds
                    // the band of new columns in the cell loop.
                    lastColumnCachedTupleIndex = tupleMemberColumnsTupleIndex;
                    // The visible list uses the tuple's position in the currently displayed
                    // result, not its position in the full cache, because collapsed tuples are
                    // absent from the visible list.
                    int currentCachedColumnIndex = RawResult.ColumnAxis.GetTupleIndex(switchAxisMemberResult.TupleMember.Tuple);
                    foreach (var tuple in result.ColumnAxis.Tuples)
                    {
                        lastColumnCachedTupleIndex++;
                        currentCachedColumnIndex++;
                        _columnsTuplesCache.Insert(lastColumnCachedTupleIndex, tuple);
                        _visibleColumnsTuples.Insert(currentCachedColumnIndex, tuple);
                    }
                }
                // Only the expanded axis grows. The other axis keeps its cached count.
                newCachedColumnsCount = cachedColumnsCount + newColumnsCount;
            }
            else
            {
                if (result.RowAxis.Tuples.Count > 0 &&
                    result.RowAxis.Tuples[0] != Data.Base.Tuple.Empty)
                {
                    lastRowCachedTupleIndex = tupleMemberRowsTupleIndex;
                    int currentCachedRowIndex = RawResult.RowAxis.GetTupleIndex(switchAxisMemberResult.TupleMember.Tuple);
                    foreach (var tuple in result.RowAxis.Tuples)
                    {
                        lastRowCachedTupleIndex++;
                        currentCachedRowIndex++;
                        _rowsTuplesCache.Insert(lastRowCachedTupleIndex, tuple);
                        _visibleRowsTuples.Insert(currentCachedRowIndex, tuple);
                    }
                }
                newCachedRowsCount = cachedRowsCount + newRowsCount;
            }
            
            // Each row, and each column on the expanded axis, is either inside the new band or an
            // old cell. Old cells are read back by subtracting the number of band entries already
            // passed.
            var cells = new ICell[newCachedRowsCount, newCachedColumnsCount];
            int cacheCleanExpandedRowsCount = 0;
            for (int cachedRowIndex = 0; cachedRowIndex < newCachedRowsCount; cachedRowIndex++)
            {
                // Rows strictly after the expanded tuple, up to the last inserted index, are the
                // new children. Their cells come from the query result, which has one row per
                // child.
                if (isSwitchingAxisRows == true && cachedRowIndex > tupleMemberRowsTupleIndex && cachedRowIndex <= lastRowCachedTupleIndex)
                {
                    for (int cachedColumnIndex = 0; cachedColumnIndex < newCachedColumnsCount; cachedColumnIndex++)
                    {
                        // The column tuple is read from the old full result, whose column axis a
                        // row expansion does not change. Each column is located on the query's
                        // column axis, and a column the query did not return stays null.
                        var cachedTupleIndex = FullResult.ColumnAxis.Tuples[cachedColumnIndex];
                        int sourceResultIndex = result.ColumnAxis.GetTupleIndex(cachedTupleIndex);
                        if (sourceResultIndex != -1)
                        {
                            // For example, if the expanded tuple sits at cache row 1, cache row 2
                            // maps to query row 0.
                            var indexOfNewRow = cachedRowIndex - tupleMemberRowsTupleIndex - 1;
                            cells[cachedRowIndex, cachedColumnIndex] = result.Cells[indexOfNewRow, sourceResultIndex];
                        }
                    }
                    // Counts the new rows passed so far, for the old-row shift below.
                    cacheCleanExpandedRowsCount++;
                }
                else
                {
                    // Shifts back by the number of new rows already passed, so this index points
                    // into the old full result. Example: cache row 4 after 2 inserted rows reads
                    // old row 2.
                    int cachedRowIndexTupleIndex = cachedRowIndex - cacheCleanExpandedRowsCount;
                    int cacheCleanExpandedColumnsCount = 0;
                    // Example for a column expansion: 3 cached columns, the expanded tuple at
                    // column 0 and 1 child fetched. Column 1 reads query column 0, and columns 2
                    // and 3 read old columns 1 and 2.
                    for (int cachedColumnIndex = 0; cachedColumnIndex < newCachedColumnsCount; cachedColumnIndex++)
                    {
                        if (isSwitchingAxisColumns == true && cachedColumnIndex > tupleMemberColumnsTupleIndex && cachedColumnIndex <= lastColumnCachedTupleIndex)
                        {
                            // A column expansion leaves the row axis unchanged, so each row tuple
                            // is matched on the query's row axis; rows the query did not return
                            // stay null inside the new band.
                            var cachedTupleIndex = FullResult.RowAxis.Tuples[cachedRowIndex];
                            int sourceResultIndex = result.RowAxis.GetTupleIndex(cachedTupleIndex);
                            if (sourceResultIndex != -1)
                            {
                                var indexOfNewColumn = cachedColumnIndex - tupleMemberColumnsTupleIndex - 1;
                                cells[cachedRowIndex, cachedColumnIndex] = result.Cells[sourceResultIndex, indexOfNewColumn];
                            }
                            // This counts inserted columns within the current row, so the column
                            // shift resets for every row.
                            cacheCleanExpandedColumnsCount++;
                        }
                        else
                        {
                            var cachedColumnIndexTupleIndex = cachedColumnIndex - cacheCleanExpandedColumnsCount;
                            cells[cachedRowIndex, cachedColumnIndex] = FullResult.Cells[cachedRowIndexTupleIndex, cachedColumnIndexTupleIndex];
                        }
                    }
                }
            }
            // The grid is paired with axes built from the updated caches.
            return CreateFullResult(cells);
        }

        /// <summary>
        /// Maps each sort descriptor to its column index in the hierarchized result. Descriptors
        /// whose tuple is no longer on the column axis are dropped.
        /// </summary>
        private IList<KeyValuePair<int, SortDirection>> GetTupleSortDirections()
        {
            var tupleSortDirections = new List<KeyValuePair<int, SortDirection>>();
            // The field is non-null here, because SortTuples first reads SortDescriptors, whose
            // getter creates it.
            foreach (var pair in _sortDescriptors)
            {
                int index = HierarchizedResult.ColumnAxis.GetTupleIndex(pair.Key);
                if (index >= 0)
                {
                    tupleSortDirections.Add(new KeyValuePair<int, SortDirection>(index, pair.Value));
                }
            }
            return tupleSortDirections;
        }

        private IList<KeyValuePair<int, ICell[]>> GetResultRows()
        {
            var orderedResultRows = new List<KeyValuePair<int, ICell[]>>();
            // Each entry keeps the row's index in HierarchizedResult as its key, so the row's
            // tuple can be found again after reordering.
            IList<ICell[]> cellRows = HierarchizedResult.Cells.ToList();
            for (int i = 0; i < cellRows.Count; i++)
            {
                var row = cellRows[i];
                orderedResultRows.Add(new KeyValuePair<int, ICell[]>(i, row));
            }
            return orderedResultRows;
        }

        /// <summary>
        /// Returns the hierarchized result unchanged when there is nothing to sort or only one row.
        /// Otherwise it reorders whole rows by the column sort descriptors and rebuilds the row
        /// axis.
        /// </summary>
        private IResult SortTuples()
        {
            if (HierarchizedResult == null || HierarchizedResult.Cells.GetLength(0) == 1 || SortDescriptors.Count == 0)
            {
                return HierarchizedResult;
            }
            
            var tupleSortDirections = GetTupleSortDirections();
            var resultRows = GetResultRows();
            var orderedResultRows = new List<KeyValuePair<int, ICell[]>>();

            // The tuple resolver tree must be complete before it is walked below.
            if (HierarchizedResult.RowAxis.TupleResolver.HasUnregisterdPositions == true)
            {
                HierarchizedResult.RowAxis.TupleResolver.CompleteRegisterPositions();
            }
            // The walk starts at level 0 with an empty parent name at the root of the row resolver
            // tree, and fills orderedResultRows in display order.
            GetTuplesListSortedByValues(0, string.Empty, HierarchizedResult.RowAxis.TupleResolver.RootTupleIndexInfo,
                ParentInFrontForRows, orderedResultRows, resultRows, tupleSortDirections);

            // The cloned grid is fully overwritten row by row in the new order. The clone only
            // supplies an array of the right shape.
            var cellsClone = (ICell[,])HierarchizedResult.Cells.Clone();
            IList<ITuple> orderedTuples = new List<ITuple>();
            int orderedTupleIndex = 0;
            foreach (var row in orderedResultRows)
            {
                orderedTuples.Add(HierarchizedResult.RowAxis.Tuples[row.Key]);

                for (int i = 0; i < HierarchizedResult.ColumnAxis.Tuples.Count; i++)
                {
                    cellsClone[orderedTupleIndex, i] = HierarchizedResult.Cells[row.Key, i];
                }
                
                orderedTupleIndex++;
            }

            // Totals and same-parent flags depend on neighbours, so they are recomputed for the
            // new row order.
            this.SetResultMembersMetaProperties(orderedTuples, HierarchizedResult.RowAxis.MaxDepthAxis.Length, ParentInFrontForRows);

            // The sorted rows get a new row axis, while the column axis and its order are kept.
            IResultAxis rowAxis = new ResultAxis(orderedTuples);
            return new Result(rowAxis, HierarchizedResult.ColumnAxis, cellsClone);
        }

        /// <summary>
        /// Orders rows by cell values while keeping the hierarchy. Siblings are sorted among
        /// themselves, and each parent's children are emitted before or after the parent depending
        /// on parentInFront. The first branch handles the innermost hierarchy of the row tuple. The
        /// second branch recurses into the nested TupleIndexInfo of each position, then orders
        /// groups by their nested rows.
        /// </summary>
        private void GetTuplesListSortedByValues(int levelIndex, string parentUniqueName, TupleIndexInfo tupleIndexInfo, bool parentInFront,
            IList<KeyValuePair<int, ICell[]>> orderedResultRows, IList<KeyValuePair<int, ICell[]>> resultRows, IList<KeyValuePair<int, SortDirection>> sortDirections)
        {
            // The positions at this level under the given parent form one sibling group to be
            // ordered.
            var levelInfo = tupleIndexInfo.Values.Where(tii => tii.PositionItemDepth == levelIndex && tii.ParentKey == parentUniqueName).OfType<TupleIndexInfo>();

            // True when this node covers the last hierarchy of the tuple. Its positions map
            // straight to result rows.
            if( tupleIndexInfo.HierarchyDepth + 1 == tupleIndexInfo.MembersCount - 1)
            {
                var rows = new List<KeyValuePair<TupleIndexInfo, ICell[]>>();
                var orderedRows = new List<KeyValuePair<TupleIndexInfo, ICell[]>>();
                foreach( var info in levelInfo )
                {
                    // PositionIndex is the position's row in HierarchizedResult, which indexes the
                    // unsorted rows.
                    rows.Add(new KeyValuePair<TupleIndexInfo,ICell[]>(info, resultRows[info.PositionIndex].Value));
                }

                SetOrderedRows(rows, sortDirections, orderedRows);
                foreach (var orderedRow in orderedRows )
                {
                    var tii = orderedRow.Key;
                    if (parentInFront == false)
                    {
                        // With parents after children, this position's children are emitted first,
                        // one level deeper, with its key as the parent name.
                        GetTuplesListSortedByValues(levelIndex + 1, tii.Key, tupleIndexInfo, ParentInFrontForRows, orderedResultRows, resultRows, sortDirections);
                    }
                    orderedResultRows.Add(new KeyValuePair<int, ICell[]>(tii.PositionIndex, orderedRow.Value));
                    if (parentInFront == true)
                    {
                        GetTuplesListSortedByValues(levelIndex + 1, tii.Key, tupleIndexInfo, ParentInFrontForRows, orderedResultRows, resultRows, sortDirections);
                    }
                }
            }
            else
            {
                var levelInfoArray = new Dictionary<TupleIndexInfo, IList<KeyValuePair<int, ICell[]>>>();
                var rows = new List<KeyValuePair<TupleIndexInfo, ICell[]>>();
                foreach (var tii in levelInfo)
                {
                    var dimLevelInfo = new List<KeyValuePair<int, ICell[]>>();
                    levelInfoArray.Add(tii, dimLevelInfo);
                    // Each position's nested node is ordered on its own from level 0, and its rows
                    // are then tagged with the position for ordering the groups.
                    GetTuplesListSortedByValues(0, string.Empty, tii, parentInFront, dimLevelInfo, resultRows, sortDirections);
                    
                    foreach (var orderedRow in dimLevelInfo)
                    {
                        rows.Add(new KeyValuePair<TupleIndexInfo, ICell[]>(tii, orderedRow.Value));
                    }
                }

                {
                    var orderedRows = new List<KeyValuePair<TupleIndexInfo, ICell[]>>();
                    SetOrderedRows(rows, sortDirections, orderedRows);

                    // GroupBy keeps the order in which a key first appears, so groups follow the
                    // rank of their best-ordered nested row.
                    foreach (var tiiGroup in orderedRows.GroupBy(kvp => kvp.Key))
                    {
                        var tii = tiiGroup.Key;
                        var rowsSet = levelInfoArray[tii];
                        
                        // Children at the next level of this node are emitted before or after the
                        // group, depending on parentInFront, only while deeper levels exist.
                        if (parentInFront == false && levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByValues(levelIndex + 1, tii.Key, tupleIndexInfo, 
                                ParentInFrontForRows, orderedResultRows, resultRows, sortDirections);
                        }
                        
                        foreach (var row in rowsSet)
                        {
                            orderedResultRows.Add(row);
                        }

                        // children
                        if (parentInFront == true && levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByValues(levelIndex + 1, tii.Key, tupleIndexInfo, 
                                ParentInFrontForRows, orderedResultRows, resultRows, sortDirections);
                        }
                    }    
                }
                
            }
        }

        /// <summary>
        /// Chains OrderBy/ThenBy over each sort column in descriptor order, so the first descriptor
        /// is the primary key. Null cells sort as a null value. If there are no descriptors,
        /// nothing is added to the output.
        /// </summary>
        private void SetOrderedRows(IList<KeyValuePair<TupleIndexInfo, ICell[]>> rowsSet, IList<KeyValuePair<int, SortDirection>> sortDirections, 
            IList<KeyValuePair<TupleIndexInfo, ICell[]>> orderedResultRows)
        {
            IOrderedEnumerable<KeyValuePair<TupleIndexInfo, ICell[]>> orderedRows = null;
            foreach (var pair in sortDirections)
            {
                var index = pair.Key;
                var sortDirection = pair.Value;
                if (orderedRows == null)
                {
                    if (sortDirection == SortDirection.Asc)
                    {
                        // The key is the cell's value, or null for a missing cell, compared with
                        // the default comparer for the values' type.
                        orderedRows = rowsSet.OrderBy(row => row.Value[index] != null ? row.Value[index].Value : null);
                    }
                    else
                    {
                        orderedRows = rowsSet.OrderByDescending(row => row.Value[index] != null ? row.Value[index].Value : null);
                    }
                }
                else
                {
                    if (sortDirection == SortDirection.Asc)
                    {
                        orderedRows = orderedRows.ThenBy(row => (row.Value[index] != null ? row.Value[index].Value : null));
                    }
                    else
                    {
                        orderedRows = orderedRows.ThenByDescending(row => (row.Value[index] != null ? row.Value[index].Value : null));
                    }
                }
            }
            if (orderedRows != null)
            {
                foreach (var row in orderedRows)
                {
                    orderedResultRows.Add(row);
                }
            }
        }

        /// <summary>
        /// Every measure member on the axis must exist in Measures; the dictionary lookup throws
        /// otherwise.
        /// </summary>
        private void SetOrderByKeyOnMeasureMembers(IEnumerable<ITuple> tuples, int measureListIndex)
        {
            IDictionary<string, int> dimensionIndex = new Dictionary<string, int>();
            for (int i = 0; i < Measures.Count; i++)
            {
                var viewModel = (IMeasureViewModel)Measures[i];
                // Unique names must be distinct, since Add throws on a duplicate key.
                dimensionIndex.Add(viewModel.Measure.UniqueName, i);
            }

            // Only the member at the measure-list position of each tuple is a measure; its
            // OrderByKey becomes its index in Measures. Example: with Measures holding Sales then
            // Cost, Cost gets 1.
            foreach (var member in tuples.Select(tuple => tuple.Members[measureListIndex]))
            {
                var memberIndex = dimensionIndex[member.UniqueName];
                ((Infragistics.Olap.Data.Base.Member)member).OrderByKey = memberIndex;
            }
        }

        /// <summary>
        /// Produces the axis order by member key. When the measure list is on this axis and more
        /// than one measure is present, measure members first get OrderByKey equal to their
        /// position in Measures, so measures keep the user's order.
        /// </summary>
        private IList<ITuple> GetTuplesListSortedByKey(IResultAxis sordedAxis, IList<IAreaItemViewModel> areaItems, ExecutionContext executionContext, bool parentInFront)
        {

            #region Fill the sorting value from the member UniqueName

            // The walk begins at the resolver's root node.
            var tree = sordedAxis.TupleResolver.RootTupleIndexInfo;
            var memberIndexInfo = tree;

            if (Measures.Count > 1)
            {
                if (((executionContext == ExecutionContext.Rows && MeasureListLocation == MeasureListLocation.Rows) ||
                    (executionContext == ExecutionContext.Columns && MeasureListLocation == MeasureListLocation.Columns)))
                {
                    var measureListIndex = this.MeasureListIndex;
                    this.SetOrderByKeyOnMeasureMembers(sordedAxis.Tuples, measureListIndex);
                }
 
            }
            var orderedTuples = new List<ITuple>();
            // Starts at the lowest item depth present in the root node, with an empty parent name,
            // so every position at that depth is taken.
            GetTuplesListSortedByKey(sordedAxis, memberIndexInfo.PositionItemDepthMin, string.Empty, areaItems, memberIndexInfo, parentInFront, orderedTuples);

            return orderedTuples;

            #endregion
        }

        /// <summary>
        /// Recursive key ordering of one TupleIndexInfo node. Positions with Count 0 have no nested
        /// hierarchy and are emitted directly. Others recurse into their nested node from level 0.
        /// The parentInFront setting decides whether a parent comes before or after its children.
        /// </summary>
        private void GetTuplesListSortedByKey(IResultAxis sordedAxis, int levelIndex, string parentUniqueName, 
            IList<IAreaItemViewModel> areaItems, TupleIndexInfo tupleIndexInfo, bool parentInFront, IList<ITuple> orderedTuples)
        {
            string levelName = null;
            // Area items are indexed by hierarchy depth plus one, so the item used is the one for
            // this node's hierarchy. A non-filter item leaves the level name null.
            var filterViewModel = areaItems[tupleIndexInfo.HierarchyDepth + 1] as IFilterViewModel;
            if (filterViewModel != null)
            {
                // levelIndex is used directly as an index into the hierarchy's levels, so the
                // position item depth is taken as the level depth.
                levelName = filterViewModel.Hierarchy.Levels[levelIndex].UniqueName;
            }

            // At the top call the parent name is empty, so every position at this level is taken
            // regardless of parent.
            var orderedLevelInfo = (string.IsNullOrEmpty(parentUniqueName) ?
                tupleIndexInfo.Values.Where(tii=> tii.PositionItemDepth == levelIndex).OfType<TupleIndexInfo>() :
                tupleIndexInfo.Values.Where(tii => tii.PositionItemDepth == levelIndex && tii.ParentKey == parentUniqueName).OfType<TupleIndexInfo>());

            Func<TupleIndexInfo, object> sortKeyKey;
            // The key selector and direction come from the level's stored direction, its defaults
            // and its sort behavior.
            if (SetSortKey(levelName, out sortKeyKey) == ListSortDirection.Ascending)
            {
                orderedLevelInfo = orderedLevelInfo.OrderBy(sortKeyKey);
            }
            else
            {
                orderedLevelInfo = orderedLevelInfo.OrderByDescending(sortKeyKey);
            }
            foreach (var info in orderedLevelInfo)
            {
                if (info.Count == 0)
                {
                    if (parentInFront == true)
                    {
                        orderedTuples.Add(sordedAxis.Tuples[info.PositionIndex]);
                        if (levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByKey(sordedAxis, levelIndex + 1, info.Key, areaItems, tupleIndexInfo, true, orderedTuples);
                        }
                    }
                    else
                    {
                        if (levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByKey(sordedAxis, levelIndex + 1, info.Key, areaItems, tupleIndexInfo, false, orderedTuples);
                        }
                        orderedTuples.Add(sordedAxis.Tuples[info.PositionIndex]);
                    }
                }
                else
                {
                    // A position with a nested node is expanded in place: the nested hierarchy's
                    // own ordering is emitted, then this node's deeper levels, or the reverse when
                    // parents come after children.
                    if (parentInFront == true)
                    {
                        GetTuplesListSortedByKey(sordedAxis, 0, string.Empty, areaItems, info, true, orderedTuples);
                        if (levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByKey(sordedAxis, levelIndex + 1, info.Key, areaItems, tupleIndexInfo, true, orderedTuples);
                        }
                    }
                    else
                    {
                        if (levelIndex < tupleIndexInfo.PositionItemDepthMax)
                        {
                            GetTuplesListSortedByKey(sordedAxis, levelIndex + 1, info.Key, areaItems, tupleIndexInfo, false, orderedTuples);
                        }
                        GetTuplesListSortedByKey(sordedAxis, 0, string.Empty, areaItems, info, false, orderedTuples);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the sort key and direction for a level. No level name means the tuple's own
        /// SortKey with LevelFirstSortDirection. Otherwise, when no explicit or default direction
        /// exists and PreserveMembersOrder is on, server ordinal is used; otherwise the key is the
        /// caption for alphabetical behavior, or SortKey.
        /// </summary>
        private ListSortDirection SetSortKey(string levelName, out Func<TupleIndexInfo, object> expression)
        {
            ListSortDirection direction;
            if (levelName == null)
            {
                expression = m => m.PositionItem.SortKey;
                direction = this.LevelFirstSortDirection;
            }
            else
            {
                bool hasDefinedSortDirection = false;
                bool hasDefinedDefaultSortDirection = false;
                // A stored direction counts as explicitly defined and turns off natural-order
                // sorting for the level.
                if (_membersSortDirections.ContainsKey(levelName) == true)
                {
                    direction = _membersSortDirections[levelName];
                    hasDefinedSortDirection = true;
                }
                else
                {
                    direction = GetLevelDefaultSortDirection(levelName, out hasDefinedDefaultSortDirection);
                }
                if (PreserveMembersOrder == true && hasDefinedSortDirection == false && hasDefinedDefaultSortDirection == false)
                {
                    expression = m => m.PositionItem.Ordinal;
                }
                else if (GetLevelSortBehavior(levelName) == LevelSortBehavior.Alphabetical)
                {
                    expression = m => m.PositionItem.Caption;
                }
                else
                {
                    expression = m => m.SortKey;
                }
            }

            return direction;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sourceState"></param>
        /// <returns></returns>
        private IResult HierarchizeResult(IResult result, DataSourceState sourceState)
        {
            // The hierarchy counts are read from the first tuple of each axis, so each axis must
            // hold at least one tuple.
            var rowHierarchiesCount = result.RowAxis.Tuples[0].Members.Count;
            var columnHierarchiesCount = result.ColumnAxis.Tuples[0].Members.Count;
            
            IList<ITuple> resultRows = new List<ITuple>();
            IList<ITuple> resultColumns = new List<ITuple>();

            var cells = new ICell[result.RowAxis.Tuples.Count, result.ColumnAxis.Tuples.Count];
            // Per-row copies of the column-ordered cells, keyed by source row index, so the row
            // pass can read a row's reordered cells by its original index.
            var dimensionalCells = new Dictionary<int, ICell[]>(cells.GetLength(0));

            int tempDimensionCellsDimensionIndex = 0;
            
            IResultAxis newColumnAxis;
            // Columns are ordered by key first, and each column's cells are written into the next
            // output column.
            if (result.ColumnAxis != ResultAxis.Empty)
            {
                if (result.ColumnAxis.TupleResolver.HasUnregisterdPositions == true)
                {
                    result.ColumnAxis.TupleResolver.CompleteRegisterPositions();
                }
                foreach (var tuple in this.GetTuplesListSortedByKey(result.ColumnAxis, sourceState.Columns, ExecutionContext.Columns, ParentInFrontForColumns))
                {
                    // The original column index locates this tuple's source cells.
                    int tupleIndex = result.ColumnAxis.GetTupleIndex(tuple);
                    resultColumns.Add(tuple);

                    for (int i = 0; i < result.RowAxis.Tuples.Count; i++)
                    {
                        cells[i, tempDimensionCellsDimensionIndex] = result.Cells[i, tupleIndex];
                        if (tempDimensionCellsDimensionIndex == 0)
                        {
                            // The row buffers are allocated only while the first column is being
                            // processed, so each row gets exactly one buffer.
                            dimensionalCells[i] = new ICell[cells.GetLength(1)];
                        }
                        dimensionalCells[i][tempDimensionCellsDimensionIndex] = result.Cells[i, tupleIndex];
                    }
                    tempDimensionCellsDimensionIndex++;
                }
                this.SetResultMembersMetaProperties(resultColumns, columnHierarchiesCount, ParentInFrontForColumns);
                newColumnAxis = new ResultAxis(resultColumns);
            }
            else
            {
                // An empty column axis has one placeholder column, copied straight through.
                for (int i = 0; i < result.RowAxis.Tuples.Count; i++)
                {
                    cells[i, 0] = result.Cells[i, 0];
                    dimensionalCells[i] = new ICell[cells.GetLength(1)];
                    dimensionalCells[i][0] = result.Cells[i, 0];
                }
                newColumnAxis = result.ColumnAxis;
            }


            IResultAxis newRowAxis;
            if (result.RowAxis != ResultAxis.Empty)
            {
                tempDimensionCellsDimensionIndex = 0;
                if (result.RowAxis.TupleResolver.HasUnregisterdPositions == true)
                {
                    result.RowAxis.TupleResolver.CompleteRegisterPositions();
                }
                // Rows are ordered next, reading the buffers filled during the column pass.
                foreach (var tuple in this.GetTuplesListSortedByKey(result.RowAxis, sourceState.Rows, ExecutionContext.Rows, ParentInFrontForRows))
                {
                    var tupleIndex = result.RowAxis.GetTupleIndex(tuple);
                    resultRows.Add(tuple);

                    for (int i = 0; i < result.ColumnAxis.Tuples.Count; i++)
                    {
                        // Indexing uses the original row index, because the row cache was filled
                        // in source row order.
                        cells[tempDimensionCellsDimensionIndex, i] = dimensionalCells[tupleIndex][i];
                    }
                     
                    tempDimensionCellsDimensionIndex++;
                }
                this.SetResultMembersMetaProperties(resultRows, rowHierarchiesCount, ParentInFrontForRows);
                newRowAxis = new ResultAxis(resultRows);
            }
            else
            {
                newRowAxis = result.RowAxis;
            }
            // When both axes are empty, the input is returned as is rather than a new grid.
            if (newColumnAxis == ResultAxis.Empty && newRowAxis == ResultAxis.Empty)
            {
                return result;
            }
            return new Result(newRowAxis, newColumnAxis, cells);
        }

        /// <summary>
        /// Sets ParentSameAsPrevious and IsTotal on each member, per hierarchy position, by
        /// comparing neighbours. With parents in front, the list is walked reversed so that
        /// "previous" means the row after in display order.
        /// </summary>
        private void SetResultMembersMetaProperties(IList<ITuple> tuples, int hierarchiesCount, bool parentInFront)
        {
            if (parentInFront == true)
            {
                tuples = tuples.Reverse().ToList();
            }

            for (int hierarhchyIndex = 0; hierarhchyIndex < hierarchiesCount; hierarhchyIndex++)
            {
                // The members at one tuple position are compared in list order; in
                // parents-in-front mode the list was reversed above.
                var hierarchyMembers = tuples.Select(tuple => tuple.Members[hierarhchyIndex]).ToList();
                IMember nextMember = null;

                for (int tupleIndex = 0; tupleIndex < hierarchyMembers.Count; tupleIndex++)
                {
                    IMember prevMember = null;
                    var currentMember = hierarchyMembers[tupleIndex];

                    // The entry after the current one is held in prevMember and the entry already
                    // visited in nextMember; the call passes the visited entry first and the
                    // following entry third.
                    if (tupleIndex + 1 < hierarchyMembers.Count)
                    {
                        prevMember = hierarchyMembers[tupleIndex + 1];
                    }                    
                    SetMemberMetaProperties(nextMember, (Infragistics.Olap.Data.Base.Member)currentMember, prevMember, parentInFront, tuples, tupleIndex, hierarhchyIndex);
                    nextMember = currentMember;
                }
            }
        }

        private void SetMemberMetaProperties(IMember prevMember,
            Member currentMember, IMember nextMember, bool parentInFront, IList<ITuple> tuples, int currentIndex, int hierarchyIndex)
        {
            if (parentInFront == true)
            {
                // Either way, ParentSameAsPrevious compares with the member shown just before in
                // display order, since the list was reversed for parents in front.
                currentMember.ParentSameAsPrevious = (nextMember != null && nextMember.ParentUniqueName == currentMember.ParentUniqueName);
            }
            else
            {
                currentMember.ParentSameAsPrevious = (prevMember != null && prevMember.ParentUniqueName == currentMember.ParentUniqueName);
            }

            // The first argument, the visited neighbour, is null only for the first entry. It is
            // the member after in display order when parents come first, and the one before
            // otherwise, which is where a parent's first child sits.
            if (prevMember != null)
            {
                // The list here may be reversed, so index minus one is the visited neighbour's
                // tuple; the comparison is symmetric, so the argument order does not matter.
                var currentTuple = tuples[currentIndex - 1];
                var tuplePrev = tuples[currentIndex];
                var isInSameParentHierachy = IsSameParentHierarchy(tuplePrev, currentTuple, hierarchyIndex);

                // Example: a member A beside another A under the same outer members copies that
                // neighbour's total flag, while a member whose neighbour is its own child one
                // level deeper becomes a total.
                if (prevMember.UniqueName == currentMember.UniqueName && isInSameParentHierachy)
                {
                    currentMember.IsTotal = prevMember.IsTotal;
                }
                else
                {
                    // A member is a total when the neighbour is its direct child, that is, one
                    // level deeper and with this member as parent.
                    currentMember.IsTotal = (prevMember.ParentUniqueName == currentMember.UniqueName &&
                    prevMember.LevelDepth == currentMember.LevelDepth + 1);
                }
            }
            else
            {
                currentMember.IsTotal = false;
            }
        }

        /// <summary>
        /// True when all hierarchies to the left of hierarchyIndex hold the same members in both
        /// tuples. Index 0 is always true.
        /// </summary>
        private bool IsSameParentHierarchy(ITuple currentTuple, ITuple prevTuple, int hierarchyIndex)
        {
            if (hierarchyIndex > 0)
            {
                // Walks positions from hierarchyIndex minus one down to 0. Example: index 2
                // compares positions 1 and 0.
                for (; hierarchyIndex > 0; hierarchyIndex--)
                {
                    var pmUniqueName = prevTuple.Members[hierarchyIndex - 1].UniqueName;
                    var cmUniqueName = currentTuple.Members[hierarchyIndex - 1].UniqueName;
                    if (pmUniqueName != cmUniqueName)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion // Private

        #region Event handlers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FilterViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IFilterViewModel filterViewModel = (IFilterViewModel)sender;
            // Only loading-state changes matter; the busy flag follows whichever filter changed
            // last.
            if (e.PropertyName == "IsLoadingMembers")
            {
                Processing = filterViewModel.IsLoadingMembers;
            }
        }

        /// <summary>
        /// 
        /// Data Provider interface does not provide existence of event DataProviderSourceChanged therefore we need to use the same event from ChangeableDataProvider interface
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnChangeableDataProviderSourceChanged(object sender, DataProviderSourceChangedEventArgs e)
        {
            // Forwards to the overridable hook, which does nothing by default.
            this.OnChangeableDataProviderSourceChanged(e);
        }

        /// <summary>
        /// 
        /// </summary>
        private void ClearAreaItemsCollections()
        {
            // The queue is cleared first, so no queued query runs on the emptied areas. The
            // collections are cleared while SkipRefreshGrid is on.
            _workQueue.Clear();
            if (IsWorkerBusy == true)
            {
                // A running query is only asked to cancel; its completion still arrives later and
                // finishes its work.
                CancelExecutionAsync();
            }
            SkipRefreshGrid = true;
            // Any work the change handlers queue during these clears is held as waiting rather
            // than querying the cube being replaced.
            Columns.Clear();
            Rows.Clear();
            Measures.Clear();
            Filters.Clear();
            SkipRefreshGrid = false;
        }

        /// <summary>
        /// 
        /// </summary>
        private void CreateMetadataTree()
        {
            if (Cube == null)
            {
                return;
            }
            // The same collection instance is cleared and refilled.
            _metadata.Clear();
            var cubeRoot = new HierarchicalItem()
            {
                Caption = Cube.Caption,
                ItemType = ItemTypes.Cube,
                ExpandWhenInitialized = true
            };
            // A canceled measures root skips the whole measures section.
            var measuresRoot = this.CreateMeasuresRootItem(cubeRoot);
            if (measuresRoot != null)
            {
                this.CreateMeasuresHierarchyEx(measuresRoot);
            }
            IList<IKpi> kpis = Cube.Kpis;
            // With a specific measure group, only its KPIs are listed; the all-groups entry lists
            // every KPI.
            if (MeasureGroup != null && MeasureGroup != Infragistics.Olap.Data.Base.MeasureGroup.AllMeasureGroup && MeasureGroups != null)
            {
                kpis = Cube.Kpis.Where(m => m.MeasureGroupName == MeasureGroup.UniqueName).ToList();
            }
            if (kpis.Count > 0)
            {
                var kpisRoot = this.CreateKpisRootItem(cubeRoot);
                if (kpisRoot != null)
                {
                    this.CreateKpisHierarchy(kpisRoot, kpis);
                }
            }
            // Dimensions are added after measures and KPIs, so the cube root lists them last.
            CreateDimensionsHierarchy(cubeRoot);
            _metadata.Add(cubeRoot);
            OnPropertyChanged("Metadata");
            // Initialized is raised on every tree build, not only the first.
            OnInitialized();
            // In a running WPF application the initial area load waits until the second rendering
            // frame; without an application object it runs at once.
            if (Application.Current != null)
            {
                CompositionTarget.Rendering += CompositionTarget_Rendering;
            }
            else
            {
                LoadInitialAreaItems();
                // Only a cube change resumes the waiting work. A plain tree rebuild does not
                // query.
                if (_cubeChanged == true)
                {
                    _cubeChanged = false;
                    QueryContinueCurrentWork();
                }
            }
        }
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // The handler detaches itself after the second frame, so it runs once per tree build.
            if (++this._renderingEventCounter == 2)
            {
                this._renderingEventCounter = 0;
                CompositionTarget.Rendering -= CompositionTarget_Rendering;
                LoadInitialAreaItems();
                if (_cubeChanged == true)
                {
                    _cubeChanged = false;
                    QueryContinueCurrentWork();
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void MapSortDescriptors()
        {
            if (HierarchizedResult == null)
            {
                return;
            }
            // Each descriptor's key is replaced by the tuple instance at the matching position on
            // the new column axis. Descriptors whose tuple is gone are dropped, and when two keys
            // resolve to one tuple the first direction is kept.
            var tempDescriptors = new Dictionary<ITuple, SortDirection>();
            foreach (var item in SortDescriptors)
            {
                var index = HierarchizedResult.ColumnAxis.GetTupleIndex(item.Key);
                if (index > -1)
                {
                    var tuple = HierarchizedResult.ColumnAxis.Tuples[index];
                    if (tempDescriptors.ContainsKey(tuple) == false)
                    {
                        tempDescriptors.Add(tuple, item.Value);
                    }
                }
            }
            SortDescriptors.Clear();
            foreach (var item in tempDescriptors)
            {
                SortDescriptors.Add(item);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunWorkerCompleted(object sender, DoWorkCompletedEventArgs e)
        {
            bool canRiseEvent = this.CanRaiseResultChanged();
            
            // The user state is the work handed to the worker in BuildDataAsync.
            var workDataSource = (Work)e.UserState;

            // A pending axis change would make this result stale, so only the busy flag is
            // cleared.
            if (canRiseEvent == false)
            {
                this.Processing = false;
            }
            else
            {
                if (e.Cancelled == true || e.Error != null)
                {
                    this.Processing = false;
                    // Failure and cancellation publish args with no result, carrying the error or
                    // the cancel flag; the result stages are left unchanged.
                    var args = new ResultChangedEventArgs(null, e.SourceState, e.Error, e.Cancelled, null);
                    this.OnResultChanged(args);
                }
                else
                {
                    var result = e.Result;
                    // A null result from the build is treated as empty.
                    if (result == null)
                    {
                        result = Data.Base.Result.Empty;
                    }

                    var switchAxisMemberResult = e.SourceState.SwitchAxisMemberResult;
                    if (result != Data.Base.Result.Empty)
                    {
                        // Children were fetched for a cache expansion, so the new rows are merged
                        // into the full cache instead of replacing it.
                        if (switchAxisMemberResult != null && switchAxisMemberResult.SwitchAction == SwitchAxisMemberAction.CacheAndExpand)
                        {
                            // Subclasses can fill filter members from the fetched children before
                            // the cache is extended.
                            FillFilterMemberFromResult(switchAxisMemberResult, result);
                            FullResult = ExtendResultCache(result, switchAxisMemberResult);
                            RawResult = CreateVisibleResult(FullResult);
                            HierarchizedResult = HierarchizeResult(RawResult, e.SourceState);
                        }
                        else
                        {
                            // For a full query the cache, visible lists, and all result stages are
                            // rebuilt from scratch.
                            CreateResultCache(result);
                            FullResult = CreateVisibleResult(result);
                            RawResult = FullResult;
                            HierarchizedResult = HierarchizeResult(RawResult, e.SourceState);
                        }
                        // Sort descriptors are remapped to the new column tuples and value sorting
                        // is applied, which sets Result.
                        SortResult();
                    }
                    else
                    {
                        // An empty result only replaces the stages when this is not a member
                        // switch, or when filter expressions are active. Otherwise, expanding to
                        // nothing keeps the current grid.
                        bool filterExpressions = this is ISupportFilters && ((ISupportFilters)this).FilterExpressions != null && ((ISupportFilters)this).FilterExpressions.Any();
                        if (switchAxisMemberResult == null || filterExpressions)
                        {
                            FullResult = result;
                            RawResult = result;
                            HierarchizedResult = result;
                            Result = result;
                        }
                    }
                    ((ResultAxis)Result.RowAxis).SetMembersTuple();
                    ((ResultAxis)Result.ColumnAxis).SetMembersTuple();
                    ((ResultAxis)RawResult.RowAxis).SetAxisAreaItems(e.SourceState.Rows);
                    ((ResultAxis)RawResult.ColumnAxis).SetAxisAreaItems(e.SourceState.Columns);
                    this.Processing = false;
                    OnPropertyChanged(ResultPropertyName);

                    var args = new ResultChangedEventArgs(Result, e.SourceState, e.Error, e.Cancelled, Result);
                    this.OnResultChanged(args);
                }
            }
            // This must run after the result is published, because it may immediately start the
            // next queued work.
            FinishWork(workDataSource);
            // With no work left the worker is released, and the next BuildDataAsync creates a new
            // one.
            if (_currentWork == null)
            {
                _currentWorker.DoWork -= this.ExecuteCommandDoWork;
                _currentWorker.RunWorkerCompleted -= this.RunWorkerCompleted;
                _currentWorker = null;
            }

            // A schema load requested while processing was deferred; it runs now.
            if (_loadSchemaPending == true)
            {
                this.LoadSchemaAsync();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="switchAxisMemberResult"></param>
        /// <param name="result"></param>
        protected virtual void FillFilterMemberFromResult(SwitchAxisMemberResult switchAxisMemberResult, IResult result)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        private void SortResult()
        {
            // Descriptors are remapped only when some exist; ApplySorting always runs and sets
            // Result.
            if (SortDescriptors.Count > 0)
            {
                MapSortDescriptors();
            }
            ApplySorting();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataProviderLoadMeasureGroupDimensionsCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Last step of the load chain started by a cube change; the tree is built once the
            // measure groups and their dimensions are known.
            CreateMetadataTree();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataProviderLoadMeasureGroupsCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The markup measure group is used only before the first metadata load; otherwise "all
            // groups" is selected.
            if (e.Error == null && e.Cancelled == false)
            {
                MeasureGroups = Cube.MeasureGroups;
                if (_initialMeasureGroupValue != null && _isMetadaLoaded == false)
                {
                    // The markup measure group is resolved by name against the freshly loaded
                    // groups.
                    MeasureGroup = MeasureGroups[_initialMeasureGroupValue.Name];
                }
                else
                {
                    MeasureGroup = Data.Base.MeasureGroup.AllMeasureGroup;
                }
            }
            else
            {
                // A failed or canceled load clears the measure group, and the chain still goes on
                // to load measure-group dimensions.
                MeasureGroup = null;
            }

            this.OnMeasureGroupsLoaded(e);

            this.DataProvider.LoadMeasureGroupDimensionsCompleted -= DataProviderLoadMeasureGroupDimensionsCompleted;
            this.DataProvider.LoadMeasureGroupDimensionsCompleted += DataProviderLoadMeasureGroupDimensionsCompleted;
            this.DataProvider.LoadMeasureGroupDimensionsAsync(this.Cube);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentItem"></param>
        private HierarchicalItem CreateMeasuresRootItem(HierarchicalItem parentItem)
        {
            var hierarchyMeasure = new HierarchicalItem()
            {
                Caption = global::SR.GetString("Measures"),
                ItemType = ItemTypes.Measure
            };
            if (this.CanAddMetadataItem(hierarchyMeasure) == false)
            {
                return null;
            }
            parentItem.Items.Add(hierarchyMeasure);
            return hierarchyMeasure;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentItem"></param>
        /// <returns></returns>
        private HierarchicalItem CreateKpisRootItem(HierarchicalItem parentItem)
        {
            var hierarchyKpis = new HierarchicalItem()
            {
                Caption = global::SR.GetString("Kpis"),
                ItemType = ItemTypes.KpiRoot
            };
            if (this.CanAddMetadataItem(hierarchyKpis) == false)
            {
                return null;
            }
            parentItem.Items.Add(hierarchyKpis);
            return hierarchyKpis;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measuresRoot"></param>
        private void CreateMeasuresHierarchyEx(HierarchicalItem measuresRoot)
        {
            // KPI measures are listed under the KPI section, not here.
            var measures = this.Cube.Measures.Where(m => m is KpiMeasure == false);

            bool visibleGroupsOnFirstLevel = true;
            var rootMeasuresItem = new List<HierarchicalItem>();
            var rootTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(measuresRoot, rootMeasuresItem);
            var measuresFolders = new Dictionary<string, Tuple<HierarchicalItem, IList<HierarchicalItem>>>();
            var measuresGroupFolders = new Dictionary<string, Tuple<HierarchicalItem, IList<HierarchicalItem>>>();

            // A specific measure group lists only its measures, placed directly under the root
            // without group folders.
            if (MeasureGroup != null && MeasureGroup != Data.Base.MeasureGroup.AllMeasureGroup && MeasureGroups != null)
            {
                visibleGroupsOnFirstLevel = false;
                measures = measures.Where(m => m.GroupName == MeasureGroup.UniqueName).ToList();
            }
            else
            {
                // For all groups, one folder per named group is created up front, keyed by group
                // name, so measures can be placed into existing group folders.
                foreach (var measureGroup in this.Cube.MeasureGroups)
                {
                    if (measureGroup != Data.Base.MeasureGroup.AllMeasureGroup && measuresGroupFolders.ContainsKey(measureGroup.Name) == false)
                    {
                        var groupHierarchyItem = new HierarchicalItem()
                        {
                            ItemType = ItemTypes.Group,
                            Caption = measureGroup.Caption
                        };
                        var groupTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(groupHierarchyItem, new List<HierarchicalItem>());
                        measuresGroupFolders.Add(measureGroup.Name, groupTuple);
                        rootTuple.Item2.Add(groupHierarchyItem);
                    }
                }
            }
            
            // Measures are placed in caption order.
            foreach (var measureItem in measures.OrderBy(m => m.Caption))
            {
                var groupFolder = (Infragistics.Olap.Data.Base.Measure)measureItem;
                Tuple<HierarchicalItem, IList<HierarchicalItem>> currentTuple = null;
                if (visibleGroupsOnFirstLevel == true && string.IsNullOrEmpty(groupFolder.GroupName) == false)
                {
                    // A group name not created up front gets a new folder, captioned from the
                    // matching measure group when one exists.
                    if (measuresGroupFolders.TryGetValue(groupFolder.GroupName, out currentTuple) == false)
                    {
                        var groupName = groupFolder.GroupName;
                        var measureGroup = MeasureGroups.Where(mg => mg.Name == groupFolder.GroupName).FirstOrDefault();
                        if (measureGroup != null)
                        {
                            groupName = measureGroup.Caption;
                        }
                        var groupHierarchyItem = new HierarchicalItem()
                        {
                            ItemType = ItemTypes.Group,
                            Caption = groupName
                        };
                        currentTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(groupHierarchyItem, new List<HierarchicalItem>());
                        measuresGroupFolders.Add(groupFolder.GroupName, currentTuple);
                        rootTuple.Item2.Add(groupHierarchyItem);
                    }
                }
                else
                {
                    currentTuple = rootTuple;
                }

                if (string.IsNullOrEmpty(groupFolder.MeasureDisplayFolder) == false)
                {
                    // The group name prefixes the key so that identical display folders in
                    // different groups stay distinct.
                    var folderName = groupFolder.GroupName == null ? string.Empty : groupFolder.GroupName + "\\";
                    // Example: group G with display folder A\B produces keys G\A\ and G\A\B\,
                    // creating folder A in the group and folder B inside A.
                    var foldersPath = groupFolder.MeasureDisplayFolder.Split('\\');

                    for (int i = 0; i < foldersPath.Length; i++)
                    {
                        folderName += foldersPath[i] + "\\";
                        Tuple<HierarchicalItem, IList<HierarchicalItem>> folderTuple;
                        if (measuresFolders.TryGetValue(folderName, out folderTuple) == false)
                        {
                            string folder = foldersPath[i];
                            // A folder whose name matches a measure group shows that group's
                            // caption instead.
                            var measureGroup = MeasureGroups.Where(mg => mg.Name == foldersPath[i]).FirstOrDefault();
                            if (measureGroup != null)
                            {
                                folder = measureGroup.Caption;
                            }
                            var groupHierarchyItem = new HierarchicalItem()
                            {
                                ItemType = ItemTypes.Group,
                                Caption = folder
                            };
                            folderTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(groupHierarchyItem, new List<HierarchicalItem>());
                            measuresFolders.Add(folderName, folderTuple);
                            // A canceled folder is still registered in the dictionary, so measures
                            // placed under it never reach the tree.
                            if (CanAddMetadataItem(groupHierarchyItem))
                            {
                                currentTuple.Item2.Add(groupHierarchyItem);
                            }
                        }
                        currentTuple = folderTuple;
                    }
                }
                var measureHierarchyItem = new HierarchicalItem()
                {
                    ItemType = ItemTypes.Measure,
                    Caption = groupFolder.Caption,
                    DataObject = groupFolder
                };
                if (CanAddMetadataItem(measureHierarchyItem))
                {
                    currentTuple.Item2.Add(measureHierarchyItem);
                }
            }
            // Folders are attached deepest first (reverse insertion order), so a parent sees a
            // child folder as non-empty once the child's contents are added.
            foreach (var measureFolder in measuresFolders.Values.Reverse())
            {
                var parentFolderItem = measureFolder.Item1;
                // Subfolders are listed before measures, each alphabetically.
                foreach (var item in measureFolder.Item2.Where(hi => hi.ItemType == ItemTypes.Group).OrderBy(hi => hi.Caption)
                    .Union(measureFolder.Item2.Where(hi => hi.ItemType != ItemTypes.Group).OrderBy(hi => hi.Caption)))
                {
                    // Group folders left empty are not added.
                    if(item.ItemType != ItemTypes.Group || ( item.Items != null && item.Items.Count > 0) )
                    {
                        if (CanAddMetadataItem(item))
                        {
                            parentFolderItem.Items.Add(item);
                        }
                    }
                }
            }
            foreach (var measureFolder in measuresGroupFolders.Values)
            {
                var parentFolderItem = measureFolder.Item1;
                foreach (var item in measureFolder.Item2.Where(hi => hi.ItemType == ItemTypes.Group).OrderBy(hi => hi.Caption)
                    .Union(measureFolder.Item2.Where(hi => hi.ItemType != ItemTypes.Group).OrderBy(hi => hi.Caption)))
                {
                    if (item.ItemType != ItemTypes.Group || (item.Items != null && item.Items.Count > 0))
                    {
                        if (CanAddMetadataItem(item))
                        {
                            parentFolderItem.Items.Add(item);
                        }
                    }
                }
            }
            // The root receives its own list last, after all folder contents are attached, with
            // empty group folders left out.
            foreach (var item in rootMeasuresItem.Where(hi => hi.ItemType == ItemTypes.Group).OrderBy(hi => hi.Caption)
                .Union(rootMeasuresItem.Where(hi => hi.ItemType != ItemTypes.Group).OrderBy(hi => hi.Caption)))
            {
                if (item.ItemType != ItemTypes.Group || (item.Items != null && item.Items.Count > 0))
                {
                    if (CanAddMetadataItem(item))
                    {
                        measuresRoot.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measuresRoot"></param>
        /// <param name="kpis"></param>
        private void CreateKpisHierarchy(HierarchicalItem measuresRoot, IList<IKpi> kpis)
        {
            var rootItem = new List<HierarchicalItem>();
            var rootTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(measuresRoot, rootItem);
            var kpisFolders = new Dictionary<string, Tuple<HierarchicalItem, IList<HierarchicalItem>>>();
            // KPIs are placed in caption order, and their display folders are keyed by path alone,
            // with no group prefix.
            foreach (var kpi in kpis.OrderBy(m => m.Caption))
            {
                var kpiFolder = (Infragistics.Olap.Data.Base.Kpi)kpi;
                var currentTuple = rootTuple;
                if (string.IsNullOrEmpty(kpiFolder.KpiDisplayFolder) == false)
                {
                    var folderName = string.Empty;
                    var foldersPath = kpiFolder.KpiDisplayFolder.Split('\\');
                    for (int i = 0; i < foldersPath.Length; i++)
                    {
                        folderName += foldersPath[i] + "\\";
                        Tuple<HierarchicalItem, IList<HierarchicalItem>> folderTuple;
                        if (kpisFolders.TryGetValue(folderName, out folderTuple) == false)
                        {
                            string folder = foldersPath[i];
                            var measureGroup = MeasureGroups.Where(mg => mg.Name == foldersPath[i]).FirstOrDefault();
                            if (measureGroup != null)
                            {
                                folder = measureGroup.Caption;
                            }
                            var groupHierarchyKpiItem = new HierarchicalItem()
                            {
                                ItemType = ItemTypes.Group,
                                Caption = folder
                            };
                            folderTuple = new Tuple<HierarchicalItem, IList<HierarchicalItem>>(groupHierarchyKpiItem, new List<HierarchicalItem>());
                            kpisFolders.Add(folderName, folderTuple);
                            if (CanAddMetadataItem(groupHierarchyKpiItem))
                            {
                                currentTuple.Item2.Add(groupHierarchyKpiItem);
                            }
                        }
                        currentTuple = folderTuple;
                    }
                }
                var kpiItemHierarchy = new HierarchicalItem()
                {
                    ItemType = ItemTypes.Kpi,
                    Caption = kpiFolder.Caption,
                    DataObject = kpiFolder
                };
                if (string.IsNullOrEmpty(kpiFolder.KpiValue) == false)
                {
                    // Each component name is looked up in the cube's measures by unique name.
                    var valueItem = this.Cube.Measures[kpiFolder.KpiValue];
                    string itemName = "Value";
                    ItemTypes itemType = ItemTypes.KpiValue;
                    // A value that is a plain cube measure is shown as a measure with its caption,
                    // not as a KPI value.
                    if (valueItem.GetType() != typeof(KpiMeasure))
                    {
                        itemType = ItemTypes.Measure;
                        itemName = string.Format("Value ({0})", valueItem.Caption);
                    }
                    kpiItemHierarchy.Items.Add(new HierarchicalItem()
                    {
                        ItemType = itemType,
                        Caption = itemName,
                        DataObject = valueItem
                    });
                }
                if (string.IsNullOrEmpty(kpiFolder.KpiGoal) == false)
                {
                    var goalItem = this.Cube.Measures[kpiFolder.KpiGoal];
                    var itemType = ItemTypes.KpiGoal;
                    var itemName = "Goal";
                    if (goalItem.GetType() != typeof(KpiMeasure))
                    {
                        itemType = ItemTypes.Measure;
                        itemName = string.Format("Goal ({0})", goalItem.Caption);
                    }
                    kpiItemHierarchy.Items.Add(new HierarchicalItem()
                    {
                        ItemType = itemType,
                        Caption = itemName,
                        DataObject = goalItem
                    });
                }
                if (string.IsNullOrEmpty(kpiFolder.KpiStatus) == false)
                {
                    var statusItem = this.Cube.Measures[kpiFolder.KpiStatus];
                    // Status, trend and weight always show as KPI components, whatever their
                    // measure type.
                    kpiItemHierarchy.Items.Add(new HierarchicalItem() { Caption = "Status", DataObject = statusItem, ItemType = ItemTypes.KpiStatus });
                }
                if (string.IsNullOrEmpty(kpiFolder.KpiTrend) == false)
                {
                    var trendItem = this.Cube.Measures[kpiFolder.KpiTrend];
                    kpiItemHierarchy.Items.Add(new HierarchicalItem() { Caption = "Trend", DataObject = trendItem, ItemType = ItemTypes.KpiTrend });
                }
                if (string.IsNullOrEmpty(kpiFolder.KpiWeight) == false)
                {
                    var weight = this.Cube.Measures[kpiFolder.KpiWeight];
                    kpiItemHierarchy.Items.Add(new HierarchicalItem() { Caption = "Weight", DataObject = weight, ItemType = ItemTypes.KpiWeight });
                }
                if (CanAddMetadataItem(kpiItemHierarchy))
                {
                    currentTuple.Item2.Add(kpiItemHierarchy);
                }
            }
            foreach (var kpiFolder in kpisFolders.Values.Reverse())
            {
                var parentFolderItem = kpiFolder.Item1;
                foreach (var item in kpiFolder.Item2.Where(hi => hi.ItemType == ItemTypes.Group).OrderBy(hi => hi.Caption)
                    .Union(kpiFolder.Item2.Where(hi => hi.ItemType != ItemTypes.Group).OrderBy(hi => hi.Caption)))
                {
                    if (item.ItemType != ItemTypes.Group || (item.Items != null && item.Items.Count > 0))
                    {
                        if (CanAddMetadataItem(item))
                        {
                            parentFolderItem.Items.Add(item);
                        }
                    }
                }
            }
            foreach (var item in rootItem.Where(hi => hi.ItemType == ItemTypes.Group).OrderBy(hi => hi.Caption)
                .Union(rootItem.Where(hi => hi.ItemType != ItemTypes.Group).OrderBy(hi => hi.Caption)))
            {
                if (item.ItemType != ItemTypes.Group || (item.Items != null && item.Items.Count > 0))
                {
                    if (CanAddMetadataItem(item))
                    {
                        measuresRoot.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataProviderLoadMeasuresCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Raised before the chain continues.
            this.OnMeasuresLoaded(e);
            // The chain continues only while a cube change is in progress; KPIs load first when
            // missing, and dimensions otherwise.
            if (_cubeChanged && ((Data.Base.Cube)this.Cube).KpisLoaded == false)
            {
                this.DataProvider.LoadKpisCompleted -= DataProviderLoadKpisCompleted;
                this.DataProvider.LoadKpisCompleted += DataProviderLoadKpisCompleted;
                this.DataProvider.LoadKpisAsync(this.Cube);
            }
            else if (_cubeChanged && ((Data.Base.Cube)this.Cube).DimensionsLoaded == false)
            {
                this.DataProvider.LoadDimensionsCompleted -= DataProviderLoadDimensionsCompleted;
                this.DataProvider.LoadDimensionsCompleted += DataProviderLoadDimensionsCompleted;
                this.DataProvider.LoadDimensionsAsync(this.Cube);
            }
        }
        private void DataProviderLoadKpisCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (_cubeChanged && ((Data.Base.Cube)this.Cube).DimensionsLoaded == false)
            {
                this.DataProvider.LoadDimensionsCompleted -= DataProviderLoadDimensionsCompleted;
                this.DataProvider.LoadDimensionsCompleted += DataProviderLoadDimensionsCompleted;
                this.DataProvider.LoadDimensionsAsync(this.Cube);
            }
        }

        /// <summary>
        /// 
        /// Dimension ->
        ///                Hierarchies ->
        ///                                     Hierarchy
        ///                 Folder ->
        ///                                     Hierarchy
        ///                                     Hierarchy
        ///                                     
        /// </summary>
        /// <param name="parentItem"></param>
        private void CreateDimensionsHierarchy(HierarchicalItem parentItem)
        {
            foreach (var dimension in this.Cube.Dimensions)
            {
                // With a specific measure group, dimensions not linked to it in the cube's
                // measure-group dimensions are skipped.
                if (this.MeasureGroup != null &&
                    this.MeasureGroup != Data.Base.MeasureGroup.AllMeasureGroup &&
                    (this.Cube.MeasureGroupDimensions.Keys.Contains(this.MeasureGroup) == false ||
                     this.Cube.MeasureGroupDimensions[this.MeasureGroup].Contains(dimension) == false))
                {
                    continue;
                }

                var addedDimension = new HierarchicalItem
                {
                    Caption = dimension.Caption,
                    DataObject = dimension,
                    ItemType = ItemTypes.Dimension
                };
                if (CanAddMetadataItem(addedDimension) == false)
                {
                    continue;
                }

                parentItem.Items.Add(addedDimension);

                // Hierarchies with a group name go into folder nodes ordered by folder name; the
                // ungrouped ones follow directly under the dimension in their original order.
                var groupedHierarcies = dimension.Hierarchies
                                          .Where(h => string.IsNullOrEmpty(h.GroupName) == false)
                                          .GroupBy(h => h.GroupName)
                                          .OrderBy(g => g.Key);

                foreach (var group in groupedHierarcies)
                {
                    var addedGroup = new HierarchicalItem
                    {
                        Caption = group.Key,
                        ItemType = ItemTypes.Group
                    };

                    if (CanAddMetadataItem(addedGroup) == false)
                    {
                        continue;
                    }

                    addedDimension.Items.Add(addedGroup);

                    foreach (var g in group)
                    {
                        CreateHierarchyHierarchy(addedGroup, g);
                    }
                }

                var otherHierarchies = dimension.Hierarchies
                                            .Where(h => string.IsNullOrEmpty(h.GroupName));

                foreach (var hierarchy in otherHierarchies)
                {
                    CreateHierarchyHierarchy(addedDimension, hierarchy);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="hierarchy"></param>
        private void CreateHierarchyHierarchy(HierarchicalItem parentItem, IHierarchy hierarchy)
        {
            HierarchicalItem newItem = new HierarchicalItem()
            {
                Caption = hierarchy.Caption,
                DataObject = hierarchy
            };
            // Both origin flags together mean a parent-child hierarchy; any other value shows as
            // system-enabled.
            switch (hierarchy.HierarchyOrigin)
            {
                case HierarchyOrigin.UserDefined:
                    newItem.ItemType = ItemTypes.UserDefinedHierarchy;
                    break;
                case HierarchyOrigin.SystemEnabled:
                    newItem.ItemType = ItemTypes.SystemEnabledHierarchy;
                    break;
                case HierarchyOrigin.UserDefined | HierarchyOrigin.SystemEnabled:
                    newItem.ItemType = ItemTypes.ParentChildHierarchy;
                    break;
                default:
                    newItem.ItemType = ItemTypes.SystemEnabledHierarchy;
                    break;
            }

            if (CanAddMetadataItem(newItem) == false)
            {
                return;
            }

            parentItem.Items.Add(newItem);

            // A hierarchy with at most one real level (ignoring "(All)") gets no level children.
            if (hierarchy.Levels.Where(l => l.Name != "(All)").Count() <= 1)
            {
                return;
            }
            foreach (var level in hierarchy.Levels)
            {
                var itemType = ItemTypes.Level1;
                // Depths 0 and 1 share the first icon type, and depths of 5 and above share the
                // last.
                switch (level.Depth)
                {
                    case 0:
                    case 1:
                        itemType = ItemTypes.Level1;
                        break;
                    case 2:
                        itemType = ItemTypes.Level2;
                        break;
                    case 3:
                        itemType = ItemTypes.Level3;
                        break;
                    case 4:
                        itemType = ItemTypes.Level4;
                        break;
                    default:
                        itemType = ItemTypes.Level5;
                        break;
                }
                if (level.Name != "(All)")
                {
                    // Level nodes carry the hierarchy as their data object, not the level.
                    var levelHierarchy = new HierarchicalItem()
                    {
                        Caption = level.Caption,
                        DataObject = hierarchy,
                        ItemType = itemType
                    };
                    if (CanAddMetadataItem(levelHierarchy))
                    {
                        newItem.Items.Add(levelHierarchy);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataProviderLoadDimensionsCompleted(object sender, AsyncCompletedEventArgs e)
        {
            OnDimensionsLoaded(e);
            // Next in the chain: measure groups, when they are not loaded.
            if (_cubeChanged && ((Data.Base.Cube)this.Cube).MeasureGroupsLoaded == false)
            {
                this.DataProvider.LoadMeasureGroupsCompleted -= DataProviderLoadMeasureGroupsCompleted;
                this.DataProvider.LoadMeasureGroupsCompleted += DataProviderLoadMeasureGroupsCompleted;
                this.DataProvider.LoadMeasureGroupsAsync(this.Cube);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataProviderLoadMembersCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.OnMembersLoaded(e);
        }

        /// <summary>
        /// 
        /// </summary>
        private void LoadInitialAreaItems()
        {
            // Applies the markup's initial area values once per schema load. The flag is reset in
            // DataProviderLoadSchemaCompleted.
            if (_isMetadaLoaded == true)
            {
                return;
            }
            // The base UpdateHierarchiesCollection does nothing, so subclasses apply the dimension
            // areas' initial values, while measures are applied here.
            UpdateHierarchiesCollection(Filters);
            UpdateHierarchiesCollection(Columns);
            UpdateHierarchiesCollection(Rows);
            UpdateMeasuresCollection(Measures);
            this._isMetadaLoaded = true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="measuresCollection"></param>
        private void UpdateMeasuresCollection(AreaItemsCollection measuresCollection)
        {
            // The initial string is a comma-separated list. Each entry is matched first by unique
            // name, then by name, and entries that match nothing are skipped.
            var measuresString = measuresCollection.InitialValue;
            if (measuresString != null)
            {
                var measureNames = measuresString.Split(',').Select(name => name.Trim()).ToArray();
                // SkipRefreshGrid is saved and restored, so each measure Add leaves its
                // axis-change work waiting instead of querying; CreateMetadataTree resumes it
                // afterwards during a cube change.
                var skipRefreshGrid = this.SkipRefreshGrid;
                this.SkipRefreshGrid = true;
                foreach (var measureUniqueName in measureNames)
                {
                    var measureUniqueNameValue = measureUniqueName;
                    var measure = this.Cube.Measures.Where(m => m.UniqueName == measureUniqueNameValue.Trim()).FirstOrDefault();
                    if (measure == null)
                    {
                        // Example: the list '[Measures].[Sales], Count' matches the first entry by
                        // unique name and the second by name.
                        measure = this.Cube.Measures.Where(m => m.Name == measureUniqueNameValue.Trim()).FirstOrDefault();
                    }
                    if (measure != null)
                    {
                        HasInitializationData = true;
                        // The measures handler runs for each Add and may insert the measure-list
                        // item once two measures exist.
                        measuresCollection.Add(CreateMeasureViewModel(measure));
                    }
                }
                this.SkipRefreshGrid = skipRefreshGrid;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExecuteCommandDoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            // Runs on a thread-pool thread; BuildDataInternal receives the snapshot as the event
            // argument and returns its result through e.
            BuildDataInternal(worker, e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataProviderLoadSchemaCompleted(object sender, LoadSchemaCompletedEventArgs e)
        {
            // A new schema invalidates the loaded cubes and lets markup values apply again on the
            // next metadata load.
            _cubesLoaded = false;
            _isMetadaLoaded = false;
            OnSchemaLoaded(e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataProviderLoadCubesCompleted(object sender, LoadCubesCompletedEventArgs e)
        {
            // On success the cube list is replaced. The markup cube is applied only before the
            // first metadata load; otherwise the cube is cleared.
            if (e.Error == null && e.Cancelled == false && e.Result != null)
            {
                CubesList.Clear();
                foreach (var cube in e.Result.Cubes)
                {
                    CubesList.Add(cube);
                }
                _cubesLoaded = true;
                // Cubes is published after the loaded flag is set, so the Cube assignment below is
                // accepted.
                Cubes = new OlapElementCollection<ICube>(CubesList);

                if (_initialCubeValue != null && _isMetadaLoaded == false)
                {
                    Cube = Cubes[_initialCubeValue.Name];
                }
                else
                {
                    // Clearing a previously set cube clears all areas and empties the results.
                    Cube = null;
                }
            }
            // Raised whether the load succeeded or not.
            OnCubesLoaded(e);
        }

        protected bool IsContextParentInFront(ExecutionContext? executionContext)
        {
            // A null context counts as parents in front.
            if (executionContext == null)
            {
                return true;
            }
            if (executionContext == ExecutionContext.Rows)
            {
                return ParentInFrontForRows;
            }
            else
            {
                return ParentInFrontForColumns;
            }
        }

        protected virtual IList<IAreaItemViewModel> GetContextAreaItems(ExecutionContext executionContext)
        {
            // Returns a copy, so callers can iterate while the area changes.
            if (executionContext == ExecutionContext.Rows)
            {
                return Rows.ToList();
            }
            return Columns.ToList();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The Reset action and pivoting do not queue a query; PivotGrid swaps the results
            // itself.
            OnColumnsChanged(e);
            if (IsPivoting == false && e.Action != NotifyCollectionChangedAction.Reset)
            {
                // The measure-list index and location are synced before the work is queued, so a
                // query that starts at once snapshots them.
                UpdateMeasureListViewModel(false);
                var work = new Work(AxisChangedWorkId);
                work.UserData = "Columns";
                EnqueueWork(work);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRowsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnRowsChanged(e);
            if (IsPivoting == false && e.Action != NotifyCollectionChangedAction.Reset)
            {
                UpdateMeasureListViewModel(false);
                var work = new Work(AxisChangedWorkId);
                work.UserData = "Rows";
                EnqueueWork(work);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFiltersChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each added filter gets a background wait for its members, counted in
            // _notLoadedFilters. The queued axis change stays deferred until every such wait
            // completes.
            OnFiltersChanged(e);
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        var items = e.NewItems.Cast<IAreaItemViewModel>().ToList();
                        var bw = new System.ComponentModel.BackgroundWorker();
                        bw.DoWork += (s, args) =>
                        {
                            // Only the first added item is awaited and cast to a filter view
                            // model; the whole batch counts as one unloaded filter.
                            var axisModel = (IFilterViewModel)((IList<IAreaItemViewModel>)args.Argument)[0];
                            if (axisModel.IsLoadingMembers == true)
                            {
                                ((FilterViewModelBase)axisModel).WaitToLoad();
                            }
                        };
                        bw.RunWorkerCompleted += (s, args) =>
                                                      {
                                                          // The completion runs on the synchronization context
                                                          // captured when the worker started, so the counter
                                                          // and the resume happen there.
                                                          _notLoadedFilters--;
                                                          if (_notLoadedFilters == 0)
                                                          {
                                                              QueryContinueCurrentWork();
                                                          }
                                                      };

                        // The counter is incremented before EnqueueWork, so
                        // AxisChangedWorkStartAction already sees the filter as unloaded.
                        _notLoadedFilters++;
                        var work = new Work(AxisChangedWorkId);
                        work.UserData = "Filters";
                        EnqueueWork(work);

                        // The wait starts only after the work is queued.
                        bw.RunWorkerAsync(items);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Removing a filter refreshes unless it is only moving between areas.
                    if (IsSwitchingAreaItemLocation == false)
                    {
                        EnqueueWork(new Work(RefreshGridWorkId));
                    }
                    break;
            }            
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMeasuresChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnMeasuresChanged(e);
            // A measures change always queues an axis change, Reset included, after the list item
            // is added or removed.
            UpdateMeasureListViewModel(true);
            var work = new Work(AxisChangedWorkId);
            work.UserData = "Measures";
            EnqueueWork(work);
        }

        /// <summary>
        /// Keeps the measure-list item consistent with Measures while SkipRefreshGrid is held. For
        /// an axis change, it removes extra measures when no list item remains, and otherwise syncs
        /// the location and index from the item's position. For a measure change, it inserts the
        /// list item when there are 2 measures and removes it below 2.
        /// </summary>
        protected void UpdateMeasureListViewModel(bool measuresChanged = true)
        {
            var skipRefreshGrid = this.SkipRefreshGrid;
            this.SkipRefreshGrid = true;
            
            if (measuresChanged == false)
            {
                if (Columns.OfType<IMeasureListViewModel>().Count() == 0 && Rows.OfType<IMeasureListViewModel>().Count() == 0)
                {
                    if (IsSwitchingAreaItemLocation == false && Measures.Count > 1)
                    {
                        // With the list item in neither area and more than one measure, all
                        // measures are removed; clearing them runs this method again through the
                        // measures handler.
                        Measures.Clear();
                    }
                    
                }
                else
                {
                    if (Columns.OfType<IMeasureListViewModel>().Count() > 0)
                    {
                        this.MeasureListViewModel.MeasureListLocation = MeasureListLocation.Columns;
                    }                    
                    else
                    {
                        this.MeasureListViewModel.MeasureListLocation = MeasureListLocation.Rows;
                    }
                }
                if (Measures.Count > 1)
                {
                    if (this.MeasureListViewModel.MeasureListLocation == MeasureListLocation.Columns)
                    {
                        // The index is re-read from the item's position, which is -1 while the
                        // item is in neither area.
                        var mesureListIndex = Columns.IndexOf(this.MeasureListViewModel);
                        this.SetMeasureListIndex(mesureListIndex);
                    }
                    else
                    {
                        var mesureListIndex = Rows.IndexOf(this.MeasureListViewModel);
                        this.SetMeasureListIndex(mesureListIndex);
                        
                    }
                }
                this.SkipRefreshGrid = skipRefreshGrid;
                return;
            }
            // Only the transitions around 1 and 2 measures need to add or remove the list item.
            // With 3 or more, it is already placed.
            if (this.MeasureListViewModel.Measures.Count < 3)
            {
                var measureListIndex = MeasureListIndex;
                switch (this.MeasureListViewModel.MeasureListLocation)
                {
                    case MeasureListLocation.Columns:
                        if (Measures.Count > 1)
                        {
                            // An unset or out-of-range index appends the list at the end of the
                            // area.
                            if (measureListIndex == -1 || measureListIndex > Columns.Count)
                            {
                                // Example: an unset index of -1 with 3 columns becomes 3, placing
                                // the list last.
                                this.SetMeasureListIndex(Columns.Count);
                            }
                            if (_isMeasureListVisible == false)
                            {
                                // Inserting raises a Columns change whose handler syncs the index
                                // from the actual position and queues an axis change.
                                Columns.Insert(MeasureListIndex, this.MeasureListViewModel);
                                _isMeasureListVisible = true;
                            }
                        }
                        else
                        {
                            // Below two measures the list item is removed from its area.
                            Columns.Remove(this.MeasureListViewModel);
                            _isMeasureListVisible = false;
                        }
                        break;
                    case MeasureListLocation.Rows:
                        if (Measures.Count > 1)
                        {
                            if (measureListIndex == -1 || measureListIndex > Rows.Count)
                            {
                                this.SetMeasureListIndex(Rows.Count);
                            }
                            if (_isMeasureListVisible == false)
                            {
                                Rows.Insert(MeasureListIndex, this.MeasureListViewModel);
                                _isMeasureListVisible = true;
                            }
                        }
                        else
                        {
                            Rows.Remove(this.MeasureListViewModel);
                            _isMeasureListVisible = false;
                        }
                        break;
                }
            }
            this.SkipRefreshGrid = skipRefreshGrid;
        }

        /// <summary>
        /// A filter member can be released only when neither it, its ancestors nor its first-child
        /// chain has listeners, and its hierarchy's filter view model is not in an area.
        /// </summary>
        protected virtual bool UnregisterFilterSource(IFilterMember filterMember)
        {
            if (filterMember == null)
            {
                return false;
            }
            bool result = false;
            if (HasItsOwnFilterSourceListener(filterMember) == false &&
                HasParentFilterSourceListeners(filterMember) == false &&
                HasChildrenFilterSourceListeners(filterMember) == false)
            {
                HierarchyInfo info;
                var parentIsRoot = true;
                // The registry entry for the member's hierarchy tells whether its view model is
                // still in an area.
                if (_registeredHierarchies.TryGetValue(filterMember.Member.ParentLevel.ParentHierarchy, out info))
                {
                    
                    // A view model still placed in its recorded area keeps the member registered.
                    if (info.AreaItemsCollection != null && info.AreaItemsCollection.Contains(info.FilterViewModel))
                    {
                        parentIsRoot = false;
                    }
                }
                if (parentIsRoot == true)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterViewModel"></param>
        private void UnregisterFilterSource(IFilterViewModel filterViewModel)
        {
            if (filterViewModel.FilterMembers != null && filterViewModel.FilterMembers.Count > 0)
            {
                IFilterMember firstMember;
                // Listeners are released for every top-level member and all its descendants before
                // the level check.
                foreach (var member in filterViewModel.FilterMembers)
                {
                    ReleaseFilterSourceListeners(member);
                }
                // The level of the first top-level member is the one checked for release.
                firstMember = filterViewModel.FilterMembers[0];
                ReleaseFilterSourceItemsImpl(filterViewModel, firstMember.Member.ParentLevel, false);
            }
        }

        /// <summary>
        /// When any member of the level was released, the views are marked dirty if some member is
        /// not fully selected, and the hierarchy is unregistered.
        /// </summary>
        private void ReleaseFilterSourceItemsImpl(IFilterViewModel filterViewModel, ILevel level, bool refreshGrid = false)
        {
            if (level == null)
            {
                return;
            }
            var updateVisualMembers = false;
            // Every member of the level is checked, and one release is enough to trigger the
            // updates.
            foreach (var member in level.Members)
            {
                var filterMember = filterViewModel.GetFilterMember(member);
                if (UnregisterFilterSource(filterMember))
                {
                    updateVisualMembers = true;
                }
            }
            if (updateVisualMembers == true)
            {
                foreach (var filterMember in filterViewModel.FilterMembers)
                {
                    // IsSelected is null for a partial selection; a partial or unselected member
                    // makes both axes re-render.
                    var isSelected = filterMember.FilterSource.IsSelected;
                    if (isSelected == null || isSelected.Value == false)
                    {
                        UpdateVisualMembers(ExecutionContext.Rows);
                        UpdateVisualMembers(ExecutionContext.Columns);
                        break;
                    }
                }
                // The hierarchy's registry entry is dropped only when something was released.
                UnregisterFilterViewModel(level.ParentHierarchy);
            }
            if (refreshGrid == true && updateVisualMembers == true && DeferredLayoutUpdate == false)
            {
                RefreshGrid();
            }
        }
        protected void ReleaseFilterSourceItems(ILevel level, bool refreshGrid = false)
        {
            IFilterViewModel filterViewModel = null;
            if (level != null)
            {
                // A null level gives a null view model, and the core method returns at once on the
                // null level.
                filterViewModel = this.GetFilterViewModelFromHierarchy(level.ParentHierarchy);
            }
            this.ReleaseFilterSourceItemsImpl(filterViewModel, level, refreshGrid);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterMember"></param>
        private void ReleaseFilterSourceListeners(IFilterMember filterMember)
        {
            // Each member is removed from its own filter source's listeners, recursing into its
            // children.
            filterMember.FilterSource.RemoveFilterSourceListener(filterMember);
            if (filterMember.FilterMembers != null)
            {
                foreach (var member in filterMember.FilterMembers)
                {
                    ReleaseFilterSourceListeners(member);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterMember"></param>
        private bool HasItsOwnFilterSourceListener(IFilterMember filterMember)
        {
            if (filterMember == null)
            {
                return false;
            }
            if (filterMember.FilterSource.FilterSourceListeners.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterMember"></param>
        /// <returns></returns>
        private bool HasChildrenFilterSourceListeners(IFilterMember filterMember)
        {
            if (filterMember == null)
            {
                return false;
            }
            if (filterMember.FilterMembers != null && filterMember.FilterMembers.Count > 0)
            {
                // Only the first child is examined at each depth, following the chain of first
                // children down.
                var firstMember = filterMember.FilterMembers[0];
                if (firstMember.FilterSource.FilterSourceListeners.Count > 0)
                {
                    return true;
                }
                return HasChildrenFilterSourceListeners(firstMember);
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filterMember"></param>
        /// <returns></returns>
        private bool HasParentFilterSourceListeners(IFilterMember filterMember)
        {
            if (filterMember == null)
            {
                return false;
            }
            if (filterMember.ParentMember != null)
            {
                // Checks every ancestor up to the root.
                if (filterMember.ParentMember.FilterSource.FilterSourceListeners.Count > 0)
                {
                    return true;
                }
                return HasParentFilterSourceListeners(filterMember.ParentMember);
            }
            return false;
        }

        #endregion // Event handlers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name">Provider identifier by which the assembly will be registered.</param>
        /// <param name="assembly">Resources assembly.</param>
        public static void RegisterResources(string name, Assembly assembly)
        {
            // Adds a named resource assembly to the shared string lookup behind SR.GetString,
            // which supplies captions such as the Measures and Kpis roots.
            global::SR.AddResource(name, assembly);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name">Provider identifier.</param>
        public static void UnregisterResources(string name)
        {
            // Removes the assembly registered under that name.
            global::SR.RemoveResource(name);
        }

        /// <summary>
        /// Registry entry for one hierarchy: its filter view model, the area collection holding it
        /// and that area's name.
        /// </summary>
        private class HierarchyInfo
        {
            public IHierarchy Hierarchy
            {
                get;
                set;
            }
            public IFilterViewModel FilterViewModel
            {
                get;
                set;
            }
            public AreaItemsCollection AreaItemsCollection
            {
                get;
                set;
            }
            /// <summary>
            /// 
            /// </summary>
            public string Location
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Represents current datasource state.
        /// </summary>
        public class DataSourceState
        {
            /// <summary>
            /// The area lists are copied, so later edits to the live collections do not change the
            /// snapshot.
            /// </summary>
            public DataSourceState(IList<IAreaItemViewModel> rows, IList<IAreaItemViewModel> columns,
                IList<IAreaItemViewModel> filters, IList<IAreaItemViewModel> measures, int measureListIndex, MeasureListLocation measureListLocation,
                IResult rawResult, SwitchAxisMemberResult switchAxisMemberResult)
            {
                this.Rows = rows.ToList();
                this.Columns = columns.ToList();
                this.Filters = filters.ToList();
                this.Measures = measures.ToList();
                this.MeasureListIndex = measureListIndex;
                this.MeasureListLocation = measureListLocation;
                this.RawResult = rawResult;
                this.SwitchAxisMemberResult = switchAxisMemberResult;
            }

            /// <summary>
            /// 
            /// </summary>
            public IList<IAreaItemViewModel> Rows
            {
                get;
                protected internal set;
            }

            /// <summary>
            /// 
            /// </summary>
            public IList<IAreaItemViewModel> Columns
            {
                get;
                protected internal set;
            }

            /// <summary>
            /// 
            /// </summary>
            public IList<IAreaItemViewModel> Filters
            {
                get;
                protected internal set;
            }

            /// <summary>
            /// 
            /// </summary>
            public IList<IAreaItemViewModel> Measures
            {
                get;
                protected internal set;
            }
            /// <summary>
            /// 
            /// </summary>
            public int MeasureListIndex
            {
                get;
                protected internal set;
            }
            
            /// <summary>
            /// 
            /// </summary>
            public MeasureListLocation MeasureListLocation
            {
                get;
                protected internal set;
            }

            /// <summary>
            /// 
            /// </summary>
            public IResult RawResult
            {
                get;
                protected internal set;
            }
            /// <summary>
            /// 
            /// </summary>
            public SwitchAxisMemberResult SwitchAxisMemberResult
            {
                get;
                protected internal set;
            }
        }

        #region Work

        /// <summary>
        /// A unit of queued work. Identity selects the start and finish actions; IsStarted means a
        /// query was issued, IsStartWaiting that SkipRefreshGrid or a pending cache expansion
        /// blocked it, and IsDeferred that deferred layout or unloaded filters postponed it.
        /// UserData carries the area name or the switch payload.
        /// </summary>
        protected class Work
        {
            public Work(string identity)
            {
                this.Identity = identity;
            }

            /// <summary>
            /// 
            /// </summary>
            public bool IsStarted
            {
                get;
                set;
            }

            /// <summary>
            /// 
            /// </summary>
            public bool IsDeferred
            {
                get;
                set;
            }

            /// <summary>
            /// 
            /// </summary>
            public bool IsStartWaiting
            {
                get;
                set;
            }

            /// <summary>
            /// 
            /// </summary>
            public string Identity
            {
                get;
                private set;
            }
            /// <summary>
            /// 
            /// </summary>
            public object UserData
            {
                get;
                set;
            }
        }

        #endregion // Work

        #region BackgroundWorker
        /// <summary>
        /// Minimal worker that runs DoWork on the thread pool and posts completion to the
        /// synchronization context captured at start. Without such a context, a default one is
        /// used, which runs the completion on the thread pool.
        /// </summary>
        protected class BackgroundWorker
        {
            /// <summary>
            /// _isRunning blocks a second start until completion, and _cancellationPending holds
            /// the cancel request for the work to check.
            /// </summary>
            private bool _cancellationPending;
            private bool _isRunning;
            private DoWorkCompletedEventArgs workCompletedEventArgs;

            public BackgroundWorker()
            {
                // An async operation is created at construction from the current context.
                this.AsyncOperation = AsyncOperationManager.CreateOperation(null);
            }

            /// <summary>
            /// 
            /// </summary>
            public event EventHandler<DoWorkEventArgs> DoWork;
            /// <summary>
            /// 
            /// </summary>
            public event EventHandler<DoWorkCompletedEventArgs> RunWorkerCompleted;

            public AsyncOperation AsyncOperation
            {
                get;
                private set;
            }

            public bool IsBusy
            {
                get
                {
                    return _isRunning;
                }
            }

            public bool CancellationPending
            {
                get
                {
                    return _cancellationPending;
                }
            }

            public void CancelAsync()
            {
                // Only records the request; the work must check CancellationPending to stop early.
                _cancellationPending = true;
            }

            public void RunWorkerAsync(Work work, DataSourceState argument = null)
            {
                if (_isRunning)
                {
                    // Only one run at a time; a second start throws.
                    throw new InvalidOperationException(global::SR.GetString("BackgroundWorker_WorkerAlreadyRunning"));
                }
                // The flags are set on the starting thread before the pool task is queued.
                _isRunning = true;
                _cancellationPending = false;
                // The starting thread's context is captured, the dispatcher context in a WPF UI
                // thread, so completion returns there.
                SynchronizationContext syncContext = SynchronizationContext.Current;
                if (syncContext == null)
                {
                    syncContext = new SynchronizationContext();
                }
                object[] asyncArgument = { work, argument, syncContext };
                // The work runs on the default task scheduler with no cancellation token;
                // cancellation is cooperative through the flag.
                Task.Factory.StartNew(() => this.DoWorkImpl(asyncArgument), CancellationToken.None, 
                    TaskCreationOptions.None, TaskScheduler.Default);
            }

            protected virtual void DoWorkImpl(object argument)
            {
                var arguments = (object[])argument;
                var work = (Work)arguments[0];
                var sourceState = (DataSourceState)arguments[1];
                var syncContext = (SynchronizationContext)arguments[2];
                IResult result = null;
                Exception error = null;
                bool cancelled = false;
                DoWorkCompletedEventArgs args;
                // Exceptions from DoWork are passed to completion as Error instead of escaping the
                // pool thread.
                try
                {
                    var doWorkArgs = new DoWorkEventArgs(work, sourceState);
                    this.OnDoWork(doWorkArgs);
                    // Cancel set by the handler reports cancellation, and any result it assigned
                    // is discarded.
                    if (doWorkArgs.Cancel)
                    {
                        cancelled = true;
                    }
                    else
                    {
                        result = doWorkArgs.Result;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                args = new DoWorkCompletedEventArgs(result, work, sourceState, error, cancelled);
                // Completion is posted, not sent, so the worker thread does not wait for the
                // completion handler.
                syncContext.Post(this.AsyncOperationCompleted, args);
            }

            protected virtual void OnDoWork(DoWorkEventArgs e)
            {
                if (DoWork != null)
                {
                    DoWork(this, e);
                }
            }

            protected virtual void OnDoWorkCompleted(DoWorkCompletedEventArgs e)
            {
                if (RunWorkerCompleted != null)
                {
                    RunWorkerCompleted(this, e);
                }
            }

            private void AsyncOperationCompleted(object arg)
            {
                // The flags are cleared before the handler, so the handler may start the next run.
                _isRunning = false;
                _cancellationPending = false;
                OnDoWorkCompleted((DoWorkCompletedEventArgs)arg);
            }
        }

        /// <summary>
        /// Arguments for the worker's DoWork: the processed work, the DataSourceState snapshot as
        /// Argument, and a Result slot the handler fills. Cancel, inherited from CancelEventArgs,
        /// reports cancellation.
        /// </summary>
        protected class DoWorkEventArgs : CancelEventArgs
        {
            public DoWorkEventArgs(Work work, object argument)
            {
                this.ProcessedWork = work;
                this.Argument = argument;
            }

            /// <summary>
            /// 
            /// </summary>
            public object Argument
            {
                get;
                private set;
            }

            /// <summary>
            /// 
            /// </summary>
            public Work ProcessedWork
            {
                get;
                private set;
            }

            /// <summary>
            /// 
            /// </summary>
            public IResult Result
            {
                get;
                set;
            }
        }

        protected class DoWorkCompletedEventArgs : AsyncCompletedEventArgs
        {
            /// <summary>
            /// The processed work is passed as the base class user state, which is how
            /// RunWorkerCompleted recovers it through UserState.
            /// </summary>
            public DoWorkCompletedEventArgs(IResult result, Work processedWork, DataSourceState dataSourceState, Exception error, bool cancelled)
                : base(error, cancelled, processedWork)
            {
                Result = result;
                this.ProcessedWork = processedWork;
                this.SourceState = dataSourceState;
            }
            
            public Work ProcessedWork
            {
                get;
                private set;
            }
            
            public IResult Result
            {
                get;
                private set;
            }
            
            public DataSourceState SourceState
            {
                get;
                private set;
            }
        }

        #endregion // BackgroundWorker
    }
}
