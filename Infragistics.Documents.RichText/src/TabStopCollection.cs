using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents an editable collection of <see cref="TabStop"/> objects.
    /// </summary>
    /// <remarks>
    /// <p class="body">Any mutation actions performed against this object will throw an exception if it's sealed.</p>
    /// </remarks>
    public class TabStopCollection 
		: RichTextObjectBase
        , ICollection<TabStop>
        , IListInternal
    {
        private List<TabStop> _tabs = new List<TabStop>();

        /// <summary>
        /// Initializes a new instance of <see cref="TabStopCollection"/>
        /// </summary>
        public TabStopCollection() 
        {

        }

        /// <summary>
        /// Replaces this collection's tabs with the source's. The source must be a
        /// TabStopCollection, because the cast result is dereferenced without a null check.
        /// </summary>
        internal override void CopyFrom(RichTextObjectBase source)
        {
            TabStopCollection tabs = source as TabStopCollection;
            this._tabs.Clear();
            // The source list is snapshotted with ToArray before AddRange, so the copy reads the
            // source in a single pass.
            this._tabs.AddRange(tabs._tabs.ToArray()); // for thread safety, copy list
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

        #region Properties

        /// <summary>
        /// Gets the count of tabs in the collection
        /// </summary>
		public int Count
        {
            get { return this._tabs.Count; }
        }

        /// <summary>
        /// Gets a value indicating if this collection is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.IsSealed; }
        }

        /// <summary>
        /// Gets the <see cref="TabStop"/> at the specified index
        /// </summary>
		public TabStop this[int index]
        {
            get { return this._tabs[index]; }
        }

        #endregion //Properties

        #region Methods

        #region AddTab
        /// <summary>
        /// Adds a tab stop to the collection at the specified position
        /// </summary>
        /// <param name="position">The position of the tab stop.</param>
        /// <param name="alignment">The alignment for text at the tab stop position. The default value is <see cref="TabStopAlignment.Start"/></param>
        /// <param name="leader">The optional fill/leader to use for vacant space before reaching the tab stop position.  This defaults to <see cref="TabStopLeader.None"/></param>
		public void AddTab(Extent position, TabStopAlignment alignment = TabStopAlignment.Start, TabStopLeader leader = TabStopLeader.None)
        {
            this.ProcessAdd(new TabStop(position, alignment, leader));
        }
        #endregion //AddTab

        #region Clear
        /// <summary>
        /// Removes all tab stops in the collection.
        /// </summary>
        public void Clear()
        {
            this.VerifyIsMutable();

            // Clearing an empty collection records no change, so no empty undo step is produced.
            if (this._tabs.Count > 0)
            {
                // The old tabs are snapshotted before clearing, so the Reset change record can
                // restore them on undo.
                TabStop[] oldTabStops = this._tabs.ToArray();

                this._tabs.Clear();

                this.OnReset(oldTabStops);
            }
        }
        #endregion //Clear

        #region Contains
        /// <summary>
        /// Returns boolean indicating if the collection contains a tab stop.
        /// </summary>
        /// <param name="item">The tab stop to search for.</param>
		public bool Contains(TabStop item)
        {
            return this._tabs.Contains(item);
        }

        /// <summary>
        /// Returns boolean indicating if the collection contains a tab stop at the specified position
        /// </summary>
        /// <param name="position">The tab stop position to search for</param>
        public bool Contains(Extent position)
        {
            return -1 != this.IndexOfTabPosition(position);
        }
        #endregion //Contains

        #region CopyTo
        /// <summary>
        /// Copies the elements of the <see cref="TabStopCollection"/> to a specified array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="arrayIndex">The index in <paramref name="array"/> at which copying begins.</param>
        public void CopyTo(TabStop[] array, int arrayIndex)
        {
            this._tabs.CopyTo(array, arrayIndex);
        }
        #endregion //CopyTo

        #region IndexOfTabPosition
        /// <summary>
        /// Returns the index of the tab stop with the specified position.
        /// </summary>
        /// <param name="position">The tab stop position</param>
        /// <returns>The index of the tab stop at the specified position, or -1 if none exists.</returns>
        public int IndexOfTabPosition(Extent position)
        {
            int count = this._tabs.Count;
            for (int i = 0; i < count; i++)
            {
                if (this._tabs[i].Position == position)
                {
                    return i;
                }
            }

            return -1;
        } 
        #endregion //IndexOfTabPosition

        #region RemoveTab
        /// <summary>
        /// Removes a tab with a given position.
        /// </summary>
        /// <param name="position">The tab stop position</param>
        public bool RemoveTab(Extent position)
        {
            // TabStop is a value type, so the nullable wrapper tells "not found" apart from a
            // default tab stop.
            TabStop? tab;

            if (this.TryGetTab(position, out tab))
            {
                // This goes through the explicit Remove so the removal is checked for mutability
                // and recorded with its index for undo.
                return ((ICollection<TabStop>)this).Remove(tab.Value);
            }

            return false;
        }
        #endregion //RemoveTab

        #region TryGetTab
        /// <summary>
        /// Tries to get a tab stop at the specified position.
        /// </summary>
        /// <param name="position">The tab stop to get</param>
        /// <param name="tabstop">Returns the tab stop if found</param>
        /// <returns>Boolean indicating if the tab stop was found in the collection</returns>
        public bool TryGetTab(Extent position, out TabStop? tabstop)
        {
            int index = this.IndexOfTabPosition(position);
            if (index >= 0)
            {
                tabstop = this._tabs[index];
                return true;
            }

            tabstop = null;
            return false;
        }
        #endregion //TryGetTab

        #endregion //Methods

        #region Private/Internal

        private void OnReset(TabStop[] oldTabStops)
        {
            this.OnPropertyChanged(StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<TabStop>(UndoCollectionChangeAction.Reset, oldTabStops));
        }

        /// <summary>
        /// Adds a tab stop while keeping the list sorted by position, with at most one stop per
        /// position. A stop at an existing position replaces that entry instead of adding a second
        /// one.
        /// </summary>
        private void ProcessAdd(TabStop stop)
        {
            this.VerifyIsMutable();

            TabStop? oldTab;
            UndoCollectionChangeAction action;
            int index;

            if (this.TryGetTab(stop.Position, out oldTab))
            {
                // An identical stop already at this position is a no-op, so no undo record is
                // raised.
                if (stop == oldTab)
                {
                    // same
                    return;
                }
            }


            // oldTab is non-null only when a stop with the same position but different settings
            // exists, so this branch is a replace.
            if (oldTab != null)
            {
                action = UndoCollectionChangeAction.Replace;
                index = this._tabs.IndexOf(oldTab.Value);

                this._tabs[index] = stop;
            }
            else
            {
                action = UndoCollectionChangeAction.Insert;
                index = 0;

                // find an optimal insertion index
                int count = this._tabs.Count;
                // Finds the first index whose position is greater than the new one, which keeps
                // ascending order. For stops at 1, 2 and 4 and a new stop at 3, index ends at 2.
                for (int i = 0; i < count; i++)
                {
                    if (this._tabs[i].Position > stop.Position)
                    {
                        break;
                    }

                    index = i + 1;
                }

                this._tabs.Insert(index, stop);
            }

            this.OnPropertyChanged(StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<TabStop>(action, index, oldTab ?? stop));
        }

        /// <summary>
        /// Applies the inverse of a recorded change. The inverse goes through the public mutators,
        /// so it raises its own change record, which lets the undo itself be undone.
        /// </summary>
        private void ProcessCollectionChangeUndo(UndoCollectionChangeInfo<TabStop> collectionChange)
        {
            this.VerifyIsMutable();

            UndoCollectionChangeAction action = collectionChange.Action;
            switch (action)
            {
                default:
                    return;
                case UndoCollectionChangeAction.Reset:
                    {
                        // The current tabs are captured before restoring, so the Reset raised here
                        // carries the state that a redo needs.
                        TabStop[] tabs = this._tabs.ToArray();
                        // The recorded array is added as-is. The stored order is assumed to
                        // already be sorted by position.
                        this.SetTabStops(collectionChange.OldValues);
                        this.OnReset(tabs);
                    }
                    return;
                case UndoCollectionChangeAction.Insert:
                    {
                        this.RemoveTab(collectionChange.OldValue.Position);
                    }
                    break;
                case UndoCollectionChangeAction.Remove:
                case UndoCollectionChangeAction.Replace:
                    {
                        var oldTab = collectionChange.OldValue;
                        // The whole tab stop is restored, including its leader.
                        this.ProcessAdd(oldTab);
                    }
                    break;
            }
        }

        private void SetTabStops(TabStop[] newStops)
        {
            this._tabs.Clear();
            this._tabs.AddRange(newStops);
        }

        #endregion //Private/Internal

        #region IEnumerable

        /// <summary>
        /// Returns an enumerator for the tab stops in the collection.
        /// </summary>
        public IEnumerator<TabStop> GetEnumerator()
        {
            return ((IEnumerable<TabStop>)this._tabs).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)this._tabs).GetEnumerator();
        }

        #endregion //IEnumerable

        #region IListInternal
        void ICollection<TabStop>.Add(TabStop item)
        {
            this.ProcessAdd(item);
        }


        bool ICollection<TabStop>.Remove(TabStop item)
        {
            this.VerifyIsMutable();

            int index = this._tabs.IndexOf(item);

            if (index < 0) { return false; }

            this._tabs.RemoveAt(index);

            this.OnPropertyChanged(StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<TabStop>(UndoCollectionChangeAction.Remove, index, item));

            return true;
        }


        /// <summary>
        /// Setting through this indexer ignores the index. The value is added or replaced by its
        /// position, and only its position and alignment are used.
        /// </summary>
        object IListInternal.this[int index]
        {
            get
            {
                return this._tabs[index];
            }
            set
            {
                // A boxed TabStop is required here, so a null value also throws.
                if (!(value is TabStop)) { throw new InvalidOperationException("value is not a tab stop"); }

                TabStop stop = (TabStop)value;
                this.AddTab(stop.Position, stop.Alignment);
            }
        }

        int IListInternal.IndexOf(object item)
        {
            if (item is TabStop)
            {
                return this._tabs.IndexOf((TabStop)item);
            }

            return -1;
        } 
        #endregion //IListInternal

        #region Nested Types

        #region StorageProps

        internal static class StorageProps
        {
            internal const int CollectionChange = 0;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info();

                public Info() { }

                internal override RichTextObjectBase CreateNew()
                {
                    return new TabStopCollection();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.FillMap(
                        new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<UndoCollectionChangeInfo<TabStop>, TabStopCollection>(
                        StorageProps.CollectionChange,
                        "CollectionChange",
                        i => default(UndoCollectionChangeInfo<TabStop>),
                        (i, v) => { i.ProcessCollectionChangeUndo(v); return true; }) },
                        map);
                }


                internal override bool AreObjectsEqualOverride(RichTextObjectBase x, RichTextObjectBase y)
                {
                    var tabsX = ((TabStopCollection)x)._tabs;
                    var tabsY = ((TabStopCollection)y)._tabs;

                    // Two collections are equal when their tab stops match in the same order.
                    return Utilities.AreCollectionEqual(tabsX, tabsY, (a, b) => a == b);
                }

                internal override int GetObjectHashCodeOverride(RichTextObjectBase o)
                {
                    var tabs = ((TabStopCollection)o)._tabs;

                    return Utilities.GetCollectionHashCode(tabs, i => i.GetHashCode());
                }
            }
        }
        #endregion //StorageProps

        #endregion //Nested Types
    }
}
