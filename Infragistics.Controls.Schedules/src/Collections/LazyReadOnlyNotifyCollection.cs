/*
 * Base for read-only lists whose contents are computed on demand. Derived classes fill the list in
 * VerifyList(IList<T>), and this class calls that only when a read finds the list dirty.
 * DirtyCollection invalidates the list: it bumps a version, marks the list dirty and raises a
 * Reset plus Count and Item[] notifications, without rebuilding. Read members validate first, and
 * the mutating interface members are rejected as read-only. Collection and property changes are
 * also relayed to a listener list, and enumerators fail once the version moves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Collections
{
    internal abstract class LazyReadOnlyNotifyCollection<T> : IList<T>, IList, INotifyCollectionChanged, 
        INotifyPropertyChanged, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
    {
        #region Members

        /// <summary>
        /// Holds the cached contents, which are refilled in place and never replaced.
        /// </summary>
        private List<T> _items;
        /// <summary>
        /// Starts true so that the first read builds the list.
        /// </summary>
        private bool _isDirty = true;
        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged event.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHandler;
        private PropertyChangeListenerList _propChangeListeners;
        /// <summary>
        /// Incremented by each DirtyCollection call; enumerators compare their recorded value
        /// against it.
        /// </summary>
        private int _version;

        /// <summary>
        /// A single shared Reset argument object is reused for every reset notification.
        /// </summary>
        private static readonly NotifyCollectionChangedEventArgs ResetArgs = 
            new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
        #endregion

        #region Constructor

        protected LazyReadOnlyNotifyCollection()
        {
            _propChangeListeners = new PropertyChangeListenerList();
            _items = new List<T>();
        }
        #endregion

        #region Events

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// PropertyChanged is exposed only through the interface, and add and remove combine into
        /// the private delegate that OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChangedHandler = Delegate.Combine(_propertyChangedHandler, value) as PropertyChangedEventHandler; }
            remove { _propertyChangedHandler = Delegate.Remove(_propertyChangedHandler, value) as PropertyChangedEventHandler; }
        }

        #endregion

        #region IEnumerable<T> Implementation

        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(this);
        }

        #endregion

        #region IEnumerable Implementation

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(this);
        }

        #endregion

        #region ICollection<T> Implementation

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
            this.VerifyList();

            return _items.Contains(item);
        }

        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            this.VerifyList();

            _items.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Count is virtual, and reading it can trigger a rebuild.
        /// </summary>
        public virtual int Count
        {
            get
            {
                this.VerifyList();

                return _items.Count;
            }
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return true; }
        }

        bool ICollection<T>.Remove(T item)
        {
            CoreUtilities.RaiseReadOnlyCollectionException();
            return false;
        }

        #endregion

        #region ICollection Implementation

        void ICollection.CopyTo(Array array, int index)
        {
            this.VerifyList();

            ((ICollection)_items).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            // The sync root is the backing list instance, which stays the same across rebuilds.
            get { return _items; }
        }
        #endregion

        #region IList<T> Implementation

        public int IndexOf(T item)
        {
            this.VerifyList();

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
            // Reads go to the public indexer, so they trigger validation too.
            get { return this[index]; }
            set { CoreUtilities.RaiseReadOnlyCollectionException(); }
        }

        #endregion

        #region IList Implementation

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
            this.VerifyList();

            return ((IList)_items).Contains(value);
        }

        int IList.IndexOf(object value)
        {
            this.VerifyList();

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

        #endregion

        #region ISupportPropertyChangeNotifications Implementation

        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(
            ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            _propChangeListeners.Add(listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(
            ITypedPropertyChangeListener<object, string> listener)
        {
            _propChangeListeners.Remove(listener);
        }

        #endregion

        #region Instance Indexer

        /// <summary>
        /// Validates before indexing; an out-of-range index throws from the underlying List.
        /// </summary>
        public T this[int index]
        {
            get
            {
                this.VerifyList();
                return _items[index];
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the backing list without validating it, so derived code sees it as it was last
        /// built.
        /// </summary>
        protected IList<T> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// True between a DirtyCollection call and the next validating read.
        /// </summary>
        protected bool IsDirty
        {
            get { return _isDirty; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Routes through the virtual OnSubObjectPropertyChanged so derived classes can intercept
        /// relayed notifications.
        /// </summary>
        internal void NotifyListeners(object sender, string property, object extraInfo)
        {
            this.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        internal virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (null != _propChangeListeners)
            {
                _propChangeListeners.RaisePropertyChanged(sender, property, extraInfo);
            }
        }

        /// <summary>
        /// The version is bumped before the notifications go out. Enumerators created before this
        /// call therefore throw on their next MoveNext or Reset.
        /// </summary>
        protected virtual void DirtyCollection()
        {
            _version++;
            _isDirty = true;
            this.NotifyReset();
        }

        /// <summary>
        /// Event handlers run first. Listeners then get the action name as the property and the
        /// full arguments as extra info, which RecyclingListWrapper uses to recognise collection
        /// changes.
        /// </summary>
        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
            
            if (null != handler)
            {
                handler(this, e);
            }

            this.NotifyListeners(this, e.Action.ToString(), e);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
			PropertyChangedEventHandler handler = _propertyChangedHandler;

			if (null != handler)
            {
				handler(this, new PropertyChangedEventArgs(propertyName));
            }

            this.NotifyListeners(this, propertyName, null);
        }

        /// <summary>
        /// None of these notifications rebuild the list; a listener that reads back triggers the
        /// rebuild itself.
        /// </summary>
        protected void NotifyReset()
        {
            this.OnCollectionChanged(LazyReadOnlyNotifyCollection<T>.ResetArgs);
            this.OnPropertyChanged("Count");
            this.OnPropertyChanged("Item[]");
        }

        protected void VerifyList()
        {
            // The flag is cleared before the rebuild, so reads made during the rebuild do not
            // start it again.
            if (_isDirty)
            {
                _isDirty = false;
                this.VerifyList(_items);
            }
        }

        /// <summary>
        /// Implementations repopulate the given list, which is the collection's own backing list,
        /// so they can inspect its current entries before clearing it.
        /// </summary>
        protected abstract void VerifyList(IList<T> list);
        #endregion

        #region Nested Class: Enumerator

        /// <summary>
        /// Walks the collection by index through its public members and fails if the version
        /// recorded at creation has changed.
        /// </summary>
        private class Enumerator : IEnumerator<T>
        {
            #region Members

            private LazyReadOnlyNotifyCollection<T> _collection;
            private int _version;
            private T _current;
            private int _index;
            #endregion

            #region Constructor

            internal Enumerator(LazyReadOnlyNotifyCollection<T> collection)
            {
                _collection = collection;
                // The list is built here, so the first MoveNext reads current contents.
                _collection.VerifyList();
                _version = collection._version;
                this.Reset();
            }
            #endregion

            #region Methods

            private void ThrowIfVersionChanged()
            {
                if (_version != _collection._version)
                {
                    throw new InvalidOperationException();
                }
            }
            #endregion

            #region IDisposable Implementation

            public void Dispose()
            {
            }
            #endregion 
        
            #region IEnumerator Implementation

            public T Current
            {
                get
                {
                    return _current;
                }
            }

            object IEnumerator.Current
            {
                get 
                { 
                    return _current; 
                }
            }

            public bool MoveNext()
            {
                this.ThrowIfVersionChanged();

                // Count and the indexer validate, but the list cannot become dirty without a
                // version change, which the check above already catches. Reads here therefore
                // never trigger a rebuild.
                if (_index < _collection.Count)
                {
                    _current = _collection[_index];
                    _index++;
                    return true;
                }

                // On exhaustion the index is parked at Count, so later calls keep returning false.
                _index = _collection.Count;
                _current = default(T);
                return false;
            }

            public void Reset()
            {
                // Reset also fails after invalidation, matching MoveNext.
                this.ThrowIfVersionChanged();
                _index = 0;
                _current = default(T);
            }
            #endregion
        }
        #endregion
    }
}
