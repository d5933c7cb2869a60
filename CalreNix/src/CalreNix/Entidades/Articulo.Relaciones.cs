/*
 * Gives an Articulo eight collection relationships, each a TrackableCollection created on first
 * read with its own CollectionChanged handler. Adding or removing an element runs that handler. It
 * sets or clears the matching reference on the element and, while this entity's tracking is on,
 * starts the element's tracking and records the change under the collection's name. A collection
 * can be replaced only while tracking is off, and each handler returns at once during
 * deserialization. Contratos_compra_lineas and Patron_lineas each have two collections, each tied
 * to a different reference property on the element.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Articulo que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Articulo
    {
        /// <summary>
        /// The getter builds an empty collection on first access and hooks
        /// FixupContratos_compra_lineas before returning it, so elements added to it reach the
        /// fixup handler.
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
                // The setter neither sets back-references on nor records the elements already in
                // the new collection; only later changes reach the handler. That is why
                // replacement throws while tracking is on.
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooks the handler from the old collection, so later edits to it no longer
                    // change this Articulo's elements or tracker.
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
        /// <summary>
        /// Null until first read or assignment. If the setter assigns null, the next read creates a
        /// fresh empty collection.
        /// </summary>
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the handler returns before touching elements, so loaded
            // elements keep the Articulo they carry and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    // The element's Articulo is the reference paired with this collection. It is
                    // distinct from Articulo1, which Contratos_compra_lineas1 uses.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An element added to a tracked Articulo gets its own tracking started
                        // before the addition is recorded under the property name.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }

            // For a replace both lists are set: the new element is linked first and the removed
            // one unlinked afterwards. An event with neither list changes nothing here.
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // Clears the link only if it still points here. An element already moved to
                    // another Articulo, for example by adding it to that Articulo's collection
                    // first, keeps its new owner.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    // The removal is recorded whenever this entity is tracked, even if the element
                    // no longer pointed here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Second collection of Contratos_compra_lineas, kept apart from the first by pairing with
        /// the element's Articulo1 reference. It follows the same lazy creation and replacement
        /// rule.
        /// </summary>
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
        /// Same steps as FixupContratos_compra_lineas, but it reads and writes item.Articulo1 and
        /// records under Contratos_compra_lineas1. Nothing here stops one element from being in
        /// both collections, linked through both references.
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
                    // Linking through Articulo1 leaves the element's Articulo reference untouched.
                    item.Articulo1 = this;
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
                    // Example: an element in both collections of this Articulo that is removed
                    // from this one loses only Articulo1.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Denom_origen_art elements linked back through their Articulo reference. It
        /// is created empty on first read with FixupDenom_origen_art attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_art> Denom_origen_art
        {
            get
            {
                if (_denom_origen_art == null)
                {
                    _denom_origen_art = new TrackableCollection<Denom_origen_art>();
                    _denom_origen_art.CollectionChanged += FixupDenom_origen_art;
                }
                return _denom_origen_art;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_art, value))
                {
                    // As with the other collections, a replacement skips linking and recording of
                    // its existing elements, so it is refused while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_art != null)
                    {
                        _denom_origen_art.CollectionChanged -= FixupDenom_origen_art;
                    }
                    _denom_origen_art = value;
                    if (_denom_origen_art != null)
                    {
                        _denom_origen_art.CollectionChanged += FixupDenom_origen_art;
                    }
                    OnNavigationPropertyChanged("Denom_origen_art");
                }
            }
        }
        private TrackableCollection<Denom_origen_art> _denom_origen_art;

        /// <summary>
        /// Runs for each CollectionChanged on the current collection. With tracking off it only
        /// keeps element.Articulo in step and records nothing.
        /// </summary>
        private void FixupDenom_origen_art(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_art item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Starting the element's tracking first means later changes on the element
                        // are tracked too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_art", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_art item in e.OldItems)
                {
                    // The guard keeps an element that has since been given another Articulo from
                    // losing that new link.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_art", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Fincas_parcelas_operaciones elements, paired with their Articulo
        /// reference. It uses the same lazy creation and the same tracking-off rule for
        /// replacement.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas_operaciones> Fincas_parcelas_operaciones
        {
            get
            {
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
                    // Reported through the navigation notifier, so replacing the collection does
                    // not mark the entity Modified.
                    OnNavigationPropertyChanged("Fincas_parcelas_operaciones");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas_operaciones> _fincas_parcelas_operaciones;

        /// <summary>
        /// Links added operations to this Articulo and unlinks removed ones that still point here.
        /// Additions and removals are recorded under Fincas_parcelas_operaciones only while this
        /// entity is tracked.
        /// </summary>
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
                    // Assigning here also moves an element that pointed at another Articulo; that
                    // Articulo's collection is not touched by this handler.
                    item.Articulo = this;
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
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded even if the element had already been reassigned, so the tracker
                        // reflects the collection edit itself.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Dav_lineas elements paired with their Articulo reference, created on first
        /// read with FixupDav_lineas attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav_lineas> Dav_lineas
        {
            get
            {
                if (_dav_lineas == null)
                {
                    _dav_lineas = new TrackableCollection<Dav_lineas>();
                    _dav_lineas.CollectionChanged += FixupDav_lineas;
                }
                return _dav_lineas;
            }
            set
            {
                if (!ReferenceEquals(_dav_lineas, value))
                {
                    // Existing elements of a new collection would neither be linked nor recorded,
                    // so replacement requires tracking off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_dav_lineas != null)
                    {
                        _dav_lineas.CollectionChanged -= FixupDav_lineas;
                    }
                    _dav_lineas = value;
                    if (_dav_lineas != null)
                    {
                        _dav_lineas.CollectionChanged += FixupDav_lineas;
                    }
                    OnNavigationPropertyChanged("Dav_lineas");
                }
            }
        }
        private TrackableCollection<Dav_lineas> _dav_lineas;

        /// <summary>
        /// Same flow as the other handlers: it links new lines, starts their tracking and records
        /// them when tracked, then unlinks and records removed lines.
        /// </summary>
        private void FixupDav_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Dav_lineas item in e.NewItems)
                {
                    // Runs for every added line, including one already pointing here; the key
                    // recorded below is Dav_lineas.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Dav_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Dav_lineas item in e.OldItems)
                {
                    // A line reassigned elsewhere keeps its new Articulo; only lines still
                    // pointing here are cleared.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Dav_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Patron_lineas elements tied to the element's Articulo1 reference, not
        /// Articulo. Patron_lineas1 uses Articulo2.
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
                    // Replacement is refused while tracking is on, because the setter does not
                    // link or record the elements of the new collection.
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
        /// Keeps item.Articulo1 in step with membership in this collection and records changes
        /// under Patron_lineas.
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
                    // Articulo1 is set here, so swapping this with Articulo2 would link elements
                    // through the reference that Patron_lineas1 owns.
                    item.Articulo1 = this;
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
                    // Example: an element listed in both Patron_lineas collections of this
                    // Articulo and removed from this one keeps Articulo2 and loses Articulo1.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Second Patron_lineas collection, tied to the element's Articulo2 reference and recorded
        /// under Patron_lineas1.
        /// </summary>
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
        /// Mirrors FixupPatron_lineas but works on Articulo2, so membership here never changes an
        /// element's Articulo1.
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
                    // Every added element points back through Articulo2. When this entity is
                    // tracked, the element's tracking is started and the addition recorded.
                    item.Articulo2 = this;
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
                    // Only a still-matching Articulo2 is cleared, so an element moved to another
                    // Articulo's Patron_lineas1 keeps it.
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Ped_venta_previo_lineas elements paired with their Articulo reference. It
        /// is built on first read with FixupPed_venta_previo_lineas attached and can be replaced
        /// only with tracking off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo_lineas> Ped_venta_previo_lineas
        {
            get
            {
                if (_ped_venta_previo_lineas == null)
                {
                    _ped_venta_previo_lineas = new TrackableCollection<Ped_venta_previo_lineas>();
                    _ped_venta_previo_lineas.CollectionChanged += FixupPed_venta_previo_lineas;
                }
                return _ped_venta_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_previo_lineas != null)
                    {
                        _ped_venta_previo_lineas.CollectionChanged -= FixupPed_venta_previo_lineas;
                    }
                    _ped_venta_previo_lineas = value;
                    if (_ped_venta_previo_lineas != null)
                    {
                        _ped_venta_previo_lineas.CollectionChanged += FixupPed_venta_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo_lineas");
                }
            }
        }
        private TrackableCollection<Ped_venta_previo_lineas> _ped_venta_previo_lineas;

        /// <summary>
        /// Links added lines to this Articulo and unlinks removed ones still pointing here. Both
        /// kinds of change are recorded under Ped_venta_previo_lineas only while tracking is on;
        /// nothing happens during deserialization.
        /// </summary>
        private void FixupPed_venta_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo_lineas item in e.NewItems)
                {
                    // A line already owned by another Articulo is repointed here; the other
                    // Articulo's collection is not updated by this handler.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo_lineas item in e.OldItems)
                {
                    // The check protects a line that has since been assigned another Articulo.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo_lineas", item);
                    }
                }
            }
        }

    }
}
