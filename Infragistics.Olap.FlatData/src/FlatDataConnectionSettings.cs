/*
 * Exposes an ItemsSource dependency property on a WPF DependencyObject. Its static constructor
 * registers OlapComposition part sets, keyed by this settings type, with the OlapContainer
 * instances for view models, data providers, filter view models and measure view models. Setting
 * ItemsSource triggers the property-changed callback, which stores the value in
 * ItemsSourceInternal, moves the CollectionChanged subscription from the old collection to the new
 * one, and raises ItemsSourceChanged with the reset action. While subscribed, each collection
 * change is forwarded as ItemsSourceChanged with the CollectionChanged action and the original
 * event arguments.
 */
using Infragistics.Olap.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Xaml;
using Infragistics.Olap.Data.Base;
using Size = System.Windows.Size;
using System.ComponentModel;


namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents the settings for connecting to FlatData.
    /// </summary>
    public class FlatDataConnectionSettings : DependencyObject, IFlatDataConnectionSettings
    {

        /// <summary>
        /// A static constructor runs once per type, before first use, so these registrations happen
        /// a single time and the dependency property exists before any instance reads it.
        /// </summary>
        static FlatDataConnectionSettings()
        {
            // WPF invokes OnItemsSourceChanged only when the effective value actually changes, so
            // assigning the same collection again raises nothing.
            ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(System.Collections.IEnumerable),
                typeof(FlatDataConnectionSettings), new PropertyMetadata(OnItemsSourceChanged));


            OlapComposition oc = new OlapComposition();
            oc.AddOlapPart<FlatDataSource>(typeof(IDataProvider));
            oc.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            oc.AddOlapPart<FlatDataConnectionSettings>();
            OlapContainer<IOlapViewModel>.Instance.Register(typeof(FlatDataConnectionSettings), oc);

            // The part sets differ: this one leaves out FlatDataSource, the filter set adds
            // FlatDataFilterViewModel, Cube and Hierarchy, and the measure set adds
            // BaseMeasureViewModel, Cube and Measure.
            OlapComposition ocDP = new OlapComposition();
            ocDP.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            ocDP.AddOlapPart<FlatDataConnectionSettings>();
            OlapContainer<IDataProvider>.Instance.Register(typeof(FlatDataConnectionSettings), ocDP);


            OlapComposition ocFilterVM = new OlapComposition();
            ocFilterVM.AddOlapPart<FlatDataFilterViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(ICube), typeof(IHierarchy));
            ocFilterVM.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            ocFilterVM.AddOlapPart<FlatDataConnectionSettings>();
            ocFilterVM.AddOlapPart<Cube>();
            ocFilterVM.AddOlapPart<Hierarchy>();
            
            OlapContainer<IFilterViewModel>.Instance.Register(typeof(FlatDataConnectionSettings), ocFilterVM);

            OlapComposition ocMeasureVM = new OlapComposition();
            ocMeasureVM.AddOlapPart<BaseMeasureViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(ICube), typeof(IMeasure));
            ocMeasureVM.AddOlapPart<FlatDataModelProvider>(typeof(IConnectionSettings));
            ocMeasureVM.AddOlapPart<FlatDataConnectionSettings>();
            ocMeasureVM.AddOlapPart<Cube>();
            ocMeasureVM.AddOlapPart<Measure>();

            OlapContainer<IMeasureViewModel>.Instance.Register(typeof(FlatDataConnectionSettings), ocMeasureVM);
        }


        /// <summary>
        /// Occurs when the <see cref="ItemsSource"/> property has changed.
        /// </summary>
        public event EventHandler<ItemsSourceChangedEventArgs> ItemsSourceChanged;

        /// <summary>
        /// Represents a collection of objects (data) based on which is constructed the connection message <see cref="FlatDataProviderProperties"/>.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.IEnumerable ItemsSource
        {
            // GetValue and SetValue must be called on the thread that owns this DependencyObject.
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets the dependency property for <see cref="ItemsSource"/>.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ItemsSourceProperty;

        /// <summary>
        /// The "as" cast guards against the callback being invoked for another type of object.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FlatDataConnectionSettings settings = d as FlatDataConnectionSettings;
            if(settings != null)
            {
                // ItemsSourceInternal is updated before the event is raised, so handlers that read
                // it see the new collection.
                settings.ItemsSourceInternal = e.NewValue as System.Collections.IEnumerable;
                settings.OnItemsSourceChangedImpl(e.NewValue, e.OldValue);
            }
        }

        internal IEnumerable ItemsSourceInternal
        {
            get; set;
        }

        /// <summary>
        /// sender is the collection that changed. The event args constructor copies its items into
        /// a new list, so every change makes a full snapshot.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(this.ItemsSourceChanged != null)
                this.ItemsSourceChanged(this, new ItemsSourceChangedEventArgs((System.Collections.IEnumerable)sender, ItemsSourceChangedAction.CollectionChanged, e));
        }

        /// <summary>
        /// The old collection is unsubscribed first so it stops reporting. Example: replacing an
        /// observable collection with a plain array removes the handler and adds none, but still
        /// raises the reset event.
        /// </summary>
        private void OnItemsSourceChangedImpl(object newValue, object oldValue)
        {
            INotifyCollectionChanged colChangedNew = newValue as INotifyCollectionChanged;
            INotifyCollectionChanged colChangedOld = oldValue as INotifyCollectionChanged;
            if(colChangedOld != null)
                colChangedOld.CollectionChanged -= new NotifyCollectionChangedEventHandler(OnCollectionChanged);
            if(colChangedNew != null)
                colChangedNew.CollectionChanged += new NotifyCollectionChangedEventHandler(OnCollectionChanged);

            // When the new value is null, the args are built with a null ItemsSource, because
            // their constructor skips the copy.
            if(ItemsSourceChanged != null)
                ItemsSourceChanged(this, new ItemsSourceChangedEventArgs((IEnumerable)newValue, ItemsSourceChangedAction.ItemsSourceReset));
        }
    }

}
