using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Infragistics.Olap.Data;



using Infragistics.Olap.Data.Base;
using System.Collections.Specialized;
using System.Windows.Threading;
using System.Threading;

namespace Infragistics.Olap
{
    /// <summary>
    /// View model for the filterable hierarchy/level.
    /// </summary>
    public class FilterViewModelBase : ViewModelBase, IFilterViewModel
    {
        #region Properties changed handlers names

        /// <summary>
        /// String that identify the filter members changed event.
        /// </summary>
        public const string FilterMembersPropertyName = "FilterMembers";

        /// <summary>
        /// String that identify the expansion property.
        /// </summary>
        public const string IsExpandedPropertyName = "IsExpanded";

        #endregion

        #region private member variables
        /// <summary>
        /// Root filter members; FilterMembers exposes this same list read-only, so changes made
        /// here show through it.
        /// </summary>
        private ObservableCollection<IFilterMember> _filterMembersCollection;
        private ReadOnlyObservableCollection<IFilterMember> _filterMembers;
        /// <summary>
        /// Count of loads started through AttachToProvider that are not yet closed; the provider
        /// handler stays hooked while it is above zero.
        /// </summary>
        private int _providerSimultaneouslyCalls;
        private bool _isLoadingMembers;
        private bool? _isAllSelected;
        private bool _hasPendingChanges;
        #endregion

        /// <summary>
        /// Event that is fired after members are loaded.
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> LoadFilterMembersCompleted;

        /// <summary>
        /// Event that is fired when selection changed.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterViewModelBase"/> class.
        /// </summary>
        /// <param name="olapViewModel">The olap viewmodel.</param>
        /// <param name="provider">A data provider to use.</param>
        /// <param name="cube">The cube owning the hierarchy.</param>
        /// <param name="hierarchy">The hierarchy for filtering.</param>
        public FilterViewModelBase(IOlapViewModel olapViewModel, IDataProvider provider, ICube cube, IHierarchy hierarchy)
            : this()
        {
            this.ViewModel = olapViewModel;
            this.DataProvider = provider;
            this.Cube = cube;
            this.Hierarchy = hierarchy;

            if (olapViewModel is ISupportFilters)
            {
                this.AdvancedFilterViewModel = new AdvancedFilterViewModel(this, olapViewModel, hierarchy);
            }
        }

        /// <summary>
        /// Every filter member created so far, keyed by Member.UniqueId, so each member gets only
        /// one filter member however often its children are rebuilt.
        /// </summary>
        private IDictionary<int, IFilterMember> _memberFilterMembers = new Dictionary<int, IFilterMember>();
        /// <summary>
        /// Starts unsignaled; set once a completed load leaves IsLoadingMembers false.
        /// </summary>
        private ManualResetEvent _waitToLoad = new ManualResetEvent(false);
        /// <summary>
        /// When false, assigning IsAllSelected only records the value and does not push it onto
        /// every member; used when the value is derived from the members.
        /// </summary>
        private bool _setAllItems = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterViewModelBase"/> class.
        /// </summary>
        protected FilterViewModelBase()
        {
            this.ParentInFront = true;
        }

