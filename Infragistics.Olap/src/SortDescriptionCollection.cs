using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Olap.Data.Base;
using Infragistics.Olap.Data;



namespace Infragistics.Olap
{
    /// <summary>
    /// Represents a special sorted collection that holds the sort directions for tuples.
    /// </summary>
    public class SortDescriptionCollection : Collection<KeyValuePair<ITuple, SortDirection>>
    {
        /// <summary>
        /// Member count shared by every tuple; fixed by the first insert. It is not reset when the
        /// collection becomes empty, but the next insert into an empty collection sets it again.
        /// </summary>
        private int _membersCount;

        /// <summary>
        /// Inserts an element into the collection at the specified index. 
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        protected override void InsertItem(int index, KeyValuePair<ITuple, SortDirection> item)
        {
            // The first tuple sets the required arity; later inserts with a different member count
            // throw. A replace through the indexer does not pass through this check.
            if (Count == 0)
            {
                _membersCount = item.Key.Members.Count;
            }
            else if (_membersCount != item.Key.Members.Count)
            {
                throw new ArgumentException("The count of the members for all tuples should be the same.", "item");
            }

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Determines whether the SortDescriptionCollection contains certain tuple. 
        /// </summary>
        /// <param name="tuple">The tuple to locate in the SortDescriptionCollection.</param>
        /// <returns><see langword="true"/> if tuple is found in the SortDescriptionCollection; otherwise, <see langword="false"/>.</returns>
        public bool Contains(ITuple tuple)
        {
            // A tuple of another arity can never be present, so it is rejected before scanning.
            if (tuple == null || tuple.Members.Count != _membersCount)
            {
                return false;
            }

            foreach (var item in this)
            {
                var currentTuple = item.Key;

                bool isEqual = true;
                // Tuples are equal when their members have the same UniqueName at each position;
                // the order matters, so (A, B) is not equal to (B, A).
                for (int memberIndex = 0; memberIndex < currentTuple.Members.Count; memberIndex++)
                {
                    if (currentTuple.Members[memberIndex].UniqueName != tuple.Members[memberIndex].UniqueName)
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes tuple of the specified value from the SortDescriptionCollection.
        /// </summary>
        /// <param name="tuple">The tuple to remove from the SortDescriptionCollection.</param>
        /// <returns><see langword="true"/> if tuple is successfully removed from the SortDescriptionCollection; otherwise, <see langword="false"/>. This method also returns false if item was not found in the SortDescriptionCollection.</returns>
        public bool Remove(ITuple tuple)
        {
            if (tuple == null || tuple.Members.Count != _membersCount)
            {
                return false;
            }

            for (int index = 0; index < Count; index++)
            {
                var item = this[index];
                var currentTuple = item.Key;

                bool isEqual = true;
                for (int memberIndex = 0; memberIndex < currentTuple.Members.Count; memberIndex++)
                {
                    if (currentTuple.Members[memberIndex].UniqueName != tuple.Members[memberIndex].UniqueName)
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual)
                {
                    // Only the first equal tuple is removed; if others are equal they remain.
                    RemoveAt(index);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets or sets the KeyValuePair that holds information about tuple and SortDirection.
        /// </summary>
        /// <param name="tuple">The tuple of the KeyValuePair to get.</param>
        /// <exception cref="ArgumentNullException" vertica="false">The tuple cannot be Nothing.</exception>
        /// <exception cref="ArgumentException" vertica="false">The count of members of passed tuple does not match the count of members for this collection.</exception>
        /// <exception cref="ArgumentException" vertica="false">The tuple was not found in the SortDescriptionCollection.</exception>
        public KeyValuePair<ITuple, SortDirection> this[ITuple tuple]
        {
            get
            {
                if (tuple == null)
                {
                    throw new ArgumentNullException("tuple");
                }

                if (tuple.Members.Count != _membersCount)
                {
                    throw new ArgumentException("The count of members of passed tuple does not match the count of members for this collection.", "tuple");
                }

                foreach (var item in this)
                {
                    var currentTuple = item.Key;

                    bool isEqual = true;
                    for (int memberIndex = 0; memberIndex < currentTuple.Members.Count; memberIndex++)
                    {
                        if (currentTuple.Members[memberIndex].UniqueName != tuple.Members[memberIndex].UniqueName)
                        {
                            isEqual = false;
                            break;
                        }
                    }

                    if (isEqual)
                    {
                        return item;
                    }
                }

                // ITupleCollection throws argument exception when cannot find the specified item.
                throw new ArgumentException("Key not found.", "tuple");
            }

            set
            {
                if (tuple == null)
                {
                    throw new ArgumentNullException("tuple");
                }

                if (tuple.Members.Count != _membersCount)
                {
                    throw new ArgumentException("The count of members of passed tuple does not match the count of members for this collection.", "tuple");
                }

                for (int index = 0; index < Count; index++)
                {
                    var item = this[index];
                    var currentTuple = item.Key;

                    bool isEqual = true;
                    for (int memberIndex = 0; memberIndex < currentTuple.Members.Count; memberIndex++)
                    {
                        if (currentTuple.Members[memberIndex].UniqueName != tuple.Members[memberIndex].UniqueName)
                        {
                            isEqual = false;
                            break;
                        }
                    }

                    if (isEqual)
                    {
                        // Replaces the whole pair, including its key, without checking the new
                        // key's member count. Assigning to a tuple that is not present throws
                        // instead of adding it.
                        base[index] = value;
                        return;
                    }
                }

                // ITupleCollection throws argument exception when cannot find the specified item.
                throw new ArgumentException("Key not found.", "tuple");
            }
        }
    }
}
