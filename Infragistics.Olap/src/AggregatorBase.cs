using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Infragistics.Olap
{
	/// <summary>
	/// Field list for one view area. On add it refuses any item that compares equal, through
	/// IComparable, to an item already in any collection of its unique group, including this one.
	/// </summary>
	public class AreaItemsCollection : SwapCollection<IAreaItemViewModel>
	{
		#region UniqueGroup Property
		private UniqueItemsCollectionsGroup<AreaItemsCollection> _uniqueGroup;

		#endregion UniqueGroup Property

		#region IsEditable Property

		private bool _isEditable;

		#endregion IsEditable Property

		#region Constructor

		/// <summary>
		/// Initializes the object.
		/// </summary>
		public AreaItemsCollection(UniqueItemsCollectionsGroup<AreaItemsCollection> uniqueGroup)
		{
			// Raises PropertyChanged only because the field starts false, and no handler can be
			// attached yet.
			IsEditable = true;
			// Registers this collection in the group. A null group throws NullReferenceException
			// inside the setter.
			UniqueGroup = uniqueGroup;
		}

		#endregion // Constructor

		#region Public Interface

		#region Properties
		#region InitialValue

		/// <summary>
		/// Gets or sets the initial value.
		/// </summary>
		public string InitialValue { get; set; }

		#endregion // InitialValue

		#region UniqueGroup

		/// <summary>
		/// Gets/sets a group shared between the areas. Collections in this group can not contain same items.
		/// </summary>
		public UniqueItemsCollectionsGroup<Infragistics.Olap.AreaItemsCollection> UniqueGroup
		{
			get
			{
				return _uniqueGroup;
			}
			set
			{
				_uniqueGroup = value;
				// Registration only appends. A previous group keeps this collection, and setting
				// the same group again adds a second entry, which only repeats the scan.
				this.UniqueGroup.Collections.Add(this);
			}
		}

		#endregion UniqueGroup

		#region IsEditable

		/// <summary>
		/// Retrieves/Sets whether the collection used in the builder can be edited.
		/// </summary>
		public bool IsEditable
		{
			get
			{
				return _isEditable;
			}

			set
			{
				// Notifies only on a real change, so assigning the current value is silent.
				if (_isEditable != value)
				{
					_isEditable = value;

					// raise PropertyChange event
					PropertyChangedEventArgs e = new PropertyChangedEventArgs("IsEditable");
					this.OnPropertyChanged(e);
				}
			}
		}

		#endregion //IsEditable
		#endregion Properties

        protected override void InsertItem(int index, IAreaItemViewModel item)
        {
            bool isEditable = this.IsEditable;
            // The base insert raises CollectionChanging before storing the item, so the uniqueness
            // check runs and can throw while the list is still unchanged.
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            bool isEditable = this.IsEditable;
            base.RemoveItem(index);
        }

        #endregion // Public Interface

        #region Public Overrides

        protected override void OnCollectionChanging(NotifyCollectionChangedEventArgs e)
        {
            // Handlers run first. A handler that sets CancelCollectionChanging skips the
            // uniqueness check, and the base then drops the insert anyway.
            base.OnCollectionChanging(e);

            if (!this.CancelCollectionChanging)
            {
                // Only Add is checked. Remove and Reset never throw here, and the check runs even
                // when SuppressMessages is set.
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        {
                            foreach (object added in e.NewItems)
                            {
                                // Items that do not implement IComparable are never checked for
                                // duplicates.
                                if (added is System.IComparable)
                                {
                                    foreach (AreaItemsCollection uniqueCollection in this.UniqueGroup.Collections)
                                    {
                                        // Each stored element is cast to IComparable. An element
                                        // that does not implement it throws InvalidCastException,
                                        // and null elements are skipped.
                                        foreach (System.IComparable item in uniqueCollection)
                                        {
                                            // Equality is by the item's own CompareTo, not by
                                            // reference.
                                            if (item != null && item.CompareTo(added) == 0)
                                            {
                                                throw new System.ArgumentException(OlapResources.GetString("ItemAlreadyAdded"));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }
		#endregion Public Overrides
	}

	/// <summary>
	/// A collection of objects derived from IOlapElement.
	/// </summary>
	/// <typeparam name="T">Must be a class derived from IOlapElement</typeparam>
	public class OlapElementCollection<T> : ReadOnlyCollection<T> where T : class, Data.IOlapElement
	{
		#region Constructor
		
		/// <summary>
		/// Initializes the object.
		/// </summary>
		/// <param name="list">An IList&lt;T&gt; of items that will be owned by the <see cref="OlapElementCollection&lt;T&gt;"/>.</param>
		public OlapElementCollection(IList<T> list) : base(list)
		{
		}

		#endregion //Constructor

		#region Public Interface

		#region Properties

		#region UniqueNameIndexesOnly

		/// <summary>
		/// Determines what the indexer uses to locate specific items in the <see cref="OlapElementCollection&lt;T&gt;"/>.
		/// </summary>
		/// <value>True to use <see cref="Data.IOlapElement.UniqueName"/> only, false to check the <see cref="Data.IOlapElement.UniqueName"/> and then the <see cref="Data.IOlapElement.Name"/>.</value>
		/// <remarks>
		/// <p class="note">In terms of performance, using this property is more efficient when large amounts of data are being called. However, if the specific uniqueName of an item is not known, then this property must be false and the <see cref="Data.IOlapElement.Name"/> is used for comparision.
		/// </p>
		/// </remarks>
		public bool UniqueNameIndexesOnly
		{
			get;
			set;
		}

		#endregion //UniqueNameIndexesOnly

		#endregion //Properties

		#region Indexers

		/// <summary>
		/// Gets the first element in the <see cref="OlapElementCollection&lt;T&gt;"/> with the specific name, where 'name' depends on the value of the <see cref="Data.IOlapElement.UniqueName"/> and <see cref="UniqueNameIndexesOnly"/>.
		/// </summary>
		/// <param name="name">The name of an item to retrieve.</param>
		/// <returns>Returns the item with the associated name, otherwise null if the item is not found.</returns>
		/// <remarks>
		/// <p class="note">
		/// If <see cref="UniqueNameIndexesOnly"/> is false, the collection will first check <see cref="Data.IOlapElement.UniqueName"/> for the matching value, then it will check <see cref="Data.IOlapElement.Name"/> if the uniqueName is not found. This extra lookup does provide a 'fail safe' but may add extra time to the call.
		/// </p>
		/// </remarks>
		public T this[string name]
		{
			// Two linear passes, each returning the first match. UniqueName is tried over the
			// whole list before Name is tried at all, so a UniqueName match anywhere wins over an
			// earlier Name match. The worst case is 2n comparisons.
			get
			{
				//We first need to check for the UNIQUE name
				for (int i = 0; i < Items.Count; i++)
				{
					Data.IOlapElement element = (Data.IOlapElement)Items[i];

					if (element != null)
					{
						// String == is ordinal and case-sensitive. A null name matches an element
						// whose UniqueName is null.
						if (element.UniqueName == name)
						{
							return element as T;
						}
					}
				}

				// With UniqueNameIndexesOnly set, lookups by Name alone always return null.
				if (UniqueNameIndexesOnly)
				{
					return null;
				}

				//If we don't find one, we try for the friendly name
				for (int i = 0; i < Items.Count; i++)
				{
					Data.IOlapElement element = (Data.IOlapElement)Items[i];

					if (element != null)
					{
						if (element.Name == name)
						{
							return element as T;
						}
					}
				}

				//Finally, if there is still no match, just return null
				return null;
			}
		}

		#endregion //Indexers

		#endregion // Public Interface
	}
	/// <summary>
	/// This collection is an alternative to the <see cref="System.Collections.ObjectModel.ObservableCollection&lt;T&gt;"/> class. 
	/// In that class, any changes to the collection will trigger a reset to the collection which means using the layout controls
	/// can cause lots of resets and performance issues. Using the SwapCollection class as a source will allow your control to
	/// accept collection changes with less resets. 
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <remarks>
	/// <p class="body">This class inherits from the <see cref="Collection&lt;T&gt;"/> class.</p>
	/// </remarks>
	public class SwapCollection<T> : Collection<T>, INotifyCollectionChanged, INotifyPropertyChanged
	{
		#region Public Constructors

		/// <summary>
		/// Initializes the object.
		/// </summary>
		public SwapCollection()
		{
		}

		
		#region Initialization

		/// <summary>
		/// Initializes the object.
		/// </summary>
		/// <param name="collection">An enumeration of type T.</param>
		public SwapCollection(IEnumerable<T> collection)
		{
			// Validated before AddRange; no handlers are attached during construction, so the adds
			// raise nothing observable.
			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			this.AddRange(collection);
		}

		#endregion //Initialization

		#endregion Public Constructors

		#region Private Part

			#region Private Fields

		/// <summary>
		/// True only while PropertyChanged or CollectionChanged handlers run. CheckReentrancy then
		/// rejects changes made from inside those handlers.
		/// </summary>
		private bool _busy;
		private PropertyChangedEventHandler _propertyChangedEventHandler;
		private NotifyCollectionChangedEventHandler _collectionChangedEventHandler;
		private NotifyCollectionChangedEventHandler _collectionChangingEventHandler;

		#endregion Private Fields

		#endregion Private Part

		#region Public Interface

		#region Public Fields
		#region CollectionChanged

		/// <summary>
		/// Event notification for when the collection has changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			add
			{
				_collectionChangedEventHandler += value;
			}
			remove
			{
				_collectionChangedEventHandler -= value;
			}
		}

		#endregion
		#region CollectionChanging

		/// <summary>
		/// Event notification for when the collection is about to change.
		/// </summary>
		/// <remarks>
		/// <p class="changed">To prevent the collection from changing, set the <see cref="SwapCollection&lt;T&gt;.CancelCollectionChanging"/> to true.</p>
		/// </remarks>
		public event NotifyCollectionChangedEventHandler CollectionChanging
		{
			add
			{
				_collectionChangingEventHandler += value;
			}
			remove
			{
				_collectionChangingEventHandler -= value;
			}
		}

		#endregion

		#endregion // Public Fields

			#region Public Events

		#region PropertyChanged

		/// <summary>
		/// Event notification for when a property on the collection has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				_propertyChangedEventHandler += value;
			}
			remove
			{
				_propertyChangedEventHandler -= value;
			}
		}


		#endregion //PropertyChanged
			#endregion Public Events

		#region Public Properties

		#region CancelCollectionChanging

		/// <summary>
		/// Set to true to prevent the collection from being updated with the proposed change
		/// during the CollectionChanging event. When the CollectionChanging notification is closed, the collection reverts this property to false.
		/// </summary>
		public bool CancelCollectionChanging { get; set; }

		#endregion // CancelCollectionChanging

		#region SuppressMessages

		/// <summary>
		/// Determines if events are raised for any changes (add/remove) to the collection.
		/// </summary>
		protected bool SuppressMessages { get; private set; }

		#endregion //SuppressMessages

		#endregion Public Properties

		#region Public Methods



		/// <summary>
		/// Adds the elements of the specified collection to the end of the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="collection">The collection whose elements should be added to the end of the <see cref="SwapCollection&lt;T&gt;"/>. The collection itself cannot be null, but it can contain elements that are null, if type T is a reference type.</param>
		public void AddRange(IEnumerable<T> collection)
		{
			// Each element is inserted one by one through InsertItem, so subscribers get one Add
			// per element rather than one batch.
			this.AddRangeInternal(collection, false);
		}





		/// <summary>
		/// Inserts the elements of a collection into the <see cref="SwapCollection&lt;T&gt;"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the new elements should be inserted.</param>
		/// <param name="collection">The collection whose elements should be inserted into the <see cref="SwapCollection&lt;T&gt;"/>. The collection itself cannot be null, but it can contain elements that are null, if type T is a reference type.</param>
		public void InsertRange(int index, IEnumerable<T> collection)
		{
			this.InsertRangeInternal(index, collection, false);
		}




		/// <summary>
		/// Removes the first occurrence of each item in the specified collection from the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="collection">The collection whose items need to be removed.</param>
		public void RemoveRange(IEnumerable<T> collection)
		{
			this.RemoveRangeInternal(collection, false);
		}


		/// <summary>
		/// Moves a collection of items to the specified index in the <see cref="SwapCollection&lt;T&gt;"/>. Each move operation is executed sequentially, and behaves just like <see cref="InsertItem"/>.
		/// </summary>
		/// <param name="items">The items to move.</param>
		/// <param name="index">The index of destination.</param>
		public void SwapItems(IEnumerable<T> items, int index)
		{
			this.SwapItemsInternal(items, index, false);
		}

		/// <summary>
		/// Moves a collection of items to the specified index in the <see cref="SwapCollection&lt;T&gt;"/>. Each move operation is executed sequentially, and behaves just like <see cref="InsertItem"/>.
		/// </summary>
		/// <param name="items">The items to move.</param>
		/// <param name="item">The item whose position will be the index of destination.</param>
		public void SwapItems(IEnumerable<T> items, T item)
		{
			this.SwapItemsInternal(items, item, false);
		}

		#endregion Public Methods

		#region Internal Methods

		#region AddRangeInternal

		/// <summary>
		/// Adds the elements of the specified collection to the end of the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="collection">The collection whose elements should be added to the end of the <see cref="SwapCollection&lt;T&gt;"/>. The collection itself cannot be null, but it can contain elements that are null, if type T is a reference type.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void AddRangeInternal(IEnumerable<T> collection, bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;
			// Appending is an insert at Count, which the index check accepts.
			this.InsertRange(this.Count, collection);
			this.SuppressMessages = false;
		}

		#endregion //AddRangeInternal


		/// <summary>
		/// Removes all items from the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void ClearItemsInternal(bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;

			CheckReentrancy();
			// A single Reset is offered first. If a handler cancels it, nothing is removed.
			this.OnCollectionChanging(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

			if (!this.CancelCollectionChanging)
			{
				// Removing from the end avoids shifting the remaining elements. Each RemoveAt goes
				// through RemoveItem, so a Remove notification is raised per item before the final
				// Reset.
				for (int i = this.Count - 1; i >= 0; i--)
				{
					this.RemoveAt(i);
				}

				this.OnPropertyChanged("Count");
				this.OnPropertyChanged("Item[]");
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}

			// Both flags are cleared whether or not the change went through, so the next operation
			// starts uncancelled and with messages on.
			this.CancelCollectionChanging = false;
			this.SuppressMessages = false;
		}

		/// <summary>
		/// Inserts an item into the <see cref="SwapCollection&lt;T&gt;"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void InsertItemInternal(int index, T item, bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;

			// The order is fixed: reentrancy check, then CollectionChanging, which a subclass may
			// use to throw or cancel, then the actual insert and its notifications.
			this.CheckReentrancy();

			this.OnCollectionChanging(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));

			if (!this.CancelCollectionChanging)
			{
				base.InsertItem(index, item);

				this.OnPropertyChanged("Count");
				this.OnPropertyChanged("Item[]");
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
			}

			this.CancelCollectionChanging = false;
			this.SuppressMessages = false;
		}

		/// <summary>
		/// Inserts the elements of a collection into the <see cref="SwapCollection&lt;T&gt;"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the new elements should be inserted.</param>
		/// <param name="collection">The collection whose elements should be inserted into the <see cref="SwapCollection&lt;T&gt;"/>. The collection itself cannot be null, but it can contain elements that are null, if type T is a reference type.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void InsertRangeInternal(int index, IEnumerable<T> collection, bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;

			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			// index == Count is allowed and appends. A negative index is rejected later by the
			// base insert with ArgumentOutOfRangeException.
			if (index > this.Count)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			// Inserting a collection into itself takes a snapshot first, because enumerating a
			// Collection<T> while inserting into it throws InvalidOperationException.
			if (collection == this)
			{
				foreach (T item in collection.ToArray<T>())
				{
					// index advances so the inserted elements keep their source order. If one
					// insert throws, the elements inserted before it stay.
					this.InsertItem(index, item);
					index++;
				}
			}
			else
			{
				foreach (T item in collection)
				{
					this.InsertItem(index, item);
					index++;
				}
			}

			this.SuppressMessages = false;
		}

		#region RemoveInternal

		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="item">The object to remove from the <see cref="SwapCollection&lt;T&gt;"/>.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void RemoveInternal(T item, bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;

			// Both Contains and IndexOf are linear scans using Equals. A missing item is a no-op,
			// and only the first occurrence is removed.
			if (this.Contains(item))
			{
				this.RemoveItem(this.IndexOf(item));
			}

			this.SuppressMessages = false;
		}

		#endregion //RemoveInternal

		
		/// <summary>
		/// Removes the first occurrence of each item in the specified collection from the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="collection">The collection whose items need to be removed.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal IEnumerable<T> RemoveRangeInternal(IEnumerable<T> collection, bool suppressMessages)
		{
			this.SuppressMessages = suppressMessages;

			var removed = new List<T>();
			// collection must not enumerate this collection itself, since removing during that
			// enumeration throws. A duplicate in collection removes a further occurrence.
			foreach (var item in collection)
			{
				if (this.Contains(item))
				{
					removed.Add(item);
                    this.RemoveItem(this.IndexOf(item));
				}
			}

			this.SuppressMessages = false;

			return removed.AsEnumerable();
		}

		/// <summary>
		/// Moves a collection of items to the specified index in the <see cref="SwapCollection&lt;T&gt;"/> . Each move operation is executed sequentially, and behaves just like <see cref="InsertItem"/>.
		/// </summary>
		/// <param name="items">The items to move.</param>
		/// <param name="index">The index of destination.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void SwapItemsInternal(IEnumerable<T> items, int index, bool suppressMessages)
		{
			// items is enumerated several times and must stay stable between passes.
			// itemsCount counts the present moved items that sit before the destination.
			var itemsCount = 0;

			foreach (var item in items)
			{
				if (this.Contains(item))
				{
					int itemIndex = this.IndexOf(item);

					if (itemIndex < index)
					{
						++itemsCount;
					}
				}
			}

			// index is measured before removal and must lie in 0..Count; outside that range
			// nothing happens and no exception is thrown.
			if (index > -1 && index <= Count)
			{
				this.RemoveRangeInternal(items, suppressMessages);

				// Example: [A,B,C,D,E] with A and B moved to index 4 gives itemsCount 2. After
				// removal the list is [C,D,E], and inserting at 4 - 2 = 2 gives [C,D,A,B,E]. The
				// moved items land just before the element that was at the destination.
				int actualIndex = index - itemsCount;

				this.InsertRangeInternal(actualIndex, items, suppressMessages);

				this.OnPropertyChanged("Count");
				this.OnPropertyChanged("Item[]");
				// The Reset follows the per-item Remove and Add notifications so bound views
				// resynchronize with the final order.
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		/// <summary>
		/// Moves a collection of items to the position of the specified item in the <see cref="SwapCollection&lt;T&gt;"/>. Each move operation is executed sequentially, and behaves just like <see cref="InsertItem"/>.
		/// </summary>
		/// <param name="items">The items to move.</param>
		/// <param name="item">The item whose position will be the index of destination.</param>
		/// <param name="suppressMessages">Determines if events are raised for any changes (add/remove) to the collection.</param>
		protected internal void SwapItemsInternal(IEnumerable<T> items, T item, bool suppressMessages)
		{
			// A no-op when the anchor is absent. The anchor's index is taken before removal, so
			// the moved items end up just before the anchor.
			if (this.Contains(item))
			{
				var index = this.IndexOf(item);
				this.SwapItemsInternal(items, index, suppressMessages);
			}
		}

		#endregion // Internal Methods

		#region Protected Methods

		/// <summary>
		/// Clears the items.
		/// </summary>
		protected override void ClearItems()
		{
			this.ClearItemsInternal(false);
		}

		/// <summary>
		/// Inserts an item into the <see cref="SwapCollection&lt;T&gt;"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		protected override void InsertItem(int index, T item)
		{
			// Collection<T>.Add and Insert both route here, so every single add is notified and
			// can be cancelled.
			this.InsertItemInternal(index, item, false);
		}

		/// <summary>
		/// Removes the item at the specified index of the <see cref="SwapCollection&lt;T&gt;"/>.
		/// </summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		protected override void RemoveItem(int index)
		{
			this.CheckReentrancy();

			// Captured before removal so the Remove notification carries the item and its old
			// index. This method leaves SuppressMessages as the caller set it.
			var removed = this[index];

			this.OnCollectionChanging(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, index));

			if (!this.CancelCollectionChanging)
			{
				base.RemoveItem(index);

				this.OnPropertyChanged("Count");
				this.OnPropertyChanged("Item[]");
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, index));
			}

			this.CancelCollectionChanging = false;
		}

		#endregion Protected Methods

		#region Events


		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (_propertyChangedEventHandler != null)
			{
				// The finally block clears the busy flag even if a handler throws. This overload
				// does not check SuppressMessages; only the string overload does.
				_busy = true;

				try
				{
					_propertyChangedEventHandler(this, e);
				}
				finally
				{
					_busy = false;
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="CollectionChanged"/> event.
		/// </summary>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (_collectionChangedEventHandler != null)
			{
				_busy = true;

				try
				{
					if (!this.SuppressMessages)
					{
						_collectionChangedEventHandler(this, e);
					}
				}
				finally
				{
					_busy = false;
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="CollectionChanging"/> event.
		/// </summary>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
		protected virtual void OnCollectionChanging(NotifyCollectionChangedEventArgs e)
		{
			// No busy flag is set here, so CollectionChanging handlers are not blocked by
			// CheckReentrancy.
			if (_collectionChangingEventHandler != null)
			{
				if (!this.SuppressMessages)
				{
					_collectionChangingEventHandler(this, e);
				}
			}
		}



		#region OnPropertyChanged

		private void OnPropertyChanged(string propertyName)
		{
			if (!this.SuppressMessages)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion //OnPropertyChanged

		#endregion

		#region CheckReentrancy

		private void CheckReentrancy()
		{
			// This is a single-thread reentrancy guard, not a lock.
			if (_busy)
			{
				throw new InvalidOperationException("SwapCollection is busy!");
			}
		}

		#endregion
		#endregion // Public Interface
	}

	/// <summary>
	/// A group of collections that share the same set of unique items.
	/// </summary>
	/// <typeparam name="T">The type of the collections in the group.</typeparam>
	public class UniqueItemsCollectionsGroup<T>
	{
		private List<T> _collections;

		/// <summary>
		/// Gets the collections in the group.
		/// </summary>
		public List<T> Collections
		{
			get
			{
				// Created on first access. The returned list is shared and mutable, and
				// AreaItemsCollection adds itself to it.
				if (_collections == null)
				{
					_collections = new List<T>();
				}

				return _collections;
			}
		}
	}
}
