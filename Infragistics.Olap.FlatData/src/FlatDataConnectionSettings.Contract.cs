using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents the action that triggered the call to the <see cref="IFlatDataConnectionSettings.ItemsSourceChanged" /> event.
    /// </summary>
    public enum ItemsSourceChangedAction
    {
        /// <summary>
        /// Refers to new instance being assigned to the ItemsSource property.
        /// </summary>
        ItemsSourceReset,

        /// <summary>
        /// Refers to the actions that are being triggered by the notifications from the INotifyCollectionChanged interface.
        /// </summary>
        CollectionChanged
    }

    /// <summary>
    /// Specifies the type of changes to a <see cref="FlatDataModelProvider"/>.
    /// </summary>
    [Flags]
    public enum FlatDataModelProviderChangeType
    {
        /// <summary>
        /// Specifies that items have been added in the <see cref="IFlatDataConnectionSettings.ItemsSource"/> collection.
        /// </summary>
        Add = 0x1,
        /// <summary>
        /// Specifies that items have been removed in the <see cref="IFlatDataConnectionSettings.ItemsSource"/> collection.
        /// </summary>
        Remove = 0x2,
        /// <summary>
        /// Specifies that items have been replaced in the <see cref="IFlatDataConnectionSettings.ItemsSource"/> collection.
        /// </summary>
        Replace = 0x4,
        /// <summary>
        /// Specifies that a new <see cref="IFlatDataConnectionSettings.ItemsSource"/> collection instance has been assigned.
        /// </summary>
        Reset = 0x8,
    }


    /// <summary>
    /// Extends the <see cref="IConnectionSettings"/> interface by adding an items
    /// source that holds flat data.
    /// </summary>
    public interface IFlatDataConnectionSettings : IConnectionSettings
    {
        /// <summary>
        /// Occurs when the <see cref="ItemsSource"/> collection is changed after the initialization.
        /// </summary>
        event EventHandler<ItemsSourceChangedEventArgs> ItemsSourceChanged;

        /// <summary>
        /// Gets the underlying flat data as a non-generic <see cref="IEnumerable"/>.
        /// Important note: An <see cref="ItemsSource"/> instance should not change over the lifetime of the
        /// <see cref="IFlatDataConnectionSettings" /> instance.
        /// </summary>
        /// <value>The underlying flat data.</value>
        IEnumerable ItemsSource { get; }
    }
}
