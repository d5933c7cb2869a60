/*
 * Adds three child collections to Formas_de_pago, Contratos_compra, Patrons and cartera_pagos,
 * plus one reference, Series_albaranes_venta. Each collection is created lazily with its fixup
 * attached. The fixup sets each added child's Formas_de_pago to this entity and clears it for
 * removed children that still point here, recording both while tracking is on. The reference
 * setter runs a fixup that moves this entity between the Formas_de_pago collections of
 * Series_albaranes_venta instances and records the previous reference. All four use the class's
 * ChangeTracker, IsDeserializing and OnNavigationPropertyChanged, and their fixups stop during
 * deserialization.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Formas_de_pago que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Formas_de_pago
    {
        /// <summary>
        /// This is the child collection of Contratos_compra. It is kept in the data contract,
        /// skipped by XML serialization, and mirrored into each contract's Formas_de_pago reference
        /// by FixupContratos_compra.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // The collection is created on first read with the fixup subscribed, so the getter
                // never returns null and every later addition or removal is mirrored.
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
                    // Replacing the collection is refused while tracking is enabled, since the new
                    // items would not pass through the per-item records. It is only allowed with
                    // tracking off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The fixup is moved from the old collection to the new one. A null value
                    // leaves no subscription, and the next read creates an empty collection.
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

        /// <summary>
        /// A notification carrying both lists runs both loops. The added contract gets
        /// Formas_de_pago set to this and an addition recorded. The removed contract has its
        /// Formas_de_pago cleared only if it still equals this, and a removal is recorded.
        /// </summary>
        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked child is started before its addition is recorded, so
                            // its own edits are captured from the moment it joins the collection.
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
                    // A removed contract already reassigned to another payment form keeps that
                    // assignment; only one still pointing here is set to null.
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same lazy creation and replacement rule as Contratos_compra, with
        /// FixupPatrons setting each Patron's Formas_de_pago and recording under "Patrons".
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
        /// This takes the same steps as FixupContratos_compra applied to Patron items. A removed
        /// Patron keeps a reference to another payment form if it was already moved there.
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
                    item.Formas_de_pago = this;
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
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

        /// <summary>
        /// The property and the type share the name cartera_pagos, so the key "cartera_pagos" used
        /// in the records matches the property name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_pagos> cartera_pagos
        {
            get
            {
                if (_cartera_pagos == null)
                {
                    _cartera_pagos = new TrackableCollection<cartera_pagos>();
                    _cartera_pagos.CollectionChanged += Fixupcartera_pagos;
                }
                return _cartera_pagos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_pagos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_pagos != null)
                    {
                        _cartera_pagos.CollectionChanged -= Fixupcartera_pagos;
                    }
                    _cartera_pagos = value;
                    if (_cartera_pagos != null)
                    {
                        _cartera_pagos.CollectionChanged += Fixupcartera_pagos;
                    }
                    OnNavigationPropertyChanged("cartera_pagos");
                }
            }
        }
        private TrackableCollection<cartera_pagos> _cartera_pagos;

        /// <summary>
        /// This takes the same steps as the other collection fixups: new items point back here and
        /// are recorded, and removed items are cleared only if they still point here.
        /// </summary>
        private void Fixupcartera_pagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (cartera_pagos item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_pagos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (cartera_pagos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_pagos", item);
                    }
                }
            }
        }

        /// <summary>
        /// This is a single reference, kept in the data contract and skipped by XML serialization.
        /// Assignment compares instances, and an actual change runs FixupSeries_albaranes_venta
        /// before notifying listeners.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get { return _series_albaranes_venta; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta, value))
                {
                    // The previous series is captured before the field changes, so the fixup can
                    // remove this entity from that series' Formas_de_pago collection.
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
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

            // The Contains check avoids asking the old collection to remove an entry it no longer
            // holds.
            if (previousValue != null && previousValue.Formas_de_pago.Contains(this))
            {
                previousValue.Formas_de_pago.Remove(this);
            }

            // Only a non-null new series that does not yet hold this entity gets it added, so the
            // collection never lists it twice.
            if (Series_albaranes_venta != null && !Series_albaranes_venta.Formas_de_pago.Contains(this))
            {
                Series_albaranes_venta.Formas_de_pago.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the series back to its recorded original drops the entry, so the
                // reference no longer shows as changed. For example, original S1 set to S2 records
                // S1, and setting back to S1 removes the key. Any other assignment passes the
                // previous series to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta"], Series_albaranes_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                // A newly assigned series that is not yet tracking is started, so changes made to
                // it afterwards are also captured.
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }

    }
}
