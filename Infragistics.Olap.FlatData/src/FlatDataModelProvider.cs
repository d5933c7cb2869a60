/*
 * Turns an in-memory items source into a browsable cube and computes pivot results from it. On
 * schema load a DataSourceHelper wraps the source, and DataTableMetadata receives one
 * DataRowMetadata per record. Dimensions and measures come from the item type's properties, their
 * attributes and any user CubeMetadata and HierarchyDescriptors, selected by
 * DimensionsGenerationMode. Levels are filled lazily: each row's level value and member id are
 * stored per loaded hierarchy, and result cells filter rows by those ids before running measure
 * aggregators. Collection changes are queued to a background worker, merged into pending changes,
 * then applied by UpdateLiveData, which raises DataProviderSourceChanged so BuildResult can update
 * an existing result.
 */
namespace Infragistics.Olap.FlatData
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Collections.Generic;
    using Infragistics.Olap.Data;
    using System.Collections.Specialized;
    using System.Linq.Expressions;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Infragistics.Olap.Data.Base;
    using System.Collections;
    using System.Globalization;
    using System.Threading;
    using Infragistics.Controls.Interactions;
    using System.Text.RegularExpressions;
    using System.Windows.Threading;
    using Tuple = Infragistics.Olap.Data.Base.Tuple;

    #endregion // Using Directives

    /// <summary>
    /// A class representing <see cref="DataProviderBase"/> for flat data objects
    /// </summary>
    public class FlatDataModelProvider : DataProviderBase, IChangeableDataProvider
    {
        #region Nested Types

        /// <summary>
        /// Records one pending live change for a data object: what happened, the index it applies
        /// at, and a sequence number. For Add the index is the object's position in the items
        /// source; for Remove it is the row's position in DataTableMetadata. UpdateLiveData uses
        /// these indexes directly to insert or remove rows.
        /// </summary>
        private class ItemChangeInfo
        {            
            /// <summary>
            /// Each construction takes the next value of the shared counter, so changes recorded in
            /// one batch are numbered in the order they were noticed.
            /// </summary>
            public ItemChangeInfo(object dataObject, int index, NotifyCollectionChangedAction action)
            {
                // The counter is incremented before it is read, so the first change after a reset
                // gets 1, not 0.
                OperationCounter++;
                this.OperationIndex = OperationCounter;
                this.DataObject = dataObject;
                this.Index = index;
                this.Action = action;
            }

            /// <summary>
            /// Static, so the sequence is shared by every provider instance in the process;
            /// OnUpdateHierarchiesData resets it to 0 whenever no changes are left pending.
            /// </summary>
            public static int OperationCounter { get; set; }

            public object DataObject { get; set; }

            public NotifyCollectionChangedAction Action { get; set; }

            /// <summary>
            /// For removals this is a DataTableMetadata row index; for additions it is the insert
            /// position used by DataTableMetadata.Insert.
            /// </summary>
            public int Index { get; set; }

            /// <summary>
            /// Sequence number from OperationCounter at the time this change was recorded.
            /// </summary>
            public int OperationIndex { get; set; }
        }

        /// <summary>
        /// Flattens one tuple member into the three numbers the row scan in GetCellItemsIndexes
        /// needs: Index is the member's hierarchy position in LoadedHierarchies (which is also the
        /// slot in each row's DataProperties), Depth is the level depth used to index MemberIds,
        /// and UniqueId is the value a matching row must hold there.
        /// </summary>
        private struct MemberData
        {
            public int Index { get; set; }

            public int Depth { get; set; }

            public int UniqueId { get; set; }
        }
        #endregion // Nested Types

        #region Members

        // Stores the connection settings
        private IFlatDataConnectionSettings _settings;

        // Additional settings specified by the user per each cube
        private List<CubeMetadata> _cubesSettings;

        // Additional settings specified by the user per each dimension
        private List<HierarchyDescriptor> _hierarchyDescriptors;

        // Additional internal settings for not compile-time dimension support
        private IDictionary<Type, HierarchyDescriptor> _internalHierarchyDescriptors;

        // Metadata attributes cache
        private IDictionary<PropertyInfo, object[]> _fieldsMetaAttributes;

        // Stores information about the item properties
        private PropertyInfo[] _propertiesInfo;

        // Stores information about the item properties accessed by property name
        private IDictionary<string, PropertyInfo> _namedProperties;

        // Stores the information about the current cube if any
        private CubeMetadata _cubeMetadata;

        // store the cube
        private ICube _cube;

        // Indicates that data table metadata has been initialized
        private bool _isDataTableMetadataInitialized;

        /// <summary>
        /// Reflection handle set in UpdateDataManager from Extensions.GetToListMethod for
        /// DataRowMetadata; the grouping code passes it to ToList to turn each runtime-typed
        /// grouping into an IList of rows. It is null until a data manager with an items source has
        /// been built.
        /// </summary>
        private MethodInfo _toListMethodInfo;

        /// <summary>
        /// The level expressions per each level descriptor
        /// </summary>
        protected IDictionary<HierarchyLevelDescriptor, LambdaExpression> LevelDescriptorExpressions;

        /// <summary>
        /// The single background worker applying queued change events; it is null when idle.
        /// ItemsSourceChanged creates it only when it is null, and RunWorkerCompleted either
        /// restarts it with the next queued event or sets it back to null.
        /// </summary>
        private BackgroundWorker _liveUpdateWorker;

        /// <summary>
        /// Set only while UpdateLiveData rebuilds levels for changed rows; while true, the level
        /// builders record each newly created member in _liveChangedDataNewAddedMembers.
        /// </summary>
        private bool _collectLiveUpdatedMembers;

        /// <summary>
        /// Captures the synchronization context of the thread that raised the first pending change.
        /// OnUpdateHierarchiesData posts UpdateLiveData through it so metadata is changed on that
        /// context, and the operation is dropped once _asyncOpCount returns to zero.
        /// </summary>
        private AsyncOperation _asyncOperation;

        /// <summary>
        /// Number of accepted change events not yet processed; read and written only under
        /// _asyncCountLocker.
        /// </summary>
        private long _asyncOpCount;

        /// <summary>
        /// Guards DataTableMetadata and the loaded-level lists against concurrent level building,
        /// result building and live updates.
        /// </summary>
        private object _metadataLocker = new object();

        /// <summary>
        /// Net pending changes keyed by data object. A removal of an object that still has a
        /// pending entry deletes that entry instead of adding one, so an add followed by a remove
        /// of the same object before an update leaves nothing to apply.
        /// </summary>
        private IDictionary<object, ItemChangeInfo> _liveChangedData = new Dictionary<object, ItemChangeInfo>();

        /// <summary>
        /// Change events waiting for the worker; the first element is the one being processed and
        /// is removed in RunWorkerCompleted.
        /// </summary>
        private List<ItemsSourceChangedEventArgs> _liveUpdateChangesQueue = new List<ItemsSourceChangedEventArgs>();

        /// <summary>
        /// Members created while the last live update rebuilt levels; copied into the change info
        /// and cleared afterwards.
        /// </summary>
        private IList<IMember> _liveChangedDataNewAddedMembers = new List<IMember>();

        /// <summary>
        /// Members that lost all their rows during the last live update; filled by
        /// RemoveLevelMetadata, copied into the change info and cleared afterwards.
        /// </summary>
        private IList<IMember> _liveChangedDataRemovedMembers = new List<IMember>();

        #endregion // Members

        #region Properties

        /// <summary>
        /// Lock object taken while appending to LoadedHierarchies; exposed through
        /// HeirachyLockObject so readers elsewhere can take the same lock.
        /// </summary>
        private object _heirachyLockObject = new object();

        /// <summary>
        /// Gets the <see cref="DataTableMetadata"/> instance holding the metadata information
        /// </summary>
        protected internal DataTableMetadata DataTableMetadata { get; private set; }

        /// <summary>
        /// Gets or sets the dimensions generation mode
        /// </summary>
        public DimensionsGenerationMode DimensionsGenerationMode { get; set; }

        /// <summary>
        /// Gets the user-specified collection of <see cref="CubeMetadata"/> objects
        /// holding cube definition settings.
        /// </summary>
        public List<CubeMetadata> CubesSettings
        {
            // Created on first read so settings can be added before any load; BuildCube touches
            // this property before indexing _cubesSettings directly, so the field is non-null
            // there.
            get
            {
                return this._cubesSettings ?? (this._cubesSettings = new List<CubeMetadata>());
            }
        }

        /// <summary>
        /// Gets or sets user-specified collection of <see cref="HierarchyDescriptor"/> objects
        /// holding cube hierarchies definition settings
        /// </summary>
        public List<HierarchyDescriptor> HierarchyDescriptors
        {
            // Created on first read; GetHierarchyDescriptors reads this list and ignores null
            // entries and entries with IsEnabled false.
            get
            {
                return this._hierarchyDescriptors ?? (this._hierarchyDescriptors = new List<HierarchyDescriptor>());
            }
        }

        /// <summary>
        /// Gets the provider connection
        /// </summary>
        public override IConnectionSettings ConnectionSettings
        {
            get
            {
                return this._settings;
            }
        }

        /// <summary>
        /// Gets the collection of cube dimension informations specified by the user
        /// </summary>
        protected IDictionary<IDimension, DimensionInfo> DimensionsInfo { get; set; }

        /// <summary>
        /// Gets the collection of cube measure informations specified by the user
        /// </summary>
        protected IDictionary<IMeasure, DimensionInfo> MeasuresInfo { get; set; }

        /// <summary>
        /// Returns the collection of cube hierarchy to its stored dimension info
        /// </summary>
        protected IDictionary<IHierarchy, HierarchyDescriptor> DescriptorHierarchies { get; set; }

        /// <summary>
        /// Gets the collection of cube member data level types per each cube level
        /// </summary>
        protected IDictionary<ILevel, HierarchyLevelDescriptor> LevelLevelDescriptors { get; set; }

        /// <summary>
        /// Gets the collection of cube levels per each level descriptor
        /// </summary>
        protected IDictionary<HierarchyLevelDescriptor, IList<ILevel>> LevelDescriptorLevels { get; set; }

        /// <summary>
        /// Gets the collection of cube levels for which members are already loaded
        /// </summary>
        protected internal IList<IHierarchy> LoadedHierarchies { get; private set; }

        /// <summary>
        /// Gets the collection of cube level member types for which members are already loaded
        /// </summary>
        protected IList<HierarchyLevelDescriptor> LoadedLevelDescriptors { get; private set; }

        #region Data IMember Implementation

        /// <summary>
        /// Gets <see cref="DataManager"/> instance
        /// </summary>
        internal DataSourceHelper DataManager { get; set; }

        /// <summary>
        /// Returns array with hierarchy of the data objects which are related to the member specified by its unique member identifier
        /// </summary>
        /// <param name="memberUniqueId">Member unique identifier</param>
        /// <returns>Array of hierarchy data objects</returns>
        protected internal IList<DataRowMetadata> GetMemberDataRows(int memberUniqueId)
        {
            // Requires DataTableMetadata to exist, which holds only after a schema load with an
            // items source; ResetDataProvider sets it to null.
            return this.DataTableMetadata.GetMemberDataRows(memberUniqueId);
        }

        /// <summary>
        /// Returns array with hierarchy of the data objects which are related to the member specified by its unique member identifier
        /// </summary>
        /// <param name="memberUniqueId">Member unique identifier</param>
        /// <returns>Array of hierarchy data objects</returns>
        protected internal IList<DataRowMetadata> GetMemberRelevantDataRows(int memberUniqueId)
        {
            // Returns null when no metadata was recorded for the id; GetDataRowsWithMinCount
            // relies on that null to skip such members.
            DataMemberMetadata memberMetadata = GetMemberMetadata(memberUniqueId);
            if (memberMetadata != null)
                return memberMetadata.RelevantMetadataItems;
            return null;
        }

        /// <summary>
        /// Returns member metadata
        /// </summary>
        /// <param name="memberUniqueId">Member unique identifier</param>
        /// <returns>Member metadata</returns>
        protected internal DataMemberMetadata GetMemberMetadata(int memberUniqueId)
        {
            // Delegates to DataTableMetadata; the metadata is created by CreateLevelAndMetadata
            // and CreateLevelFromMetadata when the member's level is built.
            return this.DataTableMetadata.GetMemberMetadata(memberUniqueId);
        }

        #endregion // Data IMember Implementation

        /// <summary>
        /// Returns level cache index
        /// </summary>
        /// <param name="level">Member whose level are being requested</param>
        /// <returns>Level cache index</returns>
        protected internal int GetLevelCacheIndex(ILevel level)
        {
            // The returned position in LoadedLevelDescriptors is used elsewhere to index each
            // row's DataLevels list, so descriptors must be appended in the same order rows
            // receive their level values. A level whose members were never built has no descriptor
            // and yields -1.
            HierarchyLevelDescriptor levelDescriptor;
            if (this.LevelLevelDescriptors.TryGetValue(level, out levelDescriptor))
                return this.LoadedLevelDescriptors.IndexOf(levelDescriptor);
            return -1;
        }

        /// <summary>
        /// Returns null for a level that has not been built yet, instead of throwing like the
        /// indexer would.
        /// </summary>
        internal HierarchyLevelDescriptor GetLevelDescriptor(ILevel level)
        {
            HierarchyLevelDescriptor levelDescriptor;
            this.LevelLevelDescriptors.TryGetValue(level, out levelDescriptor);
            return levelDescriptor;
        }

        /// <summary>
        /// Returns hierarchy cache index
        /// </summary>
        /// <param name="hierarchy">Hierarchy whose cache index should be returned</param>
        /// <returns>Hierarchy cache index</returns>
        protected internal int GetHierarchyCacheIndex(IHierarchy hierarchy)
        {
            // The position in LoadedHierarchies is the slot of that hierarchy's
            // DataPropertyMetadata in every row; -1 means no level of the hierarchy has been
            // built.
            return this.LoadedHierarchies.IndexOf(hierarchy);
        }

        /// <summary>
        /// Returns member by its unique identifier
        /// </summary>
        /// <param name="memberUniqueId">Member unique identifier</param>
        /// <returns>Member with the specified identifier</returns>
        protected internal IMember GetMember(int memberUniqueId)
        {
            // Looks the member up in DataTableMetadata, so only members created by the level
            // builders can be found.
            return this.DataTableMetadata.GetMember(memberUniqueId);
        }
        #endregion // Properties

        #region Implementation

        /// <summary>
        /// Initializes a new instance of <see cref="FlatDataModelProvider"/> class using specified <see cref="IConnectionSettings"/>
        /// </summary>
        /// <param name="settings">Connection settings instance</param>
        public FlatDataModelProvider(IConnectionSettings settings)
        {
            // Goes through the AutoUpdate setter, which creates the live-update timer;
            // UpdateTimeout is still 0, so the timer is not started, and UpdateLiveData finds no
            // pending changes and does nothing.
            this.AutoUpdate = true; 
            // Only flat-data settings are accepted; anything else, including null, throws
            // ArgumentException.
            var flatSettings = settings as IFlatDataConnectionSettings;
            if (flatSettings == null)
                throw new ArgumentException(SR.GetString("FlatDataModelProviderCtorWrongConnSettings"), "settings");
            // Assigned through the property so the provider subscribes to ItemsSourceChanged on
            // the settings.
            this.FlatDataConnectionSettings = flatSettings;
            // Start with empty caches so the cache-index helpers work before dimensions exist;
            // BuildDimensions replaces all of them.
            this.LevelLevelDescriptors = new Dictionary<ILevel, HierarchyLevelDescriptor>();
            this.LoadedLevelDescriptors = new List<HierarchyLevelDescriptor>();
            this.LoadedHierarchies = new List<IHierarchy>();
        }

        /// <summary>
        /// Gets or sets <see cref="IFlatDataConnectionSettings"/> instance being used as connection settings for the current data provider
        /// </summary>
        protected IFlatDataConnectionSettings FlatDataConnectionSettings
        {
            get
            {
                return this._settings;
            }
            set
            {
                // Unsubscribes from the previous settings before replacing them, so changes of the
                // old items source no longer reach this provider.
                if (this._settings != value)
                {
                    if (this._settings != null)
                        this._settings.ItemsSourceChanged -= this.ItemsSourceChanged;
                    this._settings = value;
                    if (this._settings != null)
                        this._settings.ItemsSourceChanged += this.ItemsSourceChanged;
                }
            }
        }
        
        /// <summary>
        /// Same object as _heirachyLockObject; BuildMembers locks it while appending to
        /// LoadedHierarchies.
        /// </summary>
        internal object HeirachyLockObject 
        {
            get
            {
                return this._heirachyLockObject;
            }
        }

        /// <summary>
        /// Overrides the base class implementation to load schema asynchronously
        /// </summary>
        public override void LoadSchemaAsync()
        {
            // The data manager and row table are built on first use; if there is no items source
            // they stay unset and later loads produce an empty cube list.
            if (!this.IsDataManagerInitialized)
                this.UpdateDataManager();

            // Flat data has no catalogs, so an empty schema is reported at once, on the calling
            // thread, as both the result and the user state.
            var schema = new Infragistics.Olap.Data.Base.OlapSchema();
            this.OnLoadSchemaCompleted(new LoadSchemaCompletedEventArgs(schema, null, false, schema));
        }

        /// <summary>
        /// Overrides the base class implementation to load cubes asynchronously
        /// </summary>
        /// <param name="catalogName">Catalog name</param>
        public override void LoadCubesAsync(string catalogName)
        {
            // At most one cube exists, named after the item type; it is added only when the data
            // manager knows that type.
            var schema = new OlapSchema();
            // Without an items source or a resolved item type the completion event carries an
            // empty schema.
            if (this.DataManager != null && this.DataManager.CachedType != null)
            {
                this._cube = this.BuildCube();
                DataProviderBase.AddCube(schema, this._cube);
            }
            this.OnLoadCubesCompleted(new LoadCubesCompletedEventArgs(schema, null, false, schema));
        }

        /// <summary>
        /// Overrides the base class implementation to load measure group dimensions asynchronously
        /// </summary>
        /// <param name="cube">Cube which measure dimensions should be returned</param>
        public override void LoadMeasureGroupDimensionsAsync(Infragistics.Olap.Data.ICube cube)
        {
            // Flat data has no measure-group dimension links, so completion is raised immediately
            // with the cube as state.
            this.OnLoadMeasureGroupDimensionsCompleted(new AsyncCompletedEventArgs(null, false, cube));
        }

        /// <summary>
        /// Overrides the base class implementation to load dimensions asynchronously
        /// </summary>
        public override void LoadDimensionsAsync(Infragistics.Olap.Data.ICube cube)
        {
            // BuildDimensions also resets every level cache; dimensions are then added in caption
            // order.
            var dimensions = BuildDimensions().OrderBy(d => d.Caption);
            foreach (var dimension in dimensions)
            {
                DataProviderBase.AddDimension(cube as Cube, dimension);
            }
            OnLoadDimensionsCompleted(new System.ComponentModel.AsyncCompletedEventArgs(null, false, cube));
        }

        /// <summary>
        /// Overrides the base class implementation to load measure group measures asynchronously
        /// </summary>
        /// <param name="cube">Cube which the measure groups and measures should be returned</param>
        public override void LoadMeasureGroupsAsync(Infragistics.Olap.Data.ICube cube)
        {
            // There are no measure groups to load; measures are added directly by
            // LoadMeasuresAsync.
            this.OnLoadMeasureGroupsCompleted(new AsyncCompletedEventArgs(null, false, cube));
        }

        /// <summary>
        /// Overrides the base class implementation to load measures asynchronously
        /// </summary>
        public override void LoadMeasuresAsync(Infragistics.Olap.Data.ICube cube)
        {
            // BuildMeasures skips properties that cannot be aggregated by default and registers
            // each measure in MeasuresInfo.
            IList<IMeasure> measures = this.BuildMeasures();
            foreach (var measure in measures)
            {
                DataProviderBase.AddMeasure(cube as Cube, measure);
            }
            OnLoadMeasuresCompleted(new AsyncCompletedEventArgs(null, false, cube));
        }

        /// <summary>
        /// Overrides the base class implementation to load kpis asynchronously
        /// </summary>
        public override void LoadKpisAsync(Infragistics.Olap.Data.ICube cube)
        {
            // Flat data defines no KPIs, so completion is raised at once.
            this.OnLoadKpisCompleted(new AsyncCompletedEventArgs(null, false, cube));
        }

        /// <summary>
        /// Overrides the base class implementation to load child members asynchronously
        /// </summary>
        /// <param name="member">Member whose children should be loaded</param>
        public override void LoadMembersAsync(Infragistics.Olap.Data.ICube cube, Infragistics.Olap.Data.IMember member)
        {
            
        }

        /// <summary>
        /// Overrides the base class implementation to load filter member children asynchronously
        /// </summary>
        /// <param name="filterMember">Filter member whose children should be loaded</param>
        public override void LoadMembersAsync(Infragistics.Olap.Data.ICube cube, Infragistics.Olap.Data.IFilterMember filterMember)
        {
            // Builds the level directly below the filter member's level, for every member of the
            // current level, the first time it is needed.
            ILevel level = filterMember.Member.ParentLevel;
            IHierarchy hierarchy = level.ParentHierarchy;
            // At the deepest level there is no child level to build; completion is still raised at
            // the end.
            if (level.Depth + 1 < hierarchy.Levels.Count)
            {
                ILevel childLevel = hierarchy.Levels[level.Depth + 1];
                // A level that already has a descriptor has been built before.
                if (this.LevelLevelDescriptors.ContainsKey(childLevel))
                    return;
                // The indexers throw KeyNotFoundException if the hierarchy was not created by
                // CreateHierarchy of this provider.
                HierarchyDescriptor hierarchyDescriptor = this.DescriptorHierarchies[hierarchy];
                HierarchyLevelDescriptor levelDescriptor = hierarchyDescriptor.LevelDescriptors[childLevel.Depth];
                // Type-based descriptors are shared by every property of that type, so a copy
                // gives this level its own key in LevelLevelDescriptors and the expression cache.
                if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
                    levelDescriptor = this.CreateLevelDescriptorCopy(levelDescriptor);
                this.LevelLevelDescriptors.Add(childLevel, levelDescriptor);
                IList<ILevel> levels;
                // LevelDescriptorLevels maps a descriptor back to every level that uses it.
                if (!this.LevelDescriptorLevels.TryGetValue(levelDescriptor, out levels))
                {
                    levels = new List<ILevel>();
                    this.LevelDescriptorLevels.Add(levelDescriptor, levels);
                }
                levels.Add(childLevel);

                // The dimension metadata supplies the source property name needed when the level
                // expression must be rebased from a property type to the item type.
                var dimensionMetadata = this.DimensionsInfo[hierarchy.ParentDimension].DimensionMetadata;
                LambdaExpression levelExpression;
                // Expressions are cached per descriptor; GetLevelExpression returns a lambda that
                // takes a DataRowMetadata.
                if (!this.LevelDescriptorExpressions.TryGetValue(levelDescriptor, out levelExpression))
                {
                    levelExpression = this.GetLevelExpression(hierarchyDescriptor, childLevel.Depth, dimensionMetadata);
                    this.LevelDescriptorExpressions.Add(levelDescriptor, levelExpression);
                }

                // The lock spans reading level members and writing row metadata, so a result built
                // concurrently sees rows either before or after this level is added.
                Monitor.Enter(this._metadataLocker);
                // The first use of a descriptor evaluates the level expression on the rows; later
                // uses rebuild members from values already stored in each row's DataLevels.
                if (!this.LoadedLevelDescriptors.Contains(levelDescriptor))
                {
                    this.LoadedLevelDescriptors.Add(levelDescriptor);
                    // The parent level's descriptor decides whether rows with a null parent value
                    // got a member or were left out.
                    var parentLevelDescriptor = this.LevelLevelDescriptors[level];

                    // Children are created per parent member from the rows recorded under that
                    // parent, so each child's unique name embeds its parent's key.
                    foreach (var parentMemberItem in level.Members)
                    {
                        IList<DataRowMetadata> dataItems = this.DataTableMetadata.GetMemberDataRows(parentMemberItem.UniqueId);
                        if (dataItems != null)
                        {
                            this.CreateLevelAndMetadata(dataItems, levelExpression, childLevel, parentMemberItem);
                            // When null parent values produced no member, those rows still receive
                            // a value for this level through CreateLevelMetadata, keeping their
                            // DataLevels entries aligned with LoadedLevelDescriptors.
                            if (!parentLevelDescriptor.AllowNullDataLevelMember)
                            {
                                int upperLevelCacheIndex = this.GetLevelCacheIndex(level);
                                IEnumerable<DataRowMetadata> itemsWithNullValue = this.DataTableMetadata.DataRows.Where(drm => drm.DataLevels[upperLevelCacheIndex] == null);
                                this.CreateLevelMetadata(itemsWithNullValue, levelExpression);
                            }
                        }
                    }
                }
                else
                {
                    // Reuses the stored level values; no expression is evaluated here.
                    foreach (var parentMemberItem in level.Members)
                    {
                        IList<DataRowMetadata> dataItems = this.DataTableMetadata.GetMemberDataRows(parentMemberItem.UniqueId);
                        if (dataItems != null)
                            this.CreateLevelFromMetadata(dataItems, childLevel, parentMemberItem);
                    }
                }
                // Releases the lock taken before the build.
                Monitor.Exit(this._metadataLocker);
            }
            // Raised with the filter member as state.
            this.OnLoadMembersCompleted(new AsyncCompletedEventArgs(null, false, filterMember));
        }

        /// <summary>
        /// Overrides the base class implementation to load level members asynchronously
        /// </summary>
        /// <param name="level">The level whose members should be loaded</param>
        public override void LoadMembersAsync(Infragistics.Olap.Data.ICube cube, Infragistics.Olap.Data.ILevel level)
        {
            // BuildMembers returns early when the level was already built, so repeated calls are
            // cheap.
            this.BuildMembers(level);
            this.OnLoadMembersCompleted(new AsyncCompletedEventArgs(null, false, level));
        }

        /// <summary>
        /// Overrides the base class implementation to load hierarchy members asynchronously
        /// </summary>
        /// <param name="hierarchy">The hierarchy (level the all levels of hierarchy) whose members should be loaded</param>
        public override void LoadMembersAsync(Infragistics.Olap.Data.ICube cube, Infragistics.Olap.Data.IHierarchy hierarchy)
        {
            // Levels are built in depth order because BuildMembers for a deeper level reads the
            // members of the level above.
            foreach (var level in hierarchy.Levels)
            {
                this.BuildMembers(level);
            }
            this.OnLoadMembersCompleted(new AsyncCompletedEventArgs(null, false, hierarchy));
        }

        /// <summary>
        /// Without change info, computes the whole result from all non-excluded rows. With change
        /// info, updates rawResult in place: deleted rows are evaluated on the existing axes to
        /// find affected cells, those cells are trimmed and recomputed from the remaining rows,
        /// then added rows are evaluated to find new tuples, whose cells are recomputed from all
        /// rows and merged in. Empty rows and columns are dropped at the end.
        /// </summary>
        internal Infragistics.Olap.Data.IResult BuildResult(MeasureListLocation? measureListLocation, IList<IAreaItemViewModel> measures,
            IList<IAreaItemViewModel> rows, IList<IAreaItemViewModel> columns, IResultAxis columnAxis, IResultAxis rowAxis,
            int measureListIndex, SwitchAxisMemberResult switchAxisMemberResult, Infragistics.Olap.Data.IResult rawResult, 
            DataProviderSourceChangedInfo dataProviderSourceChangeInfo, bool generateNullValueCells)
        {
            // Holds the metadata lock so live updates cannot change rows while cells are
            // evaluated.
            lock (this._metadataLocker)
            {
                // Drilling a member with no children has nothing to show.
                if (switchAxisMemberResult != null && !switchAxisMemberResult.TupleMember.HasChildren)
                {
                    return Infragistics.Olap.Data.Base.Result.Empty;
                }

                // Rows marked IsExcluded by member filters never contribute; with none left the
                // result is empty.
                IList<DataRowMetadata> itemsSource = this.DataTableMetadata.DataRows.Where(drm=>!drm.IsExcluded).ToList();                
                if (itemsSource.Count == 0)
                    return Infragistics.Olap.Data.Base.Result.Empty;

                // No change info means a full calculation on the given axes.
                if (dataProviderSourceChangeInfo == null)
                {
                    Infragistics.Olap.Data.IResult resultFull = this.BuildResult(measureListLocation, measures, rows, columns, measureListIndex, columnAxis, rowAxis, itemsSource, generateNullValueCells);

                    // When an axis member is being switched, an empty result on that member's axis
                    // makes the whole result empty.
                    if (switchAxisMemberResult != null)
                    {                        
                        if (switchAxisMemberResult.ExecutionContext == ExecutionContext.Column)
                        {
                            if (resultFull.ColumnAxis == ResultAxis.Empty)
                            {
                                return Result.Empty;
                            }
                        }
                        else if (resultFull.RowAxis == ResultAxis.Empty)
                        {
                            return Result.Empty;
                        }                                              
                    }
                    // Drops rows and columns that got no cells, keeping the switched axis intact.
                    resultFull = this.RemoveEmptyCells(resultFull, switchAxisMemberResult);               
                    return resultFull;
                }

                // We process the changes differently depending on the user prefference to use or not to use the rows/columns/measures recalculation
               
                 FlatDataModelProviderSourceChangedInfo changeInfo = (FlatDataModelProviderSourceChangedInfo)dataProviderSourceChangeInfo;

                // Incremental updates start from the previously computed result.
                Infragistics.Olap.Data.IResult result = rawResult;
                // first handle the removed items if any and update the existing result
                if (changeInfo.DeletedData.Length != 0)
                {                                       
                    //note we are taking into account the current row/column axes of the result because the deleted items
                    // can matter when removing the empty cells
                    IResult deletedItemsResult = this.BuildPartialResult(measureListLocation, measures, result.ColumnAxis, result.RowAxis, changeInfo.DeletedData, generateNullValueCells);
                    // A filtered result of Result.Empty means the deleted rows touched no
                    // displayed cell.
                    IResult deletedItemsResultFiltered = this.RemoveEmptyCells(deletedItemsResult, switchAxisMemberResult);
                    // Both the unfiltered and the filtered deleted-items results are used below:
                    // the unfiltered one has the same axes as the current result, which
                    // TrimResultToValidCells needs.
                    if (deletedItemsResultFiltered != Result.Empty)
                    {
                        // These are only the tuples that the deleted rows touched; the remaining
                        // rows are re-evaluated on them alone.
                        IResultAxis columnAxisDeletedModified = deletedItemsResultFiltered.ColumnAxis;
                        IResultAxis rowAxisDeletedModified = deletedItemsResultFiltered.RowAxis;
                        // determine the result cells which are actually the cause for the row/column axes to
                        // have changed as expected after recalculation (based on the deleted element results)
                        //note - for the AutoRecalculate mode we are actually directly dealing with the removed element's row and column axes
                        // so the recalculation here actually is to deal with regular recalculate when something else has triggered it
                        if (rowAxisDeletedModified != ResultAxis.Empty || columnAxisDeletedModified != ResultAxis.Empty)
                        {
                            // Keeps cells the deleted rows did not touch or only partly formed.
                            // With a sum, a cell of 10 whose deleted rows also sum to 10 is
                            // cleared, while one whose deleted rows sum to 4 is kept and later
                            // overwritten by the remaining rows' value.
                            result = this.TrimResultToValidCells(result, deletedItemsResult);
                            // Rows and columns whose cells were all cleared disappear here.
                            result = this.RemoveEmptyCells(result, switchAxisMemberResult);
                        }
                        

                        //build the result from remaing items
                        IResult remainingItemsResult = this.BuildPartialResult(measureListLocation, measures, columnAxisDeletedModified, rowAxisDeletedModified, itemsSource, generateNullValueCells);

                        // now we need to merge the deleted items result in the 
                        result = this.MergeAndExtendResults(result, remainingItemsResult);
                        // After merging the recomputed cells, tuples left without any cell are
                        // removed again.
                        result = this.RemoveEmptyCells(result, switchAxisMemberResult);
                    }
                }
                // now handle the added items if any and update the existing result 
                if (changeInfo.NewAddedData.Length != 0)
                {
                    //note we are taking into account the current row/column axes of the result because the new added items
                    // can matter when removing the empty cells
                    IResult newAddedItemsResult = this.BuildPartialResult(measureListLocation, measures, columnAxis, rowAxis, changeInfo.NewAddedData, generateNullValueCells);
                    // Evaluates only the added rows on the caller's axes; after removing empty
                    // cells, the axes hold just the tuples those rows touch.
                    newAddedItemsResult = this.RemoveEmptyCells(newAddedItemsResult, switchAxisMemberResult);
                    
                    // we will use the modified row/column axes in calculating the new added items results
                    // as they can actually reflect the changes (if any)
                    columnAxis = newAddedItemsResult.ColumnAxis;
                    // These reduced axes replace the caller's axes, so the full recalculation
                    // below covers only affected tuples.
                    rowAxis = newAddedItemsResult.RowAxis;

                    // If the added rows touched no row or no column tuple, the result after
                    // deletions is already final.
                    if (rowAxis.Tuples.Count == 0 || columnAxis.Tuples.Count == 0)
                    {
                        //nothing more to proceed with
                        return result;
                    }

                    // now produce the new result from all items
                    newAddedItemsResult = this.BuildResult(measureListLocation, measures, rows, columns, measureListIndex, columnAxis, rowAxis, itemsSource, generateNullValueCells);

                    // now we need to merge the new added items results in the 
                    result = this.MergeAndExtendResults(result, newAddedItemsResult);
                }                

                // Final pass so the returned result has no empty rows or columns.
                result = this.RemoveEmptyCells(result, switchAxisMemberResult);              
                return result;
            }
        }
        
        /// <summary>
        /// Builds a copy of result that keeps a cell only if the deleted rows did not supply it
        /// entirely. deletedItemsResult is expected to share result's axes; cells in rows or
        /// columns missing from it are left null.
        /// </summary>
        private IResult TrimResultToValidCells(IResult result, IResult deletedItemsResult)
        {
            // The new grid has the same size and axes as the incoming result; only the cell
            // selection changes.
            int rowsCount = result.RowAxis.Tuples.Count;
            int columnsCount = result.ColumnAxis.Tuples.Count;            
            ICell[,] cells = new ICell[rowsCount, columnsCount];

            for (int i = 0; i < rowsCount; i++)
            {
                ITuple rowTuple = result.RowAxis.Tuples[i];
                // GetTupleIndex returns -1 when the tuple is absent from the deleted-items result.
                int deletedItemsResultRowIndex = deletedItemsResult.RowAxis.GetTupleIndex(rowTuple);
                if (deletedItemsResultRowIndex == -1)
                {
                    // this particular row is not modified
                    continue;
                }
                for (int j = 0; j < columnsCount; j++)
                {
                    ITuple columnTuple = result.ColumnAxis.Tuples[j];
                    int deletedItemsResultColumnIndex = deletedItemsResult.ColumnAxis.GetTupleIndex(columnTuple);
                    if (deletedItemsResultColumnIndex == -1)
                    {
                        // this particular column is not modified
                        continue;
                    }     
                    // Cells that were already empty stay empty.
                    ICell cell = result.Cells[i, j];
                    if (cell == null)
                        continue;
                    // The deleted-items cell at the same row and column tuple, looked up by tuple
                    // rather than by position.
                    ICell deletedItemsCell = deletedItemsResult.Cells[deletedItemsResultRowIndex, deletedItemsResultColumnIndex];
                    // A null deleted-items cell means the deleted rows did not touch this cell; a
                    // different value means other rows also contributed. Equal values mean the
                    // cell came only from deleted rows and is dropped.
                    if (deletedItemsCell == null || 
                        (cell.Value == null && deletedItemsCell.Value != null) || 
                        (cell.Value != null && !cell.Value.Equals(deletedItemsCell.Value)))
                    {
                        //this is a valid cell
                        cells[i, j] = cell;
                    }
                }
            }

            // Same axes as the input, so callers can still locate tuples by their old positions.
            return new Result(result.RowAxis, result.ColumnAxis, cells);
        }

        /// <summary>
        /// Returns the DataRows positions of non-excluded rows matching every member of both
        /// tuples. A row matches when, for each member, its recorded id at that member's hierarchy
        /// and depth equals the member's UniqueId; members without a ParentLevel impose no
        /// condition.
        /// </summary>
        internal List<int> GetCellItemsIndexes(ITuple rowTuple, ITuple columnTuple)
        {
            List<int> valueIndexes = new List<int>();
            // Positions are taken from the full DataRows array, including excluded rows, so the
            // returned indexes can be used on DataRows directly.
            DataRowMetadata[] dataRows = this.DataTableMetadata.DataRows;

            // Members from both tuples are collected into one list; a row must match all of them.
            IList<MemberData> memberDataItems = new List<MemberData>();
            if (rowTuple != Tuple.Empty)
            {
                foreach (IMember member in rowTuple.Members)
                {
                    if (member.ParentLevel != null)
                    {
                        // The hierarchy's LoadedHierarchies position selects the row's
                        // DataPropertyMetadata for that hierarchy.
                        int dataCacheHierarchyIndex = this.LoadedHierarchies.IndexOf(member.ParentLevel.ParentHierarchy);
                        int memberDepth = member.LevelDepth;
                        int memberUniqueId = member.UniqueId;
                        MemberData md = new MemberData { Depth = memberDepth, Index = dataCacheHierarchyIndex, UniqueId = memberUniqueId };
                        memberDataItems.Add(md);
                    }
                }
            }

            if (columnTuple != Tuple.Empty)
            {
                foreach (IMember member in columnTuple.Members)
                {
                    if (member.ParentLevel != null)
                    {
                        int dataCacheHierarchyIndex = this.LoadedHierarchies.IndexOf(member.ParentLevel.ParentHierarchy);
                        int memberDepth = member.LevelDepth;
                        int memberUniqueId = member.UniqueId;
                        MemberData md = new MemberData { Depth = memberDepth, Index = dataCacheHierarchyIndex, UniqueId = memberUniqueId };
                        memberDataItems.Add(md);
                    }
                }
            }

            // Linear scan over every row; each row is tested against all collected members and
            // rejected at the first mismatch.
            for (int i = 0; i < dataRows.Length; i++)
            {
                DataRowMetadata dataRowMetadata = dataRows[i];
                // Excluded rows are skipped but still counted, so the loop index stays equal to
                // the DataRows position.
                if (dataRowMetadata.IsExcluded)
                    continue;
                bool isItemValid = true;
                foreach (var memberDataItem in memberDataItems)
                {
                    // MemberIds holds one id per level depth for that hierarchy, in the order the
                    // levels were built.
                    if (dataRowMetadata.DataProperties[memberDataItem.Index].MemberIds[memberDataItem.Depth] != memberDataItem.UniqueId)
                    {
                        isItemValid = false;
                        break;
                    }
                }

                if (isItemValid)
                {                                       
                    // With no members to test, every non-excluded row position is returned.
                    valueIndexes.Add(i);
                }
            }
            return valueIndexes;
        }

        /// <summary>
        /// Factory used by both level builders. They cast the returned member to Member to set
        /// OrderByKey, Tag and IsLoaded, so an override must return a Member or a subclass of it.
        /// </summary>
        protected virtual IMember CreateMember(string name, string uniqueName, string caption, string parentUniqueName,
            string levelName, int levelDepth, ILevel parentLevel, int childCount, bool drilledDown, bool parentSameAsPrevious, bool isTotal)
        {
            return new Member(name, uniqueName, caption, parentUniqueName, levelName, levelDepth, parentLevel, childCount, drilledDown, parentSameAsPrevious, isTotal);
        }


        /// <summary>
        /// Overlays partialResult on originalResult. Cells of tuples present in both are
        /// overwritten in originalResult.Cells, and tuples only in the partial result are appended
        /// to the end of each axis. Example: rows A,B and column X, merged with rows B,C and
        /// columns X,Y, give rows A,B,C and columns X,Y; cells [B,X], [B,Y], [C,X] and [C,Y] come
        /// from the partial result, [A,X] stays, and [A,Y] is null.
        /// </summary>
        private IResult MergeAndExtendResults(IResult originalResult, IResult partialResult)
        {
            if (originalResult == null)
                throw new ArgumentNullException("originalResult");
            if (partialResult == null)
                throw new ArgumentNullException("partialResult");

            // The axes are copied so new tuples can be appended while indexes are still looked up
            // against the unchanged original axes.
            var rowTuples = originalResult.RowAxis.Tuples.ToList();
            var columnTuples = originalResult.ColumnAxis.Tuples.ToList(); ;
            var extendedResultRowIndexes = new List<int>();
            var extendedResultColumnIndexes = new List<int>();
            //merge rows
            for (int i = 0; i < partialResult.RowAxis.Tuples.Count; i++)
            {
                // Tuples are matched by GetTupleIndex rather than by position, since the two
                // results can order tuples differently.
                ITuple partialResultRow = partialResult.RowAxis.Tuples[i];
                // A row absent from the original is only recorded here; its cells are placed when
                // the larger grid is built.
                int rowIndex = originalResult.RowAxis.GetTupleIndex(partialResultRow);
                // The partial row position is recorded so its cells can be copied from the partial
                // grid later.
                if (rowIndex == -1)
                {
                    //this is a row which should extend the existing rows collection
                    rowTuples.Add(partialResultRow);
                    extendedResultRowIndexes.Add(i);
                }
                else
                {
                    // For a shared row, every shared column cell is overwritten in place in the
                    // original grid.
                    for (int j = 0; j < partialResult.ColumnAxis.Tuples.Count; j++)
                    {
                        ITuple partialResultColumn = partialResult.ColumnAxis.Tuples[j];
                        int columnIndex = originalResult.ColumnAxis.GetTupleIndex(partialResultColumn);
                        // Columns that exist only in the partial result are handled by the column
                        // pass below.
                        if (columnIndex > -1)
                        {
                            originalResult.Cells[rowIndex, columnIndex] = partialResult.Cells[i, j];
                        }
                    }
                }
            }

            // The column pass mirrors the row pass; a cell in a shared row and shared column is
            // written twice with the same value.
            for (int j = 0; j < partialResult.ColumnAxis.Tuples.Count; j++)
            {
                ITuple partialResultColumn = partialResult.ColumnAxis.Tuples[j];
                // A column absent from the original is appended and its partial position recorded.
                int columnIndex = originalResult.ColumnAxis.GetTupleIndex(partialResultColumn);
                if (columnIndex == -1)
                {
                    //this is a column which should extend the existing columns collection
                    columnTuples.Add(partialResultColumn);
                    extendedResultColumnIndexes.Add(j);
                }
                else
                {
                    for (int i = 0; i < partialResult.RowAxis.Tuples.Count; i++)
                    {
                        ITuple partialResultRow = partialResult.RowAxis.Tuples[i];
                        int rowIndex = originalResult.RowAxis.GetTupleIndex(partialResultRow);
                        if (rowIndex > -1)
                        {
                            originalResult.Cells[rowIndex, columnIndex] = partialResult.Cells[i, j];
                        }
                    }
                }
            }

            // The new grid is sized to the extended axes; its top-left block is the original grid,
            // already updated in place.
            var extendedCells = new ICell[rowTuples.Count, columnTuples.Count];
            // Copies the original block at the same positions, since original tuples keep their
            // indexes in the extended axes.
            for (int i = 0; i < originalResult.RowAxis.Tuples.Count; i++)
            {
                for (int j = 0; j < originalResult.ColumnAxis.Tuples.Count; j++)
                {
                    extendedCells[i, j] = originalResult.Cells[i, j];
                }
            }

            // Fills appended rows under original columns; a new row's index is the original row
            // count plus its order of appearance.
            for (int i = 0; i < extendedResultRowIndexes.Count; i++)
            {
                int cellPartialResultRowIndex = extendedResultRowIndexes[i];
                // Example: with 3 original rows, the first appended row lands at index 3, the
                // second at 4.
                int cellExtendedResultRowIndex = originalResult.RowAxis.Tuples.Count + i;
                for (int j = 0; j < originalResult.ColumnAxis.Tuples.Count; j++)
                {
                    ITuple columnTuple = originalResult.ColumnAxis.Tuples[j];
                    int partialColumnIndex = partialResult.ColumnAxis.GetTupleIndex(columnTuple);
                    if (partialColumnIndex > -1)
                    {
                        extendedCells[cellExtendedResultRowIndex, j] = partialResult.Cells[cellPartialResultRowIndex, partialColumnIndex];
                    }
                }
            }

            // Fills appended columns for original rows, where the partial result has those rows.
            for (int i = 0; i < extendedResultColumnIndexes.Count; i++)
            {
                int cellPartialResultColumnIndex = extendedResultColumnIndexes[i];
                int cellExtendedResultColumnIndex = originalResult.ColumnAxis.Tuples.Count + i;
                for (int j = 0; j < originalResult.RowAxis.Tuples.Count; j++)
                {
                    ITuple rowTuple = originalResult.RowAxis.Tuples[j];
                    int partialRowIndex = partialResult.RowAxis.GetTupleIndex(rowTuple);
                    if (partialRowIndex > -1)
                    {
                        extendedCells[j, cellExtendedResultColumnIndex] = partialResult.Cells[partialRowIndex, cellPartialResultColumnIndex];
                    }
                }
            }

            // Fills the corner where appended rows meet appended columns; both come straight from
            // the partial grid.
            for (int i = 0; i < extendedResultRowIndexes.Count; i++)
            {
                int cellPartialResultRowIndex = extendedResultRowIndexes[i];
                int cellExtendedResultRowIndex = originalResult.RowAxis.Tuples.Count + i;

                for (int j = 0; j < extendedResultColumnIndexes.Count; j++)
                {
                    int cellPartialResultColumnIndex = extendedResultColumnIndexes[j];
                    int cellExtendedResultColumnIndex = originalResult.ColumnAxis.Tuples.Count + j;
                    extendedCells[cellExtendedResultRowIndex, cellExtendedResultColumnIndex] = partialResult.Cells[cellPartialResultRowIndex, cellPartialResultColumnIndex];

                }
            }



            // The grand-total tuple is Tuple.Empty; on an axis holding more than one tuple, its
            // row or column cells are cleared in the merged grid.
            ITuple totalTuple = Tuple.Empty;
            int columnTotalTupleIndex = -1;
            // An axis with only the empty tuple is a pure total axis and keeps its cells.
            if (columnTuples.Count > 1 && columnTuples.Contains(totalTuple))
                columnTotalTupleIndex = columnTuples.IndexOf(totalTuple);

            int rowTotalTupleIndex = -1;
            if (rowTuples.Count > 1 && rowTuples.Contains(totalTuple))
                rowTotalTupleIndex = rowTuples.IndexOf(totalTuple);

            // Clears every cell in the total row and in the total column.
            for (int i = 0; i < rowTuples.Count; i++)
            {
                for (int j = 0; j < columnTuples.Count; j++)
                {
                    if (i == rowTotalTupleIndex || j == columnTotalTupleIndex)
                        extendedCells[i, j] = null;
                }
            }

            // The merged axes are built from the extended tuple lists.
            IResultAxis rowAxis = new ResultAxis(rowTuples);
            IResultAxis columnAxis = new ResultAxis(columnTuples);
            return new Result(rowAxis, columnAxis, extendedCells);
        }

        /// <summary>
        /// Keeps rows that have at least one non-null cell, then columns that have a non-null cell
        /// in a kept row, and copies the surviving cells into a compact grid. When an axis member
        /// is being switched, the axis that is not being drilled keeps all of its tuples.
        /// </summary>
        private IResult RemoveEmptyCells(IResult result, SwitchAxisMemberResult switchAxisMemberResult)
        {
            List<int> determinedRowIndexes = new List<int>();
            List<int> determinedColumnIndexes = new List<int>();

            // The new grid maps each kept row and column back to its old position through the two
            // index lists.
            int rowCount = result.RowAxis.Tuples.Count;
            int columnCount = result.ColumnAxis.Tuples.Count;
            ICell[,] cells = result.Cells;

            IList<ITuple> extendededResultRowTuples = new List<ITuple>();
            IList<ITuple> extendededResultColumnTuples = new List<ITuple>();

            // Row context keeps every column and filters only rows; column context keeps every row
            // and filters only columns.
            if (switchAxisMemberResult != null)
            {
                if (switchAxisMemberResult.ExecutionContext == ExecutionContext.Row)
                {
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        determinedColumnIndexes.Add(columnIndex);
                        extendededResultColumnTuples.Add(result.ColumnAxis.Tuples[columnIndex]);
                    }
                }
                else
                {
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        determinedRowIndexes.Add(rowIndex);
                        extendededResultRowTuples.Add(result.RowAxis.Tuples[rowIndex]);
                    }
                }
            }

            // Row filtering runs unless the drill is on the column axis.
            if (switchAxisMemberResult == null || switchAxisMemberResult.ExecutionContext != ExecutionContext.Column)
            {
                // A single empty-tuple row axis is the grand-total row and is kept regardless of
                // its cells.
                if (rowCount == 1 && result.RowAxis.Tuples[0] == Tuple.Empty)
                {
                    determinedRowIndexes.Add(0);
                    extendededResultRowTuples.Add(result.RowAxis.Tuples[0]);
                }
                else
                {
                    // A row is kept at its first non-null cell, so each row index is added once
                    // and in order.
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                        {
                            if (cells[rowIndex, columnIndex] != null)
                            {
                                determinedRowIndexes.Add(rowIndex);
                                extendededResultRowTuples.Add(result.RowAxis.Tuples[rowIndex]);
                                break;
                            }

                        }

                    }
                }
            }
            // Column filtering runs unless the drill is on the row axis.
            if (switchAxisMemberResult == null || switchAxisMemberResult.ExecutionContext != ExecutionContext.Row)
            {
                // A single empty-tuple column axis is kept regardless of its cells.
                if (columnCount == 1 && result.ColumnAxis.Tuples[0] == Tuple.Empty)
                {
                    determinedColumnIndexes.Add(0);
                    extendededResultColumnTuples.Add(result.ColumnAxis.Tuples[0]);
                }
                else
                {
                    // Columns are tested only against kept rows, so they survive only if a visible
                    // row has a value in them.
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        // In column context the kept rows are all rows, added at the top of the
                        // method.
                        for (int i = 0; i < determinedRowIndexes.Count; i++)
                        {
                            int rowIndex = determinedRowIndexes[i];

                            if (cells[rowIndex, columnIndex] != null)
                            {
                                determinedColumnIndexes.Add(columnIndex);
                                extendededResultColumnTuples.Add(result.ColumnAxis.Tuples[columnIndex]);
                                break;
                            }

                        }

                    }
                }
            }

            IResultAxis rowAxis;
            // An axis reduced to nothing, or only to the empty tuple, becomes ResultAxis.Empty.
            if (extendededResultRowTuples.Count == 0 || (extendededResultRowTuples.Count == 1 && extendededResultRowTuples[0] == Tuple.Empty))
            {
                rowAxis = ResultAxis.Empty;
            }
            else
            {
                rowAxis = new ResultAxis(extendededResultRowTuples);
            }

            IResultAxis columnAxis;            
            // Same rule for the column axis.
            if (extendededResultColumnTuples.Count == 0 || (extendededResultColumnTuples.Count == 1 && extendededResultColumnTuples[0] == Tuple.Empty))
            {               
                columnAxis = ResultAxis.Empty;
            }
            else
            {                
                columnAxis = new ResultAxis(extendededResultColumnTuples);
            }

            // The grid is sized from the final axes; positions are filled from the index lists.
            ICell[,] extendedCells = new ICell[rowAxis.Tuples.Count, columnAxis.Tuples.Count];
            // New cell [r,c] comes from old cell [determinedRowIndexes[r],
            // determinedColumnIndexes[c]]; example: kept rows 0 and 2 and kept column 1 give new
            // [1,0] from old [2,1].
            for (int rowIndex = 0; rowIndex < determinedRowIndexes.Count; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < determinedColumnIndexes.Count; columnIndex++)
                {
                    int moveOldRowIndex = determinedRowIndexes[rowIndex];
                    int moveOldColumnIndex = determinedColumnIndexes[columnIndex];
                    extendedCells[rowIndex, columnIndex] = cells[moveOldRowIndex, moveOldColumnIndex];
                }
            }

            // When both axes collapsed and the single remaining cell is null, the caller receives
            // Result.Empty.
            if (columnAxis == ResultAxis.Empty && rowAxis == ResultAxis.Empty && extendedCells[0,0] == null)
            {
                return Result.Empty;
            }

            IResult resultFull = new Result(rowAxis, columnAxis, extendedCells);            
            return resultFull;
        }

        /// <summary>
        /// Among the tuple's level members with recorded rows, picks the one whose relevant row
        /// list is shortest, returning that list and the member's position; with none it returns
        /// null and -1. Example: Year=2020 with 500 rows and Country=FR with 40 rows return FR's 40
        /// rows and index 1. On equal counts the earlier member wins, since only a strictly smaller
        /// count replaces the choice.
        /// </summary>
        private IList<DataRowMetadata> GetDataRowsWithMinCount(FlatTuple tuple, out int memberIndex)
        {
            memberIndex = -1;
            IList<DataRowMetadata> minDataItems = null;
            // Every member is checked; members without a ParentLevel are ignored.
            for (int i = 0; i < tuple.Members.Count; i++)
            {
                IMember member = tuple.Members[i];
                if (member.ParentLevel != null)
                {
                    // Members whose level has not been built have no metadata and return null
                    // here.
                    IList<DataRowMetadata> dataItemsList = this.GetMemberRelevantDataRows(member.UniqueId);
                    if (dataItemsList != null)
                    {
                        // Replaces the current choice only with a strictly smaller list.
                        if (minDataItems == null || minDataItems.Count > dataItemsList.Count)
                        {
                            memberIndex = i;
                            minDataItems = dataItemsList;
                        }
                    }
                }
            }

            return minDataItems;
        }

        /// <summary>
        /// Evaluates every cell of the given axes. Each cell starts from the smallest row list
        /// among its tuple members, filters it by the remaining members' ids, and aggregates the
        /// survivors with the cell's measure. Results are first kept in resultsCache, then turned
        /// into Cell objects, and compound measures are derived from the cached parts.
        /// </summary>
        private Infragistics.Olap.Data.IResult BuildResult(MeasureListLocation? measureListLocation, IList<IAreaItemViewModel> measures, 
            IList<IAreaItemViewModel> rows, IList<IAreaItemViewModel> columns, int measureListIndex, IResultAxis columnAxis, IResultAxis rowAxis,
            IList<DataRowMetadata> itemsSource, bool generateNullValueCells)
        {
            // The cell grid and the result cache share the axes' dimensions.
            int rowCount = rowAxis.Tuples.Count;
            int columnCount = columnAxis.Tuples.Count;
            Infragistics.Olap.Data.ICell[,] cells = new Infragistics.Olap.Data.Base.Cell[rowCount, columnCount];           
            // Keeps raw aggregation results so compound measures can read their parts' results
            // after the simple cells are computed.
            IAggregationResult[,] resultsCache = new IAggregationResult[rowCount, columnCount];

            // A single empty tuple means the axis is only the grand total, with no members to
            // filter by.
            var singleColumnEmptyTuple = (columnCount == 1 && columnAxis.Tuples[0] == Tuple.Empty);
            var singleRowEmptyTuple = (rowCount == 1 && rowAxis.Tuples[0] == Tuple.Empty);

            // With zero or several measures, the aggregator comes from each tuple's Measure on the
            // measure axis; the empty aggregateable is just the starting value.
            IAggregateable aggregatable = AggregationHelper.EmptyAggregateable;
            // A single measure must be aggregateable and have a non-compound aggregator, otherwise
            // InvalidOperationException is thrown before any cell is evaluated.
            if (measures.Count == 1)
            {
                aggregatable = ((IMeasureViewModel)measures[0]).Measure as IAggregateable;
                if (aggregatable == null)
                    throw new InvalidOperationException();
                if (aggregatable.Aggregator == null)
                {
                    throw new InvalidOperationException();
                }
                // Compound aggregators are evaluated only from their parts in
                // CalculateCompoundMeasures.
                if (aggregatable.Aggregator is ICompoundAggregator)
                {
                    //this should not occur since we shouldn't get here for measures with compound aggregators
                    //but we should use explicit check, because we don't want to calc calculations as part of the measures collection
                    throw new InvalidOperationException(SR.GetString("SingleCompoundAggregatorFound"));
                }
            }

            // traverse the columns left to right 
            for (int j = 0; j < columnCount; j++)
            {
                // probably we don't need to call this function every time
                FlatTuple currentColumnTuple = null;
                // Column members are listed first so member positions from the column and row
                // tuples can share one index space.
                var partialColumnMembers = new List<IMember>();
                IList<DataRowMetadata> columnMembersHierarchyWithMinCountItemsContainer = null;
                int columnInnerTupleMemberIndex = -1;
                if (!singleColumnEmptyTuple)
                {
                    // Non-empty column tuples are expected to be FlatTuple; another tuple type
                    // throws InvalidCastException.
                    currentColumnTuple = (FlatTuple)columnAxis.Tuples[j];

                    // With measures on columns, each column carries its own measure;
                    // compound-measure columns are skipped here and filled by
                    // CalculateCompoundMeasures.
                    if (measureListLocation == MeasureListLocation.Columns)
                    {
                        aggregatable = currentColumnTuple.Measure;
                        if (aggregatable.Aggregator is ICompoundAggregator)
                            continue;
                    }

                    // Collected once per column and reused for every row of that column.
                    foreach (IMember member in currentColumnTuple.Members)
                    {
                        partialColumnMembers.Add(member);
                    }

                    // The column's smallest row list is found once per column; rows reuse it as
                    // their starting set.
                    columnMembersHierarchyWithMinCountItemsContainer = this.GetDataRowsWithMinCount(currentColumnTuple, out columnInnerTupleMemberIndex);
                }

                // traverse the rows top to bottom
                for (int i = 0; i < rowCount; i++)
                {
                    // Each cell starts from the column's choice, which the row tuple may improve
                    // below.
                    IList<DataRowMetadata> hierarchyWithMinCountItems = columnMembersHierarchyWithMinCountItemsContainer;
                    int memberInnerTupleMemberIndex = columnInnerTupleMemberIndex;
                    FlatTuple currentRowTuple = null;
                    var partialRowMembers = new List<IMember>();
                    // With a single empty row tuple, the cell depends only on the column members.
                    if (!singleRowEmptyTuple)
                    {
                        currentRowTuple = (FlatTuple)rowAxis.Tuples[i];

                        // With measures on rows, each row tuple selects the aggregator;
                        // compound-measure rows are left to CalculateCompoundMeasures.
                        if (measureListLocation == MeasureListLocation.Rows)
                        {
                            aggregatable = currentRowTuple.Measure;
                            if (aggregatable.Aggregator is ICompoundAggregator)
                                continue;
                        }

                        foreach (IMember member in currentRowTuple.Members)
                        {
                            partialRowMembers.Add(member);
                        }
                        // When the column had no usable member, the row's smallest list is used
                        // and its index is shifted past the column members. Example: 2 column
                        // members and a row member at position 1 give index 3.
                        if (hierarchyWithMinCountItems == null)
                        {
                            //try to find the hierarchy with min count items container in row members, else we'll use the whole items collection                                                        
                            hierarchyWithMinCountItems = this.GetDataRowsWithMinCount(currentRowTuple, out memberInnerTupleMemberIndex);
                            //add the inner tuple column hierarchy members count if applicable
                            if (memberInnerTupleMemberIndex > -1)
                                memberInnerTupleMemberIndex = partialColumnMembers.Count + memberInnerTupleMemberIndex;
                        }
                        else
                        {
                            //this is a detail cell => consider using the items source member with min count instead of the column when possible
                            int rowInnerTupleMemberIndex = -1;
                            // When both axes have members, the row's list replaces the column's
                            // only if strictly smaller.
                            var tempDataRows = this.GetDataRowsWithMinCount(currentRowTuple, out rowInnerTupleMemberIndex);
                            // A non-negative index guarantees tempDataRows is not null.
                            if (rowInnerTupleMemberIndex > -1 && hierarchyWithMinCountItems.Count > tempDataRows.Count)
                            {
                                hierarchyWithMinCountItems = tempDataRows;
                                memberInnerTupleMemberIndex = partialColumnMembers.Count + rowInnerTupleMemberIndex;
                            }
                        }
                    }

                    // With no usable member on either axis, the cell filters all non-excluded
                    // rows.
                    if (hierarchyWithMinCountItems == null)
                        hierarchyWithMinCountItems = itemsSource;

                    // this will track the total members count
                    var partialMembers = partialColumnMembers.Union(partialRowMembers).ToList();
                    // The member whose rows formed the starting set is skipped below, since every
                    // row in that set already belongs to it.
                    IEnumerable<DataRowMetadata> singleCellItemSource = hierarchyWithMinCountItems;
                    // now go through the 
                    for (int k = 0; k < partialMembers.Count; k++)
                    {
                        IMember member = partialMembers[k];
                        if (k == memberInnerTupleMemberIndex || member.ParentLevel == null)
                            continue;
                        // A local copy is captured by the deferred Where, so each filter keeps its
                        // own member.
                        IMember memberItem = member;

                        //extract filtered database items for the specified hierarchy and level              
                        int memberHierarchyCachedIndex = this.GetHierarchyCacheIndex(member.ParentLevel.ParentHierarchy);
                        // Filters chain lazily; each keeps rows whose recorded id at the member's
                        // hierarchy and depth equals the member's id.
                        singleCellItemSource = singleCellItemSource.Where(drm => drm.DataProperties[memberHierarchyCachedIndex].MemberIds[memberItem.LevelDepth] == memberItem.UniqueId);
                    }

                    // All chained filters run once here.
                    var cellListOfDataItems = singleCellItemSource.ToList();
                    //nothing to do if not items
                    if (cellListOfDataItems.Count > 0)
                    {
                        // Cells with no matching rows get no aggregation result, so their cache
                        // entry stays null and no cell is created.
                        IAggregationResult aggregationResult = aggregatable.Aggregator.Evaluate(null, aggregatable, cellListOfDataItems);
                        resultsCache[i, j] = aggregationResult;
                    }
                }
            }

            // The measure supplies the display format; with one measure it is fixed, otherwise it
            // is read from the tuple on the measure axis.
            FlatMeasure measureItem = measures.Count == 1 ? (FlatMeasure)((IMeasureViewModel)measures[0]).Measure : null;
            for (int i = 0; i < rowAxis.Tuples.Count; i++)
            {
                if (!singleRowEmptyTuple && measureListLocation == MeasureListLocation.Rows)
                {
                    measureItem = ((FlatTuple)rowAxis.Tuples[i]).Measure;
                }
                for (int j = 0; j < columnAxis.Tuples.Count; j++)
                {
                    IAggregationResult aggregationResult = resultsCache[i, j];
                    if (aggregationResult != null)
                    {
                        // Null values become cells only when the caller asks for null-value cells.
                        if (generateNullValueCells || aggregationResult.Value != null)
                        {
                            // An empty aggregation result becomes the shared empty cell rather
                            // than a cell with a value.
                            if (aggregationResult is EmptyAggregationResult)
                            {
                                cells[i, j] = Cell.Empty;
                            }
                            else
                            {
                                if (!singleColumnEmptyTuple && measureListLocation == MeasureListLocation.Columns)
                                {
                                    measureItem = ((FlatTuple)columnAxis.Tuples[j]).Measure;
                                }
                                object value = aggregationResult.Value;
                                // A missing measure leaves the format empty.
                                string displayFormat = measureItem != null ? measureItem.DisplayFormat : string.Empty;
                                cells[i, j] = new Cell(value, null, displayFormat);
                            }
                        }
                    }
                }
            }
            // take care of the compound measures here
            if (measureListLocation.HasValue)
            {
                // Compound measures live on whichever axis holds the measure list; that axis's
                // tuples are passed on.
                IList<ITuple> measuresIndexTuplesList = null;
                if (measureListLocation == MeasureListLocation.Rows)
                {
                    measuresIndexTuplesList = rowAxis.Tuples;
                }
                else
                {
                    measuresIndexTuplesList = columnAxis.Tuples;
                }
                // Runs after every simple cell exists, because compound values are computed from
                // their parts' cached results.
                this.CalculateCompoundMeasures(rowAxis, columnAxis, rows, columns, measures, (MeasureListLocation)measureListLocation,
                    measureListIndex, measuresIndexTuplesList, resultsCache, cells);
            }


            Infragistics.Olap.Data.Base.Result result = new Infragistics.Olap.Data.Base.Result(rowAxis, columnAxis, cells);
            return result;
        }

        /// <summary>
        /// Same cell evaluation as the full BuildResult, but over the given rows only and without
        /// the smallest-list shortcut; every level member filters every cell, and there is no
        /// compound-measure pass. Incremental updates use it to see which cells a set of added or
        /// deleted rows touches.
        /// </summary>
        private Infragistics.Olap.Data.IResult BuildPartialResult(MeasureListLocation? measureListLocation, IList<IAreaItemViewModel> measures, IResultAxis columnAxis,
            IResultAxis rowAxis, IList<DataRowMetadata> dataObjects, bool generateNullValueCells)
        {
            // The grid keeps the given axes, so its positions line up with the caller's result.
            int rowCount = rowAxis.Tuples.Count;
            int columnCount = columnAxis.Tuples.Count;
            // Excluded rows are removed from the given set before any cell is evaluated.
            dataObjects = dataObjects.Where(drm => !drm.IsExcluded).ToList();
            ICell[,] cells = new Infragistics.Olap.Data.Base.Cell[rowCount, columnCount];
            IAggregationResult[,] resultsCache = new IAggregationResult[rowCount, columnCount];

            // Single empty tuples mark total-only axes, as in BuildResult.
            var singleColumnEmptyTuple = (columnCount == 1 && columnAxis.Tuples[0] == Tuple.Empty);
            var singleRowEmptyTuple = (rowCount == 1 && rowAxis.Tuples[0] == Tuple.Empty);

            // The single-measure checks match those in BuildResult and throw
            // InvalidOperationException in the same cases.
            IAggregateable aggregatable = AggregationHelper.EmptyAggregateable;
            if (measures.Count == 1)
            {
                aggregatable = ((IMeasureViewModel)measures[0]).Measure as IAggregateable;
                if (aggregatable == null)
                    throw new InvalidOperationException();
                if (aggregatable.Aggregator == null)
                {
                    throw new InvalidOperationException();
                }
                if (aggregatable.Aggregator is ICompoundAggregator)
                {
                    //this should not occur since we shouldn't get here for measures with compound aggregators
                    //but we should use explicit check, because we don't want to calc calculations as part of the measures collection
                    throw new InvalidOperationException(SR.GetString("SingleCompoundAggregatorFound"));
                }
            }

            // traverse the columns left to right 
            for (int j = 0; j < columnCount; j++)
            {
                // probably we don't need to call this function every time
                FlatTuple currentColumnTuple = null;
                // Only members that belong to a level are kept, so every descriptor below can be
                // used for filtering.
                List<IMember> partialColumnDescriptors = new List<IMember>();
                if (!singleColumnEmptyTuple)
                {
                    currentColumnTuple = (FlatTuple)columnAxis.Tuples[j];

                    // With measures on columns, the column tuple sets the aggregator for its
                    // cells.
                    if (measureListLocation == MeasureListLocation.Columns)
                    {
                        aggregatable = currentColumnTuple.Measure;
                    }

                    // Members without a ParentLevel carry no row ids and are left out.
                    foreach (IMember member in currentColumnTuple.Members)
                    {
                        if (member.ParentLevel != null)
                        {
                            partialColumnDescriptors.Add(member);
                        }
                    }
                }

                // traverse the rows top to bottom
                for (int i = 0; i < rowCount; i++)
                {

                    // Row members are collected per row and combined with the column's.
                    FlatTuple currentRowTuple = null;
                    List<IMember> partialRowDescriptors = new List<IMember>();
                    if (!singleRowEmptyTuple)
                    {
                        currentRowTuple = (FlatTuple)rowAxis.Tuples[i];

                        if (measureListLocation == MeasureListLocation.Rows)
                        {
                            aggregatable = currentRowTuple.Measure;
                        }

                        foreach (IMember member in currentRowTuple.Members)
                        {
                            if (member.ParentLevel != null)
                            {
                                partialRowDescriptors.Add(member);
                            }
                        }
                    }

                    // total dimensions count
                    var partialMembersDescriptors = partialColumnDescriptors.Union(partialRowDescriptors);

                    // Every combined member filters the set; nothing is skipped.
                    IEnumerable<DataRowMetadata> singleCellItemSource = dataObjects;
                    // now go through the 
                    foreach (IMember memberItem in partialMembersDescriptors)
                    {
                        //extract filtered database items for the specified hierarchy and level              
                        int memberHierarchyCachedIndex = this.GetHierarchyCacheIndex(memberItem.ParentLevel.ParentHierarchy);
                        // Each foreach iteration has its own memberItem and cache index, so the
                        // deferred lambdas keep distinct values.
                        singleCellItemSource = singleCellItemSource.Where(item => item.DataProperties[memberHierarchyCachedIndex].MemberIds[memberItem.LevelDepth] == memberItem.UniqueId);
                    }

                    if (singleCellItemSource != null)
                    {
                        var singleCellItemList = singleCellItemSource.ToList();
                        if (singleCellItemList.Count > 0)
                        {
                            // Only non-empty row sets are aggregated; empty ones leave a null
                            // cache entry.
                            IAggregationResult aggregationResult = aggregatable.Aggregator.Evaluate(null, aggregatable, singleCellItemList);
                            resultsCache[i, j] = aggregationResult;
                        }
                    }
                }
            }

            // Cell creation follows the same null and empty rules as BuildResult.
            FlatMeasure measureItem = measures.Count == 1 ? (FlatMeasure)((IMeasureViewModel)measures[0]).Measure : null;
            for (int i = 0; i < rowAxis.Tuples.Count; i++)
            {
                if (!singleRowEmptyTuple && measureListLocation == MeasureListLocation.Rows)
                {
                    measureItem = ((FlatTuple)rowAxis.Tuples[i]).Measure;
                }
                for (int j = 0; j < columnAxis.Tuples.Count; j++)
                {
                    IAggregationResult aggregationResult = resultsCache[i, j];
                    if (aggregationResult != null)
                    {
                        if (generateNullValueCells || aggregationResult.Value != null)
                        {
                            if (aggregationResult is EmptyAggregationResult)
                            {
                                cells[i, j] = Cell.Empty;
                            }
                            else
                            {
                                if (!singleColumnEmptyTuple && measureListLocation == MeasureListLocation.Columns)
                                {
                                    measureItem = ((FlatTuple)columnAxis.Tuples[j]).Measure;
                                }
                                object value = aggregationResult.Value;
                                string displayFormat = measureItem != null ? measureItem.DisplayFormat : string.Empty;
                                cells[i, j] = new Cell(value, null, displayFormat);
                            }
                        }
                    }
                }
            }

            Infragistics.Olap.Data.Base.Result result = new Infragistics.Olap.Data.Base.Result(rowAxis, columnAxis, cells);

            return result;
        }

        // Calculates the compound measure values, based on the level (columns or rows) where the compound measures occur
        private void CalculateCompoundMeasures(IResultAxis rowAxis, IResultAxis columnAxis, IList<IAreaItemViewModel> rows, IList<IAreaItemViewModel> columns,
            IList<IAreaItemViewModel> measures, MeasureListLocation measureListLocation, int measureListIndex,
            IList<ITuple> tuplesWithMeasure, IAggregationResult[,] resultsCache, ICell[,] cells)
        {
            // Without measures there is nothing to derive.
            if (measures.Count < 1)
            {
                // no compound measures present, so we have nothing to do
                return;
            }

            // Row and column counts bound the loops that write compound cells.
            int rowCount = rowAxis.Tuples.Count;
            int columnCount = columnAxis.Tuples.Count;

            // store the measure tuple indexes that function as composite measures
            IList<int> compositeMeasureTuplesIndexes = new List<int>();

            // Positions on the measure axis whose measure uses a compound aggregator; tuples
            // without a measure are skipped.
            for (int i = 0; i < tuplesWithMeasure.Count; i++)
            {
                IAggregateable measure = ((FlatTuple)tuplesWithMeasure[i]).Measure;
                if (measure == null)
                {
                    continue;
                }
                if (measure.Aggregator is ICompoundAggregator)
                {
                    compositeMeasureTuplesIndexes.Add(i);
                }
            }
            // With no compound measures, the simple cells are already complete.
            if (compositeMeasureTuplesIndexes.Count == 0)
            {
                // no composite measures, so we can return immediately
                return;
            }

            // store a hash by the composite measure tuple index keyed by measure tuples which form the composite aggregator
            var allAggregatorParts = new Dictionary<int, int[]>();

            // For each compound tuple, finds the tuples holding its part measures at the same
            // position of the outer hierarchies.
            foreach (int aggregator in compositeMeasureTuplesIndexes)
            {
                // find the measure aggregator instances, which are used in the composite aggregator
                var currentTupleCompoundMeasure = tuplesWithMeasure[aggregator];
                IAggregateable currentMeasureInstance = ((FlatTuple)currentTupleCompoundMeasure).Measure;
                var measureCompoundAggregator = (ICompoundAggregator)currentMeasureInstance.Aggregator;
                IList<int> vectorParts = new List<int>();

                // Parts are matched by aggregator type and Identity rather than by reference,
                // because the same aggregator type can occur in several measures.
                foreach (IAggregator aggregatorPart in measureCompoundAggregator.Parts)
                {
                    for (int i = 0; i < tuplesWithMeasure.Count; i++)
                    {
                        var vectorOk = true;
                        // manually compare the types here, as we may have duplicates in the aggregator instances list
                        // using vector collection to easy check for missing part results
                        IAggregator similarPart = ((FlatTuple)tuplesWithMeasure[i]).Measure.Aggregator;

                        // A candidate must have the same aggregator type and Identity as the part.
                        if (similarPart != null && similarPart.GetType() == aggregatorPart.GetType() && similarPart.Identity == aggregatorPart.Identity)
                        {
                            var vector = tuplesWithMeasure[i];
                            // The first measureListIndex members are the hierarchy members before
                            // the measure; all must match, so a part is taken from the same outer
                            // position. Example: under Country=FR, the part must also be under FR.
                            for (int k = 0; k < measureListIndex; k++)
                                if (vector.Members[k].UniqueId != currentTupleCompoundMeasure.Members[k].UniqueId)
                                {
                                    vectorOk = false;
                                    break;
                                }

                            if (vectorOk)
                            {
                                vectorParts.Add(i);
                            }
                        }
                    }
                }
                
                // The number of matches must equal the number of parts, otherwise
                // InvalidOperationException is thrown.
                if (vectorParts.Count != measureCompoundAggregator.Parts.Count)
                    throw new InvalidOperationException();
                // Maps the compound tuple's position to the positions of its part tuples.
                allAggregatorParts.Add(aggregator, vectorParts.ToArray());
            }

            // Compound values are computed along the axis opposite the measures; its hierarchy
            // count tells how many leading members to inspect for totals.
            var singleCellsVector = columnAxis.Tuples;
            int topLevelHierarchyMembersCount = columns.Count;
            if (measureListLocation == MeasureListLocation.Columns)
            {
                singleCellsVector = rowAxis.Tuples;
                topLevelHierarchyMembersCount = rows.Count;
            }

            // Tuples on that axis whose leading members have children act as totals; their cached
            // values give the context passed to the compound aggregator.
            IList<ITuple> listOfTotalTuples = this.GetListOfTotalTuples(singleCellsVector, topLevelHierarchyMembersCount);
            // One pass per compound measure; each writes only that measure's row or column of
            // cells.
            foreach (var aggregatorVector in allAggregatorParts)
            {

                // get the compound aggregator measure itself
                var tuple = tuplesWithMeasure[aggregatorVector.Key] as FlatTuple;
                FlatMeasure measure = tuple.Measure;
                var compoundAggregator = (ICompoundAggregator)measure.Aggregator;

                // Positions of the part tuples, in the order of the compound aggregator's parts.
                int[] aggregatorParts = aggregatorVector.Value;

                // store all measure results at all column or row cells as we need to find the 'all' column or row results for proper totals evaluation
                IDictionary<int, IAggregationResult> fullColumnOrRowResults = new Dictionary<int, IAggregationResult>();

                // if the measure is on the columns, we'll traverse all rows first
                // since column scrolling is much more common, I assume we should optimize the memory reading to do it in this direction
                if (measureListLocation == MeasureListLocation.Columns)
                {
                    // Measures on columns: each row's compound cell is computed from that row's
                    // part cells in the part columns.
                    for (int i = rowCount - 1; i >= 0; i--)
                    {
                        // parameters holds the cell's own part results; partResults holds the
                        // matching total results, entry for entry.
                        var parameters = new List<IAggregationResult>(aggregatorParts.Length);
                        var partResults = new List<IAggregationResult>(aggregatorParts.Length);

                        // Null part results are passed as null so positions still line up with the
                        // parts.
                        for (int j = 0; j < aggregatorParts.Length; j++)
                        {
                            int arrInt = aggregatorParts[j];
                            IAggregationResult aggr = resultsCache[i, arrInt];
                            if (aggr == null)
                                parameters.Add(null);
                            else
                                parameters.Add(aggr);

                            // Without total tuples, the total for the part is folded from every
                            // row's cached value in the part column.
                            if (listOfTotalTuples.Count == 0)
                            {
                                IAggregationResult fullColumnResult;
                                // The folded value is stored under the current row index and
                                // reused while that key is present.
                                if (!fullColumnOrRowResults.TryGetValue(i, out fullColumnResult))
                                {
                                    // lets group the measures column values when we first encounter a measure part we need at a specific column vector
                                    IAggregator aggr1 = ((FlatTuple)tuplesWithMeasure[arrInt]).Measure.Aggregator;
                                    // Folds the part aggregator over all rows, passing null for
                                    // empty cells and starting from a null accumulator.
                                    for (int k = 0; k < cells.GetLength(0); k++)
                                    {
                                        object val = null;
                                        var temp = resultsCache[k, arrInt];
                                        if (temp != null)
                                            val = temp.Value;
                                        fullColumnResult = aggr1.Evaluate(fullColumnResult, val);
                                    }
                                    fullColumnOrRowResults.Add(i, fullColumnResult);
                                }
                                partResults.Add(fullColumnResult);

                            }
                            else
                            {
                                // With totals, the total tuple above this row is found and its
                                // cached part value is used; if no single total matches, the row's
                                // own tuple is returned.
                                var tempTupleToCompare = this.FindTotalTupleOfTuple(rowAxis.Tuples[i], listOfTotalTuples, rows.Count);
                                int tempTupleToCompareIndex = rowAxis.Tuples.IndexOf(tempTupleToCompare);
                                var partialResult = resultsCache[tempTupleToCompareIndex, arrInt];
                                if (partialResult == null)
                                    partResults.Add(null);
                                else
                                    partResults.Add(partialResult);
                            }
                        }
                        // The compound aggregator combines totals and parts; the cell uses the
                        // compound measure's display format.
                        var result = compoundAggregator.Evaluate(partResults, parameters);
                        cells[i, aggregatorVector.Key] = new Cell(result.Value, null, measure.DisplayFormat);
                    }
                }

                // now do the same process if the measure is on the rows
                if (measureListLocation == MeasureListLocation.Rows)
                {
                    // Measures on rows: the same steps with rows and columns swapped.
                    for (int i = columnCount - 1; i >= 0; i--)
                    {
                        var parameters = new List<IAggregationResult>(aggregatorParts.Length);
                        var partResults = new List<IAggregationResult>(aggregatorParts.Length);
                        for (int j = 0; j < aggregatorParts.Length; j++)
                        {
                            int arrInt = aggregatorParts[j];
                            IAggregationResult aggr = resultsCache[arrInt, i];
                            if (aggr == null)
                                parameters.Add(null);
                            else
                                parameters.Add(aggr);

                            // Without total tuples, the part's total is folded across all columns
                            // of the part row.
                            if (listOfTotalTuples.Count == 0)
                            {
                                IAggregationResult fullColumnResult;
                                if (!fullColumnOrRowResults.TryGetValue(i, out fullColumnResult))
                                {
                                    IAggregator aggr2 = ((FlatTuple)tuplesWithMeasure[arrInt]).Measure.Aggregator;
                                    for (int k = 0; k < cells.GetLength(1); k++)
                                    {
                                        object val = null;
                                        var temp = resultsCache[arrInt, k];
                                        if (temp != null)
                                            val = temp.Value;
                                        fullColumnResult = aggr2.Evaluate(fullColumnResult, val);
                                    }
                                    fullColumnOrRowResults.Add(i, fullColumnResult);
                                }
                                partResults.Add(fullColumnResult);
                            }
                            else
                            {
                                // With totals, the total column above this column supplies the
                                // part result.
                                var tempTupleToCompare = this.FindTotalTupleOfTuple(columnAxis.Tuples[i], listOfTotalTuples, columns.Count);
                                int tempTupleToCompareIndex = columnAxis.Tuples.IndexOf(tempTupleToCompare);
                                var partialResult = resultsCache[arrInt, tempTupleToCompareIndex];
                                if (partialResult == null)
                                    partResults.Add(null);
                                else
                                    partResults.Add(partialResult);
                            }
                        }
                        // Written into the compound measure's row.
                        var result = compoundAggregator.Evaluate(partResults, parameters);
                        cells[aggregatorVector.Key, i] = new Cell(result.Value, null, measure.DisplayFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Returns tuples in which any of the first lookupMembersCount members has children, so the
        /// tuple sits at a non-leaf position. A lone empty tuple counts as a total by itself.
        /// Example: tuples (2020), (Q1), (Q2) where only 2020 has children return just (2020).
        /// </summary>
        private IList<ITuple> GetListOfTotalTuples(IList<ITuple> lookupTuplesList, int lookupMembersCount)
        {
            IList<ITuple> returnList = new List<ITuple>();
            if (lookupTuplesList.Count == 1 && lookupTuplesList[0] == Tuple.Empty)
            {
                returnList.Add(Tuple.Empty);
            }
            else
            {

                for (int i = 0; i < lookupTuplesList.Count; i++)
                {
                    ITuple tuple = lookupTuplesList[i];
                    for (int j = 0; j < lookupMembersCount; j++)
                    {
                        if (tuple.Members[j].ChildCount > 0)
                        {
                            returnList.Add(tuple);
                            break;
                        }
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Finds the total tuple for childTuple: the single tuple whose innermost examined member
        /// is the parent of the child's member and whose outer members equal the child's. Example:
        /// child (FR, Bikes) with 2 members matches (FR, All Products) when All Products is Bikes'
        /// parent. With no members, or without exactly one match, the child itself is returned.
        /// </summary>
        private ITuple FindTotalTupleOfTuple(ITuple childTuple, IList<ITuple> tuplesList, int membersCount)
        {
            if (membersCount == 0)
                return childTuple;

            // Turns the count into the index of the innermost examined member.
            membersCount--;

            // Only the innermost position compares against the parent; outer positions compare
            // against the child's own members.
            string parentName = childTuple.Members[membersCount].ParentUniqueName;

            while (membersCount != -1)
            {
                int membersCountValue = membersCount;
                // Each pass narrows the list by one member position; a local copy of the index is
                // captured by the lambda.
                tuplesList = tuplesList.Where(t => t.Members[membersCountValue].UniqueName == parentName).ToList();

                //membersCount = 0, this is the basic measure tuple
                membersCount--;
                if (membersCount != -1)
                {
                    // Outer positions must equal the child's own member, not its parent.
                    parentName = childTuple.Members[membersCount].UniqueName;
                }
            }
            // Exactly one survivor is the total; zero or several fall back to the child.
            if (tuplesList.Count == 1)
                return tuplesList[0];
            return childTuple;
        }

        /// <summary>
        /// Maps each tuple to its measure. With one measure a one-element array is returned, not
        /// one entry per tuple; with several, the tuple member at measureListIndex is matched by
        /// UniqueName and an unmatched tuple gets null.
        /// </summary>
        private IMeasure[] GetTupleMeasures(IList<ITuple> tuples, IList<IAreaItemViewModel> measures, int measureListIndex)
        {
            if (measures.Count == 1)
            {
                return new IMeasure[] { ((IMeasureViewModel)measures[0]).Measure };
            }

            IMeasure[] tupleMeasures = new IMeasure[tuples.Count];

            for (int i = 0; i < tuples.Count; i++)
            {
                ITuple tuple = tuples[i];
                IMeasure tupleMeasure = null;
                if (measures.Count > 1)
                {
                    // The member at the measure position carries the measure's unique name.
                    string measureName = tuple.Members[measureListIndex].UniqueName;

                    foreach (IMeasureViewModel viewModel in measures)
                    {
                        if (measureName.Equals(viewModel.Measure.UniqueName))
                        {
                            tupleMeasure = viewModel.Measure;
                            break;
                        }
                    }
                }
                else
                {
                    tupleMeasure = ((IMeasureViewModel)measures[0]).Measure;
                }

                tupleMeasures[i] = tupleMeasure;
            }

            return tupleMeasures;
        }


        /// <summary>
        /// Records removals from a collection change. Old items are walked from last to first while
        /// indexes count down from OldStartingIndex plus count minus one; example: start 5 with 3
        /// items gives 7, 6, 5. An object with a pending entry has that entry dropped instead.
        /// </summary>
        private void OnRemoveItemsFromItemsSource(ItemsSourceChangedEventArgs eventArgs)
        {
            int currentIndex = -1;
            int oldItemsCount = 0;
            switch (eventArgs.CollectionChangedEventArgs.Action)
            {
                // Add and Reset remove nothing here; Reset is handled by OnResetItemsSource.
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Reset:
                    //No items to remove, just skip the work
                    return;
                // Replace takes the count and start from the new items, since replaced objects
                // occupy the same positions; the objects themselves are still read from OldItems.
                case NotifyCollectionChangedAction.Replace:
                    oldItemsCount = eventArgs.CollectionChangedEventArgs.NewItems.Count;
                    currentIndex = eventArgs.CollectionChangedEventArgs.NewStartingIndex;
                    break;
                // Remove and other actions use the old items' count and position.
                default:
                    oldItemsCount = eventArgs.CollectionChangedEventArgs.OldItems.Count;
                    currentIndex = eventArgs.CollectionChangedEventArgs.OldStartingIndex + oldItemsCount - 1;
                    break;
            }


            // Indexes fall as the loop goes backwards, so each removal refers to a position not
            // yet shifted by later removals.
            var oldItems = eventArgs.CollectionChangedEventArgs.OldItems;
            for (int i = oldItemsCount - 1; i >= 0; i--)
            {
                var item = oldItems[i];
                // Dropping a pending entry cancels an add recorded earlier in the same batch.
                if (this._liveChangedData.ContainsKey(item))
                {
                    this._liveChangedData.Remove(item);
                }
                else
                {
                    var itemInfo = new ItemChangeInfo(item, currentIndex, NotifyCollectionChangedAction.Remove);
                    this._liveChangedData.Add(item, itemInfo);
                }
                // Moves to the previous position for the next older item.
                currentIndex--;
            }
        }

        /// <summary>
        /// Records additions from a collection change at consecutive indexes starting at
        /// NewStartingIndex. OnUpdateHierarchiesData calls it before the removal step, so for
        /// Replace the new objects are recorded before the old ones are removed.
        /// </summary>
        private void OnAddItemsToItemsSource(ItemsSourceChangedEventArgs eventArgs)
        {
            NotifyCollectionChangedAction action = eventArgs.CollectionChangedEventArgs.Action;
            // Remove and Reset add nothing here.
            if (action == NotifyCollectionChangedAction.Remove || action == NotifyCollectionChangedAction.Reset)
            {
                //No items to add, just skip the work
                return;
            }
            int currentIndex = eventArgs.CollectionChangedEventArgs.NewStartingIndex;
            var newItems = eventArgs.CollectionChangedEventArgs.NewItems;
            foreach (var item in newItems)
            {
                // An object that already has a pending entry keeps it; the index still advances so
                // later items get the right positions.
                if (!this._liveChangedData.ContainsKey(item))
                {
                    var itemInfo = new ItemChangeInfo(item, currentIndex, NotifyCollectionChangedAction.Add);
                    this._liveChangedData.Add(item, itemInfo);
                }
                currentIndex++;
            }
        }

        /// <summary>
        /// Determines whether the internal data manager instance is initialized or not.
        /// </summary>
        protected bool IsDataManagerInitialized
        {
            get
            {
                return this.DataManager != null && this.DataManager.CachedType != null;
            }
        }

        /// <summary>
        /// Handles every change of the items source. Collection changes are queued for the
        /// background worker; any other action discards all metadata and reloads the schema from
        /// the current source.
        /// </summary>
        private void ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Only element-level collection changes go through the incremental path.
            if (e.Action == ItemsSourceChangedAction.CollectionChanged)
            {

                // A source that had no item type builds its data manager now; if that succeeds,
                // the schema is loaded, and a non-Reset change needs nothing more because the new
                // table already holds the items.
                if (!this.IsDataManagerInitialized)
                {
                    this.UpdateDataManager();
                    if (!this.IsDataManagerInitialized)
                        return;
                    // LoadSchemaAsync completes synchronously, so the new schema is reported
                    // before this handler returns.
                    this.LoadSchemaAsync();
                    if (e.CollectionChangedEventArgs.Action != NotifyCollectionChangedAction.Reset)
                        return;
                }
                // Until the row table exists there is nothing to update incrementally.
                if (!this._isDataTableMetadataInitialized)
                    return;
                // The first pending event captures the current synchronization context; later
                // events reuse it until the count drops back to zero.
                lock (this._asyncCountLocker)
                {
                    this._asyncOpCount++;
                    if (this._asyncOperation == null)
                    {
                        _asyncOperation = AsyncOperationManager.CreateOperation(this);
                    } 
                }
                ItemsSourceChangedEventArgs eventArgs = e;
                // Events are queued on the raising thread and processed one at a time in arrival
                // order.
                this._liveUpdateChangesQueue.Add(eventArgs);

                // The worker starts only when idle; if busy, RunWorkerCompleted picks up the
                // queued event.
                if (this._liveUpdateWorker == null)
                {
                    this._liveUpdateWorker = new BackgroundWorker();
                    this._liveUpdateWorker.RunWorkerCompleted += LiveUpdateWorker_RunWorkerCompleted;
                    this._liveUpdateWorker.DoWork += LiveUpdateWorker_DoWork;
                    this._liveUpdateWorker.RunWorkerAsync(eventArgs);
                }
                return;
            }

            // Reset clears the data manager, table and caches; LoadSchemaAsync then rebuilds them
            // from the settings' current items source.
            ResetDataProvider();


            this.LoadSchemaAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread; all merging and any immediate update happen in
        /// OnUpdateHierarchiesData.
        /// </summary>
        private void LiveUpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var eventArgs = (ItemsSourceChangedEventArgs)e.Argument;
            OnUpdateHierarchiesData(eventArgs);
        }

        /// <summary>
        /// Serializes merging of change events, timer-driven updates and manual updates.
        /// </summary>
        private readonly object _liveUpdateLocker = new object();
        /// <summary>
        /// Guards _asyncOpCount and the creation and release of _asyncOperation.
        /// </summary>
        private readonly object _asyncCountLocker = new object();
        
        /// <summary>
        /// Completion is raised on the context that started the worker, so the queue is changed
        /// there too.
        /// </summary>
        private void LiveUpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The processed event is always the first in the queue.
            this._liveUpdateChangesQueue.RemoveAt(0);
            if (this._liveUpdateChangesQueue.Count > 0)
            {
                // The next queued event is processed on the same worker.
                this._liveUpdateWorker.RunWorkerAsync(this._liveUpdateChangesQueue[0]);
                return;
            }
            this._liveUpdateWorker = null;
        }

        /// <summary>
        /// Merges one change event into the pending changes while holding _liveUpdateLocker, and
        /// with AutoUpdate on and a zero timeout applies them at once. The lock is released
        /// explicitly at the end.
        /// </summary>
        private void OnUpdateHierarchiesData(ItemsSourceChangedEventArgs args)
        {
            Monitor.Enter(this._liveUpdateLocker);
            
            // Reset is turned into a diff between the current table and the new source.
            if (args.CollectionChangedEventArgs.Action == NotifyCollectionChangedAction.Reset)
            {
                OnResetItemsSource(args);
            }
            else
            {
                // Additions are merged before removals, so for Replace the new objects are
                // recorded first.
                OnAddItemsToItemsSource(args);
                OnRemoveItemsFromItemsSource(args);                
            }

            // HasChanges reports whether any net change remains.
            this._hasLiveDataUpdateChanges = this._liveChangedData.Count > 0;
            if (!this._hasLiveDataUpdateChanges)
            {
                // With nothing pending the sequence restarts, so the next batch is numbered from
                // 1.
                ItemChangeInfo.OperationCounter = 0;
            }
            ManualResetEvent waitOperation = new ManualResetEvent(false);
            // Zero timeout means apply immediately; a positive timeout leaves the work to the
            // timer, and AutoUpdate off waits for an explicit Update call.
            if (this.AutoUpdate && this.UpdateTimeout == 0)
            {                
                // UpdateLiveData runs on the captured context, while this worker thread still
                // holds _liveUpdateLocker.
                this._asyncOperation.Post(_ =>
                    {
                        this.UpdateLiveData(false);
                        waitOperation.Set();
                    },
                    null);
                // Blocks the worker until the update finishes, so the next queued event is not
                // merged while rows are being changed.
                waitOperation.WaitOne();                
            }
            Monitor.Exit(this._liveUpdateLocker);
            // When the last pending event is done, the captured operation is released and the next
            // event captures a fresh one.
            lock (this._asyncCountLocker)
            {
                this._asyncOpCount--;
                // clear the resources
                if (this._asyncOpCount == 0)
                {
                    this._asyncOperation = null;
                }
            }         
        }

        /// <summary>
        /// Collects the added and removed items after the items source has been reset
        /// </summary>
        /// <param name="args">ItemsSourceChangedEventArgs</param>
        private void OnResetItemsSource(ItemsSourceChangedEventArgs args)
        {
            // A Reset replaces all pending changes with a diff between the current table and the
            // new contents. Additions carry their position in the new source, and removals their
            // row index in the table. Only sources that are ICollectionView or IList are compared;
            // any other source leaves the pending changes empty.
            this._liveChangedData.Clear();
            var collectionView = args.ItemsSource as ICollectionView;
            var list = args.ItemsSource as IList;
            // The indexer and Count of the event's items source are read directly.
            if (collectionView != null || list != null)
            {
                for (int i = 0; i < args.ItemsSource.Count; i++)
                {
                    var item = args.ItemsSource[i];
                    // A repeated object in the new source is recorded once.
                    if (this._liveChangedData.ContainsKey(item))
                        continue;
                    // Objects already in the table are not additions.
                    if (this.DataTableMetadata.Contains(item))
                        continue;
                    var itemInfo = new ItemChangeInfo(item, i, NotifyCollectionChangedAction.Add);
                    this._liveChangedData.Add(item, itemInfo);
                }


                // Rows are walked from the end so removal indexes match the table before any row
                // is removed.
                for (int i = this.DataTableMetadata.RowsCount - 1; i >= 0; i--)
                {
                    object item = this.DataTableMetadata.DataRows[i].DataObject;
                    // Rows whose object is gone from the new source are recorded as removals at
                    // their table index.
                    if (!args.ItemsSource.Contains(item))
                    {
                        if (this._liveChangedData.ContainsKey(item))
                        {
                            this._liveChangedData.Remove(item);
                        }
                        else
                        {
                            var itemInfo = new ItemChangeInfo(item, i, NotifyCollectionChangedAction.Remove);
                            this._liveChangedData.Add(item, itemInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cube is named after the item type's Name; its caption comes from the first
        /// CubeMetadata whose DataTypeFullName equals the type's FullName, and that metadata is
        /// kept in _cubeMetadata for ResolveDimensionsMetadata.
        /// </summary>
        private Infragistics.Olap.Data.ICube BuildCube()
        {
            var cubeName = this.DataManager.CachedType.Name;
            var typeName = this.DataManager.CachedType.FullName;
            var description = string.Format("This cube is created over data items with type of {0}.", typeName);
            var caption = cubeName;
            // Cleared first so settings found for an earlier item type are not reused.
            this._cubeMetadata = null;
            // The property creates the list if needed, so indexing _cubesSettings below cannot hit
            // a null field.
            for (int i = 0; i < CubesSettings.Count; i++)
            {
                CubeMetadata cubeSetting = this._cubesSettings[i];
                if (cubeSetting.DataTypeFullName == typeName)
                {
                    this._cubeMetadata = cubeSetting;
                    caption = cubeSetting.DisplayName;
                    break;
                }
            }

            if (this._cubeMetadata != null)
            {
                caption = this._cubeMetadata.DisplayName;
            }
            // The cube gets an empty unique name and a generated description naming the item type.
            return new Cube(cubeName, string.Empty, caption, description);
        }

        /// <summary>
        /// Copies GroupName, DisplayName and DisplayFormat from source to target only where the
        /// target's value is null or empty, so user-supplied settings win over values read from
        /// attributes.
        /// </summary>
        private void OverrideMetadata(DimensionMetadata source, DimensionMetadata target)
        {
            if (string.IsNullOrEmpty(target.GroupName))
            {
                target.GroupName = source.GroupName;
            }
            if (string.IsNullOrEmpty(target.DisplayName))
            {
                target.DisplayName = source.DisplayName;
            }
            if (string.IsNullOrEmpty(target.DisplayName))
            {
                target.DisplayName = source.DisplayName;
            }
            if (string.IsNullOrEmpty(target.DisplayFormat))
            {
                target.DisplayFormat = source.DisplayFormat;
            }
        }

        /// <summary>
        /// Builds the list of dimension and measure definitions. In Property mode each public
        /// property yields one entry, replaced by a matching cube setting merged with attribute
        /// data. Mixed mode keeps unmatched properties, while Metadata mode drops them and needs
        /// cube metadata with at least one setting. Both also add every setting that names no
        /// source property.
        /// </summary>
        private IList<DimensionMetadata> ResolveDimensionsMetadata()
        {
            IList<DimensionMetadata> resolvedDimensionsMetadata = new List<DimensionMetadata>();

            var length = this._propertiesInfo.Length;
            for (int i = 0; i < length; i++)
            {
                PropertyInfo propertyInfo = this._propertiesInfo[i];
                var resolvedMetadataItem = this.GetDimensionMetadataFromProperty(propertyInfo);
                //if consumer has provided a specific cube metadata we need to match it by the source property name
                if (this._cubeMetadata != null)
                {
                    // Settings are matched to properties by SourcePropertyName; only the first
                    // match is taken here.
                    var cubeInternalDimensionSettingMetadata = this._cubeMetadata.DimensionSettings.Where(dm => dm.SourcePropertyName == resolvedMetadataItem.SourcePropertyName).FirstOrDefault();
                    // Property mode replaces the attribute-derived entry with the merged user
                    // setting.
                    if (cubeInternalDimensionSettingMetadata != null && this.DimensionsGenerationMode == DimensionsGenerationMode.Property)
                    {
                        this.OverrideMetadata(resolvedMetadataItem, cubeInternalDimensionSettingMetadata);
                        resolvedMetadataItem = cubeInternalDimensionSettingMetadata;
                    }
                }

                if (resolvedMetadataItem != null)
                    resolvedDimensionsMetadata.Add(resolvedMetadataItem);
            }
            // Property mode is complete at this point.
            if (this.DimensionsGenerationMode == DimensionsGenerationMode.Property)
                return resolvedDimensionsMetadata;
            //else we are in hybrid or metadata only mode
            if (this._cubeMetadata == null)
            {
                // Metadata mode cannot proceed without cube metadata and throws; Mixed mode falls
                // back to property-derived entries.
                if (this.DimensionsGenerationMode == DimensionsGenerationMode.Metadata)
                    throw new InvalidOperationException(SR.GetString("MissingCubeMetadata"));
                return resolvedDimensionsMetadata;
            }

            IList<DimensionMetadata> internalDimensionSettings = new List<DimensionMetadata>();
            // The settings list is copied once and then matched against each property.
            var cubeDimensionSettings = this._cubeMetadata.DimensionSettings.ToList();
            //throw exception if no metadata dimensions
            if (cubeDimensionSettings.Count == 0 && this.DimensionsGenerationMode == DimensionsGenerationMode.Metadata)
                throw new InvalidOperationException(SR.GetString("MissingDimensionsMetadata"));
            // Mixed and Metadata modes rebuild the list from the settings.
            if (this.DimensionsGenerationMode == DimensionsGenerationMode.Mixed ||
                this.DimensionsGenerationMode == DimensionsGenerationMode.Metadata)
            {
                foreach (var inMetadataItem in resolvedDimensionsMetadata)
                {
                    // Several settings may share one source property; each produces its own entry.
                    var possibleItems = cubeDimensionSettings.Where(dm => dm.SourcePropertyName == inMetadataItem.SourcePropertyName).ToList();
                    if (possibleItems.Count == 0)
                    {
                        if (this.DimensionsGenerationMode == DimensionsGenerationMode.Mixed)
                            internalDimensionSettings.Add(inMetadataItem);
                        continue;
                    }
                    // Each matching setting is merged with the property's attribute data and kept.
                    foreach (var cubeSettingsItem in possibleItems)
                    {
                        this.OverrideMetadata(inMetadataItem, cubeSettingsItem);
                        internalDimensionSettings.Add(cubeSettingsItem);
                    }
                }

                // Settings without a source property stand on their own and rely on their own
                // hierarchy descriptors.
                var additionalMetadataItems = cubeDimensionSettings.Where(dm => string.IsNullOrEmpty(dm.SourcePropertyName));
                foreach (var cubeSettingsItem in additionalMetadataItems)
                {
                    internalDimensionSettings.Add(cubeSettingsItem);
                }
                // The rebuilt list replaces the property-derived one.
                resolvedDimensionsMetadata = internalDimensionSettings;
            }

            return resolvedDimensionsMetadata;
        }

        /// <summary>
        /// Builds one dimension per definition flagged as a dimension, with hierarchies from
        /// explicit descriptors or derived from the source property. All level caches are reset
        /// first, so this must run before any members are built for the new dimensions.
        /// </summary>
        private IList<IDimension> BuildDimensions()
        {
            IList<IDimension> dimensions = new List<IDimension>();
            // Levels built for earlier dimensions would refer to hierarchies that no longer exist,
            // so every level cache starts empty.
            this.LevelLevelDescriptors = new Dictionary<ILevel, HierarchyLevelDescriptor>();
            this.LoadedLevelDescriptors = new List<HierarchyLevelDescriptor>();
            this.LevelDescriptorLevels = new Dictionary<HierarchyLevelDescriptor, IList<ILevel>>();
            this.LevelDescriptorExpressions = new Dictionary<HierarchyLevelDescriptor, LambdaExpression>();
            this.LoadedHierarchies = new List<IHierarchy>();

            // The same resolution is repeated by BuildMeasures; a definition with both the
            // Dimension and Measure flags yields both kinds of element.
            var dimensionsMetadata = this.ResolveDimensionsMetadata();
            foreach (var item in dimensionsMetadata)
            {
                // Entries with AutoGenerateField false are skipped, and DimensionType is tested as
                // a flag so one entry can be both dimension and measure.
                if (!item.AutoGenerateField)
                    continue;
                //skip if not dimension type
                if ((item.DimensionType & DimensionType.Dimension) != DimensionType.Dimension)
                    continue;

                // Descriptors come from the user's settings or from the source property, depending
                // on the mode.
                IList<HierarchyDescriptor> hierarchyDescriptors;

                var displayName = string.Empty;

                PropertyInfo propertyInfo = null;
                // Property mode always derives from the source property; Mixed mode prefers the
                // entry's own descriptors and falls back to the property.
                if (this.DimensionsGenerationMode == DimensionsGenerationMode.Property || this.DimensionsGenerationMode == DimensionsGenerationMode.Mixed)
                {
                    if (this.DimensionsGenerationMode == DimensionsGenerationMode.Mixed)
                    {
                        // In Mixed mode, explicit descriptors win and the display name becomes the
                        // dimension name.
                        if (item.HierarchyDescriptors.Count > 0)
                        {
                            hierarchyDescriptors = item.HierarchyDescriptors;
                            displayName = item.DisplayName;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(item.SourcePropertyName))
                                throw new InvalidOperationException(SR.GetString("MissingSourcePropertyOrDescriptorsForMixedMode"));
                            // Throws KeyNotFoundException when the named property is not a public
                            // property of the item type.
                            propertyInfo = this._namedProperties[item.SourcePropertyName];
                            hierarchyDescriptors = this.GetHierarchyDescriptors(propertyInfo);
                            displayName = item.SourcePropertyName;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(item.SourcePropertyName))
                            throw new InvalidOperationException(SR.GetString("MissingSourcePropertyNameForPropertyMode"));
                        propertyInfo = this._namedProperties[item.SourcePropertyName];
                        hierarchyDescriptors = this.GetHierarchyDescriptors(propertyInfo);
                        displayName = item.SourcePropertyName;
                    }

                }
                else
                {
                    // Metadata mode must supply descriptors, otherwise InvalidOperationException
                    // is thrown.
                    hierarchyDescriptors = item.HierarchyDescriptors;
                    if (hierarchyDescriptors.Count == 0)
                    {
                        throw new InvalidOperationException(SR.GetString("MissingDescriptorsForMetadataMode"));
                    }
                    displayName = item.DisplayName;
                }
                // displayName becomes the dimension's name and unique name, while caption is the
                // entry's DisplayName.
                var caption = item.DisplayName;

                // CreateDimension wraps the name in brackets to form the unique name.
                IDimension dimension = this.CreateDimension(displayName, caption);
                dimensions.Add(dimension);

                DimensionInfo dimInfo = new DimensionInfo
                {
                    DimensionMetadata = item,
                    OlapElement = dimension,
                    PropertyInfo = propertyInfo
                };
                // BuildMembers and the level builders read this entry to reach the dimension's
                // metadata.
                this.DimensionsInfo.Add(dimension, dimInfo);

                foreach (var hierarchyItem in hierarchyDescriptors)
                {
                    var currentHierarchyItem = hierarchyItem;
                    // Type-based descriptors, such as the built-in date hierarchy, are rebuilt per
                    // property so their expressions read this property from the item.
                    if (currentHierarchyItem.AppliesToPropertiesOfType != null)
                    {
                        currentHierarchyItem = this.CreateHierarchyDescriptorForProperty(propertyInfo, hierarchyItem, item);
                    }
                    // Hierarchy names are made unique inside the dimension by CreateHierarchy.
                    IHierarchy hierarchy = this.CreateHierarchy(dimension, currentHierarchyItem, displayName);

                    // The hierarchy is attached to the dimension it was created for.
                    DataProviderBase.AddHierarchy((Dimension) dimension, hierarchy);
                }
            }
            return dimensions;
        }

        /// <summary>
        /// Clones a type-based descriptor for one property: names are copied, each level is copied,
        /// and its level, order-by and user-data expressions are rebased from the property type
        /// onto the item type. AppliesToPropertiesOfType is not copied.
        /// </summary>
        private HierarchyDescriptor CreateHierarchyDescriptorForProperty(PropertyInfo propertyInfo, HierarchyDescriptor prototype, DimensionMetadata dimensionMetadata)
        {
            HierarchyDescriptor result = new HierarchyDescriptor();
            // In explicit-descriptor modes there may be no property; the source property name then
            // stays unset.
            if (propertyInfo != null)
            {
                result.SourcePropertyName = propertyInfo.Name;
            }
            result.HierarchyName = prototype.HierarchyName;
            result.HierarchyDisplayName = prototype.HierarchyDisplayName;
            // Level order and count follow the prototype, so level depths are unchanged.
            for (int i = 0; i < prototype.LevelDescriptors.Count; i++)
            {
                var levelDescriptor = prototype.LevelDescriptors[i];
                levelDescriptor = this.CreateLevelDescriptorCopy(levelDescriptor);
                // The prototype's expressions are extended using the dimension metadata's source
                // property name.
                ExtendExpressions(prototype, i, dimensionMetadata, out LambdaExpression levelExpression, out LambdaExpression orderByExpression, out LambdaExpression userDataExpression);
                levelDescriptor.LevelExpression = levelExpression;
                levelDescriptor.OrderByKeyExpression = orderByExpression;
                levelDescriptor.UserDataExpression = userDataExpression;
                result.LevelDescriptors.Add(levelDescriptor);
            }
            return result;
        }

        /// <summary>
        /// Creates one DataRowMetadata per record, in record order, so a row index equals the
        /// record index. It then sets the flag that enables live updates, all under the metadata
        /// lock.
        /// </summary>
        private void InitializeMetadataTable()
        {
            Monitor.Enter(this._metadataLocker);

            // Capacity is set from the record count up front.
            this.DataTableMetadata = new DataTableMetadata(this.DataManager.TotalRecordCount);
            var count = this.DataManager.TotalRecordCount;
            for (int i = 0; i < count; i++)
            {
                object dataObject = this.DataManager.GetRecord(i);
                // Rows start with no level values or member ids; these are added as levels are
                // built.
                DataRowMetadata dataRowMetadata = new DataRowMetadata { DataObject = dataObject };
                this.DataTableMetadata.AddRowMetadata(dataRowMetadata);
            }
            // Live changes are accepted only after this point.
            this._isDataTableMetadataInitialized = true;
            Monitor.Exit(this._metadataLocker);
        }

        /// <summary>
        /// Builds one measure per definition flagged as a measure. Compound measures need parts and
        /// no property; other measures need an existing property, and without an explicit
        /// aggregator only numeric types get a default one. Names and captions are made unique by
        /// numeric suffixes.
        /// </summary>
        private IList<IMeasure> BuildMeasures()
        {
            List<IMeasure> measures = new List<IMeasure>();
            var dimensionsMetadata = this.ResolveDimensionsMetadata();
            foreach (var item in dimensionsMetadata)
            {
                if (!item.AutoGenerateField)
                    continue;
                //skip if not measure type
                if ((item.DimensionType & DimensionType.Measure) != DimensionType.Measure)
                    continue;

                PropertyInfo property = null;
                Type type = null;
                IAggregator aggregator = item.Aggregator;
                // A compound aggregator combines several measures, so it has no single source
                // property.
                ICompoundAggregator compoundAggregator = aggregator as ICompoundAggregator;

                //ok we have a compound aggregator that aggregates multiple proeprties and hence has no single proeprty info instance
                if (compoundAggregator != null)
                {
                    // A compound aggregator without parts throws InvalidOperationException.
                    if (compoundAggregator.Parts.Count == 0)
                    {
                        throw new InvalidOperationException(SR.GetString("NoPartsFoundForCompoundAggregator"));
                    }
                }
                else
                {
                    // A non-compound measure must name a source property, otherwise
                    // InvalidOperationException is thrown.
                    if (string.IsNullOrEmpty(item.SourcePropertyName))
                    {
                        throw new InvalidOperationException(SR.GetString("MissingSourcePropertyNameForMeasure"));
                    }
                    // A name that is not a public property of the item type is skipped without an
                    // error.
                    if (!this._namedProperties.ContainsKey(item.SourcePropertyName))
                    {
                        continue;
                    }
                    property = this._namedProperties[item.SourcePropertyName];
                    type = property.PropertyType;
                }
                // A compound measure always has an aggregator, so only property measures reach
                // this check.
                if (aggregator == null)
                {
                    // Only decimal, float, double, int, long, short and their nullable forms get a
                    // default aggregator; other types yield no measure.
                    if (!(type == typeof(decimal) ||
                            type == typeof(float) ||
                            type == typeof(double) ||
                            type == typeof(int) ||
                            type == typeof(long) ||
                            type == typeof(short) ||
                            type == typeof(decimal?) ||
                            type == typeof(float?) ||
                            type == typeof(double?) ||
                            type == typeof(int?) ||
                            type == typeof(long?) ||
                            type == typeof(short?)
                        )
                    )
                        continue;

                    // if user didn't specify an aggregator, let's set some default that will work in all cases
                    aggregator = AggregationHelper.GetDefaultAggregator(type, item.AggregatorType);
                }
                // Compound measures have no property and use their display name instead.
                var propertyName = !string.IsNullOrEmpty(item.SourcePropertyName) ? item.SourcePropertyName : item.DisplayName;
                var caption = item.DisplayName;
                var uniqueName = propertyName;
                var measureUniqueNameCandidate = uniqueName;
                var index = 1;
                // Appends 1, 2 and so on until the unique name is free. Example: with Sales and
                // Sales1 taken, the candidate becomes Sales2.
                while (measures.Where(m => m.UniqueName == measureUniqueNameCandidate).Count() > 0)
                {
                    measureUniqueNameCandidate = uniqueName + index;
                    index++;
                }
                // An empty candidate leaves the unique name unchanged.
                if (!string.IsNullOrEmpty(measureUniqueNameCandidate))
                {
                    uniqueName = measureUniqueNameCandidate;
                }

                // Captions are made unique the same way, with the suffix counter restarted at 1.
                index = 1;
                var measureCaptionCandidate = caption;
                while (measures.Where(m => m.Caption == measureCaptionCandidate).Count() > 0)
                {
                    measureCaptionCandidate = caption + index;
                    index++;
                }
                if (!string.IsNullOrEmpty(measureCaptionCandidate))
                {
                    caption = measureCaptionCandidate;
                }

                // The caption is passed for both the caption and the display-name arguments.
                FlatMeasure item1 = new FlatMeasure(property, propertyName, uniqueName, caption, caption, item.GroupName, item.AggregatorType, aggregator);
                item1.DisplayFormat = item.DisplayFormat;
                measures.Add(item1);

                DimensionInfo dimInfo = new DimensionInfo
                {
                    DimensionMetadata = item,
                    OlapElement = item1,
                    PropertyInfo = property
                };
                // MeasuresInfo links the measure back to its definition and property.
                this.MeasuresInfo.Add(item1, dimInfo);
            }

            return measures;
        }

        /// <summary>
        /// Copies every setting into a new descriptor instance, giving a separate dictionary key
        /// per level; expression objects are shared, not cloned.
        /// </summary>
        private HierarchyLevelDescriptor CreateLevelDescriptorCopy(HierarchyLevelDescriptor levelDescriptor)
        {
            return new HierarchyLevelDescriptor()
            {
                AllowNullDataLevelMember = levelDescriptor.AllowNullDataLevelMember,
                Description = levelDescriptor.Description,
                DisplayFormat = levelDescriptor.DisplayFormat,
                LevelDisplayName = levelDescriptor.LevelDisplayName,
                LevelExpression = levelDescriptor.LevelExpression,
                LevelExpressionPath = levelDescriptor.LevelExpressionPath,
                LevelName = levelDescriptor.LevelName,
                NullDataLevelMemberName = levelDescriptor.NullDataLevelMemberName,
                OrderByKeyExpression = levelDescriptor.OrderByKeyExpression,
                UserDataExpression = levelDescriptor.UserDataExpression
            };
        }

        /// <summary>
        /// Builds one level's members the first time it is requested. It registers the level's
        /// descriptor and expression, gives every row a property slot the first time the hierarchy
        /// is seen, then groups rows under each parent member. Later builds of the same descriptor
        /// reuse level values stored in the rows. The level above must have been built first.
        /// </summary>
        private void BuildMembers(ILevel level)
        {
            // if we already have built members for this level, we should not bother about it
            if (this.LevelLevelDescriptors.ContainsKey(level))
                return;
            // The hierarchy's descriptor was registered by CreateHierarchy; the level's depth
            // selects its level descriptor.
            IHierarchy hierarchy = level.ParentHierarchy;
            HierarchyDescriptor hierarchyDescriptor = this.DescriptorHierarchies[hierarchy];
            HierarchyLevelDescriptor levelDescriptor = hierarchyDescriptor.LevelDescriptors[level.Depth];
            // Type-based descriptors are copied so each level keeps its own cache entries.
            if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
                levelDescriptor = this.CreateLevelDescriptorCopy(levelDescriptor);
            // Registering the level marks it as built for later calls.
            this.LevelLevelDescriptors.Add(level, levelDescriptor);
            IList<ILevel> levels;
            if (!this.LevelDescriptorLevels.TryGetValue(levelDescriptor, out levels))
            {
                levels = new List<ILevel>();
                this.LevelDescriptorLevels.Add(levelDescriptor, levels);
            }
            levels.Add(level);

            // The dimension's metadata supplies the property name for rebasing type-based
            // expressions.
            var dimensionMetadata = this.DimensionsInfo[hierarchy.ParentDimension].DimensionMetadata;
            LambdaExpression levelExpression;
            // The expression is built once per descriptor and reused by live updates.
            if (!this.LevelDescriptorExpressions.TryGetValue(levelDescriptor, out levelExpression))
            {
                levelExpression = this.GetLevelExpression(hierarchyDescriptor, level.Depth, dimensionMetadata);
                this.LevelDescriptorExpressions.Add(levelDescriptor, levelExpression);
            }


            // The hierarchy's LoadedHierarchies position and the slot of its DataPropertyMetadata
            // in each row are appended together here, so they stay equal.
            if (!this.LoadedHierarchies.Contains(hierarchy))
            {
                lock (this.HeirachyLockObject)
                {
                    this.LoadedHierarchies.Add(hierarchy);
                }

                // Each row's property slot is sized for every level of the hierarchy.
                int count = hierarchyDescriptor.LevelDescriptors.Count;
                for (int i = 0; i < this.DataTableMetadata.RowsCount; i++)
                {
                    DataRowMetadata dataRowMetadata = this.DataTableMetadata.DataRows[i];
                    // Every row gets a slot, even rows that end up with no member in this
                    // hierarchy.
                    DataPropertyMetadata dataPropertyMetadata = new DataPropertyMetadata(count);
                    dataRowMetadata.AddPropertyMetadata(dataPropertyMetadata);
                }
            }

            // The lock covers reading parent members and writing row metadata.
            Monitor.Enter(this._metadataLocker);
            // The first use of a descriptor evaluates its expression; otherwise stored values are
            // reused.
            if (!this.LoadedLevelDescriptors.Contains(levelDescriptor))
            {
                this.LoadedLevelDescriptors.Add(levelDescriptor);

                // The top level groups all rows and has no parent member.
                if (level.Depth < 1)
                {
                    this.CreateLevelAndMetadata(this.DataTableMetadata.DataRows, levelExpression, level, null);
                }
                else
                {
                    // Deeper levels group the rows recorded under each parent member, so children
                    // are created per parent.
                    var parentLevel = level.ParentHierarchy.Levels[level.Depth - 1];
                    foreach (var parentMemberItem in parentLevel.Members)
                    {
                        IList<DataRowMetadata> dataItems = this.DataTableMetadata.GetMemberDataRows(parentMemberItem.UniqueId);
                        if (dataItems != null)
                            this.CreateLevelAndMetadata(dataItems, levelExpression, level, parentMemberItem);
                    }
                    // The parent's descriptor decides how rows with a null parent value were
                    // treated.
                    var parentLevelDescriptor = this.LevelLevelDescriptors[parentLevel];
                    // Rows with a null parent value still need a DataLevels entry for this level
                    // to keep indexes aligned.
                    if (!parentLevelDescriptor.AllowNullDataLevelMember)
                    {
                        int upperLevelCacheIndex = this.GetLevelCacheIndex(parentLevel);
                        // Rows whose parent-level value is null are selected through the parent's
                        // DataLevels position.
                        IEnumerable<DataRowMetadata> itemsWithNullValue = this.DataTableMetadata.DataRows.Where(drm => drm.DataLevels[upperLevelCacheIndex] == null);
                        this.CreateLevelMetadata(itemsWithNullValue, levelExpression);
                    }
                }
            }
            else
            {
                // Rebuilds members from values stored in DataLevels without evaluating the
                // expression again.
                if (level.Depth < 1)
                {
                    this.CreateLevelFromMetadata(this.DataTableMetadata.DataRows, level, null);
                }
                else
                {
                    var parentLevel = level.ParentHierarchy.Levels[level.Depth - 1];
                    foreach (var parentMemberItem in parentLevel.Members)
                    {
                        IList<DataRowMetadata> dataItems = this.DataTableMetadata.GetMemberDataRows(parentMemberItem.UniqueId);
                        if (dataItems != null)
                            this.CreateLevelFromMetadata(dataItems, level, parentMemberItem);
                    }
                }
            }
            Monitor.Exit(this._metadataLocker);
        }

        /// <summary>
        /// Rebases an expression written for a property's type onto the item type: item =&gt;
        /// source((TProperty)item.PropertyName). Example: dt =&gt; dt.Year over an OrderDate
        /// property becomes item =&gt; (dt =&gt; dt.Year)((DateTime)item.OrderDate). A null source
        /// gives null.
        /// </summary>
        private LambdaExpression ExtendExpression(LambdaExpression sourceExpression, string propertyName, Type sourceType, Type propertyType)
        {
            LambdaExpression extendedExpression = null;
            if (sourceExpression != null)
            {
                // The new parameter is typed as the item type so the property can be read from it.
                ParameterExpression parameterExpression = Expression.Parameter(sourceType, "item");
                // The property read is wrapped in an invoked lambda and converted to the type the
                // source expression expects.
                UnaryExpression invokeExpression = Expression.Convert(
                    Expression.Invoke(Expression.Lambda(Expression.Property(parameterExpression, propertyName), parameterExpression), parameterExpression),
                    propertyType
                    );
                // The result takes an item and invokes the source expression on its property
                // value.
                extendedExpression = Expression.Lambda(Expression.Invoke(sourceExpression, invokeExpression), parameterExpression);
            }
            return extendedExpression;
        }

        /// <summary>
        /// Returns the level, order-by and user-data expressions for one level. Expressions of
        /// type-based hierarchies are rebased onto the item type through the dimension's source
        /// property.
        /// </summary>
        private void ExtendExpressions(HierarchyDescriptor hierarchyDescriptor, int levelIndex, DimensionMetadata dimensionMetadata, out LambdaExpression levelExpression, out LambdaExpression orderByKeyExpression, out LambdaExpression userDataExpression)
        {
            // The level descriptor is read from the hierarchy's list by index.
            HierarchyLevelDescriptor levelDescriptor = hierarchyDescriptor.LevelDescriptors[levelIndex];
            //property expressions will be collection-based type as well
            Type dataManagerCachedType = this.DataManager.CachedType;

            // resolve the level expression when it has not been set
            if (levelDescriptor.LevelExpression == null)
            {
                // A missing level expression is resolved from the descriptor's path against the
                // item type, or against the property type for type-based hierarchies; this stores
                // the expression on that descriptor.
                Type levelSourceType = dataManagerCachedType;
                if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
                    levelSourceType = hierarchyDescriptor.AppliesToPropertiesOfType;
                levelDescriptor.ResolveLevelExpression(levelSourceType);
            }
            // Without a type, the descriptor's expressions are returned as they are.
            levelExpression = levelDescriptor.LevelExpression;
            orderByKeyExpression = levelDescriptor.OrderByKeyExpression;
            userDataExpression = levelDescriptor.UserDataExpression;
            // Order-by and user-data expressions are rebased only when present.
            if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
            {
                string propertyName = dimensionMetadata.SourcePropertyName;
                levelExpression = this.ExtendExpression(levelDescriptor.LevelExpression, propertyName, dataManagerCachedType, hierarchyDescriptor.AppliesToPropertiesOfType);
                if (levelDescriptor.OrderByKeyExpression != null)
                {
                    orderByKeyExpression = this.ExtendExpression(levelDescriptor.OrderByKeyExpression, propertyName, dataManagerCachedType, hierarchyDescriptor.AppliesToPropertiesOfType);
                }
                if (levelDescriptor.UserDataExpression != null)
                {
                    userDataExpression = this.ExtendExpression(levelDescriptor.UserDataExpression, propertyName, dataManagerCachedType, hierarchyDescriptor.AppliesToPropertiesOfType);
                }
            }
        }

        /// <summary>
        /// Returns a lambda over DataRowMetadata that casts the row's DataObject to the item type
        /// and invokes the level expression: dataRow =&gt; level((ItemType)dataRow.DataObject).
        /// Type-based expressions are first rebased onto the item type.
        /// </summary>
        private LambdaExpression GetLevelExpression(HierarchyDescriptor hierarchyDescriptor, int levelIndex, DimensionMetadata dimensionMetadata)
        {
            // The level descriptor at levelIndex supplies the expression.
            HierarchyLevelDescriptor levelDescriptor = hierarchyDescriptor.LevelDescriptors[levelIndex];
            //property expressions will be collection-based type as well
            Type dataManagerCachedType = this.DataManager.CachedType;

            // resolve the level expression when it has not been set
            if (levelDescriptor.LevelExpression == null)
            {
                // A missing expression is resolved from its path, as in ExtendExpressions.
                Type levelSourceType = dataManagerCachedType;
                if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
                    levelSourceType = hierarchyDescriptor.AppliesToPropertiesOfType;
                levelDescriptor.ResolveLevelExpression(levelSourceType);
            }
            // This is the expression over the item type, or over the property type before
            // rebasing.
            var levelExpression = levelDescriptor.LevelExpression;

            // Rebases type-based expressions through the dimension's source property.
            if (hierarchyDescriptor.AppliesToPropertiesOfType != null)
            {
                string propertyName = dimensionMetadata.SourcePropertyName;
                levelExpression = this.ExtendExpression(levelDescriptor.LevelExpression, propertyName, dataManagerCachedType, hierarchyDescriptor.AppliesToPropertiesOfType);
            }

            // The returned lambda's parameter is the row wrapper, so it can be used directly on
            // DataRows.
            var unwrappedParameterExpression = Expression.Parameter(typeof(DataRowMetadata), "dataRow");
            var parameterConvertExpression = Expression.Convert(Expression.Invoke(Expression.Lambda(Expression.Property(unwrappedParameterExpression, "DataObject"),
                unwrappedParameterExpression), unwrappedParameterExpression), dataManagerCachedType);
            // Example: for a Year level over an item type Order, the result reads
            // dataRow.DataObject as Order and returns its year.
            return Expression.Lambda(Expression.Invoke(levelExpression, parameterConvertExpression), unwrappedParameterExpression);
        }

        /// <summary>
        /// Appends one level value to each row's DataLevels without creating members or member ids.
        /// It is used for rows under a null parent value so their DataLevels stay aligned with
        /// LoadedLevelDescriptors.
        /// </summary>
        private void CreateLevelMetadata(IEnumerable<DataRowMetadata> items, LambdaExpression levelExpression)
        {
            //we need to cast the defaultLevelCacheExpression so currentGroup can get the proper type
            //otherwise groupping will not work since groupping is done by comparing instances 
            //we do not care about performance here, since we are dealing with null values
            //now match all items to the grouped items
            var groupItems = items.GroupBy(levelExpression, typeof(DataRowMetadata), levelExpression.ReturnType);
            // The grouping type is known only at runtime, so its Key property is found by
            // reflection.
            var itemsQuery = groupItems.AsQueryable();
            // Key is read through reflection for each grouping.
            PropertyInfo groupingKeyInfo = itemsQuery.ElementType.GetProperty("Key");
            // Each grouping is materialized with the cached ToList method.
            foreach (IEnumerable grouping in groupItems)
            {
                // Materialized so all rows of the group can be updated.
                var dataItems = (IList<DataRowMetadata>)grouping.ToList(this._toListMethodInfo);                                
                object key = groupingKeyInfo.GetValue(grouping, null);
                // Both branches append the key, null or not.
                if (key != null)
                {
                    foreach (DataRowMetadata dataRowMetadata in dataItems)
                        dataRowMetadata.AddLevelDescriptorMetadata(key);
                }
                else
                {
                    foreach (DataRowMetadata dataRowMetadata in dataItems)
                        dataRowMetadata.AddLevelDescriptorMetadata(null);
                }
            }
        }

        /// <summary>
        /// Creates or reuses one member per distinct level value among items. Each row in the group
        /// gets the key appended to DataLevels and the member id appended to its hierarchy's
        /// MemberIds. Null values either become a named null member or leave the rows memberless at
        /// this level and every deeper one. New members are attached to the level and, when given,
        /// to the parent member.
        /// </summary>
        private void CreateLevelAndMetadata(IEnumerable<DataRowMetadata> items, LambdaExpression levelExpression, ILevel level, IMember parentMember)
        {
            // The depth tells how many level entries a row without a member must receive.
            int levelDepth = level.Depth;
            HierarchyLevelDescriptor levelDescriptor = this.LevelLevelDescriptors[level];
            IHierarchy hierarchy = level.ParentHierarchy;
            // The hierarchy's position selects each row's DataPropertyMetadata slot.
            int dataCacheIndex = this.LoadedHierarchies.IndexOf(hierarchy);
            var currentHierarchyDimensionMetadata = this.DimensionsInfo[hierarchy.ParentDimension].DimensionMetadata;
            // The level's format wins; the dimension's format is the fallback.
            string valueFormat = levelDescriptor.DisplayFormat;
            if (string.IsNullOrEmpty(valueFormat) && currentHierarchyDimensionMetadata != null)
            {
                valueFormat = currentHierarchyDimensionMetadata.DisplayFormat;
            }
            //we need to cast the defaultLevelCacheExpression so currentGroup can get the proper type
            //otherwise groupping will not work since groupping is done by comparing instances 
            //we do not care about performance here, since we are dealing with null values
            //now match all items to the grouped items
            var groupItems = items.GroupBy(levelExpression, typeof(DataRowMetadata), levelExpression.ReturnType);
            var itemsQuery = groupItems.AsQueryable();
            // Key is read through reflection because the grouping type is built at runtime.
            PropertyInfo groupingKeyInfo = itemsQuery.ElementType.GetProperty("Key");
            // One pass per distinct level value.
            foreach (IEnumerable grouping in groupItems)
            {               
                // Materialized because the rows are visited several times.
                var dataItems = (IList<DataRowMetadata>)grouping.ToList(this._toListMethodInfo);
                object key = groupingKeyInfo.GetValue(grouping, null);
                // A null key either becomes the descriptor's null-member name or leaves these rows
                // without a member.
                if (key == null)
                {
                    if (levelDescriptor.AllowNullDataLevelMember)
                    {
                        //instead of skiping the missing data, we'll use a default string value 
                        key = levelDescriptor.NullDataLevelMemberName;
                    }
                    else
                    {
                        // Rows get a null value and int.MinValue as member id for this level and
                        // every deeper one, so their MemberIds list still has an entry per depth.
                        foreach (DataRowMetadata dataRowMetadata in dataItems)
                        {
                            for (int i = levelDepth; i < hierarchy.Levels.Count; i++)
                            {
                                dataRowMetadata.AddLevelDescriptorMetadata(null);
                                dataRowMetadata.DataProperties[dataCacheIndex].AddMemberId(int.MinValue);
                            }
                        }
                        // A parent member is marked loaded even when all of its rows are null
                        // here.
                        if (parentMember == null)
                            continue;
                        ((Member)parentMember).IsLoaded = true;
                        continue;
                    }
                }
                // Non-string keys use ToString, so numbers and dates become member names.
                string name = key as string;
                if (name == null)
                {
                    name = key.ToString();
                }
                string parentUniqueName = string.Empty;
                string uniqueName;
                if (parentMember != null)
                {
                    parentUniqueName = parentMember.UniqueName;
                    // The pattern captures the parent's key chain, from its first ampersand to its
                    // last bracket. Example: parent [Date].[Date].[Years].&[2020] gives &[2020],
                    // and child Q1 becomes [Date].[Date].[Quarters].&[2020]&[Q1].
                    string pattern = @"&+\[(.*)\]";
                    string match = Regex.Match(parentUniqueName, pattern).Value;
                    // Interning lets equal unique names share one string instance.
                    uniqueName = string.Intern(level.UniqueName + "." + match + "&[" + name + "]");
                }
                else
                {
                    // Top-level members have a single key part.
                    uniqueName = string.Intern(level.UniqueName + ".&[" + name + "]");
                }
                IMember currentItem;
                // An existing member with this unique name is reused and only gains rows.
                if (!level.TryGetMember(uniqueName, out currentItem))
                {
                    string caption = name;
                    // Formatting changes only the caption; the name and unique name keep the raw
                    // value.
                    if (!string.IsNullOrEmpty(valueFormat))
                    {
                        // Dates use the format as a DateTime format string under the current
                        // culture.
                        if (key is DateTime)
                        {
                            caption = ((DateTime)key).ToString(valueFormat, DateTimeFormatInfo.CurrentInfo);
                        }
                        else
                        {
                            // Other values use composite formatting; a format without a
                            // placeholder returns itself unchanged and is then ignored. Example:
                            // format N2 gives back N2, so the caption stays the raw name.
                            var tempValueFormatKey = string.Format(valueFormat, key);
                            if (tempValueFormatKey != valueFormat)
                            {
                                caption = tempValueFormatKey;
                            }
                        }
                    }

                    // New members start with no children and are neither drilled down nor totals.
                    currentItem = this.CreateMember(name, uniqueName, caption, parentUniqueName, level.Name, levelDepth, level, 0,
                        false, false, false);

                    // Order keys come from the first row of the group; without an order-by
                    // expression members sort by caption.
                    if (levelDescriptor.OrderByKeyExpression != null)
                    {
                        ((Member)currentItem).OrderByKey = levelDescriptor.GetOrderByKeyFromInstance(dataItems[0].DataObject);
                    }
                    else
                    {
                        ((Member)currentItem).OrderByKey = currentItem.Caption;
                    }


                    // Optional user data is also read from the first row of the group.
                    if (levelDescriptor.UserDataExpression != null)
                    {
                        ((Member)currentItem).Tag = levelDescriptor.GetUserDataFromInstance(dataItems[0].DataObject);
                    }
                    // The level's member count is kept in step with its member list.
                    DataProviderBase.AddMember((Infragistics.Olap.Data.Base.Level)level, currentItem);

                    ((Infragistics.Olap.Data.Base.Level)level).MembersCount++;

                    // Children are linked under their parent so drilling can find them.
                    if (parentMember != null)
                    {
                        DataProviderBase.AddMember((Member)parentMember, currentItem);
                        ((Member)parentMember).IsLoaded = true;
                    }
                    // During live updates new members are collected for the change info.
                    if (this._collectLiveUpdatedMembers)
                    {
                        if (!this._liveChangedDataNewAddedMembers.Contains(currentItem))
                            this._liveChangedDataNewAddedMembers.Add(currentItem);
                    }
                }
                // A member with a filter source marks its rows included or excluded as they are
                // added.
                DataMemberMetadata dataMemberMetadata = this.DataTableMetadata.GetMemberMetadata(currentItem.UniqueId);
                if (dataMemberMetadata != null && dataMemberMetadata.FilterSource != null)
                {
                    foreach (DataRowMetadata dataRowMetadata in dataItems)
                    {
                        dataRowMetadata.UpdateIsExcluded(dataMemberMetadata.FilterSource);
                    }
                }
                // Records these rows under the member; this runs for new and reused members alike.
                this.DataTableMetadata.AddDataMemberMetadata(currentItem, dataItems);
                this.DataTableMetadata.AddMember(currentItem);

                // The key and member id are appended in the same order as the levels are built,
                // which keeps DataLevels and MemberIds positions aligned with depth.
                foreach (DataRowMetadata dataRowMetadata in dataItems)
                {
                    dataRowMetadata.AddLevelDescriptorMetadata(key);
                    dataRowMetadata.DataProperties[dataCacheIndex].AddMemberId(currentItem.UniqueId);
                }


            }
        }

        /// <summary>
        /// Rebuilds members for a level whose descriptor was already evaluated, grouping rows by
        /// the value stored in DataLevels. Captions are not formatted, and only newly created
        /// members record row ids and metadata here.
        /// </summary>
        private void CreateLevelFromMetadata(IEnumerable<DataRowMetadata> items, ILevel level, IMember parentMember)
        {
            int levelDepth = level.Depth;
            HierarchyLevelDescriptor levelDescriptor = this.LevelLevelDescriptors[level];

            // The descriptor's position in LoadedLevelDescriptors selects the stored value in
            // DataLevels.
            int levelCachedIndex = this.LoadedLevelDescriptors.IndexOf(levelDescriptor);
            // The hierarchy's position selects the row slot for member ids.
            int dataCacheIndex = this.GetHierarchyCacheIndex(level.ParentHierarchy);
            //we need to cast the defaultLevelCacheExpression so currentGroup can get the proper type
            //otherwise groupping will not work since groupping is done by comparing instances 
            //we do not care about performance here, since we are dealing with null values
            //now match all items to the grouped items
            var groupItems = items.GroupBy(drm => drm.DataLevels[levelCachedIndex]);      
            // Values are grouped with default equality on the stored object.
            foreach (var grouping in groupItems)
            {
                // we don't have to use currentGroupCopy.ToList as groupItems is final collection
                object key = grouping.Key;
                // Null handling matches CreateLevelAndMetadata, but only member ids are appended,
                // not level values.
                if (key == null)
                {
                    if (levelDescriptor.AllowNullDataLevelMember)
                    {
                        //instead of skiping the missing data, we'll use a default string value 
                        key = levelDescriptor.NullDataLevelMemberName;
                    }
                    else
                    {
                        // Rows get int.MinValue ids for this level and every deeper one.
                        foreach (DataRowMetadata dataRowMetadata in grouping)
                        {
                            for(int i = levelDepth; i < level.ParentHierarchy.Levels.Count; i++)
                            {
                                dataRowMetadata.DataProperties[dataCacheIndex].AddMemberId(int.MinValue);
                            }                            
                        }
                        if (parentMember == null)
                            continue;
                        ((Member)parentMember).IsLoaded = true;
                        continue;
                    }
                }
                // The name comes from the key the same way as in CreateLevelAndMetadata, so unique
                // names match members built from the expression.
                string name = key as string;
                if (name == null)
                {
                    name = key.ToString();
                }

                string parentUniqueName = string.Empty;
                string uniqueName;
                if (parentMember != null)
                {
                    parentUniqueName = parentMember.UniqueName;
                    string pattern = @"&+\[(.*)\]";
                    string match = Regex.Match(parentUniqueName, pattern).Value;
                    uniqueName = string.Intern(level.UniqueName + "." + match + "&[" + name + "]");
                }
                else
                {
                    uniqueName = string.Intern(level.UniqueName + ".&[" + name + "]");
                }
                IMember currentItem;
                // A member that already exists is left as is, including its recorded rows.
                if (!level.TryGetMember(uniqueName, out currentItem))
                {
                    // Stored values are used as captions without applying a display format.
                    string caption = name;

                    // The member is created through the overridable factory, as in
                    // CreateLevelAndMetadata.
                    currentItem = this.CreateMember(name, uniqueName, caption, parentUniqueName, level.Name, levelDepth, level, 
                        0, false, false, false);

                    DataProviderBase.AddMember((Infragistics.Olap.Data.Base.Level)level, currentItem);
                    ((Infragistics.Olap.Data.Base.Level)level).MembersCount++;

                    if (parentMember != null)
                    {
                        DataProviderBase.AddMember((Member)parentMember, currentItem);
                        ((Member)parentMember).IsLoaded = true;
                    }

                    if (this._collectLiveUpdatedMembers)
                    {
                        if (!this._liveChangedDataNewAddedMembers.Contains(currentItem))
                            this._liveChangedDataNewAddedMembers.Add(currentItem);
                    }
                    // Member ids are appended only for newly created members.
                    foreach (DataRowMetadata dataRowMetadata in grouping)
                    {
                        dataRowMetadata.DataProperties[dataCacheIndex].AddMemberId(currentItem.UniqueId);
                    }

                    // The first row of the group supplies the order key and user data.
                    DataRowMetadata dataItem = grouping.FirstOrDefault();

                    if (dataItem != null)
                    {
                        if (levelDescriptor.OrderByKeyExpression != null)
                        {
                            ((Member)currentItem).OrderByKey = levelDescriptor.GetOrderByKeyFromInstance(dataItem.DataObject);
                        }
                        else
                        {
                            ((Member)currentItem).OrderByKey = currentItem.Caption;
                        }
                        if (levelDescriptor.UserDataExpression != null)
                        {
                            ((Member)currentItem).Tag = levelDescriptor.GetUserDataFromInstance(dataItem.DataObject);                        
                        }
                    }

                    // A filter source on the member updates the exclusion state of its rows.
                    DataMemberMetadata dataMemberMetadata = this.DataTableMetadata.GetMemberMetadata(currentItem.UniqueId);
                    if (dataMemberMetadata != null && dataMemberMetadata.FilterSource != null)
                    {
                        foreach (DataRowMetadata dataRowMetadata in grouping)
                        {
                            dataRowMetadata.UpdateIsExcluded(dataMemberMetadata.FilterSource);
                        }
                    }
                    // Records the group's rows under the new member and registers it.
                    this.DataTableMetadata.AddDataMemberMetadata(currentItem, grouping);
                    this.DataTableMetadata.AddMember(currentItem);
                }
            }
        }

        /// <summary>
        /// Detaches deleted rows from the members they were recorded under at this level. A member
        /// left with no rows is removed from the level and from its parent and is recorded as
        /// removed. UpdateLiveData calls it from the deepest level up, so children go before their
        /// parents.
        /// </summary>
        private void RemoveLevelMetadata(IEnumerable<DataRowMetadata> items, int hierarchyIndex, ILevel level)
        {
            int levelDepth = level.Depth;
            
            // Rows are grouped by their member id at this level's depth in the given hierarchy.
            var groupItems = items.GroupBy(drm => drm.DataProperties[hierarchyIndex].MemberIds[levelDepth]);
            foreach (var dataItems in groupItems)
            {
                // The group key is the id of the member the rows belonged to.
                int motherMemberId = dataItems.Key;
                DataMemberMetadata dataMemberMetadata = this.DataTableMetadata.GetMemberMetadata(motherMemberId);
                IMember motherMember;
                // The member is looked up by unique name in the level before any row is detached.
                if (level.TryGetMember(dataMemberMetadata.Member.UniqueName, out motherMember))
                {
                    foreach (DataRowMetadata dataRowMetadata in dataItems)
                    {
                        this.DataTableMetadata.RemoveDataMemberMetadata(motherMember.UniqueId, dataRowMetadata);
                        dataMemberMetadata.RemoveDataRow(dataRowMetadata);
                    }
                    // A member with no rows left is removed.
                    if (dataMemberMetadata.MetadataItems.Count == 0)
                    {
                        this._liveChangedDataRemovedMembers.Add(motherMember);
                        DataProviderBase.RemoveMember((Infragistics.Olap.Data.Base.Level)level, motherMember);
                        // Non-top members are also removed from their parent, found through the
                        // parent's member metadata.
                        if (level.Depth > 0)
                            DataProviderBase.RemoveMember((Member)this.DataTableMetadata.GetMemberMetadata(motherMember.ParentUniqueId).Member, motherMember);
                    }

                }
            }
        }

        /// <summary>
        /// Builds a definition from a property's attributes. Defaults are the property name as
        /// display name, an empty format and group, and AutoGenerateField true. DisplayAttribute
        /// can change the name, group and generation flag, and DisplayFormatAttribute sets the
        /// format.
        /// </summary>
        private DimensionMetadata GetDimensionMetadataFromProperty(PropertyInfo propertyInfo)
        {
            string displayName = propertyInfo.Name;
            string displayFormat = string.Empty;
            bool autoGenerateField = true;
            string groupName = string.Empty;
            // Attributes are read through the per-property cache.
            DisplayAttribute displayAttribute = (DisplayAttribute)this.GetFieldMetadata(typeof(DisplayAttribute), propertyInfo, this._fieldsMetaAttributes);
            DisplayFormatAttribute displayFormatAttribute = (DisplayFormatAttribute)this.GetFieldMetadata(typeof(DisplayFormatAttribute), propertyInfo, this._fieldsMetaAttributes);

            if (displayAttribute != null)
            {
                if (!string.IsNullOrEmpty(displayAttribute.Name))
                    displayName = displayAttribute.Name;
                // Only an explicit false turns generation off; an unset value counts as true.
                bool? autoGenerateFieldMetadata = displayAttribute.GetAutoGenerateField();
                if (autoGenerateFieldMetadata == false)
                {
                    autoGenerateField = false;
                }
                groupName = displayAttribute.GetGroupName();
            }
            if (displayFormatAttribute != null)
            {
                if (!string.IsNullOrEmpty(displayFormatAttribute.DataFormatString))
                {
                    displayFormat = displayFormatAttribute.DataFormatString;
                }
            }
            // The source property name is always the property's own name, whatever the display
            // name says.
            DimensionMetadata fldMeta = new DimensionMetadata
            {
                SourcePropertyName = propertyInfo.Name,
                DisplayName = displayName,
                DisplayFormat = displayFormat,
                AutoGenerateField = autoGenerateField,
                GroupName = groupName
            };
            return fldMeta;
        }

        /// <summary>
        /// Reads all attributes of the property once, including inherited ones, caches them, and
        /// returns the first whose runtime type equals the requested type exactly; attributes of
        /// derived types are not matched.
        /// </summary>
        private Attribute GetFieldMetadata(Type metaAttributeType, PropertyInfo propertyInfo, IDictionary<PropertyInfo, object[]> cacheCollection)
        {

            // Later calls for the same property reuse the cached array.
            if (!cacheCollection.TryGetValue(propertyInfo, out object[] attributesArr))
            {
                if (propertyInfo != null)
                {
                    attributesArr = propertyInfo.GetCustomAttributes(true);
                    //add it to cache
                    cacheCollection.Add(propertyInfo, attributesArr);
                }
            }

            // Returns null when no attribute has the exact type.
            foreach (Attribute attribute in attributesArr)
            {
                if (attribute.GetType() == metaAttributeType)
                {
                    return attribute;
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses hierarchy descriptors for a property in order of preference. First come enabled
        /// user descriptors naming this property, where generic ones must be declared for the
        /// property's declaring type. Then come descriptors for the property's type, then the
        /// built-in date hierarchy, and finally a single level named after the property.
        /// </summary>
        private IList<HierarchyDescriptor> GetHierarchyDescriptors(PropertyInfo propertyInfo)
        {
            IList<HierarchyDescriptor> hierarchies = new List<HierarchyDescriptor>();
            // Null and disabled descriptors are ignored.
            var hdToUse = this.HierarchyDescriptors.Where(hd => hd != null && hd.IsEnabled).ToList();
            //first try to find a hierarchy by safe type
            if (hdToUse.Count > 0)
            {
                // Descriptors naming this property are tried first.
                foreach (var cubeHierarchyDescriptor in hdToUse.Where(hd => hd.SourcePropertyName == propertyInfo.Name))
                {
                    //we found a match and we are good to go
                    Type t = cubeHierarchyDescriptor.GetType();
                    // A generic descriptor applies only when its first type argument is the type
                    // that declares the property.
                    if (t.IsGenericType)
                    {
                        if (t.GetGenericArguments()[0] == propertyInfo.DeclaringType)
                        {
                            hierarchies.Add((HierarchyDescriptor)cubeHierarchyDescriptor);
                        }
                    }
                    else
                    {
                        hierarchies.Add((HierarchyDescriptor)cubeHierarchyDescriptor);
                    }
                }
                // If nothing names the property, descriptors for its type are used.
                if (hierarchies.Count == 0)
                {
                    foreach (var cubeHierarchyDescriptor in hdToUse.Where(hd => hd.AppliesToPropertiesOfType == propertyInfo.PropertyType))
                    {
                        hierarchies.Add((HierarchyDescriptor)cubeHierarchyDescriptor);
                    }
                }
            }

            //ok user does not have configuration for this property of any similar type. Let's check for a system internal descriptor
            if (hierarchies.Count == 0)
            {
                // DateTime and nullable DateTime have built-in hierarchies.
                var hierarchyDescriptor = this.GetHierarchyDescriptorInternal(propertyInfo);
                if (hierarchyDescriptor != null)
                    hierarchies.Add(hierarchyDescriptor);
            }        

            // Any other property gets one hierarchy with one level whose expression path is the
            // property name.
            if (hierarchies.Count == 0)
            {
                // Hierarchy and level are both named after the property.
                var defaultHierarchyDescriptor = new HierarchyDescriptor(propertyInfo.Name);
                defaultHierarchyDescriptor.SourcePropertyName = propertyInfo.Name;
                var defaultLevelDescriptor = new HierarchyLevelDescriptor();

                defaultLevelDescriptor.LevelName = propertyInfo.Name;
                defaultLevelDescriptor.LevelExpressionPath = propertyInfo.Name;

                defaultHierarchyDescriptor.LevelDescriptors.Add(defaultLevelDescriptor);
                hierarchies.Add(defaultHierarchyDescriptor);
            }
            return hierarchies;
        }

        /// <summary>
        /// Builds the built-in date hierarchy once per type and caches it; only DateTime and
        /// nullable DateTime are handled, and other types return null. The cache is cleared by
        /// ResetDataProvider.
        /// </summary>
        private HierarchyDescriptor GetHierarchyDescriptorInternal(PropertyInfo propertyInfo)
        {
            // Levels are added in order: all periods, years, semesters, quarters, months, dates.
            if (propertyInfo.PropertyType == typeof(DateTime))
            {
                HierarchyDescriptor result;
                // The cached descriptor is shared by every DateTime property and rebased per
                // property by CreateHierarchyDescriptorForProperty.
                if (!this._internalHierarchyDescriptors.TryGetValue(propertyInfo.PropertyType, out result))
                {                    
                    HierarchyDescriptor which = new HierarchyDescriptor() { AppliesToPropertiesOfType = typeof(DateTime) };
                    // The top level maps every date to one resource string, so all rows fall under
                    // a single member.
                    which.AddLevel<DateTime>(dt => SR.GetString("AllPeriods"), "All Periods");
                    which.AddLevel<DateTime>(dt => dt.Year, "Years");
                    which.AddLevel<DateTime>(dt => dt.SemesterShort(), "Semesters");
                    // Semesters sort by half of the year: months before July give 1, others 2;
                    // example: March gives 1.
                    Expression<Func<DateTime, int>> semosterHierarchyOrderKeyExpression = pd => pd.Month < 7 ? 1 : 2;
                    // Index 2 is the semesters level, the third one added.
                    which.LevelDescriptors[2].OrderByKeyExpression = semosterHierarchyOrderKeyExpression;
                    which.AddLevel<DateTime>(dt => dt.QuarterShort(), "Quarters");
                    which.AddLevel<DateTime>(dt => dt.MonthShort(), "Months");
                    Expression<Func<DateTime, int>> monthHierarchyOrderKeyExpression = pd => pd.Month;
                    // Index 4 is the months level; sorting by month number keeps calendar order
                    // instead of caption order.
                    which.LevelDescriptors[4].OrderByKeyExpression = monthHierarchyOrderKeyExpression;
                    // The dates level uses the short date string as its value.
                    which.AddLevel<DateTime>(dt => dt.Date.ToShortDateString(), "Dates");
                    this._internalHierarchyDescriptors.Add(propertyInfo.PropertyType, which);
                    result = which;
                }
                return result;
            }
            else if (propertyInfo.PropertyType == typeof(DateTime?))
            {
                // The nullable variant uses a placeholder text for missing dates at every level
                // below the top.
                HierarchyDescriptor result;
                if (!this._internalHierarchyDescriptors.TryGetValue(propertyInfo.PropertyType, out result))
                {
                    // Applies only to nullable DateTime properties.
                    HierarchyDescriptor which = new HierarchyDescriptor() { AppliesToPropertiesOfType = typeof(DateTime?) };
                    which.AddLevel<DateTime?>(dt => SR.GetString("AllPeriods"), "All Periods");
                    // Years become strings here so both branches of the conditional share a type.
                    which.AddLevel<DateTime?>(dt => dt.HasValue ? dt.Value.Year.ToString() : "N/A", "Years");
                    which.AddLevel<DateTime?>(dt => dt.HasValue ? dt.Value.SemesterShort() : "N/A", "Semesters");
                    which.AddLevel<DateTime?>(dt => dt.HasValue ? dt.Value.QuarterShort() : "N/A", "Quarters");
                    which.AddLevel<DateTime?>(dt => dt.HasValue ? dt.Value.MonthShort() : "N/A", "Months");
                    // Missing dates get month key 13 so they sort after December.
                    Expression<Func<DateTime?, int>> monthHierarchyOrderKeyExpression = dt => dt.HasValue ? dt.Value.Month : 13;
                    which.LevelDescriptors[4].OrderByKeyExpression = monthHierarchyOrderKeyExpression;

                    // The dates level is built by hand as a lambda returning object.
                    ParameterExpression dtParam = Expression.Parameter(typeof(DateTime?), "dt");
                    // A conditional expression needs both branches of one type, so the date and
                    // the placeholder string are each converted to object.
                    which.AddLevel<DateTime?>(

                        Expression.Lambda<Func<DateTime?, object>>(
                        Expression.Condition(
                        Expression.Property(dtParam, typeof(DateTime?).GetMethod("get_HasValue", new Type[] { })),
                        Expression.Convert(Expression.Property(Expression.Property(dtParam, typeof(DateTime?).GetMethod("get_Value", new Type[] { })), typeof(DateTime).GetMethod("get_Date", new Type[] { })), typeof(object)),
                        Expression.Convert(Expression.Constant("N/A", typeof(string)), typeof(object))),
                        dtParam),
                        "Dates");
                    // Cached so later nullable date properties reuse the same descriptor.
                    this._internalHierarchyDescriptors.Add(propertyInfo.PropertyType, which);
                    result = which;
                }
                return result;

            }
            // Only date types get a built-in hierarchy.
            return null;
        }

        /// <summary>
        /// Creates a dimension
        /// </summary>
        /// <param name="dimensionName"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        protected virtual IDimension CreateDimension(string dimensionName, string caption)
        {
            // The unique name is the dimension name in brackets, and the description repeats the
            // name.
            string uniqueName = "[" + dimensionName + "]";
            string description = dimensionName;

            // Override to create another dimension type; BuildDimensions casts the result to
            // Dimension when adding hierarchies.
            return new Dimension(dimensionName, uniqueName, caption, description);
        }

        private bool IsHierarchyNameUnique(IDimension dimension, string hierarchyName)
        {
            // Relies on the hierarchies indexer returning null for an unknown name.
            return dimension.Hierarchies[hierarchyName] == null;
        }

        //Helper methods
        /// <summary>
        /// Creates a hierarchy
        /// </summary>
        /// <param name="dimension"></param>
        /// <param name="hierarchyDescriptor"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        protected virtual IHierarchy CreateHierarchy(IDimension dimension, HierarchyDescriptor hierarchyDescriptor,
            string columnName)
        {
            // Names the hierarchy after the column, adding 1, 2 and so on while the name is taken.
            // When the descriptor has a HierarchyName, that name with the same suffix rule
            // replaces it. The unique name is [column].[name]. Example: a second unnamed hierarchy
            // on column Date becomes Date1 with unique name [Date].[Date1].
            HierarchyOrigin origin = HierarchyOrigin.UserFriendly;
            string name = columnName;
            string uniqueName = "[" + columnName + "].[" + columnName + "]";

            string displayName = hierarchyDescriptor.HierarchyDisplayName;


            // Suffixes count up from 1 until the name is free in this dimension.
            int i = 1;
            while (!this.IsHierarchyNameUnique(dimension, name))
            {
                name = columnName + i;
                uniqueName = "[" + columnName + "].[" + name + "]";
                i++;
            }

            // An explicit hierarchy name restarts the suffix counter.
            if (!string.IsNullOrEmpty(hierarchyDescriptor.HierarchyName))
            {
                i = 1;
                uniqueName = "[" + columnName + "].[" + hierarchyDescriptor.HierarchyName + "]";
                name = hierarchyDescriptor.HierarchyName;
                while (!this.IsHierarchyNameUnique(dimension, name))
                {
                    name = hierarchyDescriptor.HierarchyName + i;
                    uniqueName = "[" + columnName + "].[" + name + "]";
                    i++;
                }
            }
            // Without a display name the final hierarchy name is shown.
            if (string.IsNullOrEmpty(displayName))
            {
                displayName = name;
            }

            // The final name also fills the caption-related arguments.
            IHierarchy hierarchy = new Hierarchy(name, uniqueName, displayName, name, name, name, dimension, string.Empty, origin);

            // BuildMembers later finds the descriptor through this map.
            DescriptorHierarchies.Add(hierarchy, hierarchyDescriptor);
            for (int j = 0; j < hierarchyDescriptor.LevelDescriptors.Count; j++)
            {
                var currentCacheItem = hierarchyDescriptor.LevelDescriptors[j];
                string levelName = currentCacheItem.LevelName;
                // Level unique names extend the hierarchy's unique name, and
                // CreateLevelAndMetadata extends them again for members.
                string levelUniqueName = uniqueName + ".[" + levelName + "]";
                string displayLevelName = currentCacheItem.LevelDisplayName;
                if (string.IsNullOrEmpty(displayLevelName))
                {
                    displayLevelName = levelName;
                }

                // The level's depth is its position in the descriptor, which BuildMembers uses to
                // pick the level descriptor.
                ILevel level = new FlatLevel(currentCacheItem, levelName, displayLevelName, levelUniqueName, currentCacheItem.Description, j, hierarchy);

                DataProviderBase.AddLevel((Hierarchy)hierarchy, level);
            }

            return hierarchy;
        }

        #endregion // Implementation

        #region IChangeableDataProvider Implementation

        /// <summary>
        /// Drops the data manager, row table and every cache tied to an item type, so the next
        /// schema load starts over. The level-descriptor maps are not reset here; BuildDimensions
        /// replaces them.
        /// </summary>
        private void ResetDataProvider()
        {
            this.DataManager = null;
            this.DataTableMetadata = null;
            this._isDataTableMetadataInitialized = false;
            // Built-in date descriptors are cached per provider and rebuilt after a reset.
            this._internalHierarchyDescriptors = new Dictionary<Type, HierarchyDescriptor>();
            this._fieldsMetaAttributes = new Dictionary<PropertyInfo, object[]>();
            this._propertiesInfo = new PropertyInfo[0];
            this.DimensionsInfo = new Dictionary<IDimension, DimensionInfo>();
            this.MeasuresInfo = new Dictionary<IMeasure, DimensionInfo>();
            this._namedProperties = new Dictionary<string, PropertyInfo>();
            this.DescriptorHierarchies = new Dictionary<IHierarchy, HierarchyDescriptor>();
            
            this._isDataTableMetadataInitialized = false;
            // Hierarchy and level positions restart, matching the empty row table.
            this.LoadedHierarchies = new List<IHierarchy>();
            this.LoadedLevelDescriptors = new List<HierarchyLevelDescriptor>();
        }

        /// <summary>
        /// Rebuilds everything from the settings' current items source: a data manager, the public
        /// properties and a name map, the row table, and the cached ToList method. Without an items
        /// source the provider stays reset.
        /// </summary>
        private void UpdateDataManager()
        {
            // Clears all previous state first, so nothing from an earlier source remains.
            this.ResetDataProvider();
            if (this.FlatDataConnectionSettings != null && this.FlatDataConnectionSettings.ItemsSource != null)
            {
                // The data manager resolves the item type and record access.
                this.DataManager = new DataSourceHelper(this.FlatDataConnectionSettings.ItemsSource);
                this._propertiesInfo = this.DataManager.GetDataProperties();
                // Property names must be unique, since Dictionary.Add throws on a duplicate key.
                this._namedProperties.Clear();
                foreach (PropertyInfo info in this._propertiesInfo)
                {
                    this._namedProperties.Add(info.Name, info);
                }
                // The row table is built before any level, because levels group its rows.
                this.InitializeMetadataTable();
                // Set after the table; it is needed only once levels are grouped.
                this._toListMethodInfo = Extensions.GetToListMethod(typeof(DataRowMetadata));
            }
        }

        /// <summary>
        /// Event triggered when data source send notification that changes have occurred in the data org.
        /// </summary>
        public event EventHandler<DataProviderSourceChangedEventArgs> DataProviderSourceChanged;

        /// <summary>
        /// Event raiser.
        /// </summary>
        /// <param name="args">DataProviderSourceChangedEventArgs.</param>
        private void OnDataProviderSourceChanged(DataProviderSourceChangedEventArgs args)
        {
            // Handlers run synchronously on the thread that applied the update.
            if (this.DataProviderSourceChanged != null)
            {
                this.DataProviderSourceChanged(this, args);
            }
        }

        /// <summary>
        /// The interface event forwards to the public event, so both kinds of subscriber share one
        /// handler list.
        /// </summary>
        event EventHandler<DataProviderSourceChangedEventArgs> IChangeableDataProvider.DataProviderSourceChanged
        {
            add
            {
                this.DataProviderSourceChanged += value;
            }
            remove
            {
                this.DataProviderSourceChanged -= value;
            }
        }

        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher of the thread that created it; the
        /// constructor creates it through the AutoUpdate setter.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer _liveDataUpdateTimer;
        /// <summary>
        /// Milliseconds between timer-driven updates; zero means changes are applied as they are
        /// merged.
        /// </summary>
        private int _updateTimeout;

        /// <summary>
        /// Defines the period of time after which the LiveUpdate will apply the fetched data changes. 
        /// </summary>
        public int UpdateTimeout
        {
            get
            {
                return this._updateTimeout;
            }
            // A positive value starts the timer. Zero or less stops a running timer and applies
            // pending changes at once. Example: 500 applies pending changes every half second.
            set
            {

                // Setting the same value does nothing.
                if (this._updateTimeout != value)
                {
                    this._updateTimeout = value;

                    // Ensures the timer exists before its interval is set.
                    this.InitLiveUpdateTimer();
                    this._liveDataUpdateTimer.Interval = new System.TimeSpan(0, 0, 0, 0, value);
                    // The timer starts only if it is not already running.
                    if (value > 0)
                    {
                        if (!this._liveDataUpdateTimer.IsEnabled)
                        {
                            this._liveDataUpdateTimer.Start();
                        }
                    }
                    else if (this._liveDataUpdateTimer.IsEnabled)
                    {
                        // Stopping the timer leaves no later flush, so pending changes are applied
                        // now.
                        this._liveDataUpdateTimer.Stop();
                        this.UpdateLiveData(true);
                    }
                }
            }
        }

        /// <summary>
        /// Set by OnUpdateHierarchiesData when changes are pending and cleared when they are
        /// applied.
        /// </summary>
        private bool _hasLiveDataUpdateChanges;

        /// <summary>
        /// Determines whether data source is actually providing new changes,
        /// which can be loaded using 'IChangeableDataProvider.Update()' method.
        /// </summary>
        bool IChangeableDataProvider.HasChanges
        {
            // Reports whether merged changes are waiting to be applied.
            get
            {
                return this._hasLiveDataUpdateChanges;
            }
        }

        /// <summary>
        /// Creates the timer once; each tick applies pending changes under _liveUpdateLocker
        /// without forcing, so the timer keeps running.
        /// </summary>
        private void InitLiveUpdateTimer()
        {
            if (this._liveDataUpdateTimer == null)
            {
                this._liveDataUpdateTimer = new DispatcherTimer();
                // The tick handler takes the same lock as merging, so a tick never interleaves
                // with an event being merged.
                this._liveDataUpdateTimer.Tick += (sender, e) =>
                {
                    lock (this._liveUpdateLocker)
                    {
                        this.UpdateLiveData(false);
                    }
                };
            }
        }

        /// <summary>
        /// Backing field; false before the constructor sets it to true.
        /// </summary>
        private bool _autoUpdate;

        /// <summary>
        /// Gets or sets a value indicating whether loaded data will be refreshed automatically or manually.
        /// </summary>
        public bool AutoUpdate
        {
            get
            {
                return this._autoUpdate;
            }
            // Any change applies pending changes immediately. Turning it on starts the timer only
            // with a positive timeout, and turning it off stops the timer.
            set
            {
                if (this._autoUpdate != value)
                {
                    this._autoUpdate = value;

                    // The timer must exist before it is started or stopped.
                    this.InitLiveUpdateTimer();

                    // With AutoUpdate on and a zero timeout, OnUpdateHierarchiesData applies each
                    // change itself.
                    if (this._autoUpdate)
                    {
                        if (this.UpdateTimeout > 0)
                        {
                            this._liveDataUpdateTimer.Start();
                        }
                    }
                    else
                    {
                        this._liveDataUpdateTimer.Stop();
                    }

                    // Pending changes are flushed under the same lock used for merging.
                    lock (this._liveUpdateLocker)
                    {
                        this.UpdateLiveData(true);
                    }
                }
            }
        }

        /// <summary>
        /// Manual update path, mainly for AutoUpdate off; applies pending changes under the merge
        /// lock.
        /// </summary>
        void IChangeableDataProvider.Update()
        {
            lock (this._liveUpdateLocker)
            {
                this.UpdateLiveData(true);
            }
        }

        /// <summary>
        /// Applies pending changes if any exist. Pending changes are snapshotted and cleared under
        /// the metadata lock. A forced update pauses the timer and restarts it afterwards only when
        /// AutoUpdate is on with a positive timeout.
        /// </summary>
        private void UpdateLiveData(bool isForced)
        {
            IChangeableDataProvider changeableDataProvider = this;
            // HasChanges is read through the interface, where it is implemented explicitly.
            if (changeableDataProvider.HasChanges)
            {                
                // The metadata lock keeps result building out while rows change.
                Monitor.Enter(this._metadataLocker);

                // Clearing right after the snapshot lets new changes accumulate without being lost
                // or applied twice.
                var currentDataProviderLiveChangedItems = this._liveChangedData.Values.ToList();
                this._liveChangedData.Clear();
                this._hasLiveDataUpdateChanges = false;
                // The timer is stopped so a tick cannot start another update during this one.
                if (isForced && this._liveDataUpdateTimer.IsEnabled)
                {
                    this._liveDataUpdateTimer.Stop();
                }
                // The overload below does the actual row and level changes.
                this.UpdateLiveData(currentDataProviderLiveChangedItems);
                // Unforced timer updates leave the timer as it was.
                if (isForced)
                {
                    if (this.AutoUpdate)
                    {
                        if (changeableDataProvider.UpdateTimeout > 0)
                        {
                            this._liveDataUpdateTimer.Start();
                        }
                    }
                }
                Monitor.Exit(this._metadataLocker);
            }

        }

        /// <summary>
        /// Applies a snapshot of changes. Removed rows leave the table and added rows are inserted
        /// with empty slots per loaded hierarchy. Every built level then creates members for the
        /// new rows and drops members left without rows. Finally the new and deleted rows and the
        /// created and removed members go to DataProviderSourceChanged.
        /// </summary>
        private void UpdateLiveData(IEnumerable<ItemChangeInfo> liveChangedData)
        {
            IList<DataRowMetadata> deletedFlatData = new List<DataRowMetadata>();
            IList<DataRowMetadata> newFlatData = new List<DataRowMetadata>();
            // Removals run from the highest index down so each index still points at its row.
            // Example: removing rows 2 and 5 removes 5 first, then 2.
            foreach (var item in liveChangedData.Where(i=>i.Action == NotifyCollectionChangedAction.Remove).OrderByDescending(i=>i.Index))
            {
                // The row object is kept so deleted rows can be detached from their members
                // afterwards.
                var dataRowMetadata = this.DataTableMetadata.DataRows[item.Index];
                this.DataTableMetadata.RemoveAt(item.Index);
                deletedFlatData.Add(dataRowMetadata);
            }

            // Additions run in ascending index order, so each insert index refers to the row's
            // final position.
            var liveChangedDataAddedItems = liveChangedData.Where(i => i.Action == NotifyCollectionChangedAction.Add).OrderBy(i=>i.Index);
            // An empty table is given capacity for all additions before inserting.
            if (this.DataTableMetadata._dataRowsMetadata.Length == 0)
            {
                this.DataTableMetadata.IncereaseCapacity(liveChangedDataAddedItems.ToList().Count);
            }

            // Each insertion shifts later rows up by one.
            foreach (var item in liveChangedDataAddedItems)
            {
                DataRowMetadata dataRowMetadata = new DataRowMetadata();
                dataRowMetadata.DataObject = item.DataObject;
                // The new row has no level values yet; the level pass below fills them.
                this.DataTableMetadata.Insert(item.Index, dataRowMetadata);
                newFlatData.Add(dataRowMetadata);

                // One slot per loaded hierarchy, appended in LoadedHierarchies order, keeps slot
                // positions equal to hierarchy positions.
                foreach (var hierarchy in this.LoadedHierarchies)
                {
                    DataPropertyMetadata dataPropertyMetadata = new DataPropertyMetadata(hierarchy.Levels.Count);
                    dataRowMetadata.AddPropertyMetadata(dataPropertyMetadata);
                }
            }

            // Leftovers from an earlier run are cleared before collecting starts.
            this._liveChangedDataNewAddedMembers.Clear();
            this._liveChangedDataRemovedMembers.Clear();

            // While set, the level builders record every member they create.
            this._collectLiveUpdatedMembers = true;

            // The loop index is the hierarchy's cache position; IndexOf gives the same value.
            for (int i = 0; i < this.LoadedHierarchies.Count; i++)
            {
                var hierarchy = this.LoadedHierarchies[i];
                int hierarchyIndex = this.LoadedHierarchies.IndexOf(hierarchy);

                foreach (var level in hierarchy.Levels)
                {
                    // Levels are built top-down, so the first unbuilt level ends the pass for this
                    // hierarchy.
                    if (!this.LevelLevelDescriptors.ContainsKey(level))
                    {
                        break;
                    }
                    var levelDescriptor = this.LevelLevelDescriptors[level];
                    // The expression cached when the level was first built is reused.
                    var levelExpression = this.LevelDescriptorExpressions[levelDescriptor];

                    // The top level groups all new rows without a parent.
                    if (level.Depth < 1)
                    {
                        this.CreateLevelAndMetadata(newFlatData, levelExpression, level, null);
                    }
                    else
                    {
                        // Each parent member takes the new rows recorded under it at the parent
                        // level's depth.
                        var parentLevel = level.ParentHierarchy.Levels[level.Depth - 1];
                        var parentLevelDescriptor = this.LevelLevelDescriptors[parentLevel];
                        foreach (var parentMemberItem in parentLevel.Members)
                        {
                            var parentMemberItemCopy = parentMemberItem;
                            // New rows already carry the parent level's id because parents are
                            // processed first in this loop.
                            var datePartFiltering = newFlatData.Where(drm => drm.DataProperties[hierarchyIndex].MemberIds[parentMemberItemCopy.LevelDepth] == parentMemberItemCopy.UniqueId);
                            if (datePartFiltering != null)
                            {
                                this.CreateLevelAndMetadata(datePartFiltering, levelExpression, level, parentMemberItem);
                            }
                            // New rows under a null parent value get a level value without a
                            // member, as in BuildMembers.
                            if (!parentLevelDescriptor.AllowNullDataLevelMember)
                            {
                                int upperLevelCacheIndex = this.GetLevelCacheIndex(parentLevel);
                                IEnumerable<DataRowMetadata> itemsWithNullValue = newFlatData.Where(drm => drm.DataLevels[upperLevelCacheIndex] == null);
                                this.CreateLevelMetadata(itemsWithNullValue, levelExpression);
                            }
                        }
                    }
                }

                // Deleted rows are detached from the deepest level up, so a child member is
                // removed before its parent is examined.
                foreach (var level in hierarchy.Levels.Reverse())
                {
                    if (this.LevelLevelDescriptors.ContainsKey(level))
                    {
                        this.RemoveLevelMetadata(deletedFlatData, hierarchyIndex, level);
                    }
                }
            }

            // Member collection stops before the change info is built.
            this._collectLiveUpdatedMembers = false;
            // The lists are copied, so clearing them below leaves the change info intact.
            FlatDataModelProviderSourceChangedInfo info = new FlatDataModelProviderSourceChangedInfo(newFlatData, deletedFlatData, 
                this._liveChangedDataNewAddedMembers.ToList(), this._liveChangedDataRemovedMembers.ToList());
            // Cleared for the next update.
            this._liveChangedDataNewAddedMembers.Clear();
            this._liveChangedDataRemovedMembers.Clear();
            DataProviderSourceChangedEventArgs args = new DataProviderSourceChangedEventArgs(info);
            // Subscribers receive the rows and members that changed and can call BuildResult with
            // the info to update an existing result.
            this.OnDataProviderSourceChanged(args);
        }

        #endregion // IChangeableDataProvider Implementation

        #region DimensionInfo

        /// <summary>
        /// A class for collecting dimension informations
        /// </summary>
        protected class DimensionInfo
        {
            /// <summary>
            /// Gets the olap element for which the dimension is being created
            /// </summary>
            public Infragistics.Olap.Data.IOlapElement OlapElement { get; set; }

            /// <summary>
            /// Gets the IDimension metadata for the dimension
            /// </summary>
            public DimensionMetadata DimensionMetadata { get; set; }

            /// <summary>
            /// Gets the property info for the orginal object item member implementation
            /// </summary>
            public PropertyInfo PropertyInfo { get; set; }

        }
        #endregion DimensionInfo

        
    }
}
