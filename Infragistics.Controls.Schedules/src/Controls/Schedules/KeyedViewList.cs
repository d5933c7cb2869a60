using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Infragistics.Collections;


namespace Infragistics.Controls.Schedules
{



    #region KeyedViewList<TItem, TKey> Class

    /// <summary>
    /// A ViewList that provides access to its contents via a key that is obtained from each item
    /// through a key getter delegate. Lookups can optionally be backed by an index.
	/// </summary>
	/// <typeparam name="TItem">The type of item in the list</typeparam>
	/// <typeparam name="TKey">The type of the key</typeparam>
	internal class KeyedViewList<TItem, TKey> :
        ViewList<TItem>,
        IKeyedList<TItem, TKey>
        where TItem : class
	{
		#region Private Members

        // This is what gets the key from each item
        private Func<TItem, TKey> _keyGetter;

        // Indexes our keys if requested
        private Index<TItem, TKey> _index;

        // Compares keys for equality
        private IEqualityComparer<TKey> _keyEqualityComparer;
        
        #endregion // Private Members

        #region Constructors

        /// <summary>
        /// Initializes a KeyedViewList.
        /// </summary>
        /// <param name="source">An IEnumerable that contains the source items of type TItem</param>
        /// <param name="itemFactory">Used to create the items of the list (usually just the items in the source, but could be "virtualized" items)</param>
        /// <param name="keyGetter">Function that returns, for a given item, that items key of type TKey</param>
        /// <param name="keyEqualityComparer">Specifies a comparer to use to compare keys.  If not specified, EqualityComparer&lt;TKey&gt;.Default is used</param>
        /// <param name="useIndexForKeyLookup">If true, allows for faster lookup performance (generally used for 'large' collection)</param>
        /// <param name="keyComparerForIndex">If specified, a comparer to use to compare keys in the index</param>
        /// <param name="hookIntoItems">Specifies whether the list should hook into its items</param>
        /// <param name="preverifyCallback">An optional delegate that is called before reading the items from the source list.  Can be used to order the source items</param>
		public KeyedViewList(IEnumerable source, IViewItemFactory<TItem> itemFactory, Func<TItem, TKey> keyGetter,
            IEqualityComparer<TKey> keyEqualityComparer = null, bool useIndexForKeyLookup = false, IComparer<TKey> keyComparerForIndex = null,
			bool hookIntoItems = true, Func<ViewList<TItem>, IEnumerable> preverifyCallback = null)
            : base(source, itemFactory, hookIntoItems, preverifyCallback)
		{
            // Checked before anything is stored, so a missing getter fails at construction rather
            // than on the first lookup.
            CoreUtilities.ValidateNotNull( keyGetter );
                
            _keyGetter = keyGetter;
            
			// Used only by the linear scan in IndexOfKey; the index orders keys with its own
			// comparer, so both comparers should agree on equality.
			_keyEqualityComparer = keyEqualityComparer ?? EqualityComparer<TKey>.Default;

			#region Create the index if requested

			// With the index, ContainsKey and TryGetItem skip the O(n) walk, but a key present
			// more than once yields an arbitrary match rather than the first by position.
			if (useIndexForKeyLookup)
                _index = new Index<TItem, TKey>( this, (item) => _keyGetter( item ), keyComparerForIndex ?? Comparer<TKey>.Default, null );


            #endregion // Create the index if requested
            
		}

		#endregion // Constructors

        #region IKeyedList<TItem, TKey> interface

        /// <summary>
        /// Returns the item with the specified key
        /// </summary>
        public TItem this[TKey key]
        {
            get
            {
                TItem value;
                this.TryGetItem( key, out value );

                // A found item is never null because TItem is a class and the list holds items, so
                // null here means the key is absent.
                if ( value == null )
                    throw new ArgumentException(string.Format("Invalid key {0}", key));

                return value;
            }
        }

        #region ContainsKey

        /// <summary>
        /// Returns true if the list contains an item with the specified key, otherwise false
        /// </summary>
        /// <param name="key">The key to search for</param>
        public bool ContainsKey(TKey key)
        {
			// Without an index this is a linear scan of every item, calling the key getter once
			// per item.
			if (_index == null)
				return IndexOfKey(key) >= 0;

            return _index.GetAnyMatchingItem(key) != null;
        }

        #endregion // ContainsKey

        #region GetIndex

        /// <summary>
        /// Searches for the key and returns the 0-based index of the item, if found, otherwise -1 is returned
        /// </summary>
        public int IndexOfKey(TKey key)
        {
            int count = this.Count;

            // Returns the first match by position, so with duplicate keys later items are never
            // found through this method.
            for ( int i = 0; i < count; i++ )
            {
                TItem item = this[i];
                if ( _keyEqualityComparer.Equals( key, _keyGetter( item ) ) )
                    return i;
            }

            return -1;
        }

        #endregion // GetIndex

        #region TryGetItem

        /// <summary>
        /// Attempts to retrieve an item with the specified key and returns the result indicating whether an item with the specified key exists.
        /// </summary>
        /// <param name="key">The key to search for</param>
        /// <param name="item">Returns the item with the specified key, or the default value for type TItem if an item with that key is not found</param>
        /// <returns>True if an item with the specified key exists.</returns>
        public bool TryGetItem(TKey key, out TItem item)
        {
			// The index reports a miss as null, so a null item is treated the same as no match.
			if (_index != null)
			{
                item = _index.GetAnyMatchingItem(key);
				return item != null;
			}

			// Otherwise, just walk the list
			int index = this.IndexOfKey(key);
			if (index >= 0)
			{
				item = this[index];
				return true;
			}

			// On a miss the out parameter is null, which the indexer depends on to throw.
			item = default(TItem);
			return false;
		}

		#endregion // TryGetItem

        #region Clear

        /// <summary>
        /// Explicit so callers going through IKeyedList clear the underlying ViewList the same way
        /// as ICollection.Clear.
        /// </summary>
        void IKeyedList<TItem, TKey>.Clear()
        {
            ((ICollection<TItem>)this).Clear();
        }

        #endregion // Clear

        #endregion // IKeyedList<TItem, TKey> interface
    }

