/*
 * Gives Iva five collection properties of related entities and keeps each item's Iva reference in
 * step with membership. Each collection is created on first read and hooked to its own fixup
 * handler. Adding an item sets item.Iva to this, and removing one clears item.Iva only if it still
 * points here. While change tracking is on, additions and removals are recorded under the property
 * name, and the setters refuse to replace a collection. Two of the item types also appear in
 * Impuesto's collections; each parent's fixup writes only its own reference property, so one item
 * can be linked to both.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Iva que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Iva
    {
        /// <summary>
        /// The getter never returns null: a null field becomes a new empty collection with
        /// FixupContratos_compra_ivas attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_ivas> Contratos_compra_ivas
        {
            get
            {
                if (_contratos_compra_ivas == null)
                {
                    _contratos_compra_ivas = new TrackableCollection<Contratos_compra_ivas>();
                    _contratos_compra_ivas.CollectionChanged += FixupContratos_compra_ivas;
                }
                return _contratos_compra_ivas;
            }
            set
            {
                // An assignment of the instance already held exits here with no effect.
                if (!ReferenceEquals(_contratos_compra_ivas, value))
                {
                    // Throws while tracking is on, because swapping the collection would bypass
                    // the per-item recording done in the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra_ivas != null)
                    {
                        _contratos_compra_ivas.CollectionChanged -= FixupContratos_compra_ivas;
                    }
                    _contratos_compra_ivas = value;
                    // A null assignment leaves no collection hooked; the next read creates and
                    // hooks a new one.
                    if (_contratos_compra_ivas != null)
                    {
                        _contratos_compra_ivas.CollectionChanged += FixupContratos_compra_ivas;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_ivas");
                }
            }
        }
        private TrackableCollection<Contratos_compra_ivas> _contratos_compra_ivas;

        /// <summary>
        /// A replace event sets Iva on the incoming item and clears it on the outgoing one, since
        /// both lists are walked in the same call.
        /// </summary>
        private void FixupContratos_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_ivas item in e.NewItems)
                {
                    // Overwrites any Iva the item held before; the collection of the previous Iva
                    // is not updated here.
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_ivas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_ivas item in e.OldItems)
                {
                    // Leaves alone an item that another Iva has already claimed, for example one
                    // added to B before being removed from A.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_ivas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Contratos_compra_lineas. It is lazily created and hooked, and replacing it
        /// is allowed only while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    // Checked before any handler change, so a refused assignment leaves the
                    // current collection and its subscription untouched.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra_lineas != null)
                    {
                        // Without this unsubscribe, edits to the discarded collection would still
                        // set or clear Iva on lines that no longer belong to this entity.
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
        /// Returns early while IsDeserializing is true. Otherwise each added line is pointed at
        /// this Iva, each removed line still pointing here is released, and changes are recorded
        /// only when tracking is on.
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
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking is started only on lines not yet tracking, so the order is:
                        // back reference set, item tracking started if needed, addition recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // Reference comparison: only this exact Iva instance counts.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same item type as Impuesto's Contratos_compra_lineas_impuestos, but this collection
        /// drives the item's Iva property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos
        {
            get
            {
                if (_contratos_compra_lineas_impuestos == null)
                {
                    _contratos_compra_lineas_impuestos = new TrackableCollection<Contratos_compra_lineas_impuestos>();
                    _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
                }
                return _contratos_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_lineas_impuestos, value))
                {
                    // With tracking on, a different instance throws; the same instance has already
                    // returned above.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra_lineas_impuestos != null)
                    {
                        _contratos_compra_lineas_impuestos.CollectionChanged -= FixupContratos_compra_lineas_impuestos;
                    }
                    _contratos_compra_lineas_impuestos = value;
                    if (_contratos_compra_lineas_impuestos != null)
                    {
                        _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Contratos_compra_lineas_impuestos> _contratos_compra_lineas_impuestos;

        /// <summary>
        /// Only item.Iva is written here; the item's Impuesto reference is managed by Impuesto's
        /// own fixup for this type.
        /// </summary>
        private void FixupContratos_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas_impuestos item in e.NewItems)
                {
                    // Set even when tracking is off, so navigation stays consistent without a
                    // tracker.
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas_impuestos item in e.OldItems)
                {
                    // Removing an item that points at a different Iva records the removal but
                    // keeps that other link.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under this collection's property name whether or not item.Iva
                        // was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Patron_lineas_impuestos items are also held by Impuesto; this side manages their Iva
        /// reference only.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            get
            {
                if (_patron_lineas_impuestos == null)
                {
                    _patron_lineas_impuestos = new TrackableCollection<Patron_lineas_impuestos>();
                    _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                }
                return _patron_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas_impuestos != null)
                    {
                        // Detach first so the old collection no longer calls into this entity.
                        _patron_lineas_impuestos.CollectionChanged -= FixupPatron_lineas_impuestos;
                    }
                    _patron_lineas_impuestos = value;
                    if (_patron_lineas_impuestos != null)
                    {
                        _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Patron_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Patron_lineas_impuestos> _patron_lineas_impuestos;

        /// <summary>
        /// The handler makes no duplicate check: the same item added twice gets Iva set twice and,
        /// while tracking, two recorded additions.
        /// </summary>
        private void FixupPatron_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.NewItems)
                {
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked item added to a tracked Iva starts tracking before its
                            // addition is recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.OldItems)
                {
                    // Only a reference still pointing here is cleared, so an item moved to another
                    // Iva keeps its new link.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Patron_ivas, with the same get and set rules as the properties above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_ivas> Patron_ivas
        {
            get
            {
                if (_patron_ivas == null)
                {
                    _patron_ivas = new TrackableCollection<Patron_ivas>();
                    _patron_ivas.CollectionChanged += FixupPatron_ivas;
                }
                return _patron_ivas;
            }
            set
            {
                if (!ReferenceEquals(_patron_ivas, value))
                {
                    // Replacement while tracking is on throws; replacement while it is off raises
                    // OnNavigationPropertyChanged for "Patron_ivas".
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_ivas != null)
                    {
                        _patron_ivas.CollectionChanged -= FixupPatron_ivas;
                    }
                    _patron_ivas = value;
                    if (_patron_ivas != null)
                    {
                        _patron_ivas.CollectionChanged += FixupPatron_ivas;
                    }
                    OnNavigationPropertyChanged("Patron_ivas");
                }
            }
        }
        private TrackableCollection<Patron_ivas> _patron_ivas;

        /// <summary>
        /// An event with neither NewItems nor OldItems set, as a reset has, leaves all items' Iva
        /// untouched and records nothing.
        /// </summary>
        private void FixupPatron_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_ivas item in e.NewItems)
                {
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_ivas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_ivas item in e.OldItems)
                {
                    // A Patron_ivas item already reassigned to another Iva keeps that reference.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_ivas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Patron_lineas. Its last-shown member is the same lazily created,
        /// fixup-hooked collection as the others.
        /// </summary>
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
                    // Once tracking is on, this collection can only be changed item by item, never
                    // replaced.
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
                        // Hooked again only when the new value is not null; a null is replaced on
                        // the next read.
                        _patron_lineas.CollectionChanged += FixupPatron_lineas;
                    }
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private TrackableCollection<Patron_lineas> _patron_lineas;

        /// <summary>
        /// Keeps each Patron_lineas item's Iva equal to this while it is in the collection, except
        /// during deserialization, and records changes only while tracking is on.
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
                    item.Iva = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Tracking is started only for items not yet tracking.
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
                    // An item added to another Iva before its removal here keeps pointing at that
                    // other Iva.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the item's Iva was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas", item);
                    }
                }
            }
        }

    }
}