        /// <summary>
        /// IOlapViewModel of the viewmodel.
        /// </summary>
        public IOlapViewModel ViewModel { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance has pending changes.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has pending changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasPendingChanges
        {
            get
            {
                return this._hasPendingChanges;
            }
            protected set
            {
                if (this._hasPendingChanges != value)
                {
                    this._hasPendingChanges = value;
                    this.OnPropertyChanged("HasPendingChanges");
                }
            }
        }

        #region IFilterViewModel implementation

        /// <summary>
        /// Gets a visible name for the dimension.
        /// </summary>
        public string Caption
        {
            get
            {
                if (this.Hierarchy == null)
                    return null;

                return this.Hierarchy.Caption;
            }
        }

        /// <summary>
        /// Gets the object representing the key that can be used by <see cref="IComparable"/> method.
        /// </summary>
        public object CompareKey
        {
            get
            {
                return this.Hierarchy;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Collection of filter members for the hierarchy.
        /// </summary>
        public ReadOnlyObservableCollection<IFilterMember> FilterMembers
        {
            get
            {
                return this._filterMembers;
            }
            private set
            {
                this._filterMembers = value;
                this.OnPropertyChanged(FilterMembersPropertyName);
            }
        }

        /// <summary>
        /// Get the data provider for the filter viewmodel.
        /// </summary>
        public IDataProvider DataProvider { get; private set; }

        /// <summary>
        /// Get the hierarchy used to populate the filter viewmodel.
        /// </summary>
        public IHierarchy Hierarchy { get; private set; }

        /// <summary>
        /// Gets/sets a value indicating whether the parent hierarchy's filter window is closer to the front than this advanced filter window.
        /// </summary>
        public bool ParentInFront { get; set; } 
        
        /// <summary>
        /// Gets a value indicating if the data provider is currently loading the members for the hierarchy.
        /// </summary>
        public bool IsLoadingMembers
        {
            get
            {
                return this._isLoadingMembers;
            }
            private set
            {
                if (this._isLoadingMembers != value)
                {
                    this._isLoadingMembers = value;
                    this.OnPropertyChanged("IsLoadingMembers");
                }
            }
        }

        /// <summary>
        /// Gets/Sets if all FilterMembers are selected by default.
        /// </summary>
        public bool? IsAllSelected
        {
            get
            {
                return this._isAllSelected;
            }
            set
            {
                if (this._isAllSelected != value)
                {
                    this._isAllSelected = value;

                    // A null value means a mixed selection, so nothing is pushed to the members.
                    if (this._isAllSelected.HasValue && this._setAllItems)
                    {
                        this.SelectAll(this._isAllSelected == true);
                    }

                    OnPropertyChanged("IsAllSelected");
                }
            }
        }

        /// <summary>
        /// Gets the view model of the advanced filter for the hierarchy.
        /// </summary>
        public IAdvancedFilterViewModel AdvancedFilterViewModel { get; private set; }

        /// <summary>
        /// Gets the internal collection of the top level filter members.
        /// </summary>
        internal ObservableCollection<IFilterMember> FilterMembersCollection
        {
            get
            {
                return this._filterMembersCollection;
            }
        }

        #endregion

        /// <summary>
        /// Members whose selection differs from the committed state. HasPendingChanges is true
        /// exactly while this list is not empty.
        /// </summary>
        private List<IFilterMember> _nonCommitedSelectionStateMembers = new List<IFilterMember>();

        /// <summary>
        /// Gets the cube being filtered.
        /// </summary>
        private ICube Cube { get; set; }

        /// <summary>
        /// Blocks until the attributes for the viewmodel hav been loaded by the selected Data Provider.
        /// </summary>
        public void WaitToLoad()
        {
            // The signal is reset when a load starts, so a signal left from an earlier load does
            // not release this caller, and a load that already finished does not block it.
            this._waitToLoad.WaitOne();
        }

        /// <summary>
        /// Initiates loading of dimension attributes for the viewmodel.
        /// </summary>
        public void LoadFilterMembersAsync()
        {
            if (this.Hierarchy != null)
            {
                // Attach before starting the load, so a provider that completes at once still
                // finds the handler hooked.
                this.AttachToProvider();
                this.DataProvider.LoadMembersAsync(this.Cube, this.Hierarchy.Levels[0]);
            }
        }

        #region Non-public members

        /// <summary>
        /// Adds filter members to the internal dictionary.
        /// </summary>
        /// <param name="filterMembers">The filter members collection to add.</param>
        internal void RegisterFilterMembers(IEnumerable<IFilterMember> filterMembers)
        {
            foreach (IFilterMember filterMember in filterMembers)
            {
                int memberUniqueId = filterMember.Member.UniqueId;
                // The first registered filter member for an id is kept; later duplicates are
                // ignored.
                if (!this._memberFilterMembers.ContainsKey(memberUniqueId))
                    this._memberFilterMembers.Add(memberUniqueId, filterMember);
            }
        }

        private void SelectAll(bool select)
        {
            if (this.FilterMembers != null)
            {
                foreach (IFilterMember filterMember in this.FilterMembers)
                {
                    filterMember.IsSelected = select;                    
                }
            }            
        }

        /// <summary>
        /// Returns true when every root member is selected, false when every one is unselected, and
        /// null for a mixed or indeterminate set or when members are not loaded. An empty list
        /// counts as all selected.
        /// </summary>
        private bool? GetSelectAllCurrentValue()
        {
            if (this.FilterMembers != null)
            {
                var selected = this.FilterMembers.Where(fm => fm.IsSelected == true).Count();
                var unselected = this.FilterMembers.Where(fm => fm.IsSelected == false).Count();
                if (selected == this.FilterMembers.Count)
                {
                    return true;
                }
                else if (unselected == this.FilterMembers.Count)
                {
                    return false;
                }
            }
            return null;
        }

        /// <summary>
        /// This method is called when the provided Data Provider call back or from the
        /// FillMemberFilterMembers
        /// </summary>
        /// <param name="filterMemberToFill">The parent filter member.</param>
        /// <param name="drillDown">Specifies if the member's children should also be loaded.</param>        
        internal void FillFromFilterMemberMembers(IFilterMember filterMemberToFill, bool drillDown = false)
        {
            // The state is taken before generating, because generating children can load the
            // member as a side effect; the child list is replaced only if it was unloaded before
            // and still is.
            bool isLoadedStatusBeforeLoadingMembers = filterMemberToFill.IsLoaded;

            var filterMembers = this.GenerateFilterMembers(filterMemberToFill.Member.Members, filterMemberToFill);
            this.RegisterFilterMembers(filterMembers);           

            if (!isLoadedStatusBeforeLoadingMembers && !filterMemberToFill.IsLoaded)
            {
                filterMemberToFill.ClearFilterMembers();
                filterMemberToFill.AddFilterMembers(filterMembers);
                filterMemberToFill.IsLoaded = true;
            }

            // With drillDown the whole subtree loaded so far is filled, depth first.
            if (drillDown)
            {
                foreach (IFilterMember filterMemberChild in filterMemberToFill.FilterMembers)
                {
                    this.FillFromFilterMemberMembers(filterMemberChild, true);
                }
            }
        }

        #endregion

        #region Search over dimension members

        /// <summary>
        /// Search result node: a matching member, or an ancestor kept only because it leads to a
        /// match (IsMatch false, Children not null).
        /// </summary>
        private class MemberWrapper
        {
            public IMember Member { get; set; }
            public MemberWrapper[] Children { get; set; }
            public bool IsMatch { get; set; }
        }

        private DispatcherTimer _selectTimer;
        private EventHandler _selectTimerHandler;

        private void ClearSelect()
        {
            if (_selectTimer == null)
                return;

            if (_selectTimer.IsEnabled)
                _selectTimer.Stop();

            if (_selectTimerHandler != null)
            {
                _selectTimer.Tick -= _selectTimerHandler;
                _selectTimerHandler = null;
            }            
        }

        /// <summary>
        /// Debounces search: each call restarts a 150 ms timer, so only the last text typed within
        /// that window is applied.
        /// </summary>
        private void PushSelect(string search)
        {
            if(_selectTimer == null)
                _selectTimer = new DispatcherTimer { Interval = new TimeSpan(0, 0, 0, 0, 150) };

            ClearSelect();

            _selectTimerHandler = (s, e) =>
                {
                    // While the full hierarchy is still loading, the tick does nothing and the
                    // timer keeps running; the search is applied on the first tick after the load
                    // completes.
                    if (_hierarchyIsLoaded)
                    {
                        ClearSelect();
                        this.SelectLoadedMatchingFilterMembers(search);
                    }
                };
            _selectTimer.Tick += _selectTimerHandler;

            _selectTimer.Start();
        }

        private bool _hierarchyIsLoaded = false;
        private bool _hierarchyIsLoading = false;
        private bool _postponeHasPendingChangesUpdate = false;

        /// <summary>
        /// Selects filter members matching the specified search text.
        /// </summary>
        /// <param name="search">The search text.</param>
        public void SelectMatchingFilterMembers(string search)
        {
            // The full hierarchy is requested only once; the handler removes itself after the
            // first completion. A cancelled load stops the pending search, but _hierarchyIsLoading
            // stays true, so no new load is started.
            if (!_hierarchyIsLoaded && !_hierarchyIsLoading)
            {
                EventHandler<AsyncCompletedEventArgs> loadCompletedHandler = null;
                loadCompletedHandler = (s, e) =>
                    {
                        DataProvider.LoadMembersCompleted -= loadCompletedHandler;
                        if (e.Cancelled)
                        {
                            ClearSelect();
                            return;
                        }
                        _hierarchyIsLoaded = true;
                    };
                DataProvider.LoadMembersCompleted += loadCompletedHandler;
                DataProvider.LoadMembersAsync(this.Cube, this.Hierarchy);

                _hierarchyIsLoading = true;
            }

            PushSelect(search);
        }

        private void SelectLoadedMatchingFilterMembers(string search)
        {
            // Per-member pending-change bookkeeping is suspended during the bulk update and done
            // once for the root members afterwards.
            _postponeHasPendingChangesUpdate = true;
            bool searchEmpty = search == null || search.Length == 0;            
            // An empty search resets the view: every root member is selected and collapsed.
            if (searchEmpty)
            {
                foreach (var filterMember in this.FilterMembers)
                {
                    filterMember.IsSelected = true;
                    filterMember.IsExpanded = false;                    
                }                
            }
            else if (Hierarchy != null && Hierarchy.Levels != null && Hierarchy.Levels.Count > 0)
            {
                var matchingMembers = FindMatchingMembers(Hierarchy.Levels[0].Members, search);
                if (matchingMembers != null)
                {
                    SelectLoadedMatchingFilterMembersImpl(matchingMembers, this.FilterMembers);                   
                }
                else
                {
                    foreach (var filterMember in this.FilterMembers)
                    {
                        filterMember.IsSelected = false;
                        filterMember.IsExpanded = false;
                    }                    
                }              
            }

            _postponeHasPendingChangesUpdate = false;            
            // Only root members are re-evaluated here; nested members changed by the search are
            // not added to the pending list by this pass.
            foreach (var fm in this.FilterMembers)
            {
                this.ProcessIsSelectedStateCommited(fm);
                this.HasPendingChanges = this._nonCommitedSelectionStateMembers.Count > 0;
            }
        }

        private void SelectLoadedMatchingFilterMembersImpl(MemberWrapper[] matchingMembers, IEnumerable<IFilterMember> filterMembers)
        {
            foreach (var filterMember in filterMembers)
            {
                var matchRule = matchingMembers.FirstOrDefault(m => m.Member == filterMember.Member);
                if (matchRule != null)
                {
                    // A member with matching descendants is expanded and searched further; its own
                    // IsSelected is left unchanged.
                    if (matchRule.Children != null && matchRule.Children.Length > 0)
                    {
                        filterMember.IsExpanded = true;
                        SelectLoadedMatchingFilterMembersImpl(matchRule.Children, filterMember.FilterMembers);
                    }
                    else
                    {
                        filterMember.IsSelected = matchRule.IsMatch;
                        filterMember.IsExpanded = false;
                    }
                }
                else
                {
                    filterMember.IsSelected = false;
                    filterMember.IsExpanded = false;
                }
            }
        }

        private MemberWrapper[] FindMatchingMembers(IEnumerable<IMember> members, string search)
        {
            var workingStack = new Stack<MemberWrapper>();
            return FindMatchingMembersImpl(members, search, workingStack);
        }

        /// <summary>
        /// One shared stack collects results for every level; each call pops back exactly the
        /// entries it pushed, so deeper calls have already popped theirs. Returns null, not an
        /// empty array, when nothing matched.
        /// </summary>
        private MemberWrapper[] FindMatchingMembersImpl(IEnumerable<IMember> members, string search, Stack<MemberWrapper> workingStack)
        {
            int count = 0;
            foreach (var member in members)
            {
                MemberWrapper[] children = null;
                if (member.Members != null && member.Members.Count > 0)
                    children = FindMatchingMembersImpl(member.Members, search, workingStack);

                // Case-insensitive substring match, e.g. "ar" matches "March". The caption and the
                // search text must not be null.
                var match = member.Caption.ToUpperInvariant().Contains(search.ToUpperInvariant());
                if (children != null || match)
                {
                    var matchBuf = new MemberWrapper();
                    matchBuf.Member = member;
                    matchBuf.IsMatch = match;
                    matchBuf.Children = children;
                    workingStack.Push(matchBuf);
                    count++;
                }
            }

            MemberWrapper[] result = null;
            if (count > 0)
            {
                result = new MemberWrapper[count];
                // Popping in reverse index order keeps the results in member order: for pushes A,
                // B the result is [A, B].
                for (int n = count - 1; n >= 0; n--)
                {
                    result[n] = workingStack.Pop();
                }                
            }

            return result;
        }
        #endregion
        /// <summary>
        /// This method is called when the provided Data Provider call back for the first time for
        /// a hierarchy.
        /// </summary>
        /// <param name="levelToFill">The level to fill.</param>
        private void FillFromLevelMembers(ILevel levelToFill)
        {
            _filterMembersCollection = GenerateFilterMembers(levelToFill.Members, null);
            RegisterFilterMembers(_filterMembersCollection);

            foreach (Infragistics.Olap.Data.Base.FilterMember filterMember in _filterMembersCollection)
            {
                filterMember.PropertyChanged += new PropertyChangedEventHandler(FilterMemberPropertyChanged);
                filterMember.InternalFilterMembers.CollectionChanged += new NotifyCollectionChangedEventHandler(FilterMembersCollectionChanged);
            }

            _filterMembersCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(FilterMembersCollectionChanged);
            FilterMembers = new ReadOnlyObservableCollection<IFilterMember>(_filterMembersCollection);

            // The all-selected state is derived from the members without pushing it back onto
            // them.
            _setAllItems = false;
            IsAllSelected = GetSelectAllCurrentValue();
            _setAllItems = true;
        }

        private void FillFromHierarchyMembers(IHierarchy hierarchy)
        {
            var levelToFill = hierarchy.Levels[0];
            FillFromLevelMembers(levelToFill);

            foreach (IFilterMember filterMember in FilterMembers)
            {
                FillFromFilterMemberMembers(filterMember, true);
            }
        }

        /// <summary>
        /// Called when all async operations are complete.
        /// </summary>
        /// <param name="filterMember">Filter member that was expanded.</param>
        private void ProviderLoadMembersCompleted(IFilterMember filterMember)
        {
            var args = new AsyncCompletedEventArgs(null, false, filterMember);

            this.DetachFromProvider();
            if (this.LoadFilterMembersCompleted != null)
            {
                this.LoadFilterMembersCompleted(this, args);
            }

            if (this.IsLoadingMembers == false)
            {
                this._waitToLoad.Set();
            }
        }

        #region provider event handler and utilities

        /// <summary>
        /// Event handler for the provider's LoadMembersCompleted event.
        /// Fills the filter members from the loaded level, filter member or hierarchy.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event data</param>
        private void ProviderLoadMembersCompleted(object sender, AsyncCompletedEventArgs e)
        {
            var hier = e.UserState as Hierarchy;
            var level = e.UserState as Level;
            var filterMember = e.UserState as FilterMember;

            bool completed = false;
            if (!e.Cancelled)
            {
                // Each branch is a separate check, not an else-if, because one UserState is only
                // one of these types. Levels other than the first, and members of other
                // hierarchies, are ignored and do not detach.
                if (level != null && this.Hierarchy.Levels[0] == level)
                {
                    FillFromLevelMembers(level);
                    completed = true;
                }

                if (filterMember != null && filterMember.Member.ParentLevel.ParentHierarchy == this.Hierarchy)
                {
                    FillFromFilterMemberMembers(filterMember);
                    completed = true;
                }

                if (hier != null && hier == this.Hierarchy)
                {
                    FillFromHierarchyMembers(hier);
                    completed = true;
                }
            }

            // Detach only for a load this view model handled, so a completion for another view
            // model sharing the provider does not lower the counter.
            if (completed)
            {
                DetachFromProvider();
                if (this.LoadFilterMembersCompleted != null)
                {
                    this.LoadFilterMembersCompleted(this, e);
                }
            }

            if (this.IsLoadingMembers == false)
            {
                this._waitToLoad.Set();
            }
        }

        /// <summary>
        /// Detaches the data provider from handling the MemberLoadeCompleted of the provider.
        /// </summary>
        public virtual void DetachFromProvider()
        {
            // The counter is not allowed to go below zero when there are more detaches than
            // attaches; the handler is removed only when it reaches zero.
            if (this._providerSimultaneouslyCalls > 0)
                this._providerSimultaneouslyCalls--;

            if (this._providerSimultaneouslyCalls == 0)
            {
                this.IsLoadingMembers = false;

                this.DataProvider.LoadMembersCompleted -= ProviderLoadMembersCompleted;
            }
        }

        /// <summary>
        /// Attaches the data provider so it can respond to the MemberLoadeCompleted of the provider.
        /// </summary>
        public virtual void AttachToProvider()
        {
            // The handler is added only on the first attach, so it runs once per completion
            // however many loads are in flight.
            if (this._providerSimultaneouslyCalls == 0)
            {
                this.IsLoadingMembers = true;
                this._waitToLoad.Reset();

                this.DataProvider.LoadMembersCompleted += ProviderLoadMembersCompleted;
            }
            this._providerSimultaneouslyCalls++;
        }
        #endregion

        #region FilterMember dynamic expansion & utilities

        /// <summary>
        /// FilterMembers collection changed
        /// </summary>
        /// <param name="sender">sender of the event handler</param>
        /// <param name="e">The event data.</param>
        private void FilterMembersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removed members are unhooked, and their own children cleared, so they raise no
            // events and can no longer be found by id.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (FilterMember fm in e.OldItems)
                {
                    fm.ClearFilterMembers();
                    fm.InternalFilterMembers.CollectionChanged -= new NotifyCollectionChangedEventHandler(FilterMembersCollectionChanged);
                    fm.PropertyChanged -= new PropertyChangedEventHandler(FilterMemberPropertyChanged);

                    int memberUniqueId = fm.Member.UniqueId;
                    if (_memberFilterMembers.ContainsKey(memberUniqueId))
                        _memberFilterMembers.Remove(fm.Member.UniqueId);
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (FilterMember fm in e.NewItems)
                {
                    fm.InternalFilterMembers.CollectionChanged += new NotifyCollectionChangedEventHandler(FilterMembersCollectionChanged);
                    fm.PropertyChanged += new PropertyChangedEventHandler(FilterMemberPropertyChanged);

                    int memberUniqueId = fm.Member.UniqueId;
                    if (!_memberFilterMembers.ContainsKey(memberUniqueId))
                        _memberFilterMembers.Add(memberUniqueId, fm);
                }
            }
        }

        private void FilterMemberPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var filterMember = sender as IFilterMember;
            if (filterMember == null)
                return;

            if (e.PropertyName == FilterViewModelBase.IsExpandedPropertyName)
            {
                // Expansion triggers a load only while no other load runs; an expansion made
                // during a load is not filled here.
                if (filterMember.IsExpanded == true && filterMember.IsLoaded == false && this.IsLoadingMembers == false)
                {
                    var member = filterMember.Member as Infragistics.Olap.Data.Base.Member;
                    // This cast assumes the member is the library's Member type; any other IMember
                    // implementation gives null.
                    if (member.IsLoaded)
                    {
                        FillFromFilterMemberMembers(filterMember);

                        if (this.LoadFilterMembersCompleted != null)
                        {
                            this.LoadFilterMembersCompleted(this, new AsyncCompletedEventArgs(null, false, member));
                        }
                    }
                    else
                    {
                        this.AttachToProvider();
                        this.DataProvider.LoadMembersAsync(this.Cube, filterMember);
                    }
                }
            }

            if (e.PropertyName == "IsSelected")
            {
                if (!_postponeHasPendingChangesUpdate)
                {
                    ProcessIsSelectedStateCommited(filterMember);
                    this.HasPendingChanges = this._nonCommitedSelectionStateMembers.Count > 0;
                }                
  
                // Only the member where the change started updates the select-all state and raises
                // SelectionChanged, so a cascade of parent and child updates reports once.
                if (filterMember.IsChangeSource)
                {
                    this._setAllItems = false;
                    this.IsAllSelected = GetSelectAllCurrentValue();
                    this._setAllItems = true;
                    this.OnSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:SelectionChanged"/> event.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Commits changes of all dirty FilterMembers.
        /// </summary>
        public void CommitChanges()
        {
            if (this.HasPendingChanges)
            {
                // Sorted from shallow to deep, so each ancestor is committed before its
                // descendants.
                var sortedList = this._nonCommitedSelectionStateMembers.OrderBy(fm => fm.Member.LevelDepth).ToList();
                this.CommitChangesForMemberHierarchy(sortedList);
                this._nonCommitedSelectionStateMembers.Clear();
                this.HasPendingChanges = false;
            }
        }

        /// <summary>
        /// Rollbacks changes of all modified FilterMembers.
        /// </summary>
        public void RollbackChanges()
        {
            if (this.HasPendingChanges)
            {
                if (this.FilterMembers != null)
                {
                    foreach (var filterMember in this.FilterMembers)
                    {
                        filterMember.RollbackChanges();
                    }
                }

                this._nonCommitedSelectionStateMembers.Clear();
                this.HasPendingChanges = false;
            }
        }        

        /// <summary>
        /// Commits transaction of filter members and their child filter members.
        /// </summary>
        /// <param name="filterMembers">The filter members to commit.</param>
        private void CommitChangesForMemberHierarchy(IList<IFilterMember> filterMembers)
        {
            // Takes the shallowest member, drops its pending descendants from the list because
            // they are committed through it, commits it, then recurses on what remains. The
            // recursion depth equals the number of independent roots.
            if (filterMembers.Count > 0)
            {
                var filterMember = filterMembers[0];
                filterMembers.Remove(filterMember);
                this.RemoveMemberChildrenFromList(filterMember, filterMembers);
                filterMember.CommitChanges();
                this.CommitChangesForMemberHierarchy(filterMembers);
            }                     
        }

        /// <summary>
        /// Removes child filter members from a list.
        /// </summary>
        /// <param name="parentFilterMember">The filter member whose child items to remove from list</param>
        /// <param name="filterMembers">The filter members.</param>
        private void RemoveMemberChildrenFromList(IFilterMember parentFilterMember, IList<IFilterMember> filterMembers)
        {
            if (parentFilterMember.FilterMembers != null)
            {
                foreach (var child in parentFilterMember.FilterMembers)
                {
                    if (child.HasPendingChanges)
                    {
                        filterMembers.Remove(child);
                        this.RemoveMemberChildrenFromList(child, filterMembers);
                    }
                }
            }
        }

        private void ProcessIsSelectedStateCommited(IFilterMember filterMember)
        {
            this._nonCommitedSelectionStateMembers.Remove(filterMember);

            if (filterMember.HasPendingChanges)
                this._nonCommitedSelectionStateMembers.Add(filterMember);
        }

        /// <summary>
        /// Gets the filter member.
        /// </summary>
        /// <param name="member">The member.</param>
        /// <returns></returns>
        public IFilterMember GetFilterMember(IMember member)
        {
            int memberUniqueId = member.UniqueId;
            IFilterMember filterMember;
            this._memberFilterMembers.TryGetValue(memberUniqueId, out filterMember);
            return filterMember;
        }

        /// <summary>
        /// Gets the filter member whose Member.UniqueId matches the parameter.
        /// </summary>
        /// <param name="memberUniqueId"></param>
        /// <returns></returns>
        public IFilterMember GetFilterMember(int memberUniqueId)
        {
            IFilterMember filterMember;
            this._memberFilterMembers.TryGetValue(memberUniqueId, out filterMember);
            return filterMember;
        }

        /// <summary>
        /// Gets a value indicating whether FilterMember list contains a filter member associated with provided member.
        /// </summary>
        /// <param name="member">The member.</param>
        public bool ContainsFilterMember(IMember member)
        {
            return this._memberFilterMembers.ContainsKey(member.UniqueId);
        }

        /// <summary>
        /// CompareTo
        /// </summary>
        /// <param name="obj">The object this <see cref="IComparable"/> instance will be compared to.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and the <paramref name="obj"/> parameter.
        /// </returns>
        public virtual int CompareTo(object obj)
        {
            IAreaItemViewModel areaItemViewModel = obj as IAreaItemViewModel;
            if (areaItemViewModel != null)
            {
                if (areaItemViewModel.CompareKey != null && areaItemViewModel.CompareKey.Equals(this.CompareKey))
                {
                    return 0;
                }
            }

            return -1;
        }

        /// <summary>
        /// Called when FilterMembers should be generated for the provided collection of members.
        /// </summary>
        /// <param name="members">The members.</param>
        /// <param name="parent">FilterMember object that is the parent of filter members to be generated.</param>
        protected virtual ObservableCollection<IFilterMember> GenerateFilterMembers(IEnumerable<IMember> members, IFilterMember parent)
        {
            var result = new ObservableCollection<IFilterMember>();
            // Existing filter members are reused by id, so state on them survives a rebuild. The
            // order follows OrderByKey.
            foreach (var member in members.OrderBy(m => m.OrderByKey))
            {
                var fm = this.GetFilterMember(member.UniqueId);
                if (fm == null)
                {
                    fm = (IFilterMember)GetMemberFilterSource(member);
                }
                result.Add(fm);
            }

            return result;
        }

        /// <summary>
        /// Gets the filter source.
        /// </summary>
        /// <param name="member">The member.</param>
        /// <returns></returns>
        protected virtual IFilterSource GetMemberFilterSource(IMember member)
        {
            IFilterMember parent = null;
            if (member.ParentMember != null)
                parent = this.GetFilterMember(member.ParentMember);

            // ViewModel must derive from DataSourceBase, or this cast throws.
            return ((DataSourceBase)this.ViewModel).CreateFilterMember(this, parent, member, null).FilterSource;
        }
        #endregion

 
    }
}
