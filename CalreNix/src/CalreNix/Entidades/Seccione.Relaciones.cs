/*
 * Gives Seccione two collections of dependent entities, Contratos_compra and Series_albaranes_liq,
 * and keeps each item's Seccione reference and the change tracker in step with them. Each
 * collection is created on first read with its fixup handler attached to CollectionChanged, so
 * adding or removing an item runs that handler. The handler points added items at this Seccione
 * and clears the reference on removed items that still point here. While tracking is enabled, it
 * also starts tracking added items and records both kinds of change. Both collections follow the
 * same rules.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Seccione que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Seccione
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // The handler is attached when the collection is created, so items added through
                // this getter reach FixupContratos_compra.
                if (_contratos_compra == null)
                {
                    _contratos_compra = new TrackableCollection<Contratos_compra>();
                    _contratos_compra.CollectionChanged += FixupContratos_compra;
                }
                return _contratos_compra;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra, value))
                {
                    // Replacing the whole collection throws InvalidOperationException while
                    // tracking is on, because the swap itself records no additions or removals.
                    // With tracking off, the handler is removed from the old collection and
                    // attached to the new one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged -= FixupContratos_compra;
                    }
                    _contratos_compra = value;
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged += FixupContratos_compra;
                    }
                    OnNavigationPropertyChanged("Contratos_compra");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra;

        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The handler returns early while deserializing, so restored items are neither
            // re-pointed nor recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Every added item is pointed at this Seccione, whether or not tracking is on.
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item that is not yet tracked is started first, so it is covered
                        // before the addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // The reference is cleared only when it still points here, so an item already
                    // moved to another Seccione keeps its new owner.
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    // The removal is recorded only while tracking is enabled; with tracking off,
                    // only the reference is cleared.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_albaranes_liq> Series_albaranes_liq
        {
            get
            {
                if (_series_albaranes_liq == null)
                {
                    _series_albaranes_liq = new TrackableCollection<Series_albaranes_liq>();
                    _series_albaranes_liq.CollectionChanged += FixupSeries_albaranes_liq;
                }
                return _series_albaranes_liq;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_liq, value))
                {
                    // The same rule applies as for Contratos_compra: replacing the collection with
                    // tracking enabled throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_albaranes_liq != null)
                    {
                        _series_albaranes_liq.CollectionChanged -= FixupSeries_albaranes_liq;
                    }
                    _series_albaranes_liq = value;
                    if (_series_albaranes_liq != null)
                    {
                        _series_albaranes_liq.CollectionChanged += FixupSeries_albaranes_liq;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_liq");
                }
            }
        }
        private TrackableCollection<Series_albaranes_liq> _series_albaranes_liq;

        private void FixupSeries_albaranes_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Series_albaranes_liq item in e.NewItems)
                {
                    // Added series are pointed at this Seccione, as in FixupContratos_compra.
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_liq", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Series_albaranes_liq item in e.OldItems)
                {
                    // The reference is cleared only when the removed series still refers to this
                    // Seccione.
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_liq", item);
                    }
                }
            }
        }

    }
}
