/*
 * Turns a source list into a lazily rebuilt list of recycling adapters, one per source item, each
 * able to create, attach and release a TContainer element for its item. When the source reports a
 * change, the wrapper only marks itself dirty. The next read rebuilds the adapters in source
 * order, reusing the adapter already made for an item so its attached element is kept. Elements of
 * adapters whose items are gone are released. The caller supplies the attach and detach delegates
 * that bind a container to an item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Collections
{
    internal class RecyclingListWrapper<TItem, TContainer> : LazyReadOnlyNotifyCollection<ISupportRecycling>, 
        IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
        where TContainer : FrameworkElement, new()
    {
        #region Nested Class: Adapter

        /// <summary>
        /// Pairs one source item with its owner. The owner's delegates do the binding when the
        /// recycling base attaches or releases an element.
        /// </summary>
        private class Adapter : RecyclingContainer<TContainer>
        {
            #region Members

            private TItem _item;
            private RecyclingListWrapper<TItem, TContainer> _owner;
            #endregion

            #region Constructor

            internal Adapter(TItem item, RecyclingListWrapper<TItem, TContainer> owner)
            {
                _owner = owner;
                _item = item;
            }
            #endregion

            #region Properties

            public TItem Item
            {
                get { return _item; }
            }
            #endregion

            #region Overrides

            protected override TContainer CreateInstanceOfRecyclingElement()
            {
                // Containers come from the one factory shared by all adapters of this closed
                // generic type.
                return _containerFactory.Create();
            }

            protected override void OnElementAttached(TContainer element)
            {
                base.OnElementAttached(element);

                // The attach delegate's result is kept in IsDirty.
                this.IsDirty = _owner._containerAttach(element, _item);
            }

            protected override void OnElementReleased(TContainer element)
            {
                base.OnElementReleased(element);
                _owner._containerDetach(element, _item);
            }

            protected override bool OnElementReleasing(TContainer element)
            {
                return base.OnElementReleasing(element);
            }

            protected override Type RecyclingElementType
            {
                get { return _containerFactory.Type; }
            }
            #endregion
        }
        #endregion
        #region Members

        /// <summary>
        /// Being static in a generic class, one factory exists per TItem and TContainer
        /// combination.
        /// </summary>
        private static readonly IObjectFactory<TContainer> _containerFactory = new ObjectFactory<TContainer>();
        private Func<TContainer, TItem, bool> _containerAttach;
        private Action<TContainer, TItem> _containerDetach;
        /// <summary>
        /// After Initialize this is an IList&lt;TItem&gt;, normalised from whatever sequence was
        /// passed in.
        /// </summary>
        private IList<TItem> _source;
        #endregion

        #region Constructor

        internal RecyclingListWrapper(IEnumerable<TItem> source, Func<TContainer, TItem, bool> containerAttach, Action<TContainer, TItem> containerDetach)
        {
            CoreUtilities.ValidateNotNull(containerAttach, "containerAttach");
            CoreUtilities.ValidateNotNull(containerDetach, "containerDetach");

            // Initialize runs before the delegates are stored. This order is harmless because
            // Initialize only marks the list dirty, and the delegates are first called when an
            // adapter attaches or releases an element.
            this.Initialize(source);

            _containerAttach = containerAttach;
            _containerDetach = containerDetach;
        }
        #endregion

        #region Base class overrides

        protected override void VerifyList(IList<ISupportRecycling> items)
        {
            // Old adapters are indexed by item so that each surviving item keeps its adapter. A
            // null item cannot be a dictionary key, so one null adapter is kept aside.
            Dictionary<TItem, Adapter> oldItems = new Dictionary<TItem, Adapter>();
            Adapter oldNullItem = null;

            // Every entry in the backing list was added by this method, so the cast to Adapter
            // holds.
            foreach (Adapter oldItem in items)
            {
                if (null == oldItem.Item)
                    oldNullItem = oldItem;
                else
                    oldItems[oldItem.Item] = oldItem;
            }

            items.Clear();

            foreach (TItem item in _source)
            {
                Adapter existingElement;

                // Only the first null in the source reuses the old null adapter, and later nulls
                // get new adapters. For example, with source [null, a, null] and earlier adapters
                // for null and a, the first null and a reuse theirs and the second null gets a new
                // one.
                if (null == item)
                {
                    existingElement = oldNullItem ?? new Adapter(item, this);
                    oldNullItem = null;
                }
                else if (!oldItems.TryGetValue(item, out existingElement))
                {
                    existingElement = new Adapter(item, this);
                }
                else
                {
                    // Removing the entry stops a second occurrence of the item from sharing this
                    // adapter. It also leaves in the dictionary only adapters whose items are
                    // gone.
                    oldItems.Remove(item);
                }

                items.Add(existingElement);
            }

            List<ISupportRecycling> removedItems = new List<ISupportRecycling>(oldItems.Values);
            if (null != oldNullItem)
                removedItems.Add(oldNullItem);

            // A leftover adapter is released only when its element sits in a Panel, because the
            // release call needs the hosting panel.
            foreach (ISupportRecycling recyclingElement in removedItems)
            {
                FrameworkElement childElement = recyclingElement.AttachedElement;
                if (null != childElement)
                {
                    Panel panel = VisualTreeHelper.GetParent(childElement) as Panel;

                    if (null != panel)
                    {
                        RecyclingManager.Manager.ReleaseElement(recyclingElement, panel);
                    }
                }
            }
        }
        #endregion

        #region Methods

        internal TItem GetItem(int index)
        {
            this.VerifyList();
            // After VerifyList, position i in this list holds the adapter for source item i, so
            // the source is indexed directly.
            return _source[index];
        }

        internal void Initialize(IEnumerable<TItem> source)
        {
            #region Check to see if the collection has changed after initialization

            // Passing the current source again returns early and raises no notification.
            if (null != _source && source == _source)
                return;
            #endregion

            if (null != _source)
            {
                // The old source is unhooked the same way it was hooked, with the listener
                // interface preferred over CollectionChanged.
                if (_source is ISupportPropertyChangeNotifications)
                {
                    ((ISupportPropertyChangeNotifications)_source).RemoveListener(this);
                }
                else if (_source is INotifyCollectionChanged)
                {
                    ((INotifyCollectionChanged)_source).CollectionChanged -= new NotifyCollectionChangedEventHandler(OnSourceCollectionChanged);
                }
            }

            // Generic lists are used as they are, and non-generic lists get a typed wrapper, an
            // observable one when they raise collection changes. Other sequences are copied, so
            // later changes to them are not seen, and null becomes an empty array.
            if (source is IList<TItem>)
            {
                _source = source as IList<TItem>;
            }
            else if (source is IList)
            {
                if (source is INotifyCollectionChanged)
                {
                    _source = new CoreUtilities.ObservableTypedList<TItem>(source as IList);
                }
                else
                {
                    _source = new CoreUtilities.TypedList<TItem>(source as IList);
                }
            }
            else if (null != source)
            {
                _source = new List<TItem>(source);
            }
            else
            {
                _source = new TItem[0];
            }


            // The listener interface is preferred, and its changes arrive through
            // OnPropertyValueChanged; otherwise the CollectionChanged event is used. A copied List
            // or the empty array gets neither.
            if (_source is ISupportPropertyChangeNotifications)
            {
                ((ISupportPropertyChangeNotifications)_source).AddListener(this, false);
            }
            else if (_source is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)_source).CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnSourceCollectionChanged);
            }

            // The list is invalidated even for the first source; the adapters are built on the
            // next read.
            this.DirtyCollection();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change, whatever its action, leads to a full rebuild on the next read.
            this.DirtyCollection();
        }

        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
        {
            // If the list we're adapting to publishes a NotifyCollectionChanged notification we'll 
            // receive it from the source list and notify our list listeners
            var args = extraInfo as NotifyCollectionChangedEventArgs;
            // Only collection-change notifications from the source itself, which carry their
            // arguments as extra info, cause a rebuild; item property changes are ignored.
            if (null != args && dataItem == _source)
                OnSourceCollectionChanged(dataItem, args);
        }
        #endregion
    }
}