    #endregion // KeyedViewList<TItem, TKey> Class

    #region EditableViewListHelper Class

    /// <summary>
    /// Keeps an editable destination list and an edit list's ViewList in step in both directions.
    /// The two counters stop each side's change from echoing back into the other.
    /// </summary>
    internal class EditableViewListHelper<T> : IPropertyChangeListener, ITypedPropertyChangeListener<object, string> where T : class
    {
        #region Member variables

        internal readonly IEditList<T> _editList;
        internal readonly ViewList<T> _viewList;
        private readonly IList<T> _dest;

        private int _modifyingDest;
        private int _modifyingSource;

        #endregion // Member variables

        #region Constructor

        internal EditableViewListHelper(IEditList<T> editList, ViewList<T> viewList, IList<T> dest)
        {
            _editList = editList;
            // Registers this helper as a listener on the view list, so its collection changes
            // reach OnPropertyValueChanged.
            PropertyChangeListenerList.ManageListenerHelper(ref _viewList, viewList, this, true);
            _dest = dest;
        }

        #endregion // Constructor

        #region AddHelper|RemoveHelper

        internal DataErrorInfo AddHelper(T item)
        {
            // A change that started from the view list is being copied into the destination, so
            // the source already has it and must not be asked to add it again.
            if (_modifyingDest > 0)
                return null;

            // The two messages tell apart a source that was never set from one that is set but
            // read-only.
            if (!_editList.AllowAdd)
            {
                if (_viewList.SourceItems == null)
                    throw new InvalidOperationException("Corresponding ItemsSource is null. You must set the corresponding ItemsSource property to a modifiable collection, like an instance of ObservableCollection<T>.");

                throw new InvalidOperationException("Items source does not support adding.");
            }

            // Raised while the source is edited so the resulting view list notification is not
            // copied back into the destination, which already holds the item.
            _modifyingSource++;

            DataErrorInfo error;
            try
            {
                // Adding is done by committing the item through EndEdit; any failure comes back as
                // error info rather than an exception.
                _editList.EndEdit(item, out error);
            }
            finally
            {
                _modifyingSource--;
            }

            return error;
        }

