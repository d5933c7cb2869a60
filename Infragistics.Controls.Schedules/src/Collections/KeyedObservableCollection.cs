/*
 * Keeps an observable list of reference items together with a dictionary from each item's key to
 * the item, so lookups by key need no scan. Every insert, replace, remove and clear goes through
 * an override that first validates the key, then hooks or unhooks the item's change notifications
 * and updates the dictionary before the base list changes. A key change on a live item arrives
 * either through a shared listener list or through a plain PropertyChanged handler, depending on
 * the item type. Both paths end in OnKeyChanged, which re-files the item. The same listener list
 * also carries the collection's own change notifications to outside listeners.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Collections
{
    public class KeyedObservableCollection<TItem, TKey> : ObservableCollection<TItem>, ISupportPropertyChangeNotifications, 
        ITypedSupportPropertyChangeNotifications<object, string>, IKeyedList<TItem, TKey>
        where TItem : class
    {
        #region Members

        /// <summary>
        /// Holds keys that items may never use; they are matched with the same comparer as the key
        /// table.
        /// </summary>
        private IEnumerable<TKey> _disallowedKeys;
        /// <summary>
        /// Maps each non-null key to its item. Items whose key is null stay in the list but are
        /// never stored here.
        /// </summary>
        private Dictionary<TKey, TItem> _keyTable;
        private IEqualityComparer<TKey> _comparer;
        private Func<TItem, TKey> _getKeyMethod;
        private PropertyChangeListenerList _propChangeListeners;
        private string _keyPropertyName;
        /// <summary>
        /// Set only when items raise plain PropertyChanged but not the richer notification
        /// interface. Whether it is set decides which path OnItemAdding and OnItemRemoving take.
        /// </summary>
        private PropertyChangedEventHandler _itemPropChangeHandler;
        #endregion

        #region Properties

        internal PropertyChangeListenerList PropChangeListeners
        {
            get { return _propChangeListeners; }
        }
        #endregion

        #region Constructor

        public KeyedObservableCollection(string keyPropertyName, Func<TItem, TKey> getKeyMethod = null, IEnumerable<TKey> disallowedKeys = null, IEqualityComparer<TKey> comparer = null)
        {
            CoreUtilities.ValidateNotNull(keyPropertyName, "keyPropertyName");

            // Without a custom getter, the key is read through a getter built for the named
            // property.
            _getKeyMethod = getKeyMethod ?? GetSetHelper.Get<TItem, TKey>(keyPropertyName).Getter;
            _keyPropertyName = keyPropertyName;
            _comparer = comparer ?? EqualityComparer<TKey>.Default;
            _disallowedKeys = disallowedKeys;
            _keyTable = new Dictionary<TKey, TItem>(_comparer);

            _propChangeListeners = new PropertyChangeListenerList();
            // Item notifications are routed by item type, and the richer interface wins. In that
            // case the shared listener list gets a listener that forwards item changes to
            // OnSubObjectPropertyChanged, and the plain handler is created only otherwise.
            if (typeof(ISupportPropertyChangeNotifications).IsAssignableFrom(typeof(TItem)))
            {
                _propChangeListeners.Add(
                    new PropertyChangeListener<KeyedObservableCollection<TItem, TKey>>(
                        this,
                        KeyedObservableCollection<TItem, TKey>.OnSubObjectPropertyChanged, true), false);
            }
            else if (typeof(INotifyPropertyChanged).IsAssignableFrom(typeof(TItem)))
            {
                _itemPropChangeHandler = this.OnItemPropertyChanged;
            }
        }
        #endregion

        #region Instance Indexer

        public TItem this[TKey key]
        {
            get
            {
                TItem item;

                if (!this.TryGetItem(key, out item))
                {
                    int index;

                    // A string key that matches no item but parses to a valid position, such as
                    // "0" on a non-empty list, is treated as an index. Other misses throw
                    // KeyNotFoundException.
                    if (key is string && int.TryParse(key as string, out index) && index >= 0 && index < this.Count)
                        return this[index];

                    throw new KeyNotFoundException();
                }

                return item;
            }
        }
        #endregion

        #region Methods

        protected override void ClearItems()
        {
            // Each item is unhooked and its key dropped while the list still holds the items;
            // after base.ClearItems they can no longer be enumerated here.
            foreach (TItem item in this)
            {
                this.OnItemRemoving(item);
            }

            base.ClearItems();
        }

        protected override void InsertItem(int index, TItem item)
        {
            // Validation runs before any state changes, so a rejected item leaves both the list
            // and the key table untouched.
            this.VerifyCanAddItem(item);

            this.OnItemAdding(item);
            base.InsertItem(index, item);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // The change is forwarded only once the listener list exists, since it is created in
            // this class's constructor body.
            if (null != _propChangeListeners)
            {
                _propChangeListeners.OnCollectionChanged(this, e);
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (null != _propChangeListeners)
            {
                _propChangeListeners.OnPropertyValueChanged(this, e.PropertyName, null);
            }
        }

        protected override void RemoveItem(int index)
        {
            TItem item = this[index];
            this.OnItemRemoving(item);
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, TItem item)
        {
            // The replaced item is passed as the one to skip, so an item can be swapped for
            // another with the same key. For example, replacing an item keyed "A" with a new item
            // also keyed "A" succeeds.
            TItem oldItem = this[index];

            this.VerifyCanAddItem(item, oldItem);

            // The old key is removed before the new one is written. This order matters when both
            // keys are equal: the reverse order would delete the new entry.
            this.OnItemRemoving(oldItem);
            this.OnItemAdding(item);

            base.SetItem(index, item);
        }

        private void OnItemAdding(TItem item)
        {
            if (_itemPropChangeHandler != null)
            {
                ((INotifyPropertyChanged)item).PropertyChanged += _itemPropChangeHandler;
            }
            else if (item is ISupportPropertyChangeNotifications)
            {
                (item as ISupportPropertyChangeNotifications).AddListener(_propChangeListeners, false);
            }

            // VerifyCanAddItem has already ruled out a clash with another item, so this assignment
            // only files the item under its key.
            TKey key = _getKeyMethod(item);

            if (null != key)
                _keyTable[key] = item;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty property name means any property may have changed, so the key is
            // rechecked then as well as when the key property itself changes.
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _keyPropertyName)
            {
                TItem item = sender as TItem;
                this.OnKeyChanged(item);
            }
        }

		private void OnItemRemoving(TItem item)
        {
            if (_itemPropChangeHandler != null)
            {
                ((INotifyPropertyChanged)item).PropertyChanged -= _itemPropChangeHandler;
            }
            else if (item is ISupportPropertyChangeNotifications)
            {
                (item as ISupportPropertyChangeNotifications).RemoveListener(_propChangeListeners);
            }

            // Removal looks the entry up by the item's current key, which OnKeyChanged keeps
            // matching the table.
            TKey key = _getKeyMethod(item);

            if (null != key)
                _keyTable.Remove(key);
        }

        private void OnKeyChanged(TItem item)
        {
            // The item itself is the one to skip, so it may keep its own key. The check throws if
            // the new key belongs to another item or is disallowed.
            this.VerifyCanAddItem(item, item);

            TKey key = _getKeyMethod(item);

            // If the new key is already filed, the check above shows it is filed for this item, so
            // nothing changes. Otherwise the old entry is found by reference, because the old key
            // can no longer be read from the item. For example, an item whose key moved from "A"
            // to "B" loses the A entry and gains B.
            if (null == key || !_keyTable.ContainsKey(key))
            {
                foreach (var kvp in _keyTable)
                {
                    if ( kvp.Value == item)
                    {
                        _keyTable.Remove(kvp.Key);
                        break;
                    }
                }

                if (null != key)
                    _keyTable[key] = item;
            }
        }

        public bool ContainsKey(TKey key)
        {
            // Null keys are answered false here because the dictionary does not accept a null key.
            return key != null && _keyTable.ContainsKey(key);
        }

        public int IndexOfKey(TKey key)
        {
            TItem item;

            // The position comes from a linear search of the list for the item that was found by
            // key.
            if (this.TryGetItem(key, out item))
                return base.IndexOf(item);

            return -1;
        }

        private static void OnSubObjectPropertyChanged(KeyedObservableCollection<TItem, TKey> group, object sender, string propName, object extraInfo)
        {
            // The shared listener list also relays the collection's own notifications, whose
            // sender is the collection. Only senders of the item type that are still in this
            // collection are handled.
            if (sender is TItem)
            {
                if (string.IsNullOrEmpty(propName) || propName == group._keyPropertyName)
                {
                    TItem item = sender as TItem;
                    if (group.Contains(item))
                        group.OnKeyChanged(item);
                }
            }
        }

        public bool TryGetItem(TKey key, out TItem item)
        {
            if (key != null)
                return _keyTable.TryGetValue(key, out item);

            item = null;
            return false;
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            this.PropChangeListeners.Add(listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            this.PropChangeListeners.Remove(listener);
        }

        /// <summary>
        /// An item must be non-null, and a null key passes with no further checks. A disallowed
        /// key, or a key already held by an item other than itemToSkip, throws
        /// InvalidOperationException; that comparison uses reference equality.
        /// </summary>
        private void VerifyCanAddItem(TItem item, TItem itemToSkip = null)
        {
            CoreUtilities.ValidateNotNull(item);

            TKey key = _getKeyMethod(item);

            if (null == key)
                return;

            if (_disallowedKeys != null && _disallowedKeys.Contains(key, _comparer))
                throw new InvalidOperationException("The key cannot be one of the built-in reserved keys.");

            TItem existingItem;

            if (_keyTable.TryGetValue(key, out existingItem) && existingItem != itemToSkip)
                throw new InvalidOperationException(string.Format("The specified item '{0}' has the same key '{1}' as an existing item '{2}'.", item, key, existingItem));
        }
        #endregion
    }
}
