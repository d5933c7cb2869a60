/*
 * Extends the flat data source with a row-groups area placed ahead of the rows, optional merging
 * of an axis's hierarchies into one synthetic hierarchy, and a rollup pass over column results.
 * Changes to RowsGroups and Rows are mirrored into RowsCollection, which queues axis-change work.
 * GetDataSourceState snapshots row groups followed by rows into a DataSourceState.
 * BuildDataInternal then merges columns, rows and row groups on the worker's synchronization
 * context, rewriting that state's lists in place before the base build runs. When results arrive,
 * OnResultChanged moves the cells of null-named child members into their parents' total columns
 * and drops the moved columns. Adding a second column, or enabling remainder totals while several
 * columns exist, raises QueryUserPermission and passes the answer to AcceptAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Olap;
using Infragistics.Olap.FlatData;
using Infragistics.Olap.Data;
using System.Collections.Specialized;
using Infragistics.Olap.Data.Base;
using Infragistics.Olap.Core;
using DataSourceBase = Infragistics.Olap.DataSourceBase;
using ExecutionContext = Infragistics.Olap.ExecutionContext;
using System.Threading;

namespace Infragistics.Controls.Grids.Grouping
{
    /// <summary>
    /// FlatDataSource with extended functionality for row grouping
    /// </summary>
    public class GroupingFlatDataSource : FlatDataSource
    {
        #region Members

        /// <summary>
        /// Row groups area, created with the group object that Columns uses. The instance is
        /// readonly and never replaced, so the constructor's event subscription stays valid for the
        /// object's lifetime.
        /// </summary>
        private readonly AreaItemsCollection _rowsGroups;
        /// <summary>
        /// Holds the row groups followed by the rows, kept in step by UpdateRowCollection. It gets
        /// a new group object of its own rather than the one shared by Columns and RowsGroups.
        /// </summary>
        private readonly AreaItemsCollection _rowsCollection;

        /// <summary>
        /// Constant for QueryUserPermissionEventArgs.ActionId when user must accept merging of columns
        /// </summary>
        protected const string WaitMergeColumnsPermissionActionId = "WaitMergeColumnsPermission";

        /// <summary>
        /// Constant for QueryUserPermissionEventArgs.ActionId when user must accept value 'AllowReminderSummaries'
        /// </summary>
        protected const string WaitAllowReminderSummariesPermissionActionId = "WaitAllowReminderSummariesPermission";

        /// <summary>
        /// Constant for QueryUserPermissionEventArgs.ActionId when user must accept adding the column to Column tag.
        /// </summary>
        protected const string WaitAddColumnPermissionActionId = "WaitAddColumnPermission";

        /// <summary>
        /// Read by GenerateRollupResult. When set, a total cell that would be left empty gets a
        /// zero cell with the target cell's display format instead of null.
        /// </summary>
        private bool _useZerosOnEmptyTotals;
        /// <summary>
        /// Backing field for AllowRemainderTotalForColumns. AcceptAction writes it directly, so a
        /// refusal reverts the value without going back through the setter's permission prompt.
        /// </summary>
        private bool _allowReminderTotalForColumns;
        /// <summary>
        /// Created lazily by the MergeHierarchySettings getter. While it is attached, its
        /// OlapViewModel back reference points to this source.
        /// </summary>
        private MergeHierarchySettings _mergeHierarchySettings;

        #endregion //Members

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        public GroupingFlatDataSource()
        {
            // RowsGroups takes the group object of Columns, so Columns must already be available
            // when this constructor runs.
            this._rowsGroups = new AreaItemsCollection(this.Columns.UniqueGroup);
            this._rowsCollection = new AreaItemsCollection(new UniqueItemsCollectionsGroup<AreaItemsCollection>());
            // Both subscriptions are made once here; the collections are readonly, so they never
            // need re-subscribing.
            this.RowsGroups.CollectionChanged += this.OnRowsGroupsChanged;
            this.RowsCollection.CollectionChanged += this.OnRowsCollectionChanged;
            // The field starts false, so this assignment passes the setter's change check and
            // raises PropertyChanged. Depending on Columns.Count, it then either prompts for merge
            // permission or refreshes the grid.
            this.AllowRemainderTotalForColumns = true;
            // From here on, every Add to Columns passes through Columns_CollectionChanging, which
            // may cancel the add and ask the user to allow merging columns.
            this.Columns.CollectionChanging += this.Columns_CollectionChanging;
            this.AreaFieldSettings = new AreaFieldSettingsEx();            
        }
        #endregion //Init

        #region Properties
        /// <summary>
        /// The data object used to store active filters used to filter merged rows.
        /// </summary>
        public IFilterViewModel MergedRowsFilterViewModel
        {
            // Assigned only by MergeAreaHierarchies when a merged row hierarchy with levels is
            // created; until then it is null.
            get;
            private set;
        }

        /// <summary>
        /// The data object used to store active filters used to filter merged row groups.
        /// </summary>
        public IFilterViewModel MergedRowsGroupsFilterViewModel
        {
            // Assigned only by MergeAreaHierarchies for the row-groups context. GetRowsGroups
            // returns it in place of the individual groups when group merging is on.
            get;
            private set;
        }

        /// <summary>
        /// The data object used to store active filters used to filter merged columns.
        /// </summary>
        public IFilterViewModel MergedColumnsFilterViewModel
        {
            // Assigned only by MergeAreaHierarchies for the columns context, and read by
            // GetContextAreaItems for the column axis.
            get;
            private set;
        }

        /// <summary>
        /// The collection used as concenated AreaMembers of Rows and RowsGroups.
        /// </summary>
        [TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        protected AreaItemsCollection RowsCollection
        {
            get
            {
                return this._rowsCollection;
            }
        }
        #endregion //Properties

        #region Events
        /// <summary>
        /// Raises the <see cref="RowsChanged"/> event.
        /// </summary>
        /// <param name="args">EventArgs for the event</param>
        protected override void OnRowsChanged(NotifyCollectionChangedEventArgs args)
        {
            // Base handling runs first. The change is then replayed into RowsCollection, shifted
            // past the row groups by RowsGroups.Count.
            base.OnRowsChanged(args);

            this.UpdateRowCollection(args, true);
        }

        /// <summary>
        /// Handles Rows Groups collection changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRowsGroupsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The virtual hook runs before RowsCollection is updated, so an override still sees
            // RowsCollection in its old state.
            this.OnRowsGroupsChanged(e);

            this.UpdateRowCollection(e, false);
        }

        /// <summary>
        /// Called when the <see cref="RowsGroups"/> collection changes.
        /// </summary>
        /// <param name="e">EventArgs for the event</param>
        /// <remarks>This is a virtual method and can be overridden in derived classes.</remarks>
        protected virtual void OnRowsGroupsChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles Rows collection changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRowsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Nothing is queued while a pivot is in progress or on Reset. Any other change
            // refreshes the measure list and queues an AxisChanged work item whose UserData tags
            // it as coming from RowsCollection.
            if (IsPivoting == false && e.Action != NotifyCollectionChangedAction.Reset)
            {
                this.UpdateMeasureListViewModel(false);

                DataSourceBase.Work work = new DataSourceBase.Work("AxisChanged"); 
                work.UserData = "RowsCollection";
                this.EnqueueWork(work);
            }

            // The hook is called for every change, including Reset and changes made while
            // pivoting.
            this.OnRowsCollectionChanged(e);
        }

        /// <summary>
        /// Called when the <see cref="RowsCollection"/> collection changes.
        /// </summary>
        /// <param name="e">EventArgs for the event</param>
        /// <remarks>This is a virtual method and can be overridden in derived classes.</remarks>
        protected virtual void OnRowsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Keeps RowsCollection equal to RowsGroups followed by Rows. A change to Rows is offset by
        /// RowsGroups.Count; a change to RowsGroups is offset by zero. For example, with two row
        /// groups, a row added at Rows index 1 is inserted at RowsCollection index 3. Reset returns
        /// without changing anything, and Replace and Move fall through the switch unhandled.
        /// </summary>
        private void UpdateRowCollection(NotifyCollectionChangedEventArgs e, bool rowsChanged)
        {
            int rowGroupsCount = 0;

            if (rowsChanged)
            {
                rowGroupsCount = this.RowsGroups.Count;
            }

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    return;

                case NotifyCollectionChangedAction.Add:
                    // Items are inserted one by one at consecutive positions, so their order from
                    // NewItems is kept.
                    IEnumerable<IAreaItemViewModel> newItems = e.NewItems.Cast<IAreaItemViewModel>();
                    int iIndex = e.NewStartingIndex + rowGroupsCount;
                    foreach (IAreaItemViewModel newItem in newItems)
                    {
                        this.RowsCollection.Insert(iIndex, newItem);
                        iIndex++;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Removal starts at the old starting index, shifted by the same offset as
                    // insertion.
                    int oIndex = e.OldStartingIndex + rowGroupsCount;
                    for (int oldItemIndex = 0; oldItemIndex < e.OldItems.Count; oldItemIndex++)
                    {
                        this.RowsCollection.RemoveAt(oIndex);
                        oIndex++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Occurs when a action has to be approved or rejected by user
        /// </summary>
        public event EventHandler<QueryUserPermissionEventArgs> QueryUserPermission;
        #endregion //Events

        #region Overrides

        #region UpdateHierarchiesCollection

        /// <summary>
        /// Updates the member hierarchy collections for the specified area.
        /// </summary>
        /// <param name="hierarchiesCollection">The area used in determining which hierarchy data to collect.</param>
        protected override void UpdateHierarchiesCollection(AreaItemsCollection hierarchiesCollection)
        {
            // Row groups sit on the row axis ahead of the rows, so whenever Rows is refreshed the
            // groups collection is refreshed with it.
            base.UpdateHierarchiesCollection(hierarchiesCollection);

            if (hierarchiesCollection == this.Rows)
            {
                base.UpdateHierarchiesCollection(this.RowsGroups);
            }
        }

        /// <summary>
        /// Tries to find the filter member that is present as the first element from hierarchy path of tuple member.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <param name="tupleMember"></param>
        /// <returns></returns>
        protected override IFilterMember FindFilterMember(ExecutionContext executionContext, IMember tupleMember)
        {
            // Only the row axis needs special handling; the column axis and any other context use
            // the base lookup.
            if (executionContext != ExecutionContext.Rows)
            {
                return base.FindFilterMember(executionContext, tupleMember);
            }

            // Without row-group merging, or with no groups at all, the base lookup over the
            // ordinary row items applies.
            if (!this.MergeHierarchySettings.AllowMergeOfRowsGroups || this.RowsGroups.Count <= 0)
            {
                return base.FindFilterMember(executionContext, tupleMember);
            }

            // In the case where merging row group hierarchies is enabled and row group hierarchies are set then we
            // need to find the filter member in the merged row group hirarchy.
            IList<IAreaItemViewModel> mergedRowGroupHierarchy = this.GetRowsGroups();
            IList<IAreaItemViewModel> areaItems = this.GetContextAreaItems(ExecutionContext.Rows);
            // The search list mirrors the row order of the data source state: the merged row-group
            // view model first, then the row items as GetContextAreaItems returns them.
            IList<IAreaItemViewModel> areaItemsCopy = mergedRowGroupHierarchy.Concat(areaItems).ToList();
            return base.FindFilterMember(tupleMember, areaItemsCopy);
        }

        #endregion //UpdateHierarchiesCollection

        #region GetContextAreaItems

        /// <summary>
        /// Gets a list of select AreaMemberPairViewModel.
        /// </summary>
        /// <param name="executionContext">The ExecutionContext to use for items.</param>
        protected override IList<IAreaItemViewModel> GetContextAreaItems(ExecutionContext executionContext)
        {
            // When merging is on for the requested axis, that axis's hierarchies are replaced by
            // one merged filter view model. The measure list is added at MeasureListIndex when
            // there are several measures and they are listed on that axis. An empty axis yields an
            // empty list.
            IList<IAreaItemViewModel> areaItems;
            if (executionContext == ExecutionContext.Rows)
            {
                if (this.MergeHierarchySettings.AllowMergeOfRows)
                {
                    areaItems = new List<IAreaItemViewModel>();

                    if (this.Rows.Count > 0)
                    {
                        if (this.Rows.Count > 1)
                        {
                            // With two or more hierarchies, the merged view model is added first
                            // and the measure list is inserted around it: index 0 puts it in
                            // front, index 1 behind.
                            areaItems.Add(this.MergedRowsFilterViewModel);

                            if (this.Measures.Count > 1 && this.MeasureListLocation == MeasureListLocation.Rows)
                            {
                                areaItems.Insert(this.MeasureListIndex, this.MeasureListViewModel);
                            }
                        }
                        else
                        {
                            // With exactly one hierarchy, the list holds only the measure list
                            // when it belongs on this axis, and otherwise only the merged view
                            // model.
                            if (this.Measures.Count > 1 && this.MeasureListLocation == MeasureListLocation.Rows)
                            {
                                areaItems.Insert(this.MeasureListIndex, this.MeasureListViewModel);
                            }
                            else
                            {
                                areaItems.Add(this.MergedRowsFilterViewModel);
                            }
                        }
                    }

                    return areaItems;
                }
            }
            else
            {
                // Every context other than Rows is treated as the column axis here.
                if (this.MergeHierarchySettings.AllowMergeOfColumns)
                {
                    areaItems = new List<IAreaItemViewModel>();

                    if (this.Columns.Count > 0)
                    {
                        if (this.Columns.Count > 1)
                        {
                            areaItems.Add(this.MergedColumnsFilterViewModel);

                            if (this.Measures.Count > 1 && this.MeasureListLocation == MeasureListLocation.Columns)
                            {
                                areaItems.Insert(this.MeasureListIndex, this.MeasureListViewModel);
                            }
                        }
                        else
                        {
                            if (this.Measures.Count > 1 && this.MeasureListLocation == MeasureListLocation.Columns)
                            {
                                areaItems.Insert(this.MeasureListIndex, this.MeasureListViewModel);
                            }
                            else
                            {
                                areaItems.Add(this.MergedColumnsFilterViewModel);
                            }
                        }
                    }

                    return areaItems;
                }
            }
            // Reached only when merging is off for the requested axis.
            return base.GetContextAreaItems(executionContext);
        }

        #endregion //GetContextAreaItems

        #region GetMeasureListIndex

        /// <summary>
        /// Returns the current measure index.
        /// </summary>
        protected override int GetMeasureListIndex()
        {
            // Both areas require more than one hierarchy to use the merged position, matching
            // SetMeasureListIndex.
            if (this.MergeHierarchySettings.AllowMergeOfColumns &&
                this.MeasureListLocation == MeasureListLocation.Columns &&
                this.Columns.Count > 1)
            {
                // A merged axis has just two positions, the merged hierarchy and the measure list,
                // so the index is 0 in front or 1 behind. Columns are checked before rows.
                return this.MergeHierarchySettings.MeasureListInFrontOfColumns ? 0 : 1;
            }
            if (this.MergeHierarchySettings.AllowMergeOfRows &&
                this.MeasureListLocation == MeasureListLocation.Rows &&
                this.Rows.Count > 1)
            {
                return this.MergeHierarchySettings.MeasureListInFrontOfRows ? 0 : 1;
            }
            // Unmerged axes, and merged axes with a single hierarchy, keep the base index.
            return base.GetMeasureListIndex();
        }

        #endregion //GetMeasureListIndex

        #region SetMeasureListIndex

        /// <summary>
        /// Sets the measure index.  
        /// </summary>
        /// <remarks>This method can be overidden in derived classes to implement <see cref="GetMeasureListIndex"/> and <see cref="SetMeasureListIndex"/> methods.</remarks>
        protected override void SetMeasureListIndex(int index)
        {
            // On a merged column axis with more than one hierarchy, index 0 records the measure
            // list in front, and an index equal to Columns.Count - 1 records it behind; other
            // indexes leave the setting unchanged. For example, with three columns, index 2 sets
            // it behind while index 1 changes nothing.
            if (this.MergeHierarchySettings.AllowMergeOfColumns &&
                this.MeasureListLocation == MeasureListLocation.Columns &&
                this.Columns.Count > 1)
            {
                if (index == 0)
                {
                    this.MergeHierarchySettings.SetMeasureListInFrontOfColumns(true, false);
                }
                if (index == this.Columns.Count - 1)
                {
                    this.MergeHierarchySettings.SetMeasureListInFrontOfColumns(false, false);
                }
            }
            // Rows get the same treatment, with Rows.Count - 1 as the behind position.
            if (this.MergeHierarchySettings.AllowMergeOfRows &&
                this.MeasureListLocation == MeasureListLocation.Rows &&
                this.Rows.Count > 1)
            {
                if (index == 0)
                {
                    this.MergeHierarchySettings.SetMeasureListInFrontOfRows(true, false);
                }
                if (index == this.Rows.Count - 1)
                {
                    this.MergeHierarchySettings.SetMeasureListInFrontOfRows(false, false);
                }
            }
            // The base index is updated in every case, after the merge settings.
            base.SetMeasureListIndex(index);
        }

        #endregion //SetMeasureListIndex

        #endregion //Overrides

        #region Public Properties

        #region UseZerosOnEmptyTotals

        /// <summary>
        /// Gets or sets value indicating whether empty totals will be set to zero or kept empty.
        /// </summary>
        public bool UseZerosOnEmptyTotals
        {
            get
            {
                return this._useZerosOnEmptyTotals;
            }
            set
            {
                // Only a real change refreshes the grid and then raises PropertyChanged.
                // GenerateRollupResult reads the flag when it fills empty totals.
                if (this._useZerosOnEmptyTotals != value)
                {
                    this._useZerosOnEmptyTotals = value;

                    this.RefreshGrid();

                    this.OnPropertyChanged("UseZerosOnEmptyTotals");
                }
            }
        }
        #endregion //UseZerosOnEmptyTotals

        #region AllowReminderTotalForColumns
        /// <summary>
        /// Gets or sets whether to reminder results and projecting a summary of the measure results should be displayed
        /// for the columns area.
        /// </summary>
        public bool AllowRemainderTotalForColumns
        {
            get
            {
                return this._allowReminderTotalForColumns;
            }
            set
            {
                // The value is stored and announced before anything else. With true and more than
                // one column, the user is asked to allow merging the columns; any other change,
                // including switching to false, just refreshes the grid.
                if (this._allowReminderTotalForColumns != value)
                {
                    this._allowReminderTotalForColumns = value;

                    this.OnPropertyChanged("AllowRemainderTotalForColumns");

                    if (value == true && this.Columns.Count > 1)
                    {
                        string message = "Cannot apply rollup summaries for multiple columns.\n";
                        message += "Do you want to merge column hierarchies?";
                        
                        // The merge request comes first, so AcceptAction enables column merging
                        // before it handles the remainder request. AcceptAction does not read the
                        // second request's ActionDetails.
                        UserPermissionRequest request1 = new UserPermissionRequest(WaitMergeColumnsPermissionActionId, null);
                        UserPermissionRequest request2 = new UserPermissionRequest(WaitAllowReminderSummariesPermissionActionId, true);
                        UserPermissionRequest[] userPermissionRequests = new UserPermissionRequest[] { request1, request2 };
                        QueryUserPermissionEventArgs args = new QueryUserPermissionEventArgs(userPermissionRequests, this.AcceptAction, message);
                        this.OnQueryUserPermission(args);
                        // If no handler marks the event handled, both requests are accepted as if
                        // the user agreed, which turns on column merging and refreshes the grid. A
                        // refusal sent to AcceptAction instead sets the field back to false and
                        // raises PropertyChanged again.
                        if (args.Handled == false)
                        {
                            this.AcceptAction(true, userPermissionRequests);                            
                        }
                    }
                    else
                    {
                        this.RefreshGrid();
                    }
                }
            }
        }
        #endregion //AllowReminderTotalForColumns

        #region RowsGroups
        /// <summary>
        /// The collection of AreaMembers used to define the Groups AreaItems hierarchy.
        /// </summary>
        [TypeConverter(typeof(StringToAreaMemberCollectionConverter))]
        public AreaItemsCollection RowsGroups
        {
            get
            {
                return this._rowsGroups;
            }
            set
            {
                // Only InitialValue is copied. The collection instance stays the same, so its
                // subscription and shared group are kept. A null value throws here.
                this._rowsGroups.InitialValue = value.InitialValue;
            }
        }
        #endregion //RowsGroups

        #region MergeHierarchySettings
        /// <summary>
        /// Settings specific for merge hierarchy operations
        /// </summary>
        public MergeHierarchySettings MergeHierarchySettings
        {
            get
            {
                // Created on first read, so the getter never returns null, even after the setter
                // stored null.
                if (this._mergeHierarchySettings == null)
                {
                    this._mergeHierarchySettings = new MergeHierarchySettings();
                    this._mergeHierarchySettings.OlapViewModel = this;
                }

                return this._mergeHierarchySettings;
            }
            set
            {
                if (this._mergeHierarchySettings != value)
                {
                    // The old settings object is detached before the new one is attached, so the
                    // replaced object no longer points back at this source.
                    if (this._mergeHierarchySettings != null)
                    {
                        this._mergeHierarchySettings.OlapViewModel = null;
                    }
                    this._mergeHierarchySettings = value;
                    if (this._mergeHierarchySettings != null)
                    {
                        this._mergeHierarchySettings.OlapViewModel = this;
                    }
                    this.OnPropertyChanged("MergeHierarchySettings");
                }
            }
        }
        #endregion //MergeHierarchySettings

        #endregion //Public Properties

        #region Public Methods

        #region PivotGrid
        /// <summary>
        /// Swaps the Rows and Columns collections.
        /// </summary>
        public override void PivotGrid()
        {
            // Swapping does nothing while any row groups exist; the groups must be removed before
            // the grid can pivot.
            if (this.RowsGroups.Count > 0)
            {
                return;
            }
            base.PivotGrid();
        }
        #endregion //PivotGrid

        #endregion //Public Methods

        #region Private Methods

        #region OnQueryUserPermission
        /// <summary>
        /// Raises the <see cref="GroupingFlatDataSource.QueryUserPermission"/> event.
        /// </summary>
        /// <param name="args">EventArgs for the event</param>
        /// <remarks>This is a virtual method, and is called by the GroupingFlatDataSource method and can be overridden in derived classes to gain more granular control.</remarks>
        protected virtual void OnQueryUserPermission(QueryUserPermissionEventArgs args)
        {
            // The args carry AcceptAction as their callback. A handler that sets Handled stops the
            // caller from accepting automatically and can answer later through that callback.
            if (this.QueryUserPermission != null)
            {
                this.QueryUserPermission(this, args);
            }
        }
        #endregion //OnQueryUserPermission

        #region AcceptAction
        /// <summary>
        /// Accepts users actions for correct and wrong behavior
        /// </summary>
        /// <param name="isActionAccepted"></param>
        /// <param name="requestDetails"></param>
        protected virtual void AcceptAction(bool isActionAccepted, UserPermissionRequest[] requestDetails)
        {
            // Applies one answer to every request, in array order. Accepting a merge request turns
            // on column merging and schedules a refresh; refusing it skips the request. The
            // remainder request sets the backing field to the answer and notifies only on change.
            // Accepting an add request adds ActionDetails to Columns and clears the refresh flag,
            // so no refresh happens here after an add.
            bool columnPivot = false;
            foreach (UserPermissionRequest userRequest in requestDetails)
            {
                switch (userRequest.ActionId)
                {
                    case WaitMergeColumnsPermissionActionId:
                        if (isActionAccepted == false)
                        {
                            // continue moves on to the next request, leaving merging off and the
                            // refresh flag untouched.
                            continue;
                        }
                        this.MergeHierarchySettings.AllowMergeOfColumns = true;
                        columnPivot = true;
                        break;
                    case WaitAllowReminderSummariesPermissionActionId:
                        if (this._allowReminderTotalForColumns != isActionAccepted)
                        {
                            this._allowReminderTotalForColumns = isActionAccepted;
                            this.OnPropertyChanged("AllowRemainderTotalForColumns");
                        }                      
                        break;
                    case WaitAddColumnPermissionActionId:
                        if (isActionAccepted)
                        {
                            // Merging was enabled by the preceding request, so
                            // Columns_CollectionChanging lets this re-entrant add through instead
                            // of cancelling it again.
                            this.Columns.Add((IAreaItemViewModel)userRequest.ActionDetails);
                            columnPivot = false;
                        }
                        break;
                }
            }
            // if user allowed merging of columns, refresh grid with new values
            if (columnPivot)
            {
                this.RefreshGrid();
            }
        }
        #endregion //AcceptAction

        #region BuildDataInternal
        /// <summary>
        /// Build work of background worker
        /// </summary>
        /// <param name="backgroundWorker"></param>
        /// <param name="e"></param>
        protected override void BuildDataInternal(DataSourceBase.BackgroundWorker backgroundWorker, DataSourceBase.DoWorkEventArgs e)
        {
            // The worker argument is cast to this class's DataSourceState, so it must carry row
            // groups. The merge steps change its lists in place before the same argument reaches
            // the base build.
            DataSourceState dataSourceState = (DataSourceState)e.Argument;

            ManualResetEvent manualResetEvent = new ManualResetEvent(false);
            // The merge runs through AsyncOperation.Post on the operation's synchronization
            // context, not on the worker thread. The worker waits on the event until the delegate
            // sets it.
            backgroundWorker.AsyncOperation.Post(
                delegate(object state)
                    {
                        if (this.MergeHierarchySettings.AllowMergeOfColumns)
                        {
                            // Order matters: rows are merged before row groups. The row-group step
                            // therefore sees Rows already rebuilt as the original groups plus the
                            // merged rows, and puts the merged groups in front.
                            this.MergeAreaHierarchies(dataSourceState, GroupingFlatDataModelProvider.MergeContext.Columns);
                        }

                        if (this.MergeHierarchySettings.AllowMergeOfRows)
                        {
                            this.MergeAreaHierarchies(dataSourceState, GroupingFlatDataModelProvider.MergeContext.Rows);
                        }

                        if (this.MergeHierarchySettings.AllowMergeOfRowsGroups)
                        {
                            this.MergeAreaHierarchies(dataSourceState, GroupingFlatDataModelProvider.MergeContext.RowsGroups);
                        }

                        ((ManualResetEvent)state).Set();
                    },
                manualResetEvent
                );

            // Blocks the worker, so base.BuildDataInternal never starts before the merge has
            // finished.
            manualResetEvent.WaitOne();

            base.BuildDataInternal(backgroundWorker, e);
        }
        #endregion //BuildDataInternal

        #region OnResultChanged
        /// <summary>
        /// Raises the ResultChanged event.
        /// </summary>
        /// <param name="args">EventArgs for the event</param>
        protected override void OnResultChanged(ResultChangedEventArgs args)
        {
            // Rollup is skipped, and the event passed on unchanged, when remainder totals are off
            // or the query failed or was cancelled.
            if (this.AllowRemainderTotalForColumns == false || args.Error != null || args.Cancelled == true)
            {
                base.OnResultChanged(args);
                return;
            }

            IResult result = args.Result;
            List<ExpandedCellInfo> columnsCellsInfo;
            columnsCellsInfo = new List<ExpandedCellInfo>();
            // Pending positions are registered first, so the root index info covers every column
            // tuple before it is walked.
            if (result.ColumnAxis.TupleResolver.HasUnregisterdPositions)
            {
                result.ColumnAxis.TupleResolver.CompleteRegisterPositions();
            }
            // Walks the column tuples against the state's column items and records, for each total
            // column, which child column moves into it.
            this.GetAxisNullMembersCellsInfo(result.ColumnAxis.TupleResolver.RootTupleIndexInfo, args.SourceState.Columns, columnsCellsInfo);
            if (columnsCellsInfo.Count == 0)
            {
                base.OnResultChanged(args);
                return;
            }
            IResult finalResult = this.GenerateRollupResult(result, columnsCellsInfo);
            // The rolled-up result replaces Result before the event is raised, and it is passed
            // twice to the new args.
            this.Result = finalResult;
            ResultChangedEventArgs finalArgs = new ResultChangedEventArgs(finalResult, args.SourceState, args.Error, args.Cancelled, finalResult);
            base.OnResultChanged(finalArgs);
        }
        #endregion //OnResultChanged

        #region GetDataSourceState
        /// <summary>
        /// Returns the data source state.
        /// </summary>
        /// <param name="work">Associated work to return the data source state for.</param>
        protected override DataSourceBase.DataSourceState GetDataSourceState(DataSourceBase.Work work)
        {
            SwitchAxisMemberResult switchAxisMemberResult = null;
            // For SwitchMember work, UserData is an object array whose second element holds the
            // switch result.
            if (work != null && work.Identity == "SwitchMember")
            {
                switchAxisMemberResult = (SwitchAxisMemberResult)((object[])work.UserData)[1];
            }

            // With no work, or for an expand or collapse, the state is built from this source's
            // own lists, using the merged views wherever merging is on.
            if (work == null ||
                ((switchAxisMemberResult != null) &&
                 (switchAxisMemberResult.SwitchAction == SwitchAxisMemberAction.Expand ||
                  switchAxisMemberResult.SwitchAction == SwitchAxisMemberAction.Collapse)))
            {
                IList<IAreaItemViewModel> rowsGroups = this.GetRowsGroups();
                IList<IAreaItemViewModel> rows = this.GetContextAreaItems(ExecutionContext.Rows);
                IList<IAreaItemViewModel> columns = this.GetContextAreaItems(ExecutionContext.Columns);
                // Rows must start with the same items as RowsGroups, because MergeAreaHierarchies
                // recovers the plain rows with Except(RowsGroups).
                IList<IAreaItemViewModel> areaItems = rowsGroups.Concat(rows).ToList();

                return new DataSourceState(areaItems, rowsGroups, columns, this.Filters, this.Measures, this.MeasureListIndex, this.MeasureListLocation, this.RawResult, switchAxisMemberResult);
            }
            
            // Any other work takes the base state and puts the live RowsGroups collection in front
            // of its rows. The DataSourceState constructor copies the groups, so later merging
            // does not clear the live collection.
            IList<IAreaItemViewModel> originalRowGroups = this.RowsGroups;
            DataSourceBase.DataSourceState unswappedState = base.GetDataSourceState(work);
            return new DataSourceState(originalRowGroups.Concat(unswappedState.Rows).ToList(), originalRowGroups, unswappedState.Columns, unswappedState.Filters, unswappedState.Measures, unswappedState.MeasureListIndex, unswappedState.MeasureListLocation, unswappedState.RawResult, switchAxisMemberResult);
 
        }
        #endregion //GetDataSourceState

        #region OnCubeChanged
        /// <summary>
        /// Called when the Cube property changes.
        /// </summary>
        protected override void OnCubeChanged()
        {
            // Row groups from the previous cube are cleared while SkipRefreshGrid is set, and the
            // flag is lowered again before the base handling runs.
            this.SkipRefreshGrid = true;

            if (this.RowsGroups.Count > 0)
            {
                this.RowsGroups.Clear();
            }

            this.SkipRefreshGrid = false;

            base.OnCubeChanged();
        }
        #endregion //OnCubeChanged

        #region GetRowsGroups
        private IList<IAreaItemViewModel> GetRowsGroups()
        {
            // Returns the single merged row-group view model when group merging is on and groups
            // exist. Otherwise it returns a copy of the groups, so callers may change the list
            // without touching RowsGroups.
            if (this.MergeHierarchySettings.AllowMergeOfRowsGroups && this.RowsGroups.Count > 0)
            {
                return new List<IAreaItemViewModel> { this.MergedRowsGroupsFilterViewModel };
            }
            return this.RowsGroups.ToList();
        }
        #endregion //GetRowsGroups

        #region MergeAreaHierarchies
        /// <summary>
        /// Operations for merging column, row or row groups in one hierarchy
        /// </summary>
        /// <param name="dataSourceState">Contained source structure of pivot</param>
        /// <param name="mergeContext">Type of merging operation</param>
        private void MergeAreaHierarchies(DataSourceState dataSourceState, GroupingFlatDataModelProvider.MergeContext mergeContext)
        {
            // Picks the area's original items and its current merged view model. For Rows, the
            // plain row items are found by removing the group items from the state's rows, and
            // Except also drops duplicates. For RowsGroups and Columns, the state's own lists are
            // used, so the final replacement step rewrites them in place.
            IList<IAreaItemViewModel> originalItems = null;
            IFilterViewModel filterVM = null;

            switch(mergeContext)
            {
                case GroupingFlatDataModelProvider.MergeContext.Rows:
                    originalItems = dataSourceState.Rows.Except(dataSourceState.RowsGroups).ToList();
                    filterVM = this.MergedRowsFilterViewModel;
                    break;
                case GroupingFlatDataModelProvider.MergeContext.RowsGroups:
                    originalItems = dataSourceState.RowsGroups;
                    filterVM = this.MergedRowsGroupsFilterViewModel;
                    break;
                default:
                    originalItems = dataSourceState.Columns;
                    filterVM = this.MergedColumnsFilterViewModel;
                    break;
            }

            if (dataSourceState.SwitchAxisMemberResult == null) // Adding/removing items from axis occures
            {
                IHierarchy headHierarchy = null;
                if (filterVM != null)
                {
                    headHierarchy = filterVM.Hierarchy;
                }

                // expandedDepth records the index of the last level of the current merged
                // hierarchy, with -1 meaning there is none. The provider may then replace
                // headHierarchy through the ref argument.
                int expandedDepth = -1;
                if (headHierarchy != null)
                {
                    expandedDepth = headHierarchy.Levels.Count - 1; 
                }

                // The provider returns -1 when a new merged hierarchy must be built from the
                // items. Otherwise it returns a level index in the kept hierarchy, which is
                // compared against expandedDepth below.
                int depth = ((GroupingFlatDataModelProvider)this.FlatDataProvider).GetMergedHierarchy(originalItems, this.Cube, mergeContext, ref headHierarchy);

                if (headHierarchy != null) // Mapping dimensions exists
                {
                    if (depth == -1) // Mapping dimensions must be created
                    {
                        if (headHierarchy.Levels.Count > 0) // Mapping dimensions has levels
                        {
                            // A new view model is built only for a hierarchy that has levels. It
                            // is stored in the property for this context, where
                            // GetContextAreaItems and GetRowsGroups read it later.
                            filterVM = this.CreateFilterViewModel(headHierarchy);

                            switch (mergeContext)
                            {
                                case GroupingFlatDataModelProvider.MergeContext.Rows:
                                    this.MergedRowsFilterViewModel = filterVM;
                                    break;
                                case GroupingFlatDataModelProvider.MergeContext.RowsGroups:
                                    this.MergedRowsGroupsFilterViewModel = filterVM;
                                    break;
                                default:
                                    this.MergedColumnsFilterViewModel = filterVM;
                                    break;
                            }
                        }
                    }
                    else // Mapping dimensions exists
                    {
                        // When the reported level lies above the previous deepest level, each
                        // member at that level is reset: its children are cleared, and it is
                        // marked unloaded and collapsed. It is then re-expanded to its former
                        // state only if a deeper level still exists. For example, with four old
                        // levels (expandedDepth 3) and depth 1, expanded members at level 1 stay
                        // expanded.
                        if (depth < expandedDepth)
                        {
                            // Operations are required to keep the nodes expanded
                            foreach (IMember member in headHierarchy.Levels[depth].Members)
                            {
                                IFilterMember filterMember = filterVM.GetFilterMember(member);
                                if (filterMember != null)
                                {
                                    bool expanded = filterMember.IsExpanded;
                                    filterMember.ClearFilterMembers();
                                    filterMember.IsLoaded = false;
                                    filterMember.IsExpanded = false;
                                    if (depth < headHierarchy.Levels.Count - 1)
                                    {
                                        filterMember.IsExpanded = expanded;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            IList<IAreaItemViewModel> mergedItems;
            // Computed before any list is cleared. In the row-group step it holds the rows that
            // follow the groups, which after the row step is the merged row list.
            IEnumerable<IAreaItemViewModel> unswappedRows = dataSourceState.Rows.Except(dataSourceState.RowsGroups).ToList();
            switch (mergeContext)
            {
                case GroupingFlatDataModelProvider.MergeContext.Rows:
                    // Rows become the original group items followed by the merged row list.
                    mergedItems = this.GetContextAreaItems(ExecutionContext.Rows);
                    dataSourceState.Rows.Clear();
                    foreach (IAreaItemViewModel ai in dataSourceState.RowsGroups.Concat(mergedItems))
                    {
                        dataSourceState.Rows.Add(ai);
                    }
                    break;
                case GroupingFlatDataModelProvider.MergeContext.RowsGroups:
                    // Rows become the merged group list followed by the rows that were not groups.
                    mergedItems = this.GetRowsGroups();
                    dataSourceState.Rows.Clear();
                    foreach (IAreaItemViewModel ai in mergedItems.Concat(unswappedRows))
                    {
                        dataSourceState.Rows.Add(ai);
                    }
                    break;
                default:
                    // Columns need no change to Rows; only the columns list itself is replaced
                    // below.
                    mergedItems = this.GetContextAreaItems(ExecutionContext.Columns);
                    break;
            }
            // Replaces the chosen list in place with the merged list. For Rows this is the
            // temporary copy from Except, so the state's rows were already rebuilt above; for
            // RowsGroups and Columns it is the state's own list.
            originalItems.Clear();
            foreach (IAreaItemViewModel ai in mergedItems)
            {
                originalItems.Add(ai);
            }
        }
        #endregion //MergeAreaHierarchies

        #region GenerateRollupResult
        /// <summary>
        /// Moves each recorded child column into its total column, row by row, then builds a new
        /// result without the moved columns. Cells of sourceResult are overwritten in place first,
        /// so when nothing is moved the modified source itself is returned.
        /// </summary>
        private IResult GenerateRollupResult(IResult sourceResult, IList<ExpandedCellInfo> columnsCellsInfo)
        {
            if (columnsCellsInfo.Count == 0)
            {
                return sourceResult;
            }

            int rowsCount, columnsCounts;
            rowsCount = sourceResult.RowAxis.Tuples.Count;
            columnsCounts = sourceResult.ColumnAxis.Tuples.Count;
                        
            IList<int> sourceIndexRemoveList = new List<int>();
            
            foreach(ExpandedCellInfo ci in columnsCellsInfo)
            {

                for (int ri = 0; ri < rowsCount; ri++)
                {
                    // A SourceIndex above -1 means there is a child column whose cells become the
                    // total's cells.
                    if (ci.SourceIndex > -1)
                    {
                        ICell sourceCell = sourceResult.Cells[ri, ci.SourceIndex];
                        // An empty child cell becomes a zero with the target's display format only
                        // when zeros are wanted and the target had a cell; otherwise the target
                        // receives null.
                        if (sourceCell == null && this.UseZerosOnEmptyTotals)
                        {
                            ICell targetCell = sourceResult.Cells[ri, ci.TargetIndex];
                            if (targetCell != null)
                            {
                                sourceCell = new Cell(0, (string)null, targetCell.DisplayFormat);
                            }
                        }
                        sourceResult.Cells[ri, ci.TargetIndex] = sourceCell;
                    }
                    else
                    {
                        // With no child column, an existing total cell is emptied, or zeroed when
                        // zeros are wanted; a null target stays null.
                        ICell targetCell = sourceResult.Cells[ri, ci.TargetIndex];
                        if (targetCell != null)
                        {
                            Cell emptyCell = null;
                            if (this.UseZerosOnEmptyTotals)
                            {
                                emptyCell = new Cell(0, (string)null, targetCell.DisplayFormat);
                            }
                            sourceResult.Cells[ri, ci.TargetIndex] = emptyCell;
                        }
                    }
                }

                // Each moved child column is queued for removal, once for each cell info that
                // names it.
                if (ci.SourceIndex > -1)
                {
                    sourceIndexRemoveList.Add(ci.SourceIndex);
                }
            } 

            if (sourceIndexRemoveList.Count == 0)
            {
                return sourceResult;
            }
            
            IList<ITuple> resultColumns = new List<ITuple>();
            // Sorted ascending so a single pass over the columns can skip them with one cursor.
            // For example, five columns with removals {3, 1} sort to {1, 3}, and columns 0, 2 and
            // 4 become new columns 0, 1 and 2.
            sourceIndexRemoveList = sourceIndexRemoveList.OrderBy((int i) => { return i; }).ToList<int>();

            int newColumnCount;
            newColumnCount = columnsCounts - sourceIndexRemoveList.Count;
            ICell[,] newCells = new ICell[rowsCount, newColumnCount];

            int removeListCounter;
            removeListCounter = 0;

            int removeListValue;
            removeListValue = sourceIndexRemoveList[removeListCounter];

            int newResultColumnCounter;
            newResultColumnCounter = 0;

            for (int ci = 0; ci < columnsCounts; ci++)
            {
                if (removeListValue == ci)
                {
                    // After the last removal the cursor stays on the final value, which no later
                    // column matches because column indexes only grow.
                    if ((++removeListCounter) < sourceIndexRemoveList.Count)
                    {
                        removeListValue = sourceIndexRemoveList[removeListCounter];
                    }
                    continue;
                }

                for (int ri = 0; ri < rowsCount; ri++)
                {
                    newCells[ri, newResultColumnCounter] = sourceResult.Cells[ri, ci];
                }
                resultColumns.Add(sourceResult.ColumnAxis.Tuples[ci]);
                newResultColumnCounter++;
            }

            // The row axis is reused as it is; only the column axis and the cell matrix are
            // rebuilt.
            ResultAxis axis = new ResultAxis(resultColumns);
            
            Result newResult;
            newResult = new Result(sourceResult.RowAxis, axis, newCells);

            return newResult;
        }

        /// <summary>
        /// Pairs a total column (TargetIndex) with the child column whose cells replace it
        /// (SourceIndex), or with -1 when there is no such child.
        /// </summary>
        private struct ExpandedCellInfo
        {
            public int TargetIndex { get; set; }
            public int SourceIndex { get; set; }
        }
        #endregion //GenerateRollupResult

        #region GetAxisNullMembersCellsInfo
        /// <summary>
        /// Starts the walk at the root tuple info with the first column area item. If that item is
        /// a filter view model whose hierarchy has more than one level, the walk begins at level 1
        /// of that hierarchy; otherwise it begins with no level. An empty list records nothing.
        /// </summary>
        private void GetAxisNullMembersCellsInfo ( TupleIndexInfo rootTupleIndexInfo, IList <IAreaItemViewModel> areaItems, IList<ExpandedCellInfo> columnsCellsInfo ) 
        {
            if (areaItems.Count > 0) 
            {                
                IFilterViewModel measureVM = areaItems[0] as IFilterViewModel; 
                FlatLevel firstLvl = null; 
                if ( measureVM != null && measureVM.Hierarchy.Levels.Count > 1) 
                { 
                    firstLvl = measureVM.Hierarchy.Levels[1] as FlatLevel; 
                } 
                this.CollectNullMembersCellsInfo(rootTupleIndexInfo, firstLvl, areaItems, columnsCellsInfo); 
            } 
        } 

        /// <summary>
        /// For one tuple node, checks each level of the current hierarchy from flatLevel downward,
        /// then recurses with the next area item's hierarchy into each child at depth 0.
        /// </summary>
        private void CollectNullMembersCellsInfo ( TupleIndexInfo tupleIndexInfo, FlatLevel flatLevel, IList <IAreaItemViewModel> areaItems, IList<ExpandedCellInfo> cellsInfo ) 
        {            
            // axisLevel is the node's hierarchy depth plus one; the area item at axisLevel + 1
            // supplies the level for the next recursion.
            int axisLevel = tupleIndexInfo.HierarchyDepth + 1;
            if ( flatLevel != null ) 
            { 
                // This caption marks the member that stands for missing data at this level. A
                // child with this caption supplies the values for its parent's total.
                string itemCaption = flatLevel.LevelDescriptor.NullDataLevelMemberName;
                // Children at this level's depth, grouped by parent key, so that each group
                // belongs to one parent member.
                IEnumerable<IGrouping<string, TupleIndexInfo>> childrenGroups = tupleIndexInfo.Values.Where( 
                    (PositionItemInfo<string, object> tii) => 
                    { 
                        return tii.PositionItemDepth == flatLevel.Depth; 
                    } 
                ).OfType<TupleIndexInfo>().GroupBy(( TupleIndexInfo tii ) => 
                    { 
                        return tii.ParentKey; 
                    } 
                ); 
 
                foreach ( IGrouping<string, TupleIndexInfo> childrenGroup in childrenGroups ) 
                { 
                    // Looks for the null-named child under this parent among all children at this
                    // depth.
                    IMember childMember = tupleIndexInfo.Values.Where(
                        (PositionItemInfo<string, object> tii) =>
                        {
                            return tii.PositionItemDepth == flatLevel.Depth &&
                                   tii.PositionItem.Caption == itemCaption &&
                                   tii.ParentKey == childrenGroup.Key;
                        }
                    ).Select<PositionItemInfo<string, object>, IHierarchicalPositionItem<string, object>>((PositionItemInfo<string, object> tii) => 
                        { 
                            return tii.PositionItem; 
                        } 
                    ).OfType<IMember>().FirstOrDefault();

                    // With no null-named child, the parent's column, looked up by the group key,
                    // is recorded with SourceIndex -1, so its total is emptied or zeroed.
                    if (childMember == null) 
                    {
                        ExpandedCellInfo cellInfo = new ExpandedCellInfo();
                        cellInfo.SourceIndex = -1;
                        TupleIndexInfo itemTupleIndexInfo = (TupleIndexInfo)tupleIndexInfo[childrenGroup.Key];
                        cellInfo.TargetIndex = itemTupleIndexInfo.Index;
                        cellsInfo.Add(cellInfo);
                    }
                    else
                    {
                        // Otherwise the child's tuple info is matched by unique name within the
                        // group, and its column becomes the source for the parent's column. If no
                        // match is found in the group, nothing is recorded.
                        TupleIndexInfo itemTupleIndexInfo = childrenGroup.FirstOrDefault((TupleIndexInfo tii) =>
                        { 
                            return tii.Key == childMember.UniqueName; 
                        });

                        if (itemTupleIndexInfo != null)
                        {
                            ExpandedCellInfo cellInfo = new ExpandedCellInfo();
                            cellInfo.SourceIndex = itemTupleIndexInfo.Index;
                            TupleIndexInfo emptyItemTupleIndexInfo = (TupleIndexInfo)tupleIndexInfo[childrenGroup.Key];
                            cellInfo.TargetIndex = emptyItemTupleIndexInfo.Index;
                            cellsInfo.Add(cellInfo);
                        }
                    }
                }
                 
                // Continues with the next deeper level of the same hierarchy on the same node,
                // down to the hierarchy's last level.
                if ( flatLevel.Depth + 1 < flatLevel.ParentHierarchy.Levels.Count ) 
                {
                    FlatLevel nextFlatLevel = (FlatLevel)flatLevel.ParentHierarchy.Levels[flatLevel.Depth + 1];
                    this.CollectNullMembersCellsInfo(tupleIndexInfo, nextFlatLevel, areaItems, cellsInfo); 
                } 
            }
             
            // Then moves on to the next area item: every depth-0 child of this node is walked with
            // level 1 of that item's hierarchy. If the item has one level or is not a filter view
            // model, the level is null and only the descent to deeper area items takes place.
            if ( axisLevel + 1 < areaItems.Count ) 
            { 
                IFilterViewModel measureVM = areaItems[axisLevel + 1] as IFilterViewModel; 
                FlatLevel childLvl = null; 
                if ( measureVM != null && measureVM.Hierarchy.Levels.Count > 1) 
                { 
                    childLvl = measureVM.Hierarchy.Levels[1] as FlatLevel; 
                } 

                IEnumerable<TupleIndexInfo> childIndexInfos = tupleIndexInfo.Values.Where((PositionItemInfo<string, object> tii) =>
                    {
                        return tii.PositionItemDepth == 0;
                    }
                ).OfType<TupleIndexInfo>();
                foreach (TupleIndexInfo childIndexInfo in childIndexInfos)
                {
                    this.CollectNullMembersCellsInfo(childIndexInfo, childLvl, areaItems, cellsInfo);
                } 
            } 
        }
        #endregion //GetAxisNullMembersCellsInfo

        /// <summary>
        /// Intercepts an add to Columns while remainder totals are on, merging is off and a column
        /// already exists. The add is cancelled, and the user is asked to allow merging columns and
        /// then add the item. Only the first new item is carried in the add request.
        /// </summary>
        private void Columns_CollectionChanging( object sender, NotifyCollectionChangedEventArgs e )
        {
            if (e.Action == NotifyCollectionChangedAction.Add && this.MergeHierarchySettings.AllowMergeOfColumns == false
                && this.AllowRemainderTotalForColumns && this.Columns.Count > 0)
            {
                this.Columns.CancelCollectionChanging = true;
                string message = "Cannot apply rollup summaries for multiple columns.\n";
                message += "Press OK to allow merge columns and continue adding item.\n";
                message += "To cancel item adding press Cancel.";
                UserPermissionRequest request1 = new UserPermissionRequest(WaitMergeColumnsPermissionActionId, null);
                UserPermissionRequest request2 = new UserPermissionRequest(WaitAddColumnPermissionActionId, e.NewItems[0]);
                UserPermissionRequest[] userPermissionRequests = new UserPermissionRequest[] { request1, request2 };
                QueryUserPermissionEventArgs args = new QueryUserPermissionEventArgs(userPermissionRequests, this.AcceptAction, message);
                this.OnQueryUserPermission(args);
                // If no handler marks the event handled, both requests are accepted. Merging turns
                // on first, so the add inside AcceptAction gets past this handler; a refusal
                // leaves the column out.
                if (args.Handled == false)
                {
                    this.AcceptAction(true, userPermissionRequests);
                }
            }
        }

        #region GetEmptySnapshot

        /// <summary>
        /// Returns a newly constructed snapshot on every call.
        /// </summary>
        internal GroupingFlatDataSourceSnapshot GetEmptySnapshot()
        {
            return new GroupingFlatDataSourceSnapshot();
        }

        #endregion

        #endregion //Private Methods

        #region DataSourceState

        /// <summary>
        /// The datasource state.
        /// </summary>
        public new class DataSourceState : DataSourceBase.DataSourceState
        {
            #region Constructor
            
            /// <summary>
            /// Initializes an instance of the data source state.
            /// </summary>
            public DataSourceState(IList<IAreaItemViewModel> rows, IList<IAreaItemViewModel> rowsGroups, IList<IAreaItemViewModel> columns, IList<IAreaItemViewModel> filters, IList<IAreaItemViewModel> measures, int measureListIndex, MeasureListLocation measureListLocation, IResult rawResult, SwitchAxisMemberResult switchAxisMemberResult)
                : base(rows, columns, filters, measures, measureListIndex, measureListLocation, rawResult, switchAxisMemberResult)
            {
                // The groups are copied into a new list, so MergeAreaHierarchies can clear and
                // refill this list without touching the collection passed in. The callers in this
                // class pass rows that start with these same groups.
                this.RowsGroups = rowsGroups.ToList();
            }
            #endregion //Constructor

            #region Properties
            /// <summary>
            /// The list of area items that comprise the row groups.
            /// </summary>
            public IList<IAreaItemViewModel> RowsGroups
            {
                get;
                private set;
            }
            #endregion //Properties
        }
        #endregion //DataSourceState
    }
}
