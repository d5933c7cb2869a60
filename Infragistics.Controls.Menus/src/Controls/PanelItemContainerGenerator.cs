/*
 * Extends the generator so that it acts as its own host: it passes null to the base constructor,
 * gets containers from an outer host or by creating T, and puts each container into a Panel's
 * Children as it is added or removed. Generated containers get the item as DataContext, and
 * removed ones get a disconnected placeholder. When the panel rejects a change with
 * InvalidOperationException, the change is queued and applied on a later dispatcher pass, and the
 * outer host is notified only then; a later opposite change for the same item cancels the queued
 * one. Changing Panel releases generated containers, moves the rest across and regenerates.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls {
    /// <summary>
    /// A child container generator that can be used with panel controls to also insert children into a panel.
    /// </summary>
    internal class PanelItemContainerGenerator<T> : ItemContainerGenerator<T>, IItemContainerHost<T>
        where T : FrameworkElement {
        /// <summary>
        /// Placeholder DataContext for containers whose item was removed; a new object is used when
        /// the utilities value is null.
        /// </summary>
        private static object _disconnectedItem = Infragistics.Windows.Utilities.DisconnectedItem ?? new object();

        #region Fields
        private Panel _panel;
        /// <summary>
        /// Outer host, kept apart from the base host (which is this instance); may be null.
        /// </summary>
        private IItemContainerHost<T> _host;
        /// <summary>
        /// Queued (item, container, isAdding) entries waiting for a dispatcher pass; null when
        /// nothing is queued.
        /// </summary>
        private List<Tuple<object, T, bool>> _pendingChanges;
        #endregion //Fields

        #region Construction/Destruction
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="host">An object responsible for creating containers for any items.</param>
        internal PanelItemContainerGenerator(IItemContainerHost<T> host)
            : base(null)
        {
            this._host = host;
        }
        #endregion //Construction/Destruction

        #region Properties

        #region Panel
        /// <summary>
        /// Gets the panel where the containers belong.
        /// </summary>
        internal Panel Panel {
            get { return this._panel; }
            set {
                if (value != this._panel) {
                    // Queued changes are flushed first, then generated containers are released
                    // while _panel still points to the old panel, so their removal goes through
                    // that panel.
                    this.ProcessPendingChanges();
                    this.RemoveCreatedContainers();
                    Panel oldPanel = this._panel;
                    this._panel = value;
                    if (oldPanel != null) {
                        foreach (T container in this.Containers) {
                            if (container != null) {
                                oldPanel.Children.Remove(container);
                                IItemContainerPanelChanged changed = container as IItemContainerPanelChanged;
                                if (changed != null) changed.OnPanelChanged(null);
                            }
                        }
                    }
                    // Only containers left after the release, meaning items that are their own
                    // containers, are moved here; CreateAllContainers then regenerates the rest,
                    // and OnContainerAdded places them in the new panel.
                    if (value != null) {
                        foreach (T container in this.Containers) {
                            if (container != null) {
                                value.Children.Add(container);
                                IItemContainerPanelChanged changed = container as IItemContainerPanelChanged;
                                if (changed != null) changed.OnPanelChanged(value);
                            }
                        }
                        this.CreateAllContainers();
                    }
                }
            }
        }
        #endregion //Panel
        #endregion //Properties

        #region Methods

        #region AddContainerPendingChange
        private void AddContainerPendingChange(object item, T container, bool isAdding)
        {
            if (this._pendingChanges == null) this._pendingChanges = new List<Tuple<object,T,bool>>();
            this._pendingChanges.Add(Tuple.Create(item, container, isAdding));
            // Only the first queued entry schedules processing; later entries join the same batch.
            if (this._pendingChanges.Count == 1) {
                this._panel.Dispatcher.BeginInvoke(new Action(this.ProcessPendingChanges));
            }
        }
        #endregion //AddContainerPendingChange

        #region GetContainerPendingChange
        /// <summary>
        /// Finds the first queued entry whose item equals the given one by object.Equals, and
        /// optionally dequeues it.
        /// </summary>
        private Tuple<object, T, bool> GetContainerPendingChange(object item, bool removeFromPendingList)
        {
            if (this._pendingChanges != null && this._pendingChanges.Count > 0) {
                for (int i = 0; i < this._pendingChanges.Count; i++) {
                    if (object.Equals(this._pendingChanges[i].Item1, item)) {
                        Tuple<object, T, bool> temp = this._pendingChanges[i];
                        if (removeFromPendingList) this._pendingChanges.RemoveAt(i);
                        return temp;
                    }
                }
            }
            return null;
        }
        #endregion //GetContainerPendingChange

        #region ProcessPendingChanges
        private void ProcessPendingChanges()
        {
            // The list is detached before processing, so an entry queued during processing starts
            // a new list and schedules another pass.
            var temp = this._pendingChanges;
            this._pendingChanges = null;
            if (temp != null) {
                foreach (var item in temp) {
                    object originalItem = item.Item1;
                    T container = item.Item2;
                    bool isAdding = item.Item3;
                    // Without a panel, only the outer host is notified.
                    if (this._panel != null) {
                        if (isAdding) this._panel.Children.Add(container);
                        else this._panel.Children.Remove(container);
                        IItemContainerPanelChanged changed = container as IItemContainerPanelChanged;
                        if (changed != null) {
                            if (isAdding) changed.OnPanelChanged(this._panel);
                            else changed.OnPanelChanged(null);
                        }
                    }
                    if (this._host != null) {
                        if (isAdding) this._host.OnContainerAdded(originalItem, container);
                        else this._host.OnContainerRemoved(originalItem, container);
                    }
                }
            }
        }
        #endregion //ProcessPendingChanges

        #endregion Methods

        bool IItemContainerHost<T>.IsItemItsOwnContainer(object item)
        {
            // With no outer host, any item of type T counts as its own container.
            if (this._host == null) return ((item as T) != null);

            return this._host.IsItemItsOwnContainer(item);
        }

        T IItemContainerHost<T>.GetContainerForItem(object item)
        {
            // check for containers in pending list first
            Tuple<object, T, bool> temp = this.GetContainerPendingChange(item, false);
            // A container still queued for this item is returned, so the same instance is reused
            // rather than built again.
            if (temp != null) return temp.Item2;

            if (this._host != null) return this._host.GetContainerForItem(item);

            // This last resort needs T to have a public parameterless constructor.
            return (T)Activator.CreateInstance(typeof(T));
        }

        void IItemContainerHost<T>.OnContainerAdded(object item, T container)
        {
            // Only generated containers get the item as DataContext; an item that is its own
            // container is left alone.
            if (item != container) container.DataContext = item;

            // A queued change for the same item is dropped and this addition stops here, so the
            // two cancel out and the outer host hears neither.
            if (this.GetContainerPendingChange(item, true) != null) return;

            if (this._panel != null) {
                try {
                    this._panel.Children.Add(container);
                }
                catch (InvalidOperationException) {
                    // The container is queued, and the outer host is told only when the queued
                    // change is applied.
                    this.AddContainerPendingChange(item, container, true);
                    return;
                }

                IItemContainerPanelChanged changed = container as IItemContainerPanelChanged;
                if (changed != null) changed.OnPanelChanged(this._panel);
            }

            if (this._host != null) this._host.OnContainerAdded(item, container);
        }

        void IItemContainerHost<T>.OnContainerRemoved(object item, T container)
        {
            // DataContext is replaced only when it still holds this item, so a value set elsewhere
            // is kept.
            if (item != container && container.DataContext == item) container.DataContext = _disconnectedItem;

            // As in OnContainerAdded, a queued opposite change for the item cancels this removal.
            if (this.GetContainerPendingChange(item, true) != null) return;

            if (this._panel != null) {
                try {
                    this._panel.Children.Remove(container);
                }
                catch (InvalidOperationException) {
                    this.AddContainerPendingChange(item, container, false);
                    return;
                }

                IItemContainerPanelChanged changed = container as IItemContainerPanelChanged;
                if (changed != null) changed.OnPanelChanged(null);
            }

            if (this._host != null) this._host.OnContainerRemoved(item, container);
        }
    }
}
