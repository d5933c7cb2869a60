/*
 * Presents several child sequences as one collection and adds key lookup across them. A key is
 * searched in each child that is itself an IKeyedList, in the order the children are held, and the
 * first child that knows the key supplies the item. Children that are not keyed are skipped for
 * key lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Collections
{
    internal class KeyedAggregateCollection<TItem, TKey> : AggregateCollection<TItem>, IKeyedList<TItem, TKey>
    {
        #region Constructor

        public KeyedAggregateCollection()
            : base(new List<IEnumerable>())
        {
        }
        #endregion

        #region IKeyedList<TItem,TKey> Implementation

        public TItem this[TKey key]
        {
            get
            {
                TItem item;

                if (!this.TryGetItem(key, out item))
                {
                    int index;

                    // When no child knows the key, a string key that parses to an in-range
                    // position is used as an index. For example, "2" on a five-item collection
                    // returns the item at position 2, and any other miss throws
                    // KeyNotFoundException.
                    if (key is string && int.TryParse(key as string, out index) && index >= 0 && index < this.Count)
                        return this[index];

                    throw new KeyNotFoundException();
                }

                return item;
            }
        }

        public bool ContainsKey(TKey key)
        {
            TItem temp;

            return this.TryGetItem(key, out temp);
        }

        public int IndexOfKey(TKey key)
        {
            TItem item;

            if (this.TryGetItem(key, out item))
            {
                // The result is the item's position across the whole aggregate, found by passing
                // the looked-up item to IndexOf.
                return this.IndexOf(item);
            }

            return -1;
        }

        public bool TryGetItem(TKey key, out TItem item)
        {
            foreach (IEnumerable subCollection in this.Collections)
            {
                IKeyedList<TItem, TKey> keyedList = subCollection as IKeyedList<TItem, TKey>;

                if (keyedList != null && keyedList.TryGetItem(key, out item))
                    return true;
            }

            item = default(TItem);
            return false;
        }

        /// <summary>
        /// Clearing through the keyed-list interface is rejected through the read-only collection
        /// exception helper.
        /// </summary>
        void IKeyedList<TItem, TKey>.Clear()
        {
            CoreUtilities.RaiseReadOnlyCollectionException();
        }
        #endregion
    }
}
