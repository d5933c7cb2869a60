/*
 * Keeps four collections of dependent rows in step with the back references those rows hold to
 * this Centros_analiticos. Each collection is created on first read and hooked to its own fixup
 * handler, so adding or removing items rewrites the item's back reference and, while change
 * tracking is on, records the change under the collection's property name. Contratos_compra_lineas
 * and Contratos_compra_lineas1 hold the same item type but feed different back references
 * (Centros_analiticos and Centros_analiticos1), and the two Patron_lineas collections work the
 * same way, so each pair stands for two separate associations. Collections can be swapped only
 * while tracking is off.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Centros_analiticos que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Centros_analiticos
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                // Created lazily so a reader never gets null; the handler is attached at creation,
                // so items added to this instance are fixed up from the first Add.
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set
            {
                // Assigning the same instance does nothing and raises no notification.
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    // Once tracking is on, replacing the collection would skip the per-item
                    // addition and removal records, so swaps are accepted only while tracking is
                    // off; with tracking on, edit the existing collection with Add and Remove.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so edits to the
                    // discarded collection no longer touch this entity's tracker. A null value
                    // leaves no collection; the next read of the getter creates a fresh empty one.
                    if (_contratos_compra_lineas != null)
                    {
                        _contratos_compra_lineas.CollectionChanged -= FixupContratos_compra_lineas;
                    }
                    _contratos_compra_lineas = value;
                    if (_contratos_compra_lineas != null)
                    {
                        _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_lineas");
                }
            }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        /// <summary>
        /// Runs on every change to Contratos_compra_lineas. During deserialization it returns at
        /// once, so items arriving with the serialized graph keep the back references they were
        /// read with and are not recorded as additions.
        /// </summary>
        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    // Points the item at this entity, which makes Add on the collection stand for
                    // setting the item's Centros_analiticos.
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item joining a tracked parent has tracking started on it first, so
                        // its own later edits are recorded as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string must match the property name exactly, since it is the key the
                        // tracker records this addition under.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. Example: if an
                    // item already points at entity B when entity A removes it, this check fails
                    // and the item stays attached to B.
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the item's back reference had already
                        // moved elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas1
        {
            get
            {
                if (_contratos_compra_lineas1 == null)
                {
                    _contratos_compra_lineas1 = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas1.CollectionChanged += FixupContratos_compra_lineas1;
                }
                return _contratos_compra_lineas1;
            }
            set
            {
                // Same swap rules as Contratos_compra_lineas: the same instance does nothing,
                // tracking on throws, and the handler follows the collection.
                if (!ReferenceEquals(_contratos_compra_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra_lineas1 != null)
                    {
                        _contratos_compra_lineas1.CollectionChanged -= FixupContratos_compra_lineas1;
                    }
                    _contratos_compra_lineas1 = value;
                    if (_contratos_compra_lineas1 != null)
                    {
                        _contratos_compra_lineas1.CollectionChanged += FixupContratos_compra_lineas1;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_lineas1");
                }
            }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas1;

        /// <summary>
        /// Same pattern as FixupContratos_compra_lineas, but it writes Centros_analiticos1 and
        /// records under Contratos_compra_lineas1; mixing the two would attach items to the wrong
        /// association.
        /// </summary>
        private void FixupContratos_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas1", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas> Patron_lineas
        {
            get
            {
                if (_patron_lineas == null)
                {
                    _patron_lineas = new TrackableCollection<Patron_lineas>();
                    _patron_lineas.CollectionChanged += FixupPatron_lineas;
                }
                return _patron_lineas;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas != null)
                    {
                        _patron_lineas.CollectionChanged -= FixupPatron_lineas;
                    }
                    _patron_lineas = value;
                    if (_patron_lineas != null)
                    {
                        _patron_lineas.CollectionChanged += FixupPatron_lineas;
                    }
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private TrackableCollection<Patron_lineas> _patron_lineas;

        /// <summary>
        /// Patron_lineas counterpart of the contract-line fixup. Adds set
        /// Patron_lineas.Centros_analiticos to this entity, removals clear it only if it still
        /// points here, and tracked changes are recorded under Patron_lineas.
        /// </summary>
        private void FixupPatron_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas item in e.NewItems)
                {
                    item.Centros_analiticos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos, this))
                    {
                        item.Centros_analiticos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas> Patron_lineas1
        {
            get
            {
                if (_patron_lineas1 == null)
                {
                    _patron_lineas1 = new TrackableCollection<Patron_lineas>();
                    _patron_lineas1.CollectionChanged += FixupPatron_lineas1;
                }
                return _patron_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas1, value))
                {
                    // As with the other collections, replacing Patron_lineas1 under tracking
                    // throws for any new value, null included.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas1 != null)
                    {
                        _patron_lineas1.CollectionChanged -= FixupPatron_lineas1;
                    }
                    _patron_lineas1 = value;
                    if (_patron_lineas1 != null)
                    {
                        _patron_lineas1.CollectionChanged += FixupPatron_lineas1;
                    }
                    OnNavigationPropertyChanged("Patron_lineas1");
                }
            }
        }
        private TrackableCollection<Patron_lineas> _patron_lineas1;

        /// <summary>
        /// Handles the second Patron_lineas association: it pairs with Centros_analiticos1 and
        /// records under Patron_lineas1, so it must not be swapped with FixupPatron_lineas.
        /// </summary>
        private void FixupPatron_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas item in e.NewItems)
                {
                    item.Centros_analiticos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centros_analiticos1, this))
                    {
                        item.Centros_analiticos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas1", item);
                    }
                }
            }
        }

    }
}
