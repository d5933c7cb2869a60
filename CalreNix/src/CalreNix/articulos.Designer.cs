namespace CalreNix
{
    public partial class Articulo : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Ps_calidad_lineas> Ps_calidad_lineas
        {
            get
            {
                if (_ps_calidad_lineas == null)
                {
                    _ps_calidad_lineas = new TrackableCollection<Ps_calidad_lineas>();
                    _ps_calidad_lineas.CollectionChanged += FixupPs_calidad_lineas;
                }
                return _ps_calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ps_calidad_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ps_calidad_lineas != null)
                    {
                        _ps_calidad_lineas.CollectionChanged -= FixupPs_calidad_lineas;
                    }
                    _ps_calidad_lineas = value;
                    if (_ps_calidad_lineas != null)
                    {
                        _ps_calidad_lineas.CollectionChanged += FixupPs_calidad_lineas;
                    }
                    OnNavigationPropertyChanged("Ps_calidad_lineas");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Escandallo_linea> Escandallo_linea1
        {
            get
            {
                if (_escandallo_linea1 == null)
                {
                    _escandallo_linea1 = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea1.CollectionChanged += FixupEscandallo_linea1;
                }
                return _escandallo_linea1;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_escandallo_linea1 != null)
                    {
                        _escandallo_linea1.CollectionChanged -= FixupEscandallo_linea1;
                    }
                    _escandallo_linea1 = value;
                    if (_escandallo_linea1 != null)
                    {
                        _escandallo_linea1.CollectionChanged += FixupEscandallo_linea1;
                    }
                    OnNavigationPropertyChanged("Escandallo_linea1");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin1
        {
            get
            {
                if (_alb_liq_lin1 == null)
                {
                    _alb_liq_lin1 = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                }
                return _alb_liq_lin1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged -= FixupAlb_liq_lin1;
                    }
                    _alb_liq_lin1 = value;
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin1");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged -= FixupPagos_cuenta_lineas;
                    }
                    _pagos_cuenta_lineas = value;
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta_lineas");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue, false);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue, false);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Docs_firmar> Docs_firmar
        {
            get
            {
                if (_docs_firmar == null)
                {
                    _docs_firmar = new TrackableCollection<Docs_firmar>();
                    _docs_firmar.CollectionChanged += FixupDocs_firmar;
                }
                return _docs_firmar;
            }
            set
            {
                if (!ReferenceEquals(_docs_firmar, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged -= FixupDocs_firmar;
                    }
                    _docs_firmar = value;
                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged += FixupDocs_firmar;
                    }
                    OnNavigationPropertyChanged("Docs_firmar");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Ps_calidad> Ps_calidad1
        {
            get
            {
                if (_ps_calidad1 == null)
                {
                    _ps_calidad1 = new TrackableCollection<Ps_calidad>();
                    _ps_calidad1.CollectionChanged += FixupPs_calidad1;
                }
                return _ps_calidad1;
            }
            set
            {
                if (!ReferenceEquals(_ps_calidad1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ps_calidad1 != null)
                    {
                        _ps_calidad1.CollectionChanged -= FixupPs_calidad1;
                    }
                    _ps_calidad1 = value;
                    if (_ps_calidad1 != null)
                    {
                        _ps_calidad1.CollectionChanged += FixupPs_calidad1;
                    }
                    OnNavigationPropertyChanged("Ps_calidad1");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Personas_articulos> Personas_articulos
        {
            get
            {
                if (_personas_articulos == null)
                {
                    _personas_articulos = new TrackableCollection<Personas_articulos>();
                    _personas_articulos.CollectionChanged += FixupPersonas_articulos;
                }
                return _personas_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_articulos != null)
                    {
                        _personas_articulos.CollectionChanged -= FixupPersonas_articulos;
                    }
                    _personas_articulos = value;
                    if (_personas_articulos != null)
                    {
                        _personas_articulos.CollectionChanged += FixupPersonas_articulos;
                    }
                    OnNavigationPropertyChanged("Personas_articulos");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables11
        {
            get
            {
                return _asientos_cuentas_contables11;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables11, value))
                {
                    var previousValue = _asientos_cuentas_contables11;
                    _asientos_cuentas_contables11 = value;
                    FixupAsientos_cuentas_contables11(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables11");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables21
        {
            get
            {
                return _asientos_cuentas_contables21;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables21, value))
                {
                    var previousValue = _asientos_cuentas_contables21;
                    _asientos_cuentas_contables21 = value;
                    FixupAsientos_cuentas_contables21(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables21");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
    
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion

        #region Deserialize

        protected bool IsDeserializing { get; private set; }
        
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
