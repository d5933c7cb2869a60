/*
 * Links a Centro to the rows that name it and to the series that list it. Five collections are
 * built on first read and wired to fixup handlers: Contratos_compra, Patrons and three series
 * collections whose names end in 1. Those handlers set or clear each item's Centro and, while
 * tracking is on, record additions and removals. Four single series references work the other way
 * round. Their setters store the new value, and then a fixup moves this Centro from the old
 * series' Centros to the new one's and keeps the original value for the tracker. No fixup does
 * anything while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Centro que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Centro
    {
        /// <summary>
        /// Lists the contracts whose Centro points here. Reading the property always gives a live
        /// collection, because the getter creates one when the field is null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // The handler is attached only when the collection is made here or assigned
                // through the setter.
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
                    // Swapping the whole list while tracking is on throws, because items moved by
                    // the swap would get no Centro fixup and no change record.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra != null)
                    {
                        // Unhooking first means edits to the replaced list no longer reach this
                        // Centro.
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
        /// Items added get their Centro set to this entity and, under tracking, are tracked and
        /// recorded. Items removed lose their Centro only if it still names this one.
        /// </summary>
        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, references come straight from the stream, so they are neither
            // rewritten nor recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Overwrites any Centro the contract had, so a contract added here from
                    // another centre's list now points here.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked contract is brought under tracking before the addition is
                        // recorded, so its own later edits are recorded too.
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
                    // Example: contract C is in Centro X's list and is then added to Centro Y's
                    // list, so C.Centro becomes Y. Removing C from X's list afterwards leaves
                    // C.Centro as Y.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the reference was cleared above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the Patron rows for this Centro, with the same lazy creation, swap rule and Centro
        /// fixup as Contratos_compra.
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
        /// Has the same add-then-remove order as the contract fixup, keyed under "Patrons" in the
        /// tracker.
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
                    // A Patron added here takes this Centro even if another centre's list still
                    // holds it.
                    item.Centro = this;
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
                    // Only a Patron that still names this Centro has its Centro cleared.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the Series_albaranes_compra items whose Centro is this one. This relation is
        /// separate from the single Series_albaranes_compra reference further down, which instead
        /// puts this Centro into that series' Centros.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_albaranes_compra> Series_albaranes_compra1
        {
            get
            {
                if (_series_albaranes_compra1 == null)
                {
                    _series_albaranes_compra1 = new TrackableCollection<Series_albaranes_compra>();
                    _series_albaranes_compra1.CollectionChanged += FixupSeries_albaranes_compra1;
                }
                return _series_albaranes_compra1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_compra1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_albaranes_compra1 != null)
                    {
                        _series_albaranes_compra1.CollectionChanged -= FixupSeries_albaranes_compra1;
                    }
                    _series_albaranes_compra1 = value;
                    if (_series_albaranes_compra1 != null)
                    {
                        _series_albaranes_compra1.CollectionChanged += FixupSeries_albaranes_compra1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_compra1");
                }
            }
        }
        private TrackableCollection<Series_albaranes_compra> _series_albaranes_compra1;

        /// <summary>
        /// Uses the key "Series_albaranes_compra1", not the name of the single reference, so the
        /// two relations are recorded apart.
        /// </summary>
        private void FixupSeries_albaranes_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Series_albaranes_compra item in e.NewItems)
                {
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracking starts on an untracked series before the addition is recorded
                        // here.
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_compra1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Series_albaranes_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_compra1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the Series_albaranes_liq items whose Centro points here, following the same
        /// collection rules as Series_albaranes_compra1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_albaranes_liq> Series_albaranes_liq1
        {
            get
            {
                if (_series_albaranes_liq1 == null)
                {
                    _series_albaranes_liq1 = new TrackableCollection<Series_albaranes_liq>();
                    _series_albaranes_liq1.CollectionChanged += FixupSeries_albaranes_liq1;
                }
                return _series_albaranes_liq1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_liq1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_albaranes_liq1 != null)
                    {
                        _series_albaranes_liq1.CollectionChanged -= FixupSeries_albaranes_liq1;
                    }
                    _series_albaranes_liq1 = value;
                    if (_series_albaranes_liq1 != null)
                    {
                        _series_albaranes_liq1.CollectionChanged += FixupSeries_albaranes_liq1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_liq1");
                }
            }
        }
        private TrackableCollection<Series_albaranes_liq> _series_albaranes_liq1;

        /// <summary>
        /// Returns at once during deserialization; otherwise it sets or clears Centro on the series
        /// that were added or removed.
        /// </summary>
        private void FixupSeries_albaranes_liq1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Series_albaranes_liq item in e.NewItems)
                {
                    // Each added series is pointed at this Centro, replacing its previous one.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_liq1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Series_albaranes_liq item in e.OldItems)
                {
                    // A series that already names another Centro keeps it when removed from this
                    // list.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_liq1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the Series_albaranes_venta items whose Centro points here, with the same lazy
        /// creation and swap rule.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_albaranes_venta> Series_albaranes_venta1
        {
            get
            {
                if (_series_albaranes_venta1 == null)
                {
                    _series_albaranes_venta1 = new TrackableCollection<Series_albaranes_venta>();
                    _series_albaranes_venta1.CollectionChanged += FixupSeries_albaranes_venta1;
                }
                return _series_albaranes_venta1;
            }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_albaranes_venta1 != null)
                    {
                        _series_albaranes_venta1.CollectionChanged -= FixupSeries_albaranes_venta1;
                    }
                    _series_albaranes_venta1 = value;
                    if (_series_albaranes_venta1 != null)
                    {
                        _series_albaranes_venta1.CollectionChanged += FixupSeries_albaranes_venta1;
                    }
                    OnNavigationPropertyChanged("Series_albaranes_venta1");
                }
            }
        }
        private TrackableCollection<Series_albaranes_venta> _series_albaranes_venta1;

        /// <summary>
        /// This is the last of the collection fixups and mirrors the other four, keyed under
        /// "Series_albaranes_venta1".
        /// </summary>
        private void FixupSeries_albaranes_venta1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Series_albaranes_venta item in e.NewItems)
                {
                    // Sets the series' Centro so that both sides of this relation agree.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_albaranes_venta1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Series_albaranes_venta item in e.OldItems)
                {
                    // Centro is cleared only when it still names this one, so a series moved
                    // elsewhere first keeps its new Centro.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_albaranes_venta1", item);
                    }
                }
            }
        }

        /// <summary>
        /// The field is assigned before FixupSeries_albaranes_compra runs, so the fixup reads the
        /// new value through the property. Listeners are told only after both sides of the link
        /// agree. Assigning the same object again does nothing.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_compra, value))
                {
                    // Once the field is overwritten, previousValue is the only handle on the old
                    // series, and the fixup needs it to take this Centro out of that series'
                    // Centros.
                    var previousValue = _series_albaranes_compra;
                    _series_albaranes_compra = value;
                    FixupSeries_albaranes_compra(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_compra");
                }
            }
        }
        private Series_albaranes_compra _series_albaranes_compra;

        /// <summary>
        /// Unlinks this Centro from the old series, links it to the new one, then updates the
        /// tracker's original value and starts tracking on the new series. All of this happens only
        /// outside deserialization.
        /// </summary>
        private void FixupSeries_albaranes_compra(Series_albaranes_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this Centro only when it is present, so a null or already-detached old
            // series is left alone.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }

            // Adding this Centro to the new series' Centros keeps the two sides in step, and the
            // Contains check prevents a duplicate entry.
            if (Series_albaranes_compra != null && !Series_albaranes_compra.Centros.Contains(this))
            {
                Series_albaranes_compra.Centros.Add(this);
            }
            // Original values are kept only while this Centro tracks changes; otherwise the link
            // is updated with nothing recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: when the reference changes from A to B, A is recorded. Setting it back
                // to A finds A stored, equal to the current value, and removes the entry, so the
                // reference no longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_compra")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_compra"], Series_albaranes_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_compra");
                }
                else
                {
                    // In every other case previousValue is passed to RecordOriginalValue,
                    // including null when there was no series before.
                    ChangeTracker.RecordOriginalValue("Series_albaranes_compra", previousValue);
                }
                // A newly linked series is brought under tracking so its own later edits are
                // recorded too. A null reference skips this step.
                if (Series_albaranes_compra != null && !Series_albaranes_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_compra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Single Series_albaranes_liq reference, set in the same order as Series_albaranes_compra:
        /// field, fixup, then notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_liq Series_albaranes_liq
        {
            get { return _series_albaranes_liq; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_liq, value))
                {
                    var previousValue = _series_albaranes_liq;
                    _series_albaranes_liq = value;
                    FixupSeries_albaranes_liq(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_liq");
                }
            }
        }
        private Series_albaranes_liq _series_albaranes_liq;

        /// <summary>
        /// Moves this Centro between the old and new series' Centros, then keeps or drops the
        /// original value under "Series_albaranes_liq".
        /// </summary>
        private void FixupSeries_albaranes_liq(Series_albaranes_liq previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A null previous series or one not listing this Centro is skipped.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }

            if (Series_albaranes_liq != null && !Series_albaranes_liq.Centros.Contains(this))
            {
                Series_albaranes_liq.Centros.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the value first recorded clears the entry instead
                // of recording again.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_liq")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_liq"], Series_albaranes_liq))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_liq");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_liq", previousValue);
                }
                if (Series_albaranes_liq != null && !Series_albaranes_liq.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_liq.StartTracking();
                }
            }
        }

        /// <summary>
        /// Single Series_albaranes_venta reference, with the same set-then-fixup order and the same
        /// no-op on an identical assignment.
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
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
                    FixupSeries_albaranes_venta(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta");
                }
            }
        }
        private Series_albaranes_venta _series_albaranes_venta;

        /// <summary>
        /// Same steps as the other reference fixups, under the key "Series_albaranes_venta".
        /// </summary>
        private void FixupSeries_albaranes_venta(Series_albaranes_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }

            if (Series_albaranes_venta != null && !Series_albaranes_venta.Centros.Contains(this))
            {
                Series_albaranes_venta.Centros.Add(this);
            }
            // Without tracking on, only the Centros lists on both series are updated.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta"], Series_albaranes_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Single Series_presupuestos_venta reference. Unlike the three series references above, it
        /// has no matching collection in this file.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_presupuestos_venta Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta; }
            set
            {
                if (!ReferenceEquals(_series_presupuestos_venta, value))
                {
                    var previousValue = _series_presupuestos_venta;
                    _series_presupuestos_venta = value;
                    FixupSeries_presupuestos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_presupuestos_venta");
                }
            }
        }
        private Series_presupuestos_venta _series_presupuestos_venta;

        /// <summary>
        /// Same unlink, link and original-value steps as the other reference fixups, for
        /// Series_presupuestos_venta.
        /// </summary>
        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Takes this Centro out of the previous series' Centros when that series exists and
            // still lists it.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }

            if (Series_presupuestos_venta != null && !Series_presupuestos_venta.Centros.Contains(this))
            {
                Series_presupuestos_venta.Centros.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: going from P to Q records P, and going back from Q to P removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_presupuestos_venta"], Series_presupuestos_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_presupuestos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_presupuestos_venta", previousValue);
                }
                // Starts tracking on the new series only when it exists and is not tracked yet.
                if (Series_presupuestos_venta != null && !Series_presupuestos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_presupuestos_venta.StartTracking();
                }
            }
        }

    }
}
