/*
 * Read-only view over a KeyedObservableCollection. List reads come from the wrapped collection
 * through the base read-only wrapper, while key lookups and listener registration are forwarded to
 * it. Listeners added here are stored in the wrapped collection's listener list, so the
 * notifications they receive come from that collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Collections
{
    public class ReadOnlyKeyedObservableCollection<TItem, TKey> : ReadOnlyObservableCollection<TItem>, ISupportPropertyChangeNotifications, 
        ITypedSupportPropertyChangeNotifications<object, string>, IKeyedList<TItem, TKey>
        where TItem : class, INotifyPropertyChanged
    {
        #region Constructor

        public ReadOnlyKeyedObservableCollection(KeyedObservableCollection<TItem, TKey> list)
            : base(list)
        {
        }
        #endregion

        #region Instance Indexer

        public TItem this[TKey key]
        {
            get
            {
                // Key lookup has the wrapped indexer's behaviour, including the numeric-string
                // fallback and the KeyNotFoundException on a miss.
                return this.KeyedCollection[key];
            }
        }
        #endregion

        #region Properties

        private KeyedObservableCollection<TItem, TKey> KeyedCollection
        {
            get
            {
                // Items is the list handed to the constructor, which can only be a
                // KeyedObservableCollection, so this cast does not yield null.
                return this.Items as KeyedObservableCollection<TItem, TKey>;
            }
        }
        #endregion

        #region Methods

        public bool ContainsKey(TKey key)
        {
            return this.KeyedCollection.ContainsKey(key);
        }

        public int IndexOfKey(TKey key)
        {
            return this.KeyedCollection.IndexOfKey(key);
        }

        public bool TryGetItem(TKey key, out TItem item)
        {
            return this.KeyedCollection.TryGetItem(key, out item);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            this.KeyedCollection.PropChangeListeners.Add(listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            this.KeyedCollection.PropChangeListeners.Remove(listener);
        }
        #endregion

        #region IKeyedList<TItem,TKey> Implementation

        /// <summary>
        /// The index setter and Clear of the keyed interface are rejected, keeping the view
        /// read-only when it is used through IKeyedList.
        /// </summary>
        TItem IKeyedList<TItem, TKey>.this[int index]
        {
            get { return base[index]; }
            set { CoreUtilities.RaiseReadOnlyCollectionException(); }
        }

        void IKeyedList<TItem, TKey>.Clear()
        {
            CoreUtilities.RaiseReadOnlyCollectionException();
        }
        #endregion
    }
}
