/*
 * A serializable entity keyed by a short Codigo that holds descriptive text, several nullable byte
 * settings named for decimal places, an ISO4217 string and nineteen collections of related
 * records. It keeps itself in step with a per-object ObjectChangeTracker: primitive setters go
 * through OnPropertyChanged, which marks the object Modified, and each collection's
 * CollectionChanged event runs a Fixup handler that sets the back-reference on the added or
 * removed item and records the change by property name. A Deleted state change clears every
 * collection. Deserialization callbacks suppress the fixups while the object graph is rebuilt,
 * then turn tracking on.
 */
namespace CalreNix {
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Divisas_cambios))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Asientos_linea))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Persona))]
    public partial class Divisa : IObjectWithChangeTracker
        , INotifyPropertyChanged 
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Codigo is the object's key; once tracking is enabled it may change only while the
        /// tracker state is Added, and any other state makes the setter throw.
        /// </summary>
        [DataMember()]
        public short Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Assigning the value it already holds returns here before the key check, so
                // re-setting the same key on a tracked Unchanged object neither throws nor raises
                // a notification.
                if (_codigo != value)
                {
                    // Example: a tracked object in state Unchanged with Codigo 5, given 6, throws;
                    // the same object in state Added accepts 6. With tracking disabled the state
                    // is never consulted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // Notification comes after the field is written, so listeners reading Codigo
                    // see the new value; OnPropertyChanged leaves an Added object in Added.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;
    	
        /// <summary>
        /// Descripcion is also the text half of DisplayValue. String != compares contents, so
        /// assigning an equal string from another instance counts as no change and raises nothing.
        /// </summary>
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    	
        [DataMember()]
        public string Descripcion_breve
        {
            get
            {
                return _descripcion_breve;
            }
            set
            {
                if (_descripcion_breve != value)
                {
                    _descripcion_breve = value;
                    OnPropertyChanged("Descripcion_breve");
                }
            }
        }
        private string _descripcion_breve;
    	
        /// <summary>
        /// Nullable&lt;byte&gt; values range over null and 0 to 255. The lifted != treats null and
        /// 0 as different, so going from null to 0 notifies and marks the object Modified, while
        /// null to null does nothing.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Decimales_precio
        {
            get
            {
                return _decimales_precio;
            }
            set
            {
                if (_decimales_precio != value)
                {
                    _decimales_precio = value;
                    OnPropertyChanged("Decimales_precio");
                }
            }
        }
        private Nullable<byte> _decimales_precio;
    	
        /// <summary>
        /// Same nullable byte pattern as Decimales_precio: only a real change of value, including
        /// to or from null, reaches OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Decimales_importes
        {
            get
            {
                return _decimales_importes;
            }
            set
            {
                if (_decimales_importes != value)
                {
                    _decimales_importes = value;
                    OnPropertyChanged("Decimales_importes");
                }
            }
        }
        private Nullable<byte> _decimales_importes;
    	
        /// <summary>
        /// Same nullable byte pattern; an unchanged value leaves the tracker state and PuedeCerrar
        /// untouched.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Decimales_total_doc
        {
            get
            {
                return _decimales_total_doc;
            }
            set
            {
                if (_decimales_total_doc != value)
                {
                    _decimales_total_doc = value;
                    OnPropertyChanged("Decimales_total_doc");
                }
            }
        }
        private Nullable<byte> _decimales_total_doc;
    	
        /// <summary>
        /// Aux_codigo is ordinary data, not part of the key, so unlike Codigo it can be changed in
        /// any tracker state without an exception.
        /// </summary>
        [DataMember()]
        public string Aux_codigo
        {
            get
            {
                return _aux_codigo;
            }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    	
        /// <summary>
        /// Same nullable byte pattern as the other Decimales_ members.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Decimales_pvp
        {
            get
            {
                return _decimales_pvp;
            }
            set
            {
                if (_decimales_pvp != value)
                {
                    _decimales_pvp = value;
                    OnPropertyChanged("Decimales_pvp");
                }
            }
        }
        private Nullable<byte> _decimales_pvp;
    	
        /// <summary>
        /// The setter stores whatever string it receives, including null; only a change in text
        /// raises a notification.
        /// </summary>
        [DataMember()]
        public string ISO4217
        {
            get
            {
                return _iSO4217;
            }
            set
            {
                if (_iSO4217 != value)
                {
                    _iSO4217 = value;
                    OnPropertyChanged("ISO4217");
                }
            }
        }
        private string _iSO4217;
    	
        /// <summary>
        /// Same nullable byte pattern; last of the primitive members.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Decimales_precio_compra
        {
            get
            {
                return _decimales_precio_compra;
            }
            set
            {
                if (_decimales_precio_compra != value)
                {
                    _decimales_precio_compra = value;
                    OnPropertyChanged("Decimales_precio_compra");
                }
            }
        }
        private Nullable<byte> _decimales_precio_compra;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Divisas_cambios items point back to this object through their Divisa property; this
        /// collection and Divisas_cambios1 are the two whose items are also wired to this object's
        /// ObjectStateChanging event through HandleCascadeDelete.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Divisas_cambios> Divisas_cambios
        {
            get
            {
                // Lazy creation means the getter never returns null, and the fixup handler is
                // attached before any item can be added, so every addition made through the
                // returned collection is fixed up.
                if (_divisas_cambios == null)
                {
                    _divisas_cambios = new TrackableCollection<Divisas_cambios>();
                    _divisas_cambios.CollectionChanged += FixupDivisas_cambios;
                }
                return _divisas_cambios;
            }
            set
            {
                // Assigning the same collection instance is a no-op, even while tracking is
                // enabled; only a different instance reaches the tracking check below.
                if (!ReferenceEquals(_divisas_cambios, value))
                {
                    // Replacing the whole collection is refused while tracking is on; additions
                    // and removals must go through the existing collection so the fixup handler
                    // records them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked first so later edits to it no longer touch
                    // this object.
                    if (_divisas_cambios != null)
                    {
                        _divisas_cambios.CollectionChanged -= FixupDivisas_cambios;
                        // The old items' cascade handlers are removed from this object's
                        // ObjectStateChanging event, so those items stop reacting when this
                        // object's state changes.
                        foreach (Divisas_cambios item in _divisas_cambios)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Assigning null is allowed; the next read of the property then creates and
                    // wires a new empty collection.
                    _divisas_cambios = value;
                    if (_divisas_cambios != null)
                    {
                        // The new collection's items get cascade handlers attached here directly,
                        // because the fixup handler is not called for items already in a
                        // collection when it is assigned.
                        _divisas_cambios.CollectionChanged += FixupDivisas_cambios;
                        foreach (Divisas_cambios item in _divisas_cambios)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Replacing a collection only notifies listeners; OnNavigationPropertyChanged
                    // neither marks the object Modified nor clears PuedeCerrar.
                    OnNavigationPropertyChanged("Divisas_cambios");
                }
            }
        }
        private TrackableCollection<Divisas_cambios> _divisas_cambios;
    
        /// <summary>
        /// A second association to the same item type: its items point back through Divisa1 rather
        /// than Divisa, and changes are recorded under the name Divisas_cambios1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Divisas_cambios> Divisas_cambios1
        {
            get
            {
                if (_divisas_cambios1 == null)
                {
                    _divisas_cambios1 = new TrackableCollection<Divisas_cambios>();
                    _divisas_cambios1.CollectionChanged += FixupDivisas_cambios1;
                }
                return _divisas_cambios1;
            }
            set
            {
                // Same replacement rules as Divisas_cambios, including moving each item's cascade
                // handler from the old collection to the new one.
                if (!ReferenceEquals(_divisas_cambios1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_divisas_cambios1 != null)
                    {
                        _divisas_cambios1.CollectionChanged -= FixupDivisas_cambios1;
                        foreach (Divisas_cambios item in _divisas_cambios1)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _divisas_cambios1 = value;
                    if (_divisas_cambios1 != null)
                    {
                        _divisas_cambios1.CollectionChanged += FixupDivisas_cambios1;
                        foreach (Divisas_cambios item in _divisas_cambios1)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Divisas_cambios1");
                }
            }
        }
        private TrackableCollection<Divisas_cambios> _divisas_cambios1;
    
        /// <summary>
        /// Activos and the collections after it follow a shorter pattern: replacing the collection
        /// moves only the CollectionChanged handler, with no per-item cascade wiring.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Activo> Activos
        {
            get
            {
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                if (!ReferenceEquals(_activos, value))
                {
                    // As with every navigation setter, swapping the collection instance throws
                    // while tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }
        private TrackableCollection<Activo> _activos;
    
        /// <summary>
        /// Asientos_linea items point back through Divisa.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Asientos_linea> Asientos_linea
        {
            get
            {
                if (_asientos_linea == null)
                {
                    _asientos_linea = new TrackableCollection<Asientos_linea>();
                    _asientos_linea.CollectionChanged += FixupAsientos_linea;
                }
                return _asientos_linea;
            }
            set
            {
                if (!ReferenceEquals(_asientos_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged -= FixupAsientos_linea;
                    }
                    _asientos_linea = value;
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged += FixupAsientos_linea;
                    }
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private TrackableCollection<Asientos_linea> _asientos_linea;
    
        /// <summary>
        /// Alb_compra items point back through Divisa1, not Divisa; FixupAlb_compra sets that
        /// property.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Alb_compra> _alb_compra;
    
        /// <summary>
        /// Alb_venta items also point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Alb_venta> _alb_venta;
    
        /// <summary>
        /// cartera_vencimientos items point back through Divisa; the property name is lower-case,
        /// and that exact text is the name recorded in the tracker.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
    
        /// <summary>
        /// Contratos_venta items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Contratos_venta> _contratos_venta;
    
        /// <summary>
        /// Facturas_simpl_cabecera items point back through Divisa.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;
    
        /// <summary>
        /// Facturas_venta items point back through Divisa1; the same item type also appears in
        /// Facturas_venta1 through a different back-reference.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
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
        private TrackableCollection<Facturas_venta> _facturas_venta;
    
        /// <summary>
        /// Ped_compra items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;
    
        /// <summary>
        /// Ped_venta items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Ped_venta> _ped_venta;
    
        /// <summary>
        /// Pres_venta items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Pres_venta> _pres_venta;
    
        /// <summary>
        /// Fac_compra items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Fac_compra> _fac_compra;
    
        /// <summary>
        /// Parametros items point back through Divisa1.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;
    
        /// <summary>
        /// Liquidaciones items point back through Divisa.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Liquidacione> _liquidaciones;
    
        /// <summary>
        /// Facturas_venta1 holds Facturas_venta items linked through their Divisa2 property, so one
        /// invoice can sit in Facturas_venta of one object and Facturas_venta1 of another.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Facturas_venta> Facturas_venta1
        {
            get
            {
                if (_facturas_venta1 == null)
                {
                    _facturas_venta1 = new TrackableCollection<Facturas_venta>();
                    _facturas_venta1.CollectionChanged += FixupFacturas_venta1;
                }
                return _facturas_venta1;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta1 != null)
                    {
                        _facturas_venta1.CollectionChanged -= FixupFacturas_venta1;
                    }
                    _facturas_venta1 = value;
                    if (_facturas_venta1 != null)
                    {
                        _facturas_venta1.CollectionChanged += FixupFacturas_venta1;
                    }
                    OnNavigationPropertyChanged("Facturas_venta1");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta1;
    
        /// <summary>
        /// Pagos_cuenta items point back through Divisa.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                if (_pagos_cuenta == null)
                {
                    _pagos_cuenta = new TrackableCollection<Pagos_cuenta>();
                    _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                }
                return _pagos_cuenta;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged -= FixupPagos_cuenta;
                    }
                    _pagos_cuenta = value;
                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta");
                }
            }
        }
        private TrackableCollection<Pagos_cuenta> _pagos_cuenta;
    
        /// <summary>
        /// Personas items point back through Divisa1; this is the last of the nineteen collections
        /// cleared by ClearNavigationProperties.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
        private TrackableCollection<Persona> _personas;



        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Called by every primitive setter and by the two UI setters at the end of the class; it
        /// updates tracker state, notifies listeners and flags the object as edited, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // State rule: Unchanged or Modified becomes Modified, while Added and Deleted are
            // kept, so a new object is still inserted as new and a deleted one is not revived by a
            // late edit.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The private event is null when nobody has subscribed through the interface, so the
            // check avoids a null invocation.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any property change clears PuedeCerrar; nothing in this class sets it back to true.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Used only when a whole collection is replaced; it raises the same event but leaves the
        /// tracker state and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference; the accessors forward to the private backing event.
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
        /// Backing delegate shared by OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        /// <summary>
        /// The per-object tracker is serialized with the entity for DataContract use but skipped by
        /// XmlSerializer; every key check, fixup and state change in this class reads it.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, so the Codigo setter, collection setters and fixups
                // never see a null tracker; HandleObjectStateChanging is hooked to it at the same
                // moment.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                // Replacing the tracker moves the delete handler from the old tracker to the new
                // one, so only the current tracker can trigger ClearNavigationProperties.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Runs before the state changes; only a move to Deleted matters here, and it empties all
        /// collections so the deleted object no longer holds related items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    	/// <summary>
    	/// True only between the two serialization callbacks; it is read only by the Fixup
    	/// handlers, so property setters and OnPropertyChanged behave the same during
    	/// deserialization as at any other time.
    	/// </summary>
    	protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before filling members, which makes every Fixup handler return
        /// early while collections are populated from the stream.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After all members are read, fixups resume and tracking is turned on, so edits made after
        /// deserialization are recorded; items placed in collections during deserialization were
        /// not re-linked or recorded by the fixups.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reading each property first creates any missing collection, so each Clear always has a
        /// target; each Clear goes through the collection's change notification and so reaches the
        /// matching Fixup handler.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Divisas_cambios.Clear();
            Divisas_cambios1.Clear();
            Activos.Clear();
            Asientos_linea.Clear();
            Alb_compra.Clear();
            Alb_venta.Clear();
            cartera_vencimientos.Clear();
            Contratos_venta.Clear();
            Facturas_simpl_cabecera.Clear();
            Facturas_venta.Clear();
            Ped_compra.Clear();
            Ped_venta.Clear();
            Pres_venta.Clear();
            Fac_compra.Clear();
            Parametros.Clear();
            Liquidaciones.Clear();
            Facturas_venta1.Clear();
            Pagos_cuenta.Clear();
            Personas.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Divisas_cambios association in step with the collection: added
        /// items get this object as their Divisa and a cascade handler, removed items lose both and
        /// may be marked deleted.
        /// </summary>
        private void FixupDivisas_cambios(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the stream already carries both ends of each link, so nothing
            // is set or recorded here.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Divisas_cambios item in e.NewItems)
                {
                    // Setting the back-reference first means the item points here even when
                    // tracking is off.
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item added to a tracked object starts tracking itself if it was not
                        // already, so its own later edits are recorded as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name passed must match the property name exactly, since the tracker
                        // records the change under that text.
                        ChangeTracker.RecordAdditionToCollectionProperties("Divisas_cambios", item);
                    }
                    // Subscribed whether or not tracking is on, so the item's HandleCascadeDelete
                    // runs on every state change of this object while the item stays in the
                    // collection.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Divisas_cambios item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; if the item has
                    // already been attached to another object, that link is left alone.
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Divisas_cambios", item);
                        // Removing a tracked item that is not new marks it deleted, so taking it
                        // out of the collection deletes it; an item still in state Added is only
                        // dropped.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unhooked even when tracking is off, so a removed item no longer reacts to
                    // this object's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisas_cambios but through the item's Divisa1 property and recorded
        /// as Divisas_cambios1, including cascade wiring and marking removed non-Added items
        /// deleted.
        /// </summary>
        private void FixupDivisas_cambios1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Divisas_cambios item in e.NewItems)
                {
                    item.Divisa1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Divisas_cambios1", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Divisas_cambios item in e.OldItems)
                {
                    // Guards against unlinking an item whose Divisa1 already points to another
                    // object.
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded before MarkAsDeleted so the tracker has the removal even if the
                        // item's state then changes.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Divisas_cambios1", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// The shorter fixup pattern used by every collection from Activos on: back-reference,
        /// optional start of tracking and recording, with no cascade handler and no deletion on
        /// removal.
        /// </summary>
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // Activos items link back through Divisa.
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // Removal only unlinks; the item itself is not marked deleted, so it survives
                    // outside the collection.
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same shorter pattern for Asientos_linea through the item's Divisa property.
        /// </summary>
        private void FixupAsientos_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_linea item in e.NewItems)
                {
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Alb_compra items are linked through Divisa1; removal clears that link only while it
        /// still refers to this object.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Alb_venta items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// cartera_vencimientos items are linked through Divisa and recorded under the lower-case
        /// name.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Contratos_venta items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Facturas_simpl_cabecera items are linked through Divisa.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Facturas_venta items are linked through Divisa1; their Divisa2 link is handled
        /// separately by FixupFacturas_venta1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Ped_compra items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Ped_venta items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pres_venta items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fac_compra items are linked through Divisa1.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametros items are linked through Divisa1.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Divisa1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Liquidaciones items are linked through Divisa.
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
                    item.Divisa = this;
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
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Facturas_venta1 uses Divisa2 on the same Facturas_venta type, so adding an invoice here
        /// leaves its Divisa1 link untouched.
        /// </summary>
        private void FixupFacturas_venta1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Divisa2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa2, this))
                    {
                        item.Divisa2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pagos_cuenta items are linked through Divisa.
        /// </summary>
        private void FixupPagos_cuenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta item in e.NewItems)
                {
                    item.Divisa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Divisa, this))
                    {
                        item.Divisa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Personas items are linked through Divisa1; recorded under the name Personas.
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
                    item.Divisa1 = this;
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
                    if (ReferenceEquals(item.Divisa1, this))
                    {
                        item.Divisa1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion

        #region attrs_ui
    
        /// <summary>
        /// Text form of the key for the UI, also serialized as a data member.
        /// </summary>
        [DataMember()]
        public string CodigoString
        {
            // Always derived from the key field, for example Codigo 7 reads as "7" and Codigo -3
            // as "-3".
            get { return _codigo.ToString(); }
            set
            {
                // Assigning a value stores it in _codigoString and always calls OnPropertyChanged,
                // with no equality check, so even an identical string marks the object Modified
                // and clears PuedeCerrar.
                _codigoString = value;
                OnPropertyChanged("CodigoString");
            }
        }
        private string _codigoString;

        /// <summary>
        /// Not a data member, so it is not carried through DataContract serialization;
        /// OnPropertyChanged sets it to false on every property change.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        /// <summary>
        /// Starts true and becomes false after the first change that reaches OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;


        /// <summary>
        /// Combined key and description for display, serialized as a data member.
        /// </summary>
        [DataMember()]
        public string DisplayValue
        {
            // Example: Codigo 7 with Descripcion "Alpha" gives "7 - Alpha"; with Descripcion null,
            // concatenation treats it as empty and gives "7 - ".
            get { return _codigo.ToString() + " - " + Descripcion; }
            set
            {
                // Like CodigoString, an assignment always goes through OnPropertyChanged, so it
                // changes the tracker state and PuedeCerrar as any data edit would.
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
        private string _displayValue;

        #endregion
    }
}
