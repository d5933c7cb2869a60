/*
 * Gives Personas_direcciones five navigation collections: three of Contratos_compra and two of
 * Patron. Each collection is created on first read and wired to its own fixup handler, which keeps
 * the matching back-reference on every child in step with the list. When an item is added, the
 * handler points that child's property at this entity. If this entity tracks changes, the handler
 * also starts tracking the child and records the addition. When an item is removed, the handler
 * clears the child's property only if it still points here, and records the removal. Replacing a
 * whole collection is refused while tracking is on, and all handlers do nothing while
 * IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Personas_direcciones que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Personas_direcciones
    {
        /// <summary>
        /// Items of Contratos_compra point back through their Personas_direcciones property.
        /// [DataMember] includes the list in data-contract serialization, while [XmlIgnore] leaves
        /// it out of XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // The getter never returns null. The first read creates an empty collection and
                // hooks FixupContratos_compra, so items added through it get their back-reference
                // even if the setter was never used.
                if (_contratos_compra == null)
                {
                    _contratos_compra = new TrackableCollection<Contratos_compra>();
                    _contratos_compra.CollectionChanged += FixupContratos_compra;
                }
                return _contratos_compra;
            }
            set
            {
                // Assigning the instance already held does nothing: no handler moves and no
                // navigation change is raised.
                if (!ReferenceEquals(_contratos_compra, value))
                {
                    // The setter records no per-item additions or removals, so swapping the list
                    // is rejected while this entity tracks changes. It only succeeds with tracking
                    // off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooking the old instance stops later edits to that detached list from
                    // touching children's back-references to this entity.
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged -= FixupContratos_compra;
                    }
                    _contratos_compra = value;
                    // A null value is accepted. The field stays null until the next read, when the
                    // getter creates a fresh hooked collection.
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged += FixupContratos_compra;
                    }
                    OnNavigationPropertyChanged("Contratos_compra");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra;

        /// <summary>
        /// The handler ignores sender and works only from the event's NewItems and OldItems lists.
        /// </summary>
        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is set, the handler returns at once. Filling the list from
            // serialized data therefore neither rewrites children's references nor records
            // changes.
            if (IsDeserializing)
            {
                return;
            }

            // Each list is checked for null separately, since an event may carry only one of them.
            // An event carrying both is handled as additions first, then removals.
            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // This keeps both sides consistent: a contract added here afterwards reports
                    // this entity as its Personas_direcciones.
                    item.Personas_direcciones = this;
                    // A child that is not yet tracking is started, so its own later edits are
                    // recorded once it joins a tracked parent.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The property name keys the record, keeping this addition apart from
                        // additions to Contratos_compra1 and Contratos_compra2, which hold the
                        // same type.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // Suppose a contract is first added to entity B's list and then removed from
                    // entity A's. B's handler has already set the reference to B, so A sees B, not
                    // itself, and leaves the newer link alone.
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        item.Personas_direcciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded even when the back-reference pointed elsewhere,
                        // because the item still left this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// Contratos_compra1 is a second, separate list of the same contract type, paired with each
        /// contract's Personas_direcciones1. It follows the same lazy creation and swap rules as
        /// Contratos_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra1
        {
            get
            {
                if (_contratos_compra1 == null)
                {
                    _contratos_compra1 = new TrackableCollection<Contratos_compra>();
                    _contratos_compra1.CollectionChanged += FixupContratos_compra1;
                }
                return _contratos_compra1;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra1, value))
                {
                    // The same guard as for Contratos_compra applies: with tracking on, only
                    // in-place adds and removes are allowed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra1 != null)
                    {
                        _contratos_compra1.CollectionChanged -= FixupContratos_compra1;
                    }
                    _contratos_compra1 = value;
                    if (_contratos_compra1 != null)
                    {
                        _contratos_compra1.CollectionChanged += FixupContratos_compra1;
                    }
                    // The notification names Contratos_compra1, so listeners can tell which of the
                    // three contract lists changed.
                    OnNavigationPropertyChanged("Contratos_compra1");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra1;

        /// <summary>
        /// This handler reads and writes Personas_direcciones1 and records under
        /// "Contratos_compra1". Membership in this list is therefore independent of the other two
        /// contract lists.
        /// </summary>
        private void FixupContratos_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Only Personas_direcciones1 is set; the contract's other two references are
                    // left untouched.
                    item.Personas_direcciones1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // The same reference check as in the first list protects a contract already
                    // reassigned to another entity's Contratos_compra1.
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra1", item);
                    }
                }
            }
        }

        /// <summary>
        /// A third contract list, paired with Personas_direcciones2 and following the same lazy
        /// creation and swap rules.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra2
        {
            get
            {
                if (_contratos_compra2 == null)
                {
                    _contratos_compra2 = new TrackableCollection<Contratos_compra>();
                    _contratos_compra2.CollectionChanged += FixupContratos_compra2;
                }
                return _contratos_compra2;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra2 != null)
                    {
                        _contratos_compra2.CollectionChanged -= FixupContratos_compra2;
                    }
                    _contratos_compra2 = value;
                    if (_contratos_compra2 != null)
                    {
                        _contratos_compra2.CollectionChanged += FixupContratos_compra2;
                    }
                    OnNavigationPropertyChanged("Contratos_compra2");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra2;

        /// <summary>
        /// This handler follows the same pattern, tied to Personas_direcciones2 and the
        /// "Contratos_compra2" record key.
        /// </summary>
        private void FixupContratos_compra2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Adding a contract here claims only its Personas_direcciones2 link.
                    item.Personas_direcciones2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones2, this))
                    {
                        // The reference is cleared only if this entity still holds it, so a
                        // contract moved to another list keeps its new owner.
                        item.Personas_direcciones2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Patrons holds Patron items linked back through Patron.Personas_direcciones. The property
        /// name matches the one on Contratos_compra but belongs to a different type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons
        {
            get
            {
                if (_patrons == null)
                {
                    _patrons = new TrackableCollection<Patron>();
                    // Each of the two Patron lists gets its own handler so the correct
                    // back-reference and record key are used.
                    _patrons.CollectionChanged += FixupPatrons;
                }
                return _patrons;
            }
            set
            {
                if (!ReferenceEquals(_patrons, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patrons != null)
                    {
                        _patrons.CollectionChanged -= FixupPatrons;
                    }
                    _patrons = value;
                    if (_patrons != null)
                    {
                        _patrons.CollectionChanged += FixupPatrons;
                    }
                    OnNavigationPropertyChanged("Patrons");
                }
            }
        }
        private TrackableCollection<Patron> _patrons;

        /// <summary>
        /// This handler behaves like the contract handlers but casts items to Patron. Any other
        /// item type in the event's lists would fail the cast inside the foreach.
        /// </summary>
        private void FixupPatrons(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    item.Personas_direcciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Tracking starts before the addition is recorded, so the child is
                            // already tracking when this entity logs it.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patrons", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron item in e.OldItems)
                {
                    if (ReferenceEquals(item.Personas_direcciones, this))
                    {
                        // A patron leaving this list becomes unlinked unless it was already given
                        // another Personas_direcciones.
                        item.Personas_direcciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

        /// <summary>
        /// Patrons1 is a second Patron list, paired with Patron.Personas_direcciones1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons1
        {
            get
            {
                if (_patrons1 == null)
                {
                    _patrons1 = new TrackableCollection<Patron>();
                    _patrons1.CollectionChanged += FixupPatrons1;
                }
                return _patrons1;
            }
            set
            {
                if (!ReferenceEquals(_patrons1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patrons1 != null)
                    {
                        _patrons1.CollectionChanged -= FixupPatrons1;
                    }
                    _patrons1 = value;
                    if (_patrons1 != null)
                    {
                        _patrons1.CollectionChanged += FixupPatrons1;
                    }
                    OnNavigationPropertyChanged("Patrons1");
                }
            }
        }
        private TrackableCollection<Patron> _patrons1;

        /// <summary>
        /// This handler uses Personas_direcciones1 and the "Patrons1" key, so a patron's links from
        /// Patrons and Patrons1 change independently.
        /// </summary>
        private void FixupPatrons1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    // Only the patron's Personas_direcciones1 is set here.
                    item.Personas_direcciones1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patrons1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron item in e.OldItems)
                {
                    // The identity check uses ReferenceEquals, so an overridden Equals on the
                    // entity cannot make a different instance count as the owner.
                    if (ReferenceEquals(item.Personas_direcciones1, this))
                    {
                        item.Personas_direcciones1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking off, the removal still clears the back-reference but
                        // leaves no record.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons1", item);
                    }
                }
            }
        }

    }
}
