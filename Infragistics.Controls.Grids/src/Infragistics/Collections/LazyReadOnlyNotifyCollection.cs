/*
 * Provides a read-only list that builds its contents only on demand. A change marks it dirty and
 * raises a Reset, and the next read rebuilds the items through the abstract VerifyList(IList<T>).
 * The mutating IList<T> and IList members call CoreUtilities.RaiseReadOnlyCollectionException,
 * while the members that read items first call VerifyList(). Changes go out through
 * CollectionChanged, through PropertyChanged for "Count" and "Item[]", and to the typed listener
 * list, which is also told of both events. AdapterIntRangeSet projects a source list into sorted,
 * merged IntRange values and re-dirties whenever the source raises CollectionChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Collections
{
	internal abstract class LazyReadOnlyNotifyCollection<T> : IList<T>, IList, INotifyCollectionChanged, INotifyPropertyChanged, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
	{
		/// <summary>
		/// A Reset args carries no items, so one instance per closed type T serves every reset.
		/// </summary>
		static readonly NotifyCollectionChangedEventArgs ResetArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);

		#region Constructors

		protected LazyReadOnlyNotifyCollection()
		{
			_propChangeListeners = new PropertyChangeListenerList();

			_items = new List<T>();
		}

		#endregion //Constructors

		#region Events

		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// Handlers are held in _propertyChangedHandler, which OnPropertyChanged reads; subscribers
		/// must attach through the INotifyPropertyChanged interface.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChangedHandler = Delegate.Combine(_propertyChangedHandler, value) as PropertyChangedEventHandler; }
			remove { _propertyChangedHandler = Delegate.Remove(_propertyChangedHandler, value) as PropertyChangedEventHandler; }
		}

		#endregion //Events

		#region Base Class Overrides

		#region IList

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// The enumerator captures _version, so a DirtyCollection call during enumeration makes
			// the next MoveNext or Reset throw.
			return new Enumerator(this);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return new Enumerator(this);
		}

		void ICollection<T>.Add(T item)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		void ICollection<T>.Clear()
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		public bool Contains(T item)
		{
			VerifyList();

			return _items.Contains(item);
		}

		void ICollection<T>.CopyTo(T[] array, int arrayIndex)
		{
			VerifyList();

			_items.CopyTo(array, arrayIndex);
		}

		public virtual int Count
		{
			get { VerifyList(); return _items.Count; }
		}

		bool ICollection<T>.IsReadOnly
		{
			get { return true; }
		}

		bool ICollection<T>.Remove(T item)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
			// If the helper returns without throwing, the call reports that nothing was removed.
			return false;
		}

		public int IndexOf(T item)
		{
			VerifyList();

			return _items.IndexOf(item);
		}

		void IList<T>.Insert(int index, T item)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		void IList<T>.RemoveAt(int index)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		T IList<T>.this[int index]
		{
			get { return this[index]; }
			set { CoreUtilities.RaiseReadOnlyCollectionException(); }
		}

		void ICollection.CopyTo(Array array, int index)
		{
			VerifyList();

			((ICollection)_items).CopyTo(array, index);
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			// _items is assigned only in the constructor, so the lock object stays the same for
			// the collection's life.
			get { return _items; }
		}

		int IList.Add(object value)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
			return -1;
		}

		void IList.Clear()
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		bool IList.Contains(object value)
		{
			VerifyList();

			return ((IList)_items).Contains(value);
		}

		int IList.IndexOf(object value)
		{
			VerifyList();

			return ((IList)_items).IndexOf(value);
		}

		void IList.Insert(int index, object value)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return true; }
		}

		void IList.Remove(object value)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		void IList.RemoveAt(int index)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		object IList.this[int index]
		{
			get { return this[index]; }
			set { CoreUtilities.RaiseReadOnlyCollectionException(); }
		} 

		#endregion //IList

		#endregion //Base Class Overrides

		#region Properties

		public T this[int index]
		{
			get { VerifyList(); return _items[index]; }
		}

		/// <summary>
		/// Returns the backing list without calling VerifyList, so it may hold stale or
		/// not-yet-built contents while dirty.
		/// </summary>
		protected IList<T> Items
		{
			get { return _items; }
		} 

		protected bool IsDirty
		{
			get { return _isDirty; }
		}
		
		#endregion //Properties

		#region Methods

		internal void NotifyListeners(object sender, string property, object extraInfo)
		{
			this.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		internal virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (null != _propChangeListeners)
			{
				ListenerList.RaisePropertyChanged<object, string>(_propChangeListeners, sender, property, extraInfo);
			}
		}

		protected virtual void DirtyCollection()
		{
			// Bumping the version invalidates any live enumerator.
			_version++;

			// Nothing is rebuilt here: the work waits for the next read, while listeners hear
			// Reset at once.
			_isDirty = true;

			NotifyReset();
		}

		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler coll = this.CollectionChanged;
			if (null != coll)
			{
				coll(this, e);
			}

			// Typed listeners get the action name, for example "Reset", as the property, with the
			// event args as extra info.
			this.NotifyListeners(this, e.Action.ToString(), e);
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler evt = _propertyChangedHandler;
			if (null != evt)
			{
				evt(this, new PropertyChangedEventArgs(propertyName));
			}

			this.NotifyListeners(this, propertyName, null);
		}

		protected void NotifyReset()
		{
			OnCollectionChanged(ResetArgs);

			// These let bindings on Count and the indexer refresh after the Reset.
			OnPropertyChanged("Count");
			OnPropertyChanged("Item[]");
		}

		protected void VerifyList()
		{
			if (_isDirty)
			{
				// The flag is cleared before the rebuild, so a read made from inside
				// VerifyList(list) returns the list in progress instead of starting another
				// rebuild. It starts true, so the first read builds the list.
				_isDirty = false;
				this.VerifyList(_items);
			}
		}

		/// <summary>
		/// The passed list is the backing list and is not cleared beforehand; the override clears
		/// and refills it.
		/// </summary>
		protected abstract void VerifyList(IList<T> list);

		void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			_propChangeListeners.Add(listener, useWeakReference);
		}

		void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
		{
			_propChangeListeners.Remove(listener);
		}
		#endregion //Methods

		#region Private Members

		List<T> _items;
		PropertyChangedEventHandler _propertyChangedHandler;
		bool _isDirty = true;
		PropertyChangeListenerList _propChangeListeners;
		int _version;

		class Enumerator : IEnumerator<T>
		{
			LazyReadOnlyNotifyCollection<T> _collection;
			int _version;
			T _current;
			int _index;

			internal Enumerator(LazyReadOnlyNotifyCollection<T> collection)
			{
				_collection = collection;

				_collection.VerifyList();
				// The list is built before the version is captured, so this first verify cannot
				// invalidate the enumerator.
				_version = collection._version;

				this.Reset();
			}

			void ThrowIfVersionChanged()
			{
				if (_version != _collection._version)
					throw new InvalidOperationException();
			}

			public void Dispose()
			{
			}

			object IEnumerator.Current
			{
				get { return _current; }
			}

			public bool MoveNext()
			{
				this.ThrowIfVersionChanged();
				// Count re-verifies on each step, but a dirtied collection has already thrown in
				// ThrowIfVersionChanged.
				if (_index < _collection.Count)
				{
					_current = _collection[_index];
					_index++;
					return true;
				}

				// The index stays pinned at the end, so further MoveNext calls keep returning
				// false.
				_index = _collection.Count;
				_current = default(T);
				return false;
			}

			public void Reset()
			{
				this.ThrowIfVersionChanged();
				_index = 0;
				_current = default(T);
			}

			public T Current
			{
				get { return _current; }
			}
		}

		#endregion //Private Members
	}

	internal class AdapterIntRangeSet<TSource> : LazyReadOnlyNotifyCollection<IntRange>
	{
		#region Constructors

		/// <summary>
		/// getRange maps each source item to a range, and filter drops items when it returns false.
		/// doesStartOverlapNext(currentEnd, nextStart) decides whether the next range joins the
		/// current one.
		/// </summary>
		internal AdapterIntRangeSet(IList<TSource> source, Func<TSource, IntRange> getRange, Func<TSource, bool> filter = null, Func<int, int, bool> doesStartOverlapNext = null)
		{
			CoreUtilities.ValidateNotNull(source, "source");
			CoreUtilities.ValidateNotNull(getRange , "getRange");

			if (source is INotifyCollectionChanged)
			{
				((INotifyCollectionChanged)source).CollectionChanged += OnCollectionChanged;
			}

			_source = source;
			_getRange = getRange;
			_filter = filter;

			if (doesStartOverlapNext == null)
			{
				// The default merges when the next start is at or before the current end, so
				// ranges that touch merge: end 5 and start 5 join, but end 5 and start 6 do not.
				_doesStartOverlapNext = (x, y) => y.CompareTo(x) <= 0;
			}
			else
			{
				_doesStartOverlapNext = doesStartOverlapNext;
			}
		}

		#endregion //Constructors

		#region Base Class Overrides

		protected override void VerifyList(IList<IntRange> list)
		{
			// The base does not clear the list, so each rebuild starts empty here.
			list.Clear();

			int count = _source.Count;

			// A single item needs no sort or merge; if it fails the filter the list stays empty.
			if (count == 1)
			{
				TSource item = _source[0];
				bool pass =
					_filter == null ||
					_filter(item);

				if (pass)
					list.Add(_getRange(item));
			}
			else if (count > 1)
			{
				var ranges = new List<IntRange>(count);
				for (int i = 0; i < count; i++)
				{
					TSource item = _source[i];
					bool pass =
						_filter == null ||
						_filter(item);

					if (pass)
						ranges.Add(_getRange(item));
				}
				
				count = ranges.Count;
				if (count > 0)
				{
					// Worked example with the default overlap test and sorted input (1,3), (2,6),
					// (8,9). Start 2 is not past end 3, so the end grows to 6. Start 8 is past 6,
					// so (1,6) is emitted and (8,9) begins. The final add emits (8,9).
					ranges.Sort(IntRange.StartThenEarlyEndComparer);

					int start = ranges[0].Start;
					int end = ranges[0].End;

					for (int i = 1; i < count; i++)
					{
						if (!_doesStartOverlapNext(end, ranges[i].Start))
						{
							list.Add(new IntRange(start, end));
							start = ranges[i].Start;
							end = ranges[i].End;
						}
						else if (end.CompareTo(ranges[i].End) < 0)
						{
							end = ranges[i].End;
						}
					}

					// Flushes the last run, which the loop never emits itself.
					list.Add(new IntRange(start, end));
				}
			}
		}

		#endregion //Base Class Overrides

		#region Methods

		/// <summary>
		/// Lets callers force a rebuild and Reset, for instance when the source does not implement
		/// INotifyCollectionChanged.
		/// </summary>
		internal void Dirty()
		{
			this.DirtyCollection();
		}

		#endregion //Methods

		#region Private Members

		void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Every source change, whatever its action, becomes a full rebuild plus a Reset.
			this.DirtyCollection();
		}

		IList<TSource> _source;
		Func<TSource, IntRange> _getRange;
		Func<TSource, bool> _filter;
		Func<int, int, bool> _doesStartOverlapNext;

		#endregion //Private Members
	}
}
