/*
 * Adds three collections to Asientos_cuentas_contables: Movimientos_N43, Patrons and
 * Patron_lineas. All three follow one pattern. The getter creates the TrackableCollection on first
 * read and subscribes the matching fixup method, so each Add or Remove sets or clears the item's
 * Asientos_cuentas_contables reference. The setter moves that subscription from the old collection
 * to the new one and refuses any swap while tracking is on. With tracking on, the fixups start
 * tracking on added items and record each addition or removal under the property's own name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Asientos_cuentas_contables que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Asientos_cuentas_contables
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_N43> Movimientos_N43
        {
            get
            {
                // The collection is created and subscribed together, so no item can enter it
                // without passing through FixupMovimientos_N43.
                if (_movimientos_N43 == null)
                {
                    _movimientos_N43 = new TrackableCollection<Movimientos_N43>();
                    _movimientos_N43.CollectionChanged += FixupMovimientos_N43;
                }
                return _movimientos_N43;
            }
            set
            {
                // Assigning the instance already held does nothing and raises no notification.
                if (!ReferenceEquals(_movimientos_N43, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Replacing the collection would raise no per-item events, so the tracker
                        // would never see which items left or arrived; that is why the swap is
                        // refused while tracking is on.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos_N43 != null)
                    {
                        // Unsubscribing first keeps later edits to the discarded collection from
                        // reaching this entity.
                        _movimientos_N43.CollectionChanged -= FixupMovimientos_N43;
                    }
                    _movimientos_N43 = value;
                    if (_movimientos_N43 != null)
                    {
                        _movimientos_N43.CollectionChanged += FixupMovimientos_N43;
                    }
                    OnNavigationPropertyChanged("Movimientos_N43");
                }
            }
        }
        private TrackableCollection<Movimientos_N43> _movimientos_N43;

        private void FixupMovimientos_N43(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The fixup is skipped during deserialization, so filling the collection neither
            // overwrites back references nor records changes.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Movimientos_N43 item in e.NewItems)
                {
                    // The back reference follows membership: after an Add, the item's
                    // Asientos_cuentas_contables is this entity, even if it pointed elsewhere
                    // before.
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item starts tracking here, so its own later edits are
                        // recorded as well as its addition.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key is the property name, which ties the recorded addition to this
                        // collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_N43", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Movimientos_N43 item in e.OldItems)
                {
                    // Example: movement M is added to B.Movimientos_N43 and then removed from
                    // A.Movimientos_N43. The add already points M at B, so this check leaves it at
                    // B instead of clearing it.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_N43", item);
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
                if (_patrons == null)
                {
                    _patrons = new TrackableCollection<Patron>();
                    // Subscribed on creation, just like Movimientos_N43, so reading Patrons on a
                    // fresh entity returns an empty collection that is already wired.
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
                        // This is the same refusal as for Movimientos_N43: while tracking is on,
                        // Patrons must be edited in place.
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
            // This is the same deserialization guard as in the other fixups.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    // Adding a Patron here makes it point at this entity.
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    // Example: for a move done as B.Patrons.Add(P) followed by
                    // A.Patrons.Remove(P), P still points at B when A's fixup runs, so its
                    // reference is kept.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded under "Patrons", matching the property name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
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
                // Created lazily like the others, so reading Patron_lineas never returns null
                // unless a null was assigned through the setter.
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
                        // Refused while tracking is on, for the same reason as the other two
                        // collections.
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

        private void FixupPatron_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // This is the same deserialization guard as in the other fixups.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The tracker is started before the addition is recorded, so the
                            // line's own later edits are tracked too.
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
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        // Only a line that still points here loses its reference; a line already
                        // reassigned keeps it.
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas", item);
                    }
                }
            }
        }

    }
}
