using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Entities
    /// <summary>
    /// Class that represents the EntitySet Series_facturas_venta.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public class Series_facturas_venta: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        private string _serie;
        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        private string _descripcion;
        [DataMemberAttribute()]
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
    
        private Nullable<long> _ultimo_numero;
        [DataMemberAttribute()]
        public Nullable<long> Ultimo_numero
        {
            get
            {
                return _ultimo_numero;
            }
            set
            {
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
    
        private bool _serie_rectificativa;
        [DataMemberAttribute()]
        public bool Serie_rectificativa
        {
            get
            {
                return _serie_rectificativa;
            }
            set
            {
                if (_serie_rectificativa != value)
                {
                    _serie_rectificativa = value;
                    OnPropertyChanged("Serie_rectificativa");
                }
            }
        }
    
        private bool _no_integrar;
        [DataMemberAttribute()]
        public bool No_integrar
        {
            get
            {
                return _no_integrar;
            }
            set
            {
                if (_no_integrar != value)
                {
                    _no_integrar = value;
                    OnPropertyChanged("No_integrar");
                }
            }
        }
    
        private Nullable<bool> _cerrada;
        [DataMemberAttribute()]
        public Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        private string _serie_alralia;
        [DataMemberAttribute()]
        public string Serie_alralia
        {
            get
            {
                return _serie_alralia;
            }
            set
            {
                if (_serie_alralia != value)
                {
                    _serie_alralia = value;
                    OnPropertyChanged("Serie_alralia");
                }
            }
        }
    
        private string _fk_cuenta_contable;
        [DataMemberAttribute()]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
    
        private string _report_habitual;
        [DataMemberAttribute()]
        public string Report_habitual
        {
            get
            {
                return _report_habitual;
            }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
    
        private string _cae;
        [DataMemberAttribute()]
        public string Cae
        {
            get
            {
                return _cae;
            }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
    
        private Nullable<bool> _no_sumar_a_vencimientos_pendientes;
        [DataMemberAttribute()]
        public Nullable<bool> No_sumar_a_vencimientos_pendientes
        {
            get
            {
                return _no_sumar_a_vencimientos_pendientes;
            }
            set
            {
                if (_no_sumar_a_vencimientos_pendientes != value)
                {
                    _no_sumar_a_vencimientos_pendientes = value;
                    OnPropertyChanged("No_sumar_a_vencimientos_pendientes");
                }
            }
        }
    
        private Nullable<bool> _factura_resumen_tpv;
        [DataMemberAttribute()]
        public Nullable<bool> Factura_resumen_tpv
        {
            get
            {
                return _factura_resumen_tpv;
            }
            set
            {
                if (_factura_resumen_tpv != value)
                {
                    _factura_resumen_tpv = value;
                    OnPropertyChanged("Factura_resumen_tpv");
                }
            }
        }
    
        private string _serie_sage;
        [DataMemberAttribute()]
        public string Serie_sage
        {
            get
            {
                return _serie_sage;
            }
            set
            {
                if (_serie_sage != value)
                {
                    _serie_sage = value;
                    OnPropertyChanged("Serie_sage");
                }
            }
        }
    
        private string _canal_sage;
        [DataMemberAttribute()]
        public string Canal_sage
        {
            get
            {
                return _canal_sage;
            }
            set
            {
                if (_canal_sage != value)
                {
                    _canal_sage = value;
                    OnPropertyChanged("Canal_sage");
                }
            }
        }
    
        private string _serie_icg;
        [DataMemberAttribute()]
        public string Serie_icg
        {
            get
            {
                return _serie_icg;
            }
            set
            {
                if (_serie_icg != value)
                {
                    _serie_icg = value;
                    OnPropertyChanged("Serie_icg");
                }
            }
        }
    
        private Nullable<int> _fk_empresa_habitual;
        [DataMemberAttribute()]
        public Nullable<int> Fk_empresa_habitual
        {
            get
            {
                return _fk_empresa_habitual;
            }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }
    
        private Nullable<bool> _verifactu_no_enviar;
        [DataMemberAttribute()]
        public Nullable<bool> Verifactu_no_enviar
        {
            get
            {
                return _verifactu_no_enviar;
            }
            set
            {
                if (_verifactu_no_enviar != value)
                {
                    _verifactu_no_enviar = value;
                    OnPropertyChanged("Verifactu_no_enviar");
                }
            }
        }
    
        private string _concepto_contable_belbeza;
        [DataMemberAttribute()]
        public string Concepto_contable_belbeza
        {
            get
            {
                return _concepto_contable_belbeza;
            }
            set
            {
                if (_concepto_contable_belbeza != value)
                {
                    _concepto_contable_belbeza = value;
                    OnPropertyChanged("Concepto_contable_belbeza");
                }
            }
        }
    
        private string _cuenta_articulo_comodines;
        [DataMemberAttribute()]
        public string Cuenta_articulo_comodines
        {
            get
            {
                return _cuenta_articulo_comodines;
            }
            set
            {
                if (_cuenta_articulo_comodines != value)
                {
                    _cuenta_articulo_comodines = value;
                    OnPropertyChanged("Cuenta_articulo_comodines");
                }
            }
        }
    
        private Nullable<bool> _integrar_con_serie_tiquets;
        [DataMemberAttribute()]
        public Nullable<bool> Integrar_con_serie_tiquets
        {
            get
            {
                return _integrar_con_serie_tiquets;
            }
            set
            {
                if (_integrar_con_serie_tiquets != value)
                {
                    _integrar_con_serie_tiquets = value;
                    OnPropertyChanged("Integrar_con_serie_tiquets");
                }
            }
        }
    
        private Nullable<bool> _imprimir_por_impresora_tpv;
        [DataMemberAttribute()]
        public Nullable<bool> Imprimir_por_impresora_tpv
        {
            get
            {
                return _imprimir_por_impresora_tpv;
            }
            set
            {
                if (_imprimir_por_impresora_tpv != value)
                {
                    _imprimir_por_impresora_tpv = value;
                    OnPropertyChanged("Imprimir_por_impresora_tpv");
                }
            }
        }
    
        private bool _forzar_ultimo_numero_serie;
        [DataMemberAttribute()]
        public bool Forzar_ultimo_numero_serie
        {
            get
            {
                return _forzar_ultimo_numero_serie;
            }
            set
            {
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }
    
        private bool _serie_cobros_anticipados;
        [DataMemberAttribute()]
        public bool Serie_cobros_anticipados
        {
            get
            {
                return _serie_cobros_anticipados;
            }
            set
            {
                if (_serie_cobros_anticipados != value)
                {
                    _serie_cobros_anticipados = value;
                    OnPropertyChanged("Serie_cobros_anticipados");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        [DataMemberAttribute()]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
    
        private TrackableCollection<Facturas_venta> _facturas_venta;
        [DataMemberAttribute()]
        [XmlIgnore]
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
                        foreach (var item in _facturas_venta)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                        foreach (var item in _facturas_venta)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
    
        private TrackableCollection<Parametro> _parametros;
        [DataMemberAttribute()]
        [XmlIgnore]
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
    
        private TrackableCollection<Parametro> _parametros1;
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
    
        private TrackableCollection<Parametro> _parametros2;
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }
    
        private TrackableCollection<Centro> _centros;
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
    
        private TrackableCollection<Centro> _centros1;
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros1
        {
            get
            {
                if (_centros1 == null)
                {
                    _centros1 = new TrackableCollection<Centro>();
                    _centros1.CollectionChanged += FixupCentros1;
                }
                return _centros1;
            }
            set
            {
                if (!ReferenceEquals(_centros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros1 != null)
                    {
                        _centros1.CollectionChanged -= FixupCentros1;
                    }
                    _centros1 = value;
                    if (_centros1 != null)
                    {
                        _centros1.CollectionChanged += FixupCentros1;
                    }
                    OnNavigationPropertyChanged("Centros1");
                }
            }
        }

        private TrackableCollection<Persona> _personas;
        [DataMemberAttribute()]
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
    
        private Empresa _empresa;
        [DataMemberAttribute()]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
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

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
        
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region IObjectWithChangeTracker
        
        [DataMemberAttribute()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
        private ObjectChangeTracker _changeTracker;
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Collection Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Facturas_venta.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Centros.Clear();
            Centros1.Clear();
            Personas.Clear();
            Empresa = null;
        }

        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_facturas_venta.Contains(this))
            {
                previousValue.Series_facturas_venta.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Series_facturas_venta.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_facturas_venta.Contains(this))
            {
                previousValue.Series_facturas_venta.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Series_facturas_venta.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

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
                    item.Series_facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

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
                    item.Series_facturas_venta = this;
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
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_facturas_venta1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta1, this))
                    {
                        item.Series_facturas_venta1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }

        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_facturas_venta2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta2, this))
                    {
                        item.Series_facturas_venta2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        private void FixupCentros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_facturas_venta1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta1, this))
                    {
                        item.Series_facturas_venta1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros1", item);
                    }
                }
            }
        }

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
                    item.Series_facturas_venta = this;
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
                    if (ReferenceEquals(item.Series_facturas_venta, this))
                    {
                        item.Series_facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
        #endregion
    }

    #endregion

}
