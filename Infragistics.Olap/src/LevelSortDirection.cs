using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;


namespace Infragistics.Olap
{
    // We needed an order-preserving collection since the Levels that are part 
    // of the sort order can influence the final results. This collection will 
    // attempt to support a dictionary-like interface to keep it easy to use but 
    // is really a list-like collection of levels with their sort direction.
    //
    /// <summary>
    /// An ordereded collection of levels and their associated <see cref="ListSortDirection"/>.
    /// </summary>
    public class LevelSortDirectionCollection : Collection<KeyValuePair<string, ListSortDirection>>
    {
        /// <summary>
        /// Maps each level unique name to its current position in the list. It is kept in step by
        /// every override below, so a key appears at most once and a lookup by name never needs to
        /// scan.
        /// </summary>
        private Dictionary<string, int> indexMap;

        /// <summary>
        /// Initializes a new <see cref="LevelSortDirectionCollection"/>
        /// </summary>
        public LevelSortDirectionCollection()
        {
            indexMap = new Dictionary<string, int>();
        }

        /// <summary>
        /// Overrriden to update the dictionary that stores the index-to-key map.
        /// </summary>
        /// <param name="index">The index being set</param>
        /// <param name="item">The item specified for the index</param>
        protected override void SetItem(int index, KeyValuePair<string, ListSortDirection> item)
        {
            // Drop the outgoing key before overwriting its slot; otherwise the map would still
            // point the old level at an index it no longer holds.
            KeyValuePair<string, ListSortDirection> oldItem = this[index];
            this.indexMap.Remove(oldItem.Key);

            base.SetItem(index, item);
            // Setting an item whose key already sits at a different index is not handled here; the
            // map then points at this index while the other entry remains in the list.
            this.indexMap[item.Key] = index;
        }

        /// <summary>
        /// Overrriden to update the dictionary that stores the index-to-key map.
        /// </summary>
        /// <param name="index">The index where the item is to be inserted</param>
        /// <param name="item">The item to be inserted</param>
        protected override void InsertItem(int index, KeyValuePair<string, ListSortDirection> item)
        {
            // first of all see if the key is already in the collection
            if (this.indexMap.ContainsKey(item.Key))
            {
                // first see if we are setting it in the same place
                int oldIndex = this.indexMap[item.Key];

                // Same key at the same position is just a replacement, so nothing has to shift and
                // only the value changes.
                if (index == oldIndex)
                {
                    this.SetItem(index, item);
                    return;
                }

                // otherwise, insert it and remove the other one
                base.InsertItem(index, item);

                // e.g. if the index was 2 and the old index was 0 then first
                // shift the new item to index 2 so it becomes 0,1,?, then
                // remove the old one to get 1,?
                if (oldIndex < index)
                {
                    // The new item went in after the old one, so the old entry's index is
                    // unaffected by the insert. Example: old at 0, insert at 2 gives [old, a, new,
                    // b]; removing 0 leaves [a, new, b].
                    this.RemoveAt(oldIndex);
                }
                else
                {
                    // e.g. if the index was 0 and the old index was 2 then first
                    // the new item will end up in position 0,1,2,?, so we need to 
                    // then move by 1 so the old index id the index within the collection
                    this.RemoveAt(++oldIndex);
                }
            }
            else
            {
                // just let the map get updated
                base.InsertItem(index, item);
                // An insert shifts every later item by one, so the whole map is rebuilt rather
                // than patched.
                this.UpdateIndexMap();
            }
        }

        /// <summary>
        /// Overridden to clear the map that maps keys to their positional index within the collection
        /// </summary>
        protected override void ClearItems()
        {
            // Clear the list before the map so both end up empty together.
            base.ClearItems();
            this.indexMap.Clear();
        }