        internal DataErrorInfo RemoveHelper(T item)
        {
            // Same echo guard as AddHelper: removals made while syncing the destination are not
            // pushed back to the source.
            if (_modifyingDest > 0)
                return null;

            // The message reads "adding" although this is the removal check.
            if (!_editList.AllowRemove)
                throw new InvalidOperationException("Items source does not support adding.");

            _modifyingSource++;

            DataErrorInfo error;
            try
            {
                _editList.Remove(item, out error);
            }
            finally
            {
                _modifyingSource--;
            }

            return error;
        }

        #endregion // AddHelper|RemoveHelper

        #region Removal and Addition from viewlist source

        internal void Add(T item)
        {
            var errors = this.AddHelper(item);

            if (errors != null)
                this.RaiseException(errors);
        }

        internal void Remove(T item)
        {
            var errors = this.RemoveHelper(item);

            if (errors != null)
                this.RaiseException(errors);
        }

        private void RaiseException(DataErrorInfo error)
        {
            // An exception carried in the error info is rethrown as is; otherwise the user-facing
            // text becomes an InvalidOperationException.
            if (error.Exception != null)
                throw error.Exception;

            throw new InvalidOperationException(error.UserErrorText);
        }

        #endregion // Removal and Addition from viewlist source

        #region Sync

        /// <summary>
        /// Only ObservableCollectionExtended destinations batch notifications; other lists receive
        /// each change one at a time.
        /// </summary>
        private void BeginUpdate()
        {
            var observableCollection = _dest as ObservableCollectionExtended<T>;

            if (observableCollection != null)
                observableCollection.BeginUpdate();
        }

        private void EndUpdate()
        {
            var observableCollection = _dest as ObservableCollectionExtended<T>;

            if (observableCollection != null)
                observableCollection.EndUpdate();
        }

        private void PopulateDest()
        {
            // Batching makes the clear and refill raise a single notification instead of one per
            // item.
            this.BeginUpdate();
            _dest.Clear();
            foreach (var item in _viewList)
                _dest.Add(item);

            this.EndUpdate();
        }

        private void SyncDestHelper(NotifyCollectionChangedEventArgs args)
        {
            // The change came from this helper's own Add or Remove, so the destination already
            // reflects it.
            if (_modifyingSource > 0)
                return;

            _modifyingDest++;
            try
            {
                switch (args.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        int newStartingIndex = args.NewStartingIndex;
                        foreach (var newItem in args.NewItems)
                            _dest.Insert(newStartingIndex++, (T)newItem);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        int oldStartingIndex = args.OldStartingIndex;
                        for (int i = 0; i < args.OldItems.Count; i++)
                            _dest.RemoveAt(oldStartingIndex);

                        break;
                    case NotifyCollectionChangedAction.Replace:
                        {
                            int replaceStartingIndex = args.OldStartingIndex;
                            for (int j = 0; j < args.OldItems.Count; j++)
                                _dest[replaceStartingIndex + j] = _viewList[replaceStartingIndex + j];

                            break;
                        }
                    case NotifyCollectionChangedAction.Move:
                        {
                            // Every position between the old and new locations is refreshed from
                            // the view list, since all of them shift.
                            int moveStartingIndex = Math.Min(args.OldStartingIndex, args.NewStartingIndex);
                            int moveEndIndex = Math.Max(args.OldStartingIndex, args.NewStartingIndex) + args.OldItems.Count;
                            for (int k = moveStartingIndex; k < moveEndIndex; k++)
                                _dest[k] = _viewList[k];

                            break;
                        }
                    case NotifyCollectionChangedAction.Reset:
                        // A reset carries no item details, so the destination is rebuilt from the
                        // whole view list.
                        PopulateDest();
                        break;
                }
            }
            finally
            {
                _modifyingDest--;
            }
        }



        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object sender, string property, object extraInfo)
        {
            // Only notifications from the bound view list that carry collection change arguments
            // are synced; other property changes are ignored.
            if (sender == _viewList)
            {
                var collectionChangedEventArgs = extraInfo as NotifyCollectionChangedEventArgs;
                if (collectionChangedEventArgs != null)
                    this.SyncDestHelper(collectionChangedEventArgs);
            }
        }

