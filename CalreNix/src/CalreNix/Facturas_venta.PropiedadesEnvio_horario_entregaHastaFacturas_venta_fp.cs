/*
 * Defines the shipping, Fito and fiscal name fields of a sales invoice, plus its links to related
 * entities, in a change-tracked form. Each scalar property stores its value and raises
 * OnPropertyChanged only when the new value differs. Single-reference navigations keep the old
 * reference, store the new one, pass the old one to a matching Fixup method, and then raise
 * OnNavigationPropertyChanged. Collection navigations create their TrackableCollection on first
 * read and attach a Fixup handler to CollectionChanged. They can only be replaced while
 * ChangeTracker.ChangeTrackingEnabled is false, and four of them also subscribe each item's
 * HandleCascadeDelete to ChangeTracker.ObjectStateChanging.
 */
namespace CalreNix
{
    using System;
    using System.Text.Json;
    using BelteFen;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {
        #region Primitive Properties
    
        /// <summary>
        /// For string properties the != check compares contents, not instances. Assigning a
        /// different string object with the same text raises no notification. Going from null to ""
        /// does count as a change and raises one.
        /// </summary>
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                // The guard keeps no-op assignments from reaching OnPropertyChanged, so rebinding
                // the same value does not look like an edit to listeners or the tracker.
                if (_envio_horario_entrega != value)
                {
                    // The field is written before the notification, so any handler that reads
                    // Envio_horario_entrega during the event already sees the new value.
                    _envio_horario_entrega = value;
                    // The literal must match the property name exactly, because PropertyChanged
                    // listeners match on the name string. Renaming the property without this
                    // literal would announce a name that no longer exists.
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        
        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
        
        /// <summary>
        /// This setter stores exactly the string it receives. Changing the separate address parts
        /// does not rebuild Envio_direccion_completa here, so it can differ from them.
        /// </summary>
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        
        /// <summary>
        /// The Fito_ properties follow the same compare, store, then notify pattern as the Envio_
        /// ones. None of them checks length, format or null.
        /// </summary>
        [DataMember]
        public string Fito_nombre_propietario
        {
            get { return _fito_nombre_propietario; }
            set
            {
                if (_fito_nombre_propietario != value)
                {
                    _fito_nombre_propietario = value;
                    OnPropertyChanged("Fito_nombre_propietario");
                }
            }
        }
        
        [DataMember]
        public string Fito_identificacion_explotacion
        {
            get { return _fito_identificacion_explotacion; }
            set
            {
                if (_fito_identificacion_explotacion != value)
                {
                    _fito_identificacion_explotacion = value;
                    OnPropertyChanged("Fito_identificacion_explotacion");
                }
            }
        }
        
        [DataMember]
        public string Fito_dir_descripcion
        {
            get { return _fito_dir_descripcion; }
            set
            {
                if (_fito_dir_descripcion != value)
                {
                    _fito_dir_descripcion = value;
                    OnPropertyChanged("Fito_dir_descripcion");
                }
            }
        }
        
        [DataMember]
        public string Fito_via_publica
        {
            get { return _fito_via_publica; }
            set
            {
                if (_fito_via_publica != value)
                {
                    _fito_via_publica = value;
                    OnPropertyChanged("Fito_via_publica");
                }
            }
        }
        
        /// <summary>
        /// Fito_direccion and Fito_direccion2 are independent fields with their own change
        /// notifications. Setting one never touches the other.
        /// </summary>
        [DataMember]
        public string Fito_direccion
        {
            get { return _fito_direccion; }
            set
            {
                if (_fito_direccion != value)
                {
                    _fito_direccion = value;
                    OnPropertyChanged("Fito_direccion");
                }
            }
        }
        
        [DataMember]
        public string Fito_numero
        {
            get { return _fito_numero; }
            set
            {
                if (_fito_numero != value)
                {
                    _fito_numero = value;
                    OnPropertyChanged("Fito_numero");
                }
            }
        }
        
        [DataMember]
        public string Fito_piso
        {
            get { return _fito_piso; }
            set
            {
                if (_fito_piso != value)
                {
                    _fito_piso = value;
                    OnPropertyChanged("Fito_piso");
                }
            }
        }
        
        [DataMember]
        public string Fito_puerta
        {
            get { return _fito_puerta; }
            set
            {
                if (_fito_puerta != value)
                {
                    _fito_puerta = value;
                    OnPropertyChanged("Fito_puerta");
                }
            }
        }
        
        [DataMember]
        public string Fito_bloque
        {
            get { return _fito_bloque; }
            set
            {
                if (_fito_bloque != value)
                {
                    _fito_bloque = value;
                    OnPropertyChanged("Fito_bloque");
                }
            }
        }
        
        [DataMember]
        public string Fito_escalera
        {
            get { return _fito_escalera; }
            set
            {
                if (_fito_escalera != value)
                {
                    _fito_escalera = value;
                    OnPropertyChanged("Fito_escalera");
                }
            }
        }
        
        [DataMember]
        public string Fito_direccion2
        {
            get { return _fito_direccion2; }
            set
            {
                if (_fito_direccion2 != value)
                {
                    _fito_direccion2 = value;
                    OnPropertyChanged("Fito_direccion2");
                }
            }
        }
        
        /// <summary>
        /// Fito_codigo_postal is kept as a string, so leading zeros and any text are stored
        /// unchanged. No numeric or format check happens here.
        /// </summary>
        [DataMember]
        public string Fito_codigo_postal
        {
            get { return _fito_codigo_postal; }
            set
            {
                if (_fito_codigo_postal != value)
                {
                    _fito_codigo_postal = value;
                    OnPropertyChanged("Fito_codigo_postal");
                }
            }
        }
        
        /// <summary>
        /// Fito_municipio holds text, while Fito_fk_municipio below holds a key. The setters do not
        /// keep the two consistent; each changes only its own field.
        /// </summary>
        [DataMember]
        public string Fito_municipio
        {
            get { return _fito_municipio; }
            set
            {
                if (_fito_municipio != value)
                {
                    _fito_municipio = value;
                    OnPropertyChanged("Fito_municipio");
                }
            }
        }
    
        /// <summary>
        /// The lifted != on Nullable&lt;Guid&gt; treats null and null as equal, so no event fires.
        /// A null and Guid.Empty count as different, so changing one to the other raises
        /// Fito_fk_municipio.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fito_fk_municipio
        {
            get { return _fito_fk_municipio; }
            set
            {
                if (_fito_fk_municipio != value)
                {
                    _fito_fk_municipio = value;
                    OnPropertyChanged("Fito_fk_municipio");
                }
            }
        }
        
        [DataMember]
        public string Fito_provincia
        {
            get { return _fito_provincia; }
            set
            {
                if (_fito_provincia != value)
                {
                    _fito_provincia = value;
                    OnPropertyChanged("Fito_provincia");
                }
            }
        }
        
        /// <summary>
        /// Fito_fk_provincia is a string, unlike the Guid? key for the municipality and the short?
        /// key for the country. Its comparison is therefore by text.
        /// </summary>
        [DataMember]
        public string Fito_fk_provincia
        {
            get { return _fito_fk_provincia; }
            set
            {
                if (_fito_fk_provincia != value)
                {
                    _fito_fk_provincia = value;
                    OnPropertyChanged("Fito_fk_provincia");
                }
            }
        }
        
        [DataMember]
        public string Fito_pais
        {
            get { return _fito_pais; }
            set
            {
                if (_fito_pais != value)
                {
                    _fito_pais = value;
                    OnPropertyChanged("Fito_pais");
                }
            }
        }
    
        /// <summary>
        /// The lifted comparison on Nullable&lt;short&gt;: setting 34 when the field already holds
        /// 34 raises nothing. Changing null to 0 raises Fito_fk_pais, because null and 0 are
        /// different values.
        /// </summary>
        [DataMember]
        public Nullable<short> Fito_fk_pais
        {
            get { return _fito_fk_pais; }
            set
            {
                if (_fito_fk_pais != value)
                {
                    _fito_fk_pais = value;
                    OnPropertyChanged("Fito_fk_pais");
                }
            }
        }
        
        /// <summary>
        /// Fito_telefono and Fito_email are stored as given. No format check is made before the
        /// notification.
        /// </summary>
        [DataMember]
        public string Fito_telefono
        {
            get { return _fito_telefono; }
            set
            {
                if (_fito_telefono != value)
                {
                    _fito_telefono = value;
                    OnPropertyChanged("Fito_telefono");
                }
            }
        }
        
        [DataMember]
        public string Fito_email
        {
            get { return _fito_email; }
            set
            {
                if (_fito_email != value)
                {
                    _fito_email = value;
                    OnPropertyChanged("Fito_email");
                }
            }
        }
        
        /// <summary>
        /// Like Envio_direccion_completa, this stores whatever it is given. It is not recomputed
        /// when the individual Fito_ address parts change.
        /// </summary>
        [DataMember]
        public string Fito_direccion_completa
        {
            get { return _fito_direccion_completa; }
            set
            {
                if (_fito_direccion_completa != value)
                {
                    _fito_direccion_completa = value;
                    OnPropertyChanged("Fito_direccion_completa");
                }
            }
        }
        
        /// <summary>
        /// A bool defaults to false. On a fresh instance, setting Importes_linea_manuales to false
        /// raises nothing; only setting it to true fires the event.
        /// </summary>
        [DataMember]
        public bool Importes_linea_manuales
        {
            get { return _importes_linea_manuales; }
            set
            {
                if (_importes_linea_manuales != value)
                {
                    _importes_linea_manuales = value;
                    OnPropertyChanged("Importes_linea_manuales");
                }
            }
        }
        
        /// <summary>
        /// The three Fiscal_ name parts are separate strings with separate notifications. Nothing
        /// here combines them or requires any of them.
        /// </summary>
        [DataMember]
        public string Fiscal_nombre
        {
            get { return _fiscal_nombre; }
            set
            {
                if (_fiscal_nombre != value)
                {
                    _fiscal_nombre = value;
                    OnPropertyChanged("Fiscal_nombre");
                }
            }
        }
        
        [DataMember]
        public string Fiscal_apellido1
        {
            get { return _fiscal_apellido1; }
            set
            {
                if (_fiscal_apellido1 != value)
                {
                    _fiscal_apellido1 = value;
                    OnPropertyChanged("Fiscal_apellido1");
                }
            }
        }
        
        [DataMember]
        public string Fiscal_apellido2
        {
            get { return _fiscal_apellido2; }
            set
            {
                if (_fiscal_apellido2 != value)
                {
                    _fiscal_apellido2 = value;
                    OnPropertyChanged("Fiscal_apellido2");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference navigations compare with ReferenceEquals. A different object carrying the same
        /// data still counts as a change and runs the fixup and notification; reassigning the same
        /// instance does nothing.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // The old reference has to be captured before the field is overwritten. The
                    // Fixup method receives it as its argument, and once the field is assigned the
                    // old reference is otherwise lost.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // The fixup runs after the new value is stored and before the notification.
                    // Listeners reacting to Asientos_cuentas_contables therefore observe the state
                    // after the fixup has run.
                    FixupAsientos_cuentas_contables(previousValue);
                    // Navigation changes go through OnNavigationPropertyChanged rather than
                    // OnPropertyChanged, which keeps them separate from the scalar-property
                    // notifications above.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        
        /// <summary>
        /// buzon_documento follows the same capture, assign, fixup, notify order as the other
        /// single-reference navigations.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public buzon_documento buzon_documento
        {
            get { return _buzon_documento; }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        
        /// <summary>
        /// Divisa1 and Divisa2 are both of type Divisa but have separate fields and separate
        /// fixups. Assigning one never changes the other.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// The getter never returns null. On first read it creates an empty TrackableCollection and
        /// hooks FixupFacturas_simpl_cabecera, so items added through the property run the fixup
        /// even if the setter was never used.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                // Assigning the collection instance already held is a no-op. In that case the
                // tracking check below is skipped and no exception is thrown even with tracking
                // enabled.
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    // Replacing a whole collection is refused while change tracking is on. It only
                    // succeeds when ChangeTracker.ChangeTrackingEnabled is false.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is removed from the outgoing collection first. Otherwise later
                    // edits to that detached collection would still run
                    // FixupFacturas_simpl_cabecera against this invoice.
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    // A null value is accepted and stored. The next read of the getter then
                    // replaces it with a new empty collection that has the handler attached.
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    // This collection, like Pagos_cuenta_lineas, has no HandleCascadeDelete
                    // wiring. The impuestos, ivas, lineas and fp collections do have it.
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        
        /// <summary>
        /// Same lazy creation and replacement rules as Facturas_simpl_cabecera. In addition, each
        /// item's HandleCascadeDelete is tied to this invoice's ChangeTracker.ObjectStateChanging
        /// event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get
            {
                if (_facturas_venta_impuestos == null)
                {
                    _facturas_venta_impuestos = new TrackableCollection<Facturas_venta_impuestos>();
                    _facturas_venta_impuestos.CollectionChanged += FixupFacturas_venta_impuestos;
                }
                return _facturas_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_impuestos != null)
                    {
                        _facturas_venta_impuestos.CollectionChanged -= FixupFacturas_venta_impuestos;
                        // Every item in the outgoing collection is unsubscribed from
                        // ObjectStateChanging. Without this, a state change on this invoice would
                        // still reach items that no longer belong to it.
                        foreach (var item in _facturas_venta_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_impuestos = value;
                    if (_facturas_venta_impuestos != null)
                    {
                        _facturas_venta_impuestos.CollectionChanged += FixupFacturas_venta_impuestos;
                        // Each item already in the incoming collection is subscribed here. This is
                        // the only place in the setter where that happens, so the subscription
                        // covers the items present at the moment of assignment.
                        foreach (var item in _facturas_venta_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_impuestos");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Incoterm Incoterm
        {
            get { return _incoterm; }
            set
            {
                if (!ReferenceEquals(_incoterm, value))
                {
                    var previousValue = _incoterm;
                    _incoterm = value;
                    FixupIncoterm(previousValue);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        
        /// <summary>
        /// Facturas_venta_ivas repeats the impuestos pattern: lazy creation with
        /// FixupFacturas_venta_ivas attached, replacement only while tracking is off, and
        /// HandleCascadeDelete moved from old items to new ones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get
            {
                if (_facturas_venta_ivas == null)
                {
                    _facturas_venta_ivas = new TrackableCollection<Facturas_venta_ivas>();
                    _facturas_venta_ivas.CollectionChanged += FixupFacturas_venta_ivas;
                }
                return _facturas_venta_ivas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_ivas != null)
                    {
                        _facturas_venta_ivas.CollectionChanged -= FixupFacturas_venta_ivas;
                        foreach (var item in _facturas_venta_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // The assignment happens between unsubscribing the old items and subscribing
                    // the new ones. If the same item object is in both collections, it ends with
                    // exactly one subscription.
                    _facturas_venta_ivas = value;
                    if (_facturas_venta_ivas != null)
                    {
                        _facturas_venta_ivas.CollectionChanged += FixupFacturas_venta_ivas;
                        foreach (var item in _facturas_venta_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_ivas");
                }
            }
        }
        
        /// <summary>
        /// Facturas_venta_lineas uses the same cascade-aware setter, so its items are subscribed to
        /// this invoice's ObjectStateChanging when a collection is assigned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged -= FixupFacturas_venta_lineas;
                        foreach (var item in _facturas_venta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_lineas = value;
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                        foreach (var item in _facturas_venta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        
        /// <summary>
        /// Motivos_devolucion is an ordinary reference navigation, with no state check and no
        /// identifying-key rule.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        
        /// <summary>
        /// Porte1 follows the standard capture, assign, FixupPorte1, notify order.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        
        /// <summary>
        /// Series_facturas_venta is the only single reference in this part of the class with an
        /// extra guard before assignment. The guard ties the Serie value to the referenced series.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta
        {
            get { return _series_facturas_venta; }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    // The guard throws only when all four conditions hold: tracking is on, the
                    // state is not Added, the new series is non-null, and its Serie differs from
                    // this invoice's Serie. For example, a tracked invoice in a state other than
                    // Added with Serie "A" fails when assigned a series whose Serie is "B". The
                    // same assignment passes if the invoice is Added, if tracking is off, if the
                    // value is null, or if the series also has Serie "A".
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null &&
                Serie != value.Serie)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    // This point is reached only after the identifying-relationship check has
                    // passed. Nothing has been changed if the exception was thrown.
                    var previousValue = _series_facturas_venta;
                    _series_facturas_venta = value;
                    FixupSeries_facturas_venta(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }
        
        /// <summary>
        /// Pagos_cuenta_lineas has the lazy getter and the tracking-guarded setter, but no per-item
        /// HandleCascadeDelete subscription.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get
            {
                if (_pagos_cuenta_lineas == null)
                {
                    _pagos_cuenta_lineas = new TrackableCollection<Pagos_cuenta_lineas>();
                    _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                }
                return _pagos_cuenta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged -= FixupPagos_cuenta_lineas;
                    }
                    // Passing null clears the field. The getter will then create a fresh empty
                    // collection with FixupPagos_cuenta_lineas attached.
                    _pagos_cuenta_lineas = value;
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta_lineas");
                }
            }
        }
        
        /// <summary>
        /// Centro, Campañas and Seccione are plain reference navigations, each with its own fixup
        /// called with the previous value.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa2
        {
            get { return _divisa2; }
            set
            {
                if (!ReferenceEquals(_divisa2, value))
                {
                    var previousValue = _divisa2;
                    _divisa2 = value;
                    FixupDivisa2(previousValue);
                    OnNavigationPropertyChanged("Divisa2");
                }
            }
        }
        
        /// <summary>
        /// Personas_direcciones is a single reference. Replacing it runs FixupPersonas_direcciones
        /// with the old address object, then raises the navigation notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        
        /// <summary>
        /// Persona through Persona4 are five references of the same Persona type, each with its own
        /// field and fixup. The same Persona instance may be assigned to several of them, and each
        /// assignment runs its own fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
        
        /// <summary>
        /// Facturas_venta_fp has the full cascade-aware pattern: lazy creation with
        /// FixupFacturas_venta_fp, a setter refused while tracking is enabled, and
        /// HandleCascadeDelete moved from the outgoing items to the incoming ones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_fp> Facturas_venta_fp
        {
            get
            {
                if (_facturas_venta_fp == null)
                {
                    _facturas_venta_fp = new TrackableCollection<Facturas_venta_fp>();
                    _facturas_venta_fp.CollectionChanged += FixupFacturas_venta_fp;
                }
                return _facturas_venta_fp;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_fp, value))
                {
                    // As with the other collections, an attempt to swap instances while tracking
                    // is on throws before any handler is removed. The existing collection and its
                    // subscriptions therefore stay intact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_fp != null)
                    {
                        _facturas_venta_fp.CollectionChanged -= FixupFacturas_venta_fp;
                        foreach (var item in _facturas_venta_fp)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_fp = value;
                    if (_facturas_venta_fp != null)
                    {
                        _facturas_venta_fp.CollectionChanged += FixupFacturas_venta_fp;
                        foreach (var item in _facturas_venta_fp)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // The notification is raised only after both the CollectionChanged and the
                    // ObjectStateChanging subscriptions are in place. Listeners reacting to
                    // Facturas_venta_fp see a fully wired collection.
                    OnNavigationPropertyChanged("Facturas_venta_fp");
                }
            }
        }

        #endregion

    }
}