        /// <summary>
        /// Overridden to update the map that maps keys to their positional index within the collection
        /// </summary>
        /// <param name="index">The index at which the item is to be removed</param>
        protected override void RemoveItem(int index)
        {
            // Removal shifts later items down by one, so the map is rebuilt from the list.
            base.RemoveItem(index);
            this.UpdateIndexMap();
        }
        /// <summary>
        /// Returns or sets the <see cref="ListSortDirection"/> associated with the specified level.
        /// </summary>
        /// <param name="levelUniqueName">The unique name of the level</param>
        /// <returns>The associated <see cref="ListSortDirection"/>.</returns>
        public ListSortDirection this[string levelUniqueName]
        {
            get
            {
                // Throws KeyNotFoundException when the level is not in the collection; call
                // ContainsKey first when that is possible.
                int index = this.indexMap[levelUniqueName];

                KeyValuePair<string, ListSortDirection> kvp = this[index];

                return kvp.Value;
            }
            // Setting goes through Add, so InsertItem runs at the end. An existing level is moved
            // to the last position and its old entry is removed, not updated in place.
            set
            {
                // ditch any existing entrees
                this.Add(new KeyValuePair<string, ListSortDirection>(levelUniqueName, value));
            }
        }
        /// <summary>
        /// Determines if the specified level is in the collection.
        /// </summary>
        /// <param name="levelUniqueName">The key being looked up</param>
        /// <returns>Returns true if the key is in the collection</returns>
        public bool ContainsKey(string levelUniqueName)
        {
            return this.indexMap.ContainsKey(levelUniqueName);
        }
        /// <summary>
        /// Removes the specified key from the collection
        /// </summary>
        /// <param name="levelUniqueName">The key to be removed</param>
        public void Remove(string levelUniqueName)
        {
            // Throws KeyNotFoundException when the level is absent.
            this.RemoveAt(this.indexMap[levelUniqueName]);
        }
        /// <summary>
        /// Returns the collection of the levels stored in the collection
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                // The keys come from the map, so their order is the dictionary's order and not the
                // sort order of the list.
                return this.indexMap.Keys;
            }
        }

        // performs a refresh of the dictionary used to map keys to their positional index in the collection
        private void UpdateIndexMap()
        {
            // Full rebuild, linear in Count, kept in list order so each key maps to its current
            // index.
            this.indexMap.Clear();

            for (int i = 0; i < this.Count; i++)
                this.indexMap[this[i].Key] = i;
        }
    }
    /// <summary>
    /// Describes the direction to be used with a query's sort criteria for a specified level.
    /// </summary>
    public class LevelSortDirection
    {
        /// <summary>
        /// Initializes a new <see cref="LevelSortDirection"/>.
        /// </summary>
        public LevelSortDirection()
        {
            // New descriptors default to System behaviour; ascending direction comes from the
            // enum's default value.
            this.SortBehavior = LevelSortBehavior.System;
        }

        /// <summary>
        /// Returns or sets the level to be used for sorting.
        /// </summary>
        public string LevelUniqueName { get; set; }

        /// <summary>
        /// Returns or sets the sort direction for the specified level.
        /// </summary>
        public ListSortDirection SortDirection { get; set; }

        /// <summary>
        /// Returns or sets the way this sort will be performed when the sort is not recursive between the level and the measure.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The verb phrase 'not recursive' refers to the sort when the <see cref="QueryDefinition.SortDescriptors"/> property's <see cref="SortDescriptor.SortDirection"/> of the value descriptor does not equal <see cref="SortDirection.None"/>. When this happens, the position of the tuples are based upon the value descriptor for each tuple and the layout of those tuples within the result axis is determined by the overall sort by measure and then, for members with an equal sorting value, by the collection of level sort directions.
        /// </para>
        /// <para class="body">
        /// A classic example of this might be if you sort by a measure within a state and then by city. You would expect that each state be ordered descending by the measure value. Within each state, however, you would expect that each city be sorted ascending by name.
        /// </para>
        /// <para class="body">
        /// The <see cref="LevelSortBehavior"/> specifies how the sorting should be applied. For example, it may be that each descendant not have actual data for the measures. In such a case, the bahavior of the OLAP system can affect the result of the sorting. For example the current behavior applied by the Analysis Services OLAP provider is that parents cannot have null values so the where a child has not data, the value is held by its ancestor. This means that, for instance in the case of a sort in which data occurs at a level other than the lowest level in a particular dimension, the values may not appear to be in exactly the proper sort once the values are gathered up the hierarchy.
        /// </para>
        /// <para class="body">
        /// The <see cref="LevelSortBehavior"/> can be used to specify how the positioning should be handled in such situations.
        /// </para>
        /// </remarks>
        public LevelSortBehavior SortBehavior { get; set; }
    }
}