        #endregion // Sync
    }

    #endregion // EditableViewListHelper Class

    #region ListBackedProjectResourceCollection Class

    internal class ListBackedProjectResourceCollection : ProjectResourceCollection
    {
        #region Member variables

        private EditableViewListHelper<ProjectResource> _editHelper;

        #endregion // Member variables

        #region Constructor

        public ListBackedProjectResourceCollection(ListBackedProject project)
            : base(project)
        {
        }

        #endregion // Constructor

        #region Initialize

        /// <summary>
        /// Kept out of the constructor because it reads the project's resource list manager; until
        /// this runs, adds and removes would fail on a null helper.
        /// </summary>
        internal void Initialize()
        {
            var project = (ListBackedProject)_project;
            _editHelper = new EditableViewListHelper<ProjectResource>(project._resourceListManager, project._resourceListManager.Items, this);
        }

        #endregion // Initialize

        #region Base Overrides

        protected override bool NotifyItemsChanged
        {
            get
            {
                return true;
            }
        }

        protected override void OnItemAdding(ProjectResource item)
        {
            // The source is updated first, so if it refuses or reports an error the exception
            // stops the item from being added to this collection.
            _editHelper.Add(item);
            base.OnItemAdding(item);
        }

        protected override void OnItemAdded(ProjectResource item)
        {
            base.OnItemAdded(item);
        }

        protected override void OnItemRemoving(ProjectResource item)
        {
            // The source removal happens before the base removal, so a failure leaves this
            // collection unchanged.
            _editHelper.Remove(item);
            base.OnItemRemoving(item);
        }

        protected override void OnItemRemoved(ProjectResource item)
        {
            base.OnItemRemoved(item);
        }

        #endregion // Base Overrides
    }

    #endregion // ListBackedProjectResourceCollection Class

    #region ListBackedProjectCalendarCollection Class

    internal class ListBackedProjectCalendarCollection : ProjectCalendarCollection
    {
        #region Member variables

        private EditableViewListHelper<ProjectCalendar> _editHelper;

        #endregion // Member variables

        #region Constructor

        public ListBackedProjectCalendarCollection(ListBackedProject project)
            : base(project)
        {
        }

        #endregion // Constructor

        #region Initialize

        internal void Initialize()
        {
            // Must run before any add or remove, since the override methods use the helper without
            // a null check.
            var project = (ListBackedProject)_project;
            _editHelper = new EditableViewListHelper<ProjectCalendar>(project._calendarListManager, project._calendarListManager.Items, this);
        }

        #endregion // Initialize

        #region Base Overrides

        protected override bool NotifyItemsChanged
        {
            get
            {
                return true;
            }
        }

        protected override void OnItemAdding(ProjectCalendar item)
        {
            // The bound source must accept the calendar before this collection adds it; errors
            // surface as exceptions here.
            _editHelper.Add(item);
            base.OnItemAdding(item);
        }

        protected override void OnItemAdded(ProjectCalendar item)
        {
            base.OnItemAdded(item);
        }

        protected override void OnItemRemoving(ProjectCalendar item)
        {
            // Removal goes to the source first, so a rejected removal leaves the calendar in this
            // collection.
            _editHelper.Remove(item);
            base.OnItemRemoving(item);
        }

        protected override void OnItemRemoved(ProjectCalendar item)
        {
            base.OnItemRemoved(item);
        }

        #endregion // Base Overrides
    }

    #endregion // ListBackedProjectCalendarCollection Class
}
