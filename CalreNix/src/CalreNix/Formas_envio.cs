/*
 * Entity with an integer key Codigo, a Descripcion and ten collections of dependent entities, each
 * dependent holding a Formas_envio back-reference to its owner, with every change reported to an
 * ObjectChangeTracker. Primitive setters go through OnPropertyChanged, which moves the tracker to
 * Modified and clears PuedeCerrar. Each collection getter creates its list on first read and
 * subscribes a fixup handler. That handler sets or clears the child's back-reference and, while
 * tracking is on, records the addition or removal under the collection's name. When the tracker
 * moves to Deleted, every collection is emptied. The deserialization callbacks suspend fixups
 * while data streams in and then switch tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Liquidacione))]
    public partial class Formas_envio: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key value; its setter refuses changes while tracking is on unless the tracker state is
        /// Added.
        /// </summary>
        private int _codigo;
        private string _descripcion;
        /// <summary>
        /// Backing fields for the ten navigation collections, each null until its property getter
        /// first runs or a setter assigns one; a non-null field always has its matching Fixup
        /// handler subscribed.
        /// </summary>
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;
        private TrackableCollection<Alb_compra> _alb_compra;
        private TrackableCollection<Alb_venta> _alb_venta;
        private TrackableCollection<Contratos_venta> _contratos_venta;
        private TrackableCollection<Facturas_venta> _facturas_venta;
        private TrackableCollection<Ped_compra> _ped_compra;
        private TrackableCollection<Ped_venta> _ped_venta;
        private TrackableCollection<Pres_venta> _pres_venta;
        private TrackableCollection<Fac_compra> _fac_compra;
        private TrackableCollection<Liquidacione> _liquidaciones;
    
        /// <summary>
        /// Flag cleared by OnPropertyChanged on any primitive change; no code in this class sets it
        /// back to true, so callers must reset it themselves.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
    
        /// <summary>
        /// Starts true so a freshly constructed object with no edits reports that it can close.
        /// </summary>
        private bool _PuedeCerrar = true;
        
        #region Primitive Properties
    
        /// <summary>
        /// Serialized by DataContractSerializer; the class-level IsReference=true lets the
        /// child-to-parent back-references form a cycle without infinite recursion.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the same value is a no-op, so it neither fails the key check nor marks
                // the object Modified.
                if (_codigo != value)
                {
                    // Once tracked and persisted (Unchanged, Modified or Deleted), the key is
                    // frozen; for example setting Codigo from 5 to 6 on an Unchanged tracked
                    // object throws, while the same change in Added state succeeds.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    // Field is written before the notification so listeners reading Codigo in the
                    // PropertyChanged handler see the new value.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Plain data property with no key restriction; any change, including to or from null,
        /// marks the object Modified through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String inequality here is by value, so reassigning an equal string raises no
                // notification and leaves the tracker state untouched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from walking this collection, while DataMember still
        /// includes it for DataContractSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                // Lazy creation means reading this property never returns null, even after the
                // setter assigned null; the fresh list is wired to the fixup handler before being
                // handed out.
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                // Assigning the same instance does nothing, so re-assigning the current list
                // neither throws nor double-subscribes the handler.
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    // Replacing a whole collection would bypass per-item fixup and change
                    // recording, so it is only allowed while tracking is off, such as before
                    // StartTracking or during deserialization before OnDeserializedMethod runs.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unsubscribing first means later edits to the discarded list no longer
                    // rewrite back-references or record changes on this object.
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    _hoja_carga_cabecera = value;
                    // Null is accepted; the field then stays null until the next get builds a new
                    // empty list.
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    // Navigation replacement raises PropertyChanged but, unlike OnPropertyChanged,
                    // does not mark the object Modified or clear PuedeCerrar.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // Same lazy pattern as Hoja_carga_cabecera: first read builds an empty list
                // already subscribed to FixupAlb_compra.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    // Same rule as every collection setter: only callable while change tracking is
                    // disabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                // First access creates the list and wires FixupAlb_venta before returning it.
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Detach from the old list before swapping so its events stop reaching this
                    // object.
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
                // First access creates the list and wires FixupContratos_venta.
                if (_contratos_venta == null)
                {
                    _contratos_venta = new TrackableCollection<Contratos_venta>();
                    _contratos_venta.CollectionChanged += FixupContratos_venta;
                }
                return _contratos_venta;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged -= FixupContratos_venta;
                    }
                    _contratos_venta = value;
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged += FixupContratos_venta;
                    }
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                // First access creates the list and wires FixupFacturas_venta.
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    // Throws while tracking is on; add or remove items individually instead so
                    // each change is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                // First access creates the list and wires FixupPed_compra.
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                // First access creates the list and wires FixupPed_venta.
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                // First access creates the list and wires FixupPres_venta.
                if (_pres_venta == null)
                {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                // First access creates the list and wires FixupFac_compra.
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // First access creates the list and wires FixupLiquidaciones; the property name is
                // plural while the item type is Liquidacione.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    // The change-recording key for this collection is "Liquidaciones", matching
                    // the property name rather than the item type name.
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared path for primitive setters: updates tracker state, notifies listeners, then marks
        /// the object as not closable.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are because the pending insert or delete already
            // covers the edit; for example an Unchanged object becomes Modified, while an Added
            // one stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The private event field is null when nobody subscribed through the explicit
            // INotifyPropertyChanged implementation, so the check avoids a null invocation.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event, so handlers still see the previous PuedeCerrar value while the
            // notification is raised.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used only by collection setters; it changes neither the tracker state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Lazily created tracker; whichever instance is held always has HandleObjectStateChanging
        /// subscribed.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Part of the data contract so tracker state travels with the entity; XmlIgnore excludes
        /// it from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Reading the property never returns null; a new tracker starts in its default
                // state with HandleObjectStateChanging already attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the outgoing tracker keeps a tracker shared with or reused by
                // another object from clearing this object's collections on Deleted.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // No equality check: assigning the current tracker unsubscribes then resubscribes,
                // leaving exactly one subscription; assigning null lets the next get create a
                // fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Runs when the tracker is about to change state; only a move to Deleted triggers work
        /// here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Emptying the collections runs each fixup handler, which detaches children still
                // pointing here and, with tracking on, records their removal so the delete does
                // not leave dangling back-references.
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; fixup handlers check
        /// it to stay passive while the serializer fills collections.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called by the serializer before members are read, so incoming collection items are not
        /// re-parented or recorded as new additions.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after all members are read; the object graph is already consistent from the
        /// serialized back-references.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on for every deserialized instance, so from here on collection
            // setters throw and Codigo is frozen unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties each navigation collection in turn; reading each property first creates any list
        /// that was still null, so the calls never hit a null reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Hoja_carga_cabecera.Clear();
            Alb_compra.Clear();
            Alb_venta.Clear();
            Contratos_venta.Clear();
            Facturas_venta.Clear();
            Ped_compra.Clear();
            Ped_venta.Clear();
            Pres_venta.Clear();
            Fac_compra.Clear();
            Liquidaciones.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Hoja_carga_cabecera association in step with this collection and
        /// logs the change when tracking is on.
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing because the serializer restores back-references itself
            // and the items are not new additions.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // A single event may carry both NewItems and OldItems, such as a replace, so both
                // branches are checked independently.
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    // Points the child at this owner; the child's Formas_envio setter is not
                    // shown, so any effect it has on the child's previous owner comes from that
                    // type.
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracked owner is brought under tracking first so its
                        // own later edits are recorded too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Records the addition under the collection name so the tracker can report
                        // the new association.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    // Only clears the back-reference if it still points here; a child already
                    // moved to another owner keeps its new parent.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    // Removal is recorded whether or not the back-reference was cleared above.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup as for Hoja_carga_cabecera, applied to Alb_compra items and recorded under
        /// "Alb_compra".
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Establishes the child-to-owner link for every added Alb_compra item, tracked
                    // or not.
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Identity comparison, not equality, decides whether this object is still the
                    // owner.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_venta items, recorded under "Alb_venta".
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    // Recording and tracking start only when this owner is itself tracked; an
                    // untracked owner only repairs back-references.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Contratos_venta items, recorded under "Contratos_venta".
        /// </summary>
        private void FixupContratos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    // Leaves a back-reference alone if the contract already belongs to a different
                    // owner.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Facturas_venta items, recorded under "Facturas_venta".
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting tracking on the child happens before the addition is
                            // recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_compra items, recorded under "Ped_compra".
        /// </summary>
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    // Removal is logged even for items whose back-reference pointed elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta items, recorded under "Ped_venta".
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item that is already tracked keeps its current tracker state;
                            // only untracked items are started.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Pres_venta items, recorded under "Pres_venta".
        /// </summary>
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // Clears the owner link only when this instance is still the owner.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Fac_compra items, recorded under "Fac_compra".
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The recorded name must match the property name so the tracker entry can
                        // be tied back to this collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Liquidacione items held in Liquidaciones, recorded under "Liquidaciones".
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // Links each added item back to this owner before any tracking work.
                    item.Formas_envio = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // As in the other handlers, only an item still pointing here loses its
                    // back-reference.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Last step of the handler: logs the removal while tracking is on.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }

        #endregion
    }
}
