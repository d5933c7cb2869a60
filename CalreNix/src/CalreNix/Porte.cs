/*
 * Porte is a serializable, change-tracked entity with four string values, of which Codigo acts as
 * its key, and eleven navigation collections of related records. Setting a primitive value goes
 * through OnPropertyChanged. That method marks the ChangeTracker as Modified unless the object is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Each collection is created on
 * first read and wired to a Fixup handler. On each add or remove, that handler sets or clears the
 * related item's back-reference and, while tracking is on, records the change in the
 * ChangeTracker. When the tracker switches to Deleted, all collections are emptied through those
 * same handlers. During deserialization fixup is suppressed until OnDeserializedMethod runs, and
 * that method then switches tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference = true)]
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
    [KnownType(typeof(Persona))]
    public partial class Porte : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Codigo, the key. Its setter refuses changes while tracking is on
        /// unless the object is in the Added state.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private string _abreviatura_aragones;
        private string _codigo_sage;
        /// <summary>
        /// Backing fields for the navigation collections. Each stays null until its property is
        /// first read or assigned. Whenever one is non-null, it has the matching Fixup handler
        /// attached to CollectionChanged.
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
        private TrackableCollection<Persona> _personas;
    
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any primitive property change.
        /// Navigation changes and tracker changes leave it alone, and nothing in this file sets it
        /// back to true. Its setter raises no notification and does not touch ChangeTracker state.
        /// </summary>
        private bool _PuedeCerrar = true; public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Its value takes part in data-contract serialization like the other
        /// primitive members.
        /// </summary>
        [DataMember()]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Equal values are ignored entirely: no key check, no state change, no
                // notification. String comparison here is ordinal by value, so "A" to "A" is a
                // no-op, while "A" to "a" counts as a change and is subject to the key rule.
                if (_codigo != value)
                {
                    // Key rule: with tracking enabled, the key may only change while State is
                    // Added. Example: a tracked Unchanged Porte with Codigo "X" set to "Y" throws
                    // here and keeps "X". The same assignment on an Added object, or with tracking
                    // disabled, goes through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored before notifying, so PropertyChanged handlers read the
                    // new value.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        /// <summary>
        /// Plain data member with no key restriction. A real change goes through OnPropertyChanged,
        /// which may move the state to Modified and always clears PuedeCerrar.
        /// </summary>
        [DataMember()]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Same-value assignments are skipped, so rebinding an unchanged value neither
                // marks the object Modified nor clears PuedeCerrar.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Descripcion: a change is stored, then reported through OnPropertyChanged
        /// under the name "Abreviatura_aragones".
        /// </summary>
        [DataMember()]
        public string Abreviatura_aragones
        {
            get { return _abreviatura_aragones; }
            set
            {
                if (_abreviatura_aragones != value)
                {
                    _abreviatura_aragones = value;
                    OnPropertyChanged("Abreviatura_aragones");
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Descripcion. The name passed to OnPropertyChanged must match the
        /// property name exactly, or bound listeners will not refresh.
        /// </summary>
        [DataMember()]
        public string Codigo_sage
        {
            get { return _codigo_sage; }
            set
            {
                if (_codigo_sage != value)
                {
                    _codigo_sage = value;
                    OnPropertyChanged("Codigo_sage");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Serialized as a data member but skipped by XmlSerializer. Items in this collection point
        /// back to their Porte through their Porte property.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                // Lazy creation means reading the property never returns null. The new collection
                // is hooked to its Fixup handler at once, so additions made through it set the
                // back-reference.
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                // Assigning the same instance is a no-op. Only a different reference, including
                // null, is processed.
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    // Swapping the whole collection is allowed only while tracking is off. With
                    // tracking on, changes must be made by adding and removing items so the Fixup
                    // handler can record them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked first, so its later changes no longer reach
                    // this object's fixup.
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    // Items already in the assigned collection do not pass through
                    // FixupHoja_carga_cabecera. The handler is attached after assignment and sees
                    // only later changes, so those items' back-references are left as they are.
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    // Uses OnNavigationPropertyChanged, so replacing a collection raises
                    // PropertyChanged but neither alters ChangeTracker state nor clears
                    // PuedeCerrar.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
    
        /// <summary>
        /// Same lazy-create and swap rules as Hoja_carga_cabecera, but items here link back through
        /// their Porte1 property rather than Porte.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                // A different reference is required before anything happens. Re-assigning the
                // current collection leaves its handler attached once, not twice.
                if (!ReferenceEquals(_alb_compra, value))
                {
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
    
        /// <summary>
        /// Same rules as Alb_compra. FixupAlb_venta keeps each item's Porte1 in step with
        /// membership.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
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
                    // Throws before any field changes, so a failed assignment leaves the current
                    // collection and its handler in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
    
        /// <summary>
        /// Same rules as the other collections. Items link back through Porte1 and are recorded
        /// under "Contratos_venta".
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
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
    
        /// <summary>
        /// Same rules as the other collections. FixupFacturas_venta maintains each item's Porte1.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                // First read creates and wires an empty collection. Code that only reads Count
                // therefore still allocates one.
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
    
        /// <summary>
        /// Same rules as the other collections, with FixupPed_compra maintaining Porte1 on each
        /// item.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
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
                    // Re-subscribing only when non-null means assigning null leaves no handler.
                    // The next read of the getter then builds a fresh, wired collection.
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
    
        /// <summary>
        /// Same rules as the other collections. Items link back through Porte1.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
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
    
        /// <summary>
        /// Same rules as the other collections. Items link back through Porte1 and are recorded
        /// under "Pres_venta".
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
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
    
        /// <summary>
        /// Same rules as the other collections, with FixupFac_compra maintaining Porte1.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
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
    
        /// <summary>
        /// Same rules as the other collections. The recorded property name is the plural
        /// "Liquidaciones", while the item type is Liquidacione.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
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
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
    
        /// <summary>
        /// Same rules as the other collections. Like Hoja_carga_cabecera, items here link back
        /// through Porte rather than Porte1.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared by all four primitive setters. State moves to Modified only from states other
        /// than Added and Deleted, so a new object stays Added and a deleted one stays Deleted.
        /// Example: an Unchanged Porte whose Descripcion changes becomes Modified, raises
        /// PropertyChanged("Descripcion") and has PuedeCerrar set to false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists, so the check never
            // meets a null tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check covers the case of no subscribers, where invoking the event delegate
            // would throw.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Runs even when tracking is disabled or the state is Added or Deleted, so any real
            // primitive edit clears the flag.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify listeners. Recording them in the ChangeTracker is left to
        /// the Fixup handlers, which see the individual items.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: callers attach through an INotifyPropertyChanged
        /// reference, and the handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
        /// <summary>
        /// Backing event for PropertyChanged. It is null while nobody is subscribed, which both
        /// notification methods check before raising.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is a data member, so its state travels with the object under data-contract
        /// serialization. XmlSerializer skips it.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means ChangeTracker is never null when read. Each new tracker is
                // subscribed to HandleObjectStateChanging, so a move to Deleted clears the
                // collections.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
    
                // Replacing the tracker moves the subscription: the old tracker stops reaching
                // this object and the new one, if not null, starts. Setting null leaves no tracker
                // until the getter next runs and builds a fresh one.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Held in a field so the getter can create it lazily and the setter can move the
        /// state-change subscription.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region ChangeTracking Methods
        /// <summary>
        /// Runs on the tracker's ObjectStateChanging event. Only a change to Deleted acts: every
        /// related item is detached, so a deleted Porte keeps no links to other records. All other
        /// transitions are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Every Fixup handler
        /// returns at once while it is set, so links arriving with the serialized data are left as
        /// they arrive.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before members are read. Raising the flag first keeps
        /// collection changes made during deserialization from running fixup.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are read. The flag drops first so later edits run fixup, and
        /// then tracking is switched on, so a deserialized Porte is tracked whatever the serialized
        /// tracker said.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called from HandleObjectStateChanging on deletion. Each getter creates an empty
        /// collection if needed, so none is null here. Items a collection reports as removed reach
        /// its Fixup handler, which clears their back-reference if it still points here and, with
        /// tracking on, records the removal.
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
            Personas.Clear();
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Hoja_carga_cabecera link in step. Added items get Porte set to
        /// this object, and removed ones lose it if it is still this object. With tracking on, each
        /// change is recorded under "Hoja_carga_cabecera".
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, when both ends of each link come from the serialized
            // data.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for events that add nothing, such as a pure removal, hence the
            // check. An event carrying both NewItems and OldItems runs both loops, additions
            // first.
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    // Set even when tracking is off, so graphs built before tracking starts still
                    // have consistent links.
                    item.Porte = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking spreads to related items: a tracked Porte starts tracking on an
                        // untracked item, so the item is tracking by the time the addition is
                        // recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. Example: if the
                    // item's Porte was already set to another Porte B, removing it from this
                    // collection leaves Porte as B.
                    if (ReferenceEquals(item.Porte, this))
                    {
                        item.Porte = null;
                    }
                    // The removal is recorded even when the back-reference was not cleared,
                    // because the item did leave this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup as Hoja_carga_cabecera, but the back-reference on Alb_compra items is Porte1.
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
                    // Assigned for every added item, even one whose Porte1 already points here.
                    item.Porte1 = this;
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
                    // A Porte1 that already points to another Porte is left alone, and only this
                    // collection's record of the item is removed.
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Alb_venta, following the same add and remove steps through Porte1.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Both loops are guarded, since an event may carry only additions or only removals.
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Porte1 = this;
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
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Contratos_venta through Porte1. It records changes only while this Porte is
        /// tracking.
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
                    item.Porte1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Items are started on tracking only when this Porte is tracking. An
                        // untracked Porte leaves its items' tracking as it is.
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
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Facturas_venta through Porte1. It does nothing while IsDeserializing is true.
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
                    item.Porte1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    // Reference comparison is used, so another Porte instance with the same Codigo
                    // does not count as this one.
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_compra through Porte1, recording under "Ped_compra" when tracking is on.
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
                    item.Porte1 = this;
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
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta through Porte1. It follows the same order: set the back-reference,
        /// start the item's tracking, then record.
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
                    item.Porte1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Pres_venta through Porte1, recording under "Pres_venta".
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
                    item.Porte1 = this;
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
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Fac_compra through Porte1. Removals clear the link only when it still points
        /// here.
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
                    item.Porte1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Liquidaciones. Items are Liquidacione and link back through Porte1.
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
                    item.Porte1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name recorded is the collection property's name, "Liquidaciones",
                        // not the item type's name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Porte1, this))
                    {
                        item.Porte1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas. Like Hoja_carga_cabecera, the back-reference on these items is
        /// Porte, not Porte1.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Porte = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Only a link that still points to this object is cleared on removal. A
                    // Persona already pointed at another Porte keeps that link.
                    if (ReferenceEquals(item.Porte, this))
                    {
                        item.Porte = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion

    }
}
