using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Base class for the collections that hold the selected items of the <see cref="XamPivotGrid"/>.
    /// </summary>
    /// <typeparam name="T">The type of the selectable item.</typeparam>
    public abstract class PivotSelectedCollectionBase<T> : Infragistics.Collections.CollectionBase<T> where T : IPivotSelectableItem
    {
        #region Fields

        /// <summary>
        /// Created on first use by ShiftSelectedItems and never reset to null afterwards.
        /// </summary>
        private Collection<T> _shiftSelectedItems;

        #endregion //Fields

        #region Abstract Methods

        /// <summary>
        /// Called when the selection held by this collection changes.
        /// </summary>
        /// <param name="oldCollection">A copy of the collection before the change.</param>
        /// <param name="newCollection">The collection after the change.</param>
        protected abstract void OnSelectionChanged(PivotSelectedCollectionBase<T> oldCollection, PivotSelectedCollectionBase<T> newCollection);

        /// <summary>
        /// Creates a new empty instance of the concrete collection type.
        /// </summary>
        protected abstract PivotSelectedCollectionBase<T> CreateNewInstance();

        #endregion //Abstract Methods

        #region Methods

        #region Public

        /// <summary>
        /// Adds the items of the specified collection that are not selected yet.
        /// </summary>
        public void AddRange(PivotSelectedCollectionBase<T> items)
        {
            // Snapshot of the selection before the change, passed to OnSelectionChanged as the old
            // state. The new instance has no Grid.
            PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
            // The snapshot has no Grid, so copying into it leaves the items' selection flags
            // unchanged.
            oldCollection.InternalAddRangeSilently(this);

            foreach (T item in items)
            {
                // Items already marked selected are skipped, so adding the same range twice adds
                // nothing the second time. The flag is only set when this collection has a Grid.
                if (!item.IsSelected)
                    this.InternalAddItemSilently(this.Count, item);
            }

            // Without a grid the items are still added, but no change is reported and nothing is
            // invalidated.
            if (this.Grid != null)
            {
                this.OnSelectionChanged(oldCollection, this);
                this.Grid.InvalidateScrollPanel();
            }
        }

        #endregion //Public

        #region Protected

        /// <summary>
        /// Selects the specified item, taking into account whether the shift key is pressed.
        /// </summary>
        protected internal virtual void SelectItem(T item, bool shiftKey)
        {
            // Shift held: the first shift click records the anchor in PivotItem. Later clicks add
            // unselected items to the shift set. An already selected item is taken out of the
            // backing list without clearing its flag.
            if (shiftKey)
            {
                // An anchor is recorded only when no shift selection is in progress.
                if (this.ShiftSelectedItems.Count == 0 && this.PivotItem == null)
                {
                    this.PivotItem = item;
                    // An anchor that is already selected is removed first, so the append below
                    // does not list it twice.
                    if (item.IsSelected)
                        this.InternalRemoveItemSilently(this.IndexOf(item));

                    this.ShiftSelectedItems.Add(item);
                }
                else if (!item.IsSelected)
                {
                    this.ShiftSelectedItems.Add(item);
                }
                else
                {
                    // Removal through Items bypasses InternalRemoveItemSilently. The item keeps
                    // its selected flag and is re-appended below, which moves it to the end.
                    this.Items.Remove(item);
                }
            }
            else
            {
                // A click without shift ends any shift selection by clearing the shift set and the
                // anchor.
                this.ShiftSelectedItems.Clear();
                this.PivotItem = default(T);
            }

            // Every path appends the item at the end through the silent add. No OnSelectionChanged
            // is raised and the panel is not invalidated here.
            this.InternalAddItemSilently(this.Count, item);
        }

        #endregion //Protected

        #region Internal

        /// <summary>
        /// Silent variants change the list and the item flags only, never raising a selection
        /// change. Item flags are touched only while the collection belongs to a grid.
        /// </summary>
        internal void InternalAddItemSilently(int index, T item)
        {
            if (this.Grid != null)
                item.SetSelected(true);

            base.AddItem(index, item);
        }

        internal bool InternalRemoveItemSilently(int index)
        {
            T item = this.Items[index];
            // Keeps the shift set consistent with the list, so a removed item is never left behind
            // as shift-selected.
            if (this.ShiftSelectedItems.Contains(item))
                this.ShiftSelectedItems.Remove(item);

            if (this.Grid != null)
                item.SetSelected(false);

            return base.RemoveItem(index);
        }

        internal void InternalReplaceItemSilently(int index, T item)
        {
            if (this.Grid != null)
            {
                // The replaced item is deselected before the new one is selected, so the same item
                // passed in ends up selected.
                this.Items[index].SetSelected(false);
                item.SetSelected(true);
            }

            base.ReplaceItem(index, item);
        }

        internal void InternalResetItemsSilently()
        {
            if (this.Grid != null)
            {
                foreach (T item in this.Items)
                    item.SetSelected(false);
            }

            // A reset also ends any shift selection, so the next shift click records a new anchor.
            this.ShiftSelectedItems.Clear();
            this.PivotItem = default(T);
            base.ResetItems();
        }

        internal void InternalAddRangeSilently(PivotSelectedCollectionBase<T> items)
        {
            // Adds every item with no IsSelected or duplicate check. This is used for copying into
            // snapshots.
            foreach (T item in items)
                this.InternalAddItemSilently(this.Count, item);
        }

        #endregion //Internal

        #endregion //Methods

        #region Properties

        /// <summary>
        /// Gets the <see cref="XamPivotGrid"/> that owns this collection.
        /// </summary>
        public XamPivotGrid Grid
        {
            get;
            // Set by the owner. While it is null, the collection stores items but never marks them
            // selected, notifies or invalidates.
            protected internal set;
        }

        /// <summary>
        /// Gets the items selected while the shift key was pressed.
        /// </summary>
        protected internal Collection<T> ShiftSelectedItems
        {
            get
            {
                // Created on first read, so it is never null for callers.
                if (this._shiftSelectedItems == null)
                    this._shiftSelectedItems = new Collection<T>();

                return this._shiftSelectedItems;
            }
        }

        /// <summary>
        /// Gets or sets the item from which a shift selection starts.
        /// </summary>
        protected internal T PivotItem
        {
            // default(T) means no anchor. The shift logic tests it against null.
            get;
            set;
        }

        #endregion //Properties

        #region Overrides

        /// <summary>
        /// Adds the item at the specified index if it is not already selected.
        /// </summary>
        protected override void AddItem(int index, T item)
        {
            // Items already selected are ignored entirely, with no snapshot and no notification.
            if (!item.IsSelected)
            {
                // The snapshot must be taken before the add so that OnSelectionChanged receives
                // the previous selection.
                PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
                oldCollection.InternalAddRangeSilently(this);
                this.InternalAddItemSilently(index, item);

                if (this.Grid != null)
                {
                    // Listeners are told first, then the panel is invalidated.
                    this.OnSelectionChanged(oldCollection, this);
                    this.Grid.InvalidateScrollPanel();
                }
            }
        }

        /// <summary>
        /// Inserts the item at the specified index if it is not already selected.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            if (!item.IsSelected)
            {
                PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
                oldCollection.InternalAddRangeSilently(this);
                this.InternalAddItemSilently(index, item);

                if (this.Grid != null)
                {
                    this.OnSelectionChanged(oldCollection, this);
                    this.Grid.InvalidateScrollPanel();
                }
            }
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        protected override bool RemoveItem(int index)
        {
            // Unlike the add paths there is no IsSelected check. Removal always snapshots and,
            // with a grid, always notifies.
            PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
            oldCollection.InternalAddRangeSilently(this);
            bool removed = this.InternalRemoveItemSilently(index);

            if (this.Grid != null)
            {
                this.OnSelectionChanged(oldCollection, this);
                this.Grid.InvalidateScrollPanel();
            }

            // Returns the base result after notification has already been raised.
            return removed;
        }

        /// <summary>
        /// Replaces the item at the specified index.
        /// </summary>
        protected override void ReplaceItem(int index, T newItem)
        {
            // The snapshot is taken before the replacement, so the old state still holds the
            // replaced item.
            PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
            oldCollection.InternalAddRangeSilently(this);
            this.InternalReplaceItemSilently(index, newItem);

            if (this.Grid != null)
            {
                this.OnSelectionChanged(oldCollection, this);
                this.Grid.InvalidateScrollPanel();
            }
        }

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        protected override void ResetItems()
        {
            // With a grid, listeners are notified even when the collection was already empty. Both
            // snapshots are then empty.
            PivotSelectedCollectionBase<T> oldCollection = this.CreateNewInstance();
            oldCollection.InternalAddRangeSilently(this);
            // Also clears the shift set and anchor, not just the items.
            this.InternalResetItemsSilently();

            if (this.Grid != null)
            {
                this.OnSelectionChanged(oldCollection, this);
                this.Grid.InvalidateScrollPanel();
            }
        }

        #endregion //Overrides
    }
}
