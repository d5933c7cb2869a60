/*
 * Gives a Persona ten collection relationships and four single references, each kept in step with
 * the other side. Each collection is created lazily with its own fixup handler on
 * CollectionChanged, and that handler writes a specific back reference on added items:
 * Contratos_compra to Contratos_compra4 write Persona to Persona4 of Contratos_compra,
 * Fincas_parcelas_operaciones writes Persona, and Patrons to Patrons3 write Persona to Persona3 of
 * Patron. Each Series_ reference moves this Persona between the Personas collections of its old
 * and new value. All fixups return at once while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Persona que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Persona
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // Created on first read with FixupContratos_compra attached, so items added
                // through the returned collection reach the fixup.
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
                    // Replacing the collection is allowed only while ChangeTrackingEnabled is
                    // false; with tracking on, the assignment throws InvalidOperationException,
                    // while assigning the current instance again passes the reference test first
                    // and does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra != null)
                    {
                        // Unhooking before the swap keeps later edits to the discarded collection
                        // from writing Persona on its items.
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
            // Nothing is mirrored or logged while the serialized graph is being read.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Added contracts get this Persona in their Persona property; the other four
                    // contract collections each use a different property, Persona1 to Persona4.
                    item.Persona = this;
                    // Only with tracking on does an added contract start tracking and the addition
                    // get logged under the "Contratos_compra" key.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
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
                    // A removed contract loses its Persona only if that still points here, so one
                    // already given to another Persona is not cleared.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // The removal is logged even when the back reference was left in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra1
        {
            get
            {
                // Lazy, like Contratos_compra, but wired to FixupContratos_compra1, which works on
                // Persona1 instead.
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
                    // Same guard: an attempt to swap collections after tracking starts throws
                    // before any handler is touched.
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
                    // Raised only for a collection swap; adding or removing items goes through
                    // FixupContratos_compra1 instead.
                    OnNavigationPropertyChanged("Contratos_compra1");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra1;

        private void FixupContratos_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Replace events carry both NewItems and OldItems and are handled by both branches,
            // additions first; an event with neither list does nothing here.
            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Writes Persona1, so this list and Contratos_compra set different properties
                    // of the same Contratos_compra type.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged under "Contratos_compra1", keeping it apart from the other
                        // contract lists in the tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // Checks Persona1, the property this list owns, before clearing it.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    // Logged whatever Persona1 held, as in the other lists.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra1", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra2
        {
            get
            {
                // Created empty on first read; a null stored by the setter is replaced by a fresh
                // collection at the next read.
                if (_contratos_compra2 == null)
                {
                    _contratos_compra2 = new TrackableCollection<Contratos_compra>();
                    _contratos_compra2.CollectionChanged += FixupContratos_compra2;
                }
                return _contratos_compra2;
            }
            set
            {
                // Reference test first: setting the current collection again returns without the
                // tracking check or a notification.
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

        private void FixupContratos_compra2(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns early while IsDeserializing, leaving Persona2 on added or removed items
            // untouched.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Persona2 is set even if it pointed at another Persona, moving the contract's
                    // Persona2 link here.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Order: start the item's tracking if needed, then record the addition
                        // under "Contratos_compra2".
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
                    // Example: a contract moved from Persona A's Contratos_compra2 to Persona B's,
                    // if added to B's list before leaving A's, already has Persona2 = B when A's
                    // removal event arrives, so A leaves it as is.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The key names the list, not the back-reference property, so each of the
                        // five contract lists logs separately.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra2", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra3
        {
            get
            {
                // The only place this collection is created; the setter below may install another
                // one, but only while tracking is off.
                if (_contratos_compra3 == null)
                {
                    _contratos_compra3 = new TrackableCollection<Contratos_compra>();
                    _contratos_compra3.CollectionChanged += FixupContratos_compra3;
                }
                return _contratos_compra3;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra3, value))
                {
                    // With tracking off, a caller-supplied collection is accepted and gets
                    // FixupContratos_compra3 attached; its existing items are not run through the
                    // fixup, since no CollectionChanged is raised for them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra3 != null)
                    {
                        _contratos_compra3.CollectionChanged -= FixupContratos_compra3;
                    }
                    _contratos_compra3 = value;
                    if (_contratos_compra3 != null)
                    {
                        _contratos_compra3.CollectionChanged += FixupContratos_compra3;
                    }
                    OnNavigationPropertyChanged("Contratos_compra3");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra3;

        private void FixupContratos_compra3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Several items in one event are handled one by one, each getting Persona3 set
                    // and, with tracking on, its own logged addition.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // Persona3 of a removed contract is nulled only when it still refers to this
                    // Persona.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Under "Contratos_compra3"; the key matches the property name so each
                        // list's changes stay separate.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra3", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra4
        {
            get
            {
                // Lazily created and wired to FixupContratos_compra4, the last of the five
                // contract lists.
                if (_contratos_compra4 == null)
                {
                    _contratos_compra4 = new TrackableCollection<Contratos_compra>();
                    _contratos_compra4.CollectionChanged += FixupContratos_compra4;
                }
                return _contratos_compra4;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // A null old collection has no handler to remove; a null new value leaves none
                    // attached until the getter creates one.
                    if (_contratos_compra4 != null)
                    {
                        _contratos_compra4.CollectionChanged -= FixupContratos_compra4;
                    }
                    _contratos_compra4 = value;
                    if (_contratos_compra4 != null)
                    {
                        _contratos_compra4.CollectionChanged += FixupContratos_compra4;
                    }
                    OnNavigationPropertyChanged("Contratos_compra4");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra4;

        private void FixupContratos_compra4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Persona4 is the back reference here, matching the 4 in the list name as in
                    // the other contract lists.
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item's tracker is checked separately from this Persona's, so an
                        // already tracked contract is not restarted.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra4", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // Compared by reference, so only this exact Persona instance is cleared, not
                    // another object holding equal data.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra4", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas_operaciones> Fincas_parcelas_operaciones
        {
            get
            {
                // Holds Fincas_parcelas_operaciones rather than contracts but follows the same
                // lazy creation and handler wiring.
                if (_fincas_parcelas_operaciones == null)
                {
                    _fincas_parcelas_operaciones = new TrackableCollection<Fincas_parcelas_operaciones>();
                    _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                }
                return _fincas_parcelas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas_operaciones, value))
                {
                    // Same rule as the contract lists: no swap once ChangeTrackingEnabled is true.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged -= FixupFincas_parcelas_operaciones;
                    }
                    _fincas_parcelas_operaciones = value;
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas_operaciones");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas_operaciones> _fincas_parcelas_operaciones;

        private void FixupFincas_parcelas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas_operaciones item in e.NewItems)
                {
                    // The back reference on Fincas_parcelas_operaciones is its Persona property;
                    // there is one such list, so no numbered variants.
                    item.Persona = this;
                    // Without tracking, the item is linked but neither started nor logged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas_operaciones item in e.OldItems)
                {
                    // The removal branch leaves Persona alone when the item already belongs to
                    // another Persona.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons
        {
            get
            {
                // First of four Patron lists; each has its own field, handler and back reference
                // on Patron.
                if (_patrons == null)
                {
                    _patrons = new TrackableCollection<Patron>();
                    _patrons.CollectionChanged += FixupPatrons;
                }
                return _patrons;
            }
            set
            {
                if (!ReferenceEquals(_patrons, value))
                {
                    // Throws while tracking is on, before the old handler is removed, so a failed
                    // swap leaves the current collection and its wiring unchanged.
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
                    // Sets Patron.Persona; Patrons1 to Patrons3 use Persona1 to Persona3, so four
                    // separate Patron properties are maintained from this side.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starts tracking on an added Patron only when this Persona is tracked
                            // and the Patron is not.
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
                    // Only clears Persona if it still names this object.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons1
        {
            get
            {
                // Lazy creation wired to FixupPatrons1, which keeps Patron.Persona1 in step.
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
                    // Swapping Patrons1 follows the same rule: allowed with tracking off, an
                    // exception with it on.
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

        private void FixupPatrons1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Added Patrons are handled before removed ones, so in a Replace the new Patron is
            // linked before the old one is released.
            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    // Writes Persona1 on each added Patron, whatever it held before.
                    item.Persona1 = this;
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
                    // A removed Patron whose Persona1 now names another Persona keeps it.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logged under "Patrons1" even when Persona1 was not cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons1", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons2
        {
            get
            {
                // Wired to FixupPatrons2; reading the property is enough to create and hook the
                // collection.
                if (_patrons2 == null)
                {
                    _patrons2 = new TrackableCollection<Patron>();
                    _patrons2.CollectionChanged += FixupPatrons2;
                }
                return _patrons2;
            }
            set
            {
                if (!ReferenceEquals(_patrons2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked before the new one is stored, so only one
                    // collection at a time reaches FixupPatrons2.
                    if (_patrons2 != null)
                    {
                        _patrons2.CollectionChanged -= FixupPatrons2;
                    }
                    _patrons2 = value;
                    if (_patrons2 != null)
                    {
                        _patrons2.CollectionChanged += FixupPatrons2;
                    }
                    OnNavigationPropertyChanged("Patrons2");
                }
            }
        }
        private TrackableCollection<Patron> _patrons2;

        private void FixupPatrons2(object sender, NotifyCollectionChangedEventArgs e)
        {
            // No back reference or log entry is written while deserializing.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    // Persona2 of each added Patron is pointed here.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patrons2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron item in e.OldItems)
                {
                    // Checked by reference before clearing, as in the other Patron lists.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, every removed Patron is logged under "Patrons2".
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons2", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons3
        {
            get
            {
                // Last Patron list, wired to FixupPatrons3 and Persona3.
                if (_patrons3 == null)
                {
                    _patrons3 = new TrackableCollection<Patron>();
                    _patrons3.CollectionChanged += FixupPatrons3;
                }
                return _patrons3;
            }
            set
            {
                if (!ReferenceEquals(_patrons3, value))
                {
                    // Swapping is refused while tracking is on; assigning the same instance is a
                    // no-op.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patrons3 != null)
                    {
                        _patrons3.CollectionChanged -= FixupPatrons3;
                    }
                    _patrons3 = value;
                    if (_patrons3 != null)
                    {
                        _patrons3.CollectionChanged += FixupPatrons3;
                    }
                    OnNavigationPropertyChanged("Patrons3");
                }
            }
        }
        private TrackableCollection<Patron> _patrons3;

        private void FixupPatrons3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    // Persona3 of each added Patron is pointed at this Persona.
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patrons3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron item in e.OldItems)
                {
                    // Persona3 is nulled only if it still refers to this Persona.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logged under "Patrons3" with tracking on.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons3", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
            set
            {
                // Reference comparison: the same Series_albaranes_compra assigned again skips the
                // fixup and the notification.
                if (!ReferenceEquals(_series_albaranes_compra, value))
                {
                    var previousValue = _series_albaranes_compra;
                    // Stored before FixupSeries_albaranes_compra, which reads the new value
                    // through the property and gets the old one as its argument.
                    _series_albaranes_compra = value;
                    FixupSeries_albaranes_compra(previousValue);
                    // Notification comes last, after both Personas collections and the tracker are
                    // updated.
                    OnNavigationPropertyChanged("Series_albaranes_compra");
                }
            }
        }
        private Series_albaranes_compra _series_albaranes_compra;

        private void FixupSeries_albaranes_compra(Series_albaranes_compra previousValue)
        {
            // While deserializing, neither Personas collection is touched and nothing is logged.
            if (IsDeserializing)
            {
                return;
            }

            // This Persona leaves the old value's Personas only if it is listed there.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // The new value's Personas gets this Persona unless it is already listed, so it
            // appears there once.
            if (Series_albaranes_compra != null && !Series_albaranes_compra.Personas.Contains(this))
            {
                Series_albaranes_compra.Personas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: from S1 to S2 and back to S1 with tracking on; if S1 is the held
                // original, the second change removes the entry rather than recording S2.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_compra")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_compra"], Series_albaranes_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_compra", previousValue);
                }
                // A newly assigned value starts tracking when this Persona is tracked and it is
                // not.
                if (Series_albaranes_compra != null && !Series_albaranes_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_compra.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get { return _series_albaranes_venta; }
            set
            {
                // Same reference test as the other single references; no fixup runs for an
                // unchanged instance.
                if (!ReferenceEquals(_series_albaranes_venta, value))
                {
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
                    // The fixup runs with the old value so it can remove this Persona from that
                    // value's Personas.
                    FixupSeries_albaranes_venta(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta");
                }
            }
        }
        private Series_albaranes_venta _series_albaranes_venta;

        private void FixupSeries_albaranes_venta(Series_albaranes_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A null previous value skips removal, as when the reference is set for the first
            // time.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // Setting the reference to null only removes; the null check skips the add.
            if (Series_albaranes_venta != null && !Series_albaranes_venta.Personas.Contains(this))
            {
                Series_albaranes_venta.Personas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Keyed "Series_albaranes_venta"; returning to the held original drops the entry,
                // anything else passes the previous value to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta"], Series_albaranes_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                // Only a non-null, untracked new value is started.
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_liquidaciones Series_liquidaciones
        {
            get { return _series_liquidaciones; }
            set
            {
                // Unchanged instance: nothing happens.
                if (!ReferenceEquals(_series_liquidaciones, value))
                {
                    var previousValue = _series_liquidaciones;
                    _series_liquidaciones = value;
                    // Field first, fixup second, notification third, in the same order as every
                    // reference here.
                    FixupSeries_liquidaciones(previousValue);
                    OnNavigationPropertyChanged("Series_liquidaciones");
                }
            }
        }
        private Series_liquidaciones _series_liquidaciones;

        private void FixupSeries_liquidaciones(Series_liquidaciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Membership is checked before removing, so an old value that no longer lists this
            // Persona is left alone.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            if (Series_liquidaciones != null && !Series_liquidaciones.Personas.Contains(this))
            {
                // Added only when not already listed, keeping one entry in the new value's
                // Personas.
                Series_liquidaciones.Personas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // With tracking on, a change back to the held original clears the
                // "Series_liquidaciones" entry; otherwise the previous value is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_liquidaciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_liquidaciones"], Series_liquidaciones))
                {
                    ChangeTracker.OriginalValues.Remove("Series_liquidaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_liquidaciones", previousValue);
                }
                // Brings the new value into tracking when this Persona is tracked.
                if (Series_liquidaciones != null && !Series_liquidaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_liquidaciones.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_presupuestos_venta Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta; }
            set
            {
                // Reassigning the same Series_presupuestos_venta does nothing.
                if (!ReferenceEquals(_series_presupuestos_venta, value))
                {
                    var previousValue = _series_presupuestos_venta;
                    _series_presupuestos_venta = value;
                    // FixupSeries_presupuestos_venta receives the old value; the new one is
                    // already stored and read through the property.
                    FixupSeries_presupuestos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_presupuestos_venta");
                }
            }
        }
        private Series_presupuestos_venta _series_presupuestos_venta;

        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removal from the old value's Personas is skipped when that value is null or does not
            // list this Persona.
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }

            // The Contains check stops this Persona from being listed twice.
            if (Series_presupuestos_venta != null && !Series_presupuestos_venta.Personas.Contains(this))
            {
                Series_presupuestos_venta.Personas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert rule as the other references: a return to the held original removes
                // the key instead of recording.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_presupuestos_venta"], Series_presupuestos_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_presupuestos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_presupuestos_venta", previousValue);
                }
                // Only a non-null new value that is not yet tracking is started.
                if (Series_presupuestos_venta != null && !Series_presupuestos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_presupuestos_venta.StartTracking();
                }
            }
        }

    }
}
