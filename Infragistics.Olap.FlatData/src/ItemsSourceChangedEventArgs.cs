using Infragistics.Olap.Data;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents the arguments of the <see cref="FlatDataConnectionSettings.ItemsSourceChanged"/> event.
    /// </summary>
    public class ItemsSourceChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemsSourceChangedEventArgs"/> class.
        /// </summary>
        /// <param name="itemsSource">The items source.</param>
        /// <param name="action">The action.</param>
        /// <param name="collectionChangedEventArgs">The collection changed event arguments.</param>
        public ItemsSourceChangedEventArgs(System.Collections.IEnumerable itemsSource, 
            ItemsSourceChangedAction action, 
            NotifyCollectionChangedEventArgs collectionChangedEventArgs = null)
        {
            // Copies the items into a new list, which enumerates the whole source on every event.
            // Later changes to the source do not show here. A null source leaves ItemsSource null.
            if (itemsSource != null)
            {
                this.ItemsSource = itemsSource.Cast<Object>().ToList();
            }
            this.Action = action;
            this.CollectionChangedEventArgs = collectionChangedEventArgs;
        }

        /// <summary>
        /// Gets the source of items.
        /// </summary>
        public System.Collections.IList ItemsSource
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the action that caused the event.
        /// </summary>
        public ItemsSourceChangedAction Action
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing 
        /// changes to the collection when <see cref="ItemsSource"/> is a collection that implements <see cref="INotifyCollectionChanged"/>.
        /// </summary>
        public NotifyCollectionChangedEventArgs CollectionChangedEventArgs
        {
            get;
            private set;
        }
    }
}
