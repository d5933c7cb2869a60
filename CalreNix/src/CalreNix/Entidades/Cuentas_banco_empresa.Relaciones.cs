/*
 * Gives Cuentas_banco_empresa two child collections, Movimientos_N43 and Patrons, and keeps each
 * child's Cuentas_banco_empresa reference in step with its membership. Each collection is created
 * lazily with its fixup handler attached. Adding an item sets the item's back-reference to this
 * account and, while the account is tracking, starts the item's tracking and records the addition.
 * Removing an item clears the back-reference only if it still points here, and records the
 * removal. A whole collection can be replaced only while the account's tracking is disabled.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Cuentas_banco_empresa que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Cuentas_banco_empresa
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_N43> Movimientos_N43
        {
            get
            {
                // The collection is created on first read with the handler attached, so items
                // added to a fresh account are fixed up without the caller creating the
                // collection.
                if (_movimientos_N43 == null)
                {
                    _movimientos_N43 = new TrackableCollection<Movimientos_N43>();
                    _movimientos_N43.CollectionChanged += FixupMovimientos_N43;
                }
                return _movimientos_N43;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_N43, value))
                {
                    // The setter records no additions or removals, so replacing the collection
                    // while tracking is on throws InvalidOperationException. Assigning the current
                    // instance returns before this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos_N43 != null)
                    {
                        _movimientos_N43.CollectionChanged -= FixupMovimientos_N43;
                    }
                    // Items already inside the assigned collection raise no CollectionChanged, so
                    // this setter does not set their back-references.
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
            if (IsDeserializing)
            {
                return;
            }

            // NewItems and OldItems are checked separately because one change notification can
            // carry both, as a replace does; added items are handled first.
            if (e.NewItems != null)
            {
                foreach (Movimientos_N43 item in e.NewItems)
                {
                    // The back-reference is set even while tracking is off. Only the tracker
                    // bookkeeping below depends on ChangeTrackingEnabled.
                    item.Cuentas_banco_empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_N43", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Movimientos_N43 item in e.OldItems)
                {
                    // An item that was already given another account keeps that account. The
                    // removal is still recorded for this account either way.
                    if (ReferenceEquals(item.Cuentas_banco_empresa, this))
                    {
                        item.Cuentas_banco_empresa = null;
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
                    // Adding the same Patron twice runs this twice: the back-reference stays this
                    // account, and the addition is handed to the tracker each time.
                    item.Cuentas_banco_empresa = this;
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
                    // This follows the same rule as Movimientos_N43: only a back-reference that
                    // still names this account is cleared.
                    if (ReferenceEquals(item.Cuentas_banco_empresa, this))
                    {
                        item.Cuentas_banco_empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

    }
}
