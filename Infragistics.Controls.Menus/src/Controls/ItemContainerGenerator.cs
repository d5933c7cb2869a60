/*
 * Keeps a list of containers that runs alongside a source list, index for index, and keeps it in
 * step as the source raises collection-change events. Containers come from a host: an item the
 * host accepts as its own container is used directly, otherwise the host builds one, and a null
 * result leaves an empty slot. A container-to-item map records which slots hold containers. The
 * host hears OnContainerAdded and OnContainerRemoved as containers enter and leave the generator.
 * Each change is published to watchers of Containers as a single Reset on a read-only wrapper over
 * the same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using Infragistics.Windows.Utilities;

namespace Infragistics.Controls {
    /// <summary>
    /// Helper object to create and/or track containers for items.
    /// </summary>
    internal class ItemContainerGenerator<T> where T : DependencyObject {
        /// <summary>
        /// Sentinel used in ResetList in place of a null item, because a Dictionary cannot take a
        /// null key.
        /// </summary>
        private static readonly object NullItem = new object();
        /// <summary>
        /// One shared Reset argument; every notification the generator raises is a Reset, whatever
        /// the source change was.
        /// </summary>
        private static readonly NotifyCollectionChangedEventArgs ResetArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);

        #region Fields
        /// <summary>
        /// Creates containers and is told when they are added or removed; this is the instance
        /// itself when a subclass implements the host interface.
        /// </summary>
        private IItemContainerHost<T> _host;
        private IList _source;
        /// <summary>
        /// One slot per source item at the same index; a slot is null where no container was made
        /// or where one was released.
        /// </summary>
        private List<T> _containers;
        /// <summary>
        /// Holds only non-null containers, so comparing its count with the slot count shows whether
        /// any slot is empty.
        /// </summary>
        private Dictionary<T, object> _containerItems;
        /// <summary>
        /// Read-only view that wraps _containers itself rather than a copy, so it always shows the
        /// live slots.
        /// </summary>
        private ItemContainerCollection<T> _readOnlyContainers;
        #endregion //Fields  

        #region Construction/Destruction
        /// <summary>
        /// Class constructor.
        /// </summary>
        internal ItemContainerGenerator(IItemContainerHost<T> host)
        {
            // A null host falls back to this instance, which lets a subclass that implements
            // IItemContainerHost<T> pass null to the base constructor.
            this._host = host ?? this as IItemContainerHost<T>;
            if (this._host == null) throw new ArgumentNullException("host");

            this._containers = new List<T>();
            this._readOnlyContainers = new ItemContainerCollection<T>(this._containers);
            this._containerItems = new Dictionary<T, object>();
        }
        #endregion //Construction/Destruction

        #region Properties

        #region Containers
        /// <summary>
        /// Gets the current containers (they may not all be created yet)
        /// </summary>
        public IList<T> Containers
        {
            get { return this._readOnlyContainers; }
        }
        #endregion //Containers
        #region SourceItems

        /// <summary>
        /// Gets/sets the source items collection
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> the generator will track any INotifyCollectionChanged events from this collection.</para>
        /// </remarks>
        public IList SourceItems
        {
            get { return this._source; }
            set {
                if (value != this._source) {
                    // Swapping the source moves the subscription and rebuilds the container list,
                    // reusing existing containers where the item is still present.
                    if (this._source is INotifyCollectionChanged) ((INotifyCollectionChanged)this._source).CollectionChanged -= this.OnSourceItemsChanged;

                    this._source = value;

                    if (this._source is INotifyCollectionChanged) ((INotifyCollectionChanged)this._source).CollectionChanged += this.OnSourceItemsChanged;

                    // ResetList runs after the swap so it reads the new source while the old
                    // containers are still in the map and can be reused.
                    this.ResetList();
                    this._readOnlyContainers.NotifyChange(ResetArgs);
                }
            }
        }
        #endregion //SourceItems    
        
        #endregion //Properties

        #region Methods

        #region GetContainerIndex
        /// <summary>
        /// A non-negative index from the event is returned as is; only a negative one triggers a
        /// linear scan that matches the item by reference, and an item with no container throws.
        /// </summary>
        private int GetContainerIndex(object item, int index)
        {
            if (index < 0) {
                index = -1;
                for (int i = 0, count = this._containers.Count; i < count; i++) {
                    T container = this._containers[i];
                    if (container != null && this._containerItems[container] == item) {
                        index = i;
                        break;
                    }
                }
                if (index < 0) throw new InvalidOperationException();
                return index;
            }
            return index;
        }
        #endregion //GetContainerIndex

        #region GetOrCreateContainer
        /// <summary>
        /// Uses the item itself when the host says it is its own container; otherwise asks the
        /// host, which may return null.
        /// </summary>
        private T GetOrCreateContainer(object item)
        {
            T container = item as T;

            if (!this._host.IsItemItsOwnContainer(item))
                container = this._host.GetContainerForItem(item);

            return container;
        }
        #endregion //GetOrCreateContainer

        #region GetSourceIndex
        /// <summary>
        /// Same rule as GetContainerIndex, but the lookup is in the source, so it only works once
        /// the source already holds the item.
        /// </summary>
        private int GetSourceIndex(object item, int index)
        {
            if (index < 0) {
                index = this._source.IndexOf(item);
                if (index < 0) throw new InvalidOperationException();
            }
            return index;
        }
        #endregion //GetSourceIndex

        #region OnContainerAdded
        private void OnContainerAdded(object item, T container)
        {
            this._host.OnContainerAdded(item, container);
        }
        #endregion //OnContainerAdded

        #region OnContainerRemoved
        private void OnContainerRemoved(object item, T container)
        {
            this._host.OnContainerRemoved(item, container);
        }
        #endregion //OnContainerRemoved

        #region OnSourceItemsChanged
        private void OnSourceItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add:
                    {
                        // Items arrive in order from NewStartingIndex, so each following item goes
                        // one slot later; with an unknown index of -1, every item is looked up in
                        // the source instead.
                        int index = e.NewStartingIndex;
                        foreach (var item in e.NewItems) {
                            int sourceIndex = this.GetSourceIndex(item, index);
                            T container = this.GetOrCreateContainer(item);
                            this._containers.Insert(sourceIndex, container);
                            if (container != null) {
                                this._containerItems[container] = item;
                                this.OnContainerAdded(item, container);
                            }

                            if (index >= 0) index++; // because they are collected in same order

                        }
                        break;
                    }case NotifyCollectionChangedAction.Remove:
                    {
                        // The index is not advanced: after RemoveAt the next old item slides into
                        // the same slot. For example, removing two items from index 3 takes slot 3
                        // twice.
                        int index = e.OldStartingIndex;
                        foreach (var item in e.OldItems) {
                            int containerIndex = this.GetContainerIndex(item, index);
                            T container = this._containers[containerIndex];
                            this._containers.RemoveAt(containerIndex);
                            if (container != null) {
                                this._containerItems.Remove(container);
                                this.OnContainerRemoved(item, container);
                            }
                        }
                        break;
                    }case NotifyCollectionChangedAction.Move:
                    {
                        // Only single-item moves are handled; the container keeps its map entry
                        // and the host is not notified, since only its position changes.
                        if (e.OldItems.Count != 1) throw new InvalidOperationException();
                        var item = e.OldItems[0];
                        int index = this.GetContainerIndex(item, e.OldStartingIndex);
                        T container = this._containers[index];
                        this._containers.RemoveAt(index);
                        this._containers.Insert(e.NewStartingIndex, container);
                        break;
                    }case NotifyCollectionChangedAction.Replace:
                    {
                        // Only single-item replaces are handled; the map is updated before either
                        // host callback, and the old container's removal is reported before the
                        // new one's addition.
                        if (e.OldItems.Count != 1) throw new InvalidOperationException();
                        var newItem = e.NewItems[0];
                        var oldItem = e.OldItems[0];
                        int index = this.GetContainerIndex(oldItem, e.OldStartingIndex);
                        T oldContainer = this._containers[index];
                        T newContainer = this.GetOrCreateContainer(newItem);
                        if (oldContainer != null) this._containerItems.Remove(oldContainer);
                        this._containers[index] = newContainer;
                        if (newContainer != null) this._containerItems[newContainer] = newItem;

                        if (oldContainer != null) this.OnContainerRemoved(oldItem, oldContainer);
                        if (newContainer != null) this.OnContainerAdded(newItem, newContainer);
                        break;
                    }case NotifyCollectionChangedAction.Reset:
                    {
                        this.ResetList();
                        break;
                    }
            }

            // Reached for every action, so watchers of Containers see one Reset after the lists
            // have been updated.
            this._readOnlyContainers.NotifyChange(ResetArgs);
        }
        #endregion //OnSourceItemsChanged

        #region ResetList
        /// <summary>
        /// Rebuilds the slots from the current source, reusing containers whose items are still
        /// present. For example, with containers for [a, b] and a new source [b, c], b keeps its
        /// container with no callback, c gets a new container and OnContainerAdded, and a's
        /// container is reported through OnContainerRemoved at the end.
        /// </summary>
        private void ResetList()
        {
            Dictionary<object, T> existingContainers = new Dictionary<object, T>();
            foreach (var pair in this._containerItems) {
                existingContainers[pair.Value ?? NullItem] = pair.Key;
            }

            this._containers.Clear();
            this._containerItems.Clear();

            if (this._source != null) {
                for (int i = 0, count = this._source.Count; i < count; i++) {
                    object item = this._source[i];
                    T container;
                    // The entry is removed after a hit, so a duplicate item later in the source
                    // gets a fresh container rather than sharing one.
                    bool isExisting = existingContainers.TryGetValue(item ?? NullItem, out container);
                    if (isExisting) {
                        existingContainers.Remove(item ?? NullItem);
                    }
                    else {
                        container = this.GetOrCreateContainer(item);
                    }
                    this._containers.Add(container);
                    if (container != null) {
                        this._containerItems[container] = item;
                        if (!isExisting) this.OnContainerAdded(item, container);
                    }
                }
            }

            
            // Whatever is left had no matching item in the new source; the sentinel is turned back
            // into null before the host sees it.
            foreach (var pair in existingContainers) {
                object item = pair.Key == NullItem ? null : pair.Key;
                this.OnContainerRemoved(item, pair.Value);
            }
        }
        #endregion //ResetList
        
        #endregion //Methods

        /// <summary>
        /// Fills each empty slot from the source item at the same index, which relies on the slots
        /// matching the source one to one.
        /// </summary>
        internal void CreateAllContainers()
        {
            // Equal counts mean no slot is null, so there is nothing to create and no Reset is
            // raised.
            if (this._containerItems.Count == this._containers.Count) return;

            for (int i = 0, count = this._containers.Count; i < count; i++) {
                T container = this._containers[i];
                if (container == null) {
                    object item = this._source[i];
                    container = this.GetOrCreateContainer(item);
                    if (container != null) {
                        this._containers[i] = container;
                        this._containerItems[container] = item;
                        this.OnContainerAdded(item, container);
                    }
                }
            }

            this._readOnlyContainers.NotifyChange(ResetArgs);
        }

        /// <summary>
        /// Looks up the item's slot by reference through GetContainerIndex with no index hint.
        /// </summary>
        internal T GetCreatedContainer(object item)
        {
            int index = this.GetContainerIndex(item, -1);
            if (index < 0) return null;
            return this._containers[index];
        }

        /// <summary>
        /// Returns null for a container the generator does not track.
        /// </summary>
        internal object ItemFromContainer(T container)
        {
            object item;
            this._containerItems.TryGetValue(container, out item);
            return item;
        }

        /// <summary>
        /// Releases every container the host generated, leaving a null slot so CreateAllContainers
        /// can rebuild it later; items that are their own containers stay in place.
        /// </summary>
        internal void RemoveCreatedContainers()
        {
            if (this._containerItems.Count == 0) return;

            for (int i = 0, count = this._containers.Count; i < count; i++) {
                T container = this._containers[i];
                object item;
                if (container != null && this._containerItems.TryGetValue(container, out item)) {
                    // A container that is the item itself is kept, since it cannot be regenerated.
                    if (item != container) {
                        this._containers[i] = null;
                        this._containerItems.Remove(container);
                        this.OnContainerRemoved(item, container);
                    }
                }
            }
            this._readOnlyContainers.NotifyChange(ResetArgs);
        }
    }

    /// <summary>
    /// Helper class.
    /// </summary>
    internal class ItemContainerCollection<T> : System.Collections.ObjectModel.ReadOnlyCollection<T>, INotifyCollectionChanged, INotifyPropertyChanged {
        internal ItemContainerCollection(IList<T> list) : base(list) { }

        public event PropertyChangedEventHandler PropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raises PropertyChanged for Count and the indexer before CollectionChanged, so bound
        /// views get both kinds of notice.
        /// </summary>
        internal void NotifyChange(NotifyCollectionChangedEventArgs args)
        {
            var propertyHandler = this.PropertyChanged;
            if (propertyHandler != null) {
                propertyHandler(this, new PropertyChangedEventArgs("Count"));
                propertyHandler(this, new PropertyChangedEventArgs("Item[]"));
            }

            var collHandler = this.CollectionChanged;
            if (collHandler != null) collHandler(this, args);
        }
    }
}
