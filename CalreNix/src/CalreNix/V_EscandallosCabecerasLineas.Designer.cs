namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_EscandallosCabecerasLineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {

                _PuedeCerrar = value;
                
            }
        }

        #region Primitive Properties
    
        [DataMember]
        public System.Guid IdCabecera
        {
            get { return _idCabecera; }
            set 
            {
                if (_idCabecera != value)
                {
                    _idCabecera = value;
                    OnPropertyChanged("IdCabecera");
                }
            }
        }
        private System.Guid _idCabecera;
    
        [DataMember]
        public System.Guid IdLinea
        {
            get { return _idLinea; }
            set 
            {
                if (_idLinea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IdLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _idLinea = value;
                    OnPropertyChanged("IdLinea");                
                }
            }
        }
        private System.Guid _idLinea;
    
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set 
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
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
    
        [DataMember]
        public string DescArticuloCabecera
        {
            get { return _descArticuloCabecera; }
            set 
            {
                if (_descArticuloCabecera != value)
                {
                    _descArticuloCabecera = value;
                    OnPropertyChanged("DescArticuloCabecera");
                }
            }
        }
        private string _descArticuloCabecera;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set 
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public string ArticuloComponente
        {
            get { return _articuloComponente; }
            set 
            {
                if (_articuloComponente != value)
                {
                    _articuloComponente = value;
                    OnPropertyChanged("ArticuloComponente");
                }
            }
        }
        private string _articuloComponente;
    
        [DataMember]
        public string DescArticuloComponente
        {
            get { return _descArticuloComponente; }
            set 
            {
                if (_descArticuloComponente != value)
                {
                    _descArticuloComponente = value;
                    OnPropertyChanged("DescArticuloComponente");
                }
            }
        }
        private string _descArticuloComponente;
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set 
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set 
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        [DataMember]
        public string Observaciones_linea
        {
            get { return _observaciones_linea; }
            set 
            {
                if (_observaciones_linea != value)
                {
                    _observaciones_linea = value;
                    OnPropertyChanged("Observaciones_linea");
                }
            }
        }
        private string _observaciones_linea;
    
        [DataMember]
        public byte Redondeo
        {
            get { return _redondeo; }
            set 
            {
                if (_redondeo != value)
                {
                    _redondeo = value;
                    OnPropertyChanged("Redondeo");
                }
            }
        }
        private byte _redondeo;
    
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set 
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set 
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set 
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;
    
        [DataMember]
        public string Fk_articulo_agrupacion_componente
        {
            get { return _fk_articulo_agrupacion_componente; }
            set 
            {
                if (_fk_articulo_agrupacion_componente != value)
                {
                    _fk_articulo_agrupacion_componente = value;
                    OnPropertyChanged("Fk_articulo_agrupacion_componente");
                }
            }
        }
        private string _fk_articulo_agrupacion_componente;
    
        [DataMember]
        public string Desc_articulo_agrupacion_componente
        {
            get { return _desc_articulo_agrupacion_componente; }
            set 
            {
                if (_desc_articulo_agrupacion_componente != value)
                {
                    _desc_articulo_agrupacion_componente = value;
                    OnPropertyChanged("Desc_articulo_agrupacion_componente");
                }
            }
        }
        private string _desc_articulo_agrupacion_componente;
    
        [DataMember]
        public string Desc_do_componente
        {
            get { return _desc_do_componente; }
            set 
            {
                if (_desc_do_componente != value)
                {
                    _desc_do_componente = value;
                    OnPropertyChanged("Desc_do_componente");
                }
            }
        }
        private string _desc_do_componente;
    
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set 
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
        [DataMember]
        public string Desc_ficha_tecnica
        {
            get { return _desc_ficha_tecnica; }
            set 
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;
    
        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set 
            {
                if (_tipo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Tipo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _tipo = value;
                    OnPropertyChanged("Tipo");                
                }
            }
        }
        private byte _tipo;
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set 
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<decimal> Ult_precio_compra_alb
        {
            get { return _ult_precio_compra_alb; }
            set 
            {
                if (_ult_precio_compra_alb != value)
                {
                    _ult_precio_compra_alb = value;
                    OnPropertyChanged("Ult_precio_compra_alb");
                }
            }
        }
        private Nullable<decimal> _ult_precio_compra_alb;
    
        [DataMember]
        public Nullable<System.DateTime> Ult_precio_compra_alb_fecha
        {
            get { return _ult_precio_compra_alb_fecha; }
            set 
            {
                if (_ult_precio_compra_alb_fecha != value)
                {
                    _ult_precio_compra_alb_fecha = value;
                    OnPropertyChanged("Ult_precio_compra_alb_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _ult_precio_compra_alb_fecha;
    
        [DataMember]
        public Nullable<decimal> Ult_precio_entrada
        {
            get { return _ult_precio_entrada; }
            set 
            {
                if (_ult_precio_entrada != value)
                {
                    _ult_precio_entrada = value;
                    OnPropertyChanged("Ult_precio_entrada");
                }
            }
        }
        private Nullable<decimal> _ult_precio_entrada;
    
        [DataMember]
        public string Ult_precio_entrada_tipo_doc
        {
            get { return _ult_precio_entrada_tipo_doc; }
            set 
            {
                if (_ult_precio_entrada_tipo_doc != value)
                {
                    _ult_precio_entrada_tipo_doc = value;
                    OnPropertyChanged("Ult_precio_entrada_tipo_doc");
                }
            }
        }
        private string _ult_precio_entrada_tipo_doc;
    
        [DataMember]
        public Nullable<System.DateTime> Ult_precio_entrada_fecha_doc
        {
            get { return _ult_precio_entrada_fecha_doc; }
            set 
            {
                if (_ult_precio_entrada_fecha_doc != value)
                {
                    _ult_precio_entrada_fecha_doc = value;
                    OnPropertyChanged("Ult_precio_entrada_fecha_doc");
                }
            }
        }
        private Nullable<System.DateTime> _ult_precio_entrada_fecha_doc;
    
        [DataMember]
        public string Ruta_hc
        {
            get { return _ruta_hc; }
            set 
            {
                if (_ruta_hc != value)
                {
                    _ruta_hc = value;
                    OnPropertyChanged("Ruta_hc");
                }
            }
        }
        private string _ruta_hc;
    
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set 
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set 
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        [DataMember]
        public Nullable<int> Fk_grupo_escandallo
        {
            get { return _fk_grupo_escandallo; }
            set 
            {
                if (_fk_grupo_escandallo != value)
                {
                    _fk_grupo_escandallo = value;
                    OnPropertyChanged("Fk_grupo_escandallo");
                }
            }
        }
        private Nullable<int> _fk_grupo_escandallo;
    
        [DataMember]
        public string Desc_grupo_escandallo
        {
            get { return _desc_grupo_escandallo; }
            set 
            {
                if (_desc_grupo_escandallo != value)
                {
                    _desc_grupo_escandallo = value;
                    OnPropertyChanged("Desc_grupo_escandallo");
                }
            }
        }
        private string _desc_grupo_escandallo;
    
        [DataMember]
        public Nullable<decimal> Cantidad_base
        {
            get { return _cantidad_base; }
            set 
            {
                if (_cantidad_base != value)
                {
                    _cantidad_base = value;
                    OnPropertyChanged("Cantidad_base");
                }
            }
        }
        private Nullable<decimal> _cantidad_base;
    
        [DataMember]
        public Nullable<short> Fk_unidad_cantidad
        {
            get { return _fk_unidad_cantidad; }
            set 
            {
                if (_fk_unidad_cantidad != value)
                {
                    _fk_unidad_cantidad = value;
                    OnPropertyChanged("Fk_unidad_cantidad");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad;
    
        [DataMember]
        public string Desc_unidad_cantidad
        {
            get { return _desc_unidad_cantidad; }
            set 
            {
                if (_desc_unidad_cantidad != value)
                {
                    _desc_unidad_cantidad = value;
                    OnPropertyChanged("Desc_unidad_cantidad");
                }
            }
        }
        private string _desc_unidad_cantidad;
    
        [DataMember]
        public Nullable<short> Fk_unidad_cantidad_base
        {
            get { return _fk_unidad_cantidad_base; }
            set 
            {
                if (_fk_unidad_cantidad_base != value)
                {
                    _fk_unidad_cantidad_base = value;
                    OnPropertyChanged("Fk_unidad_cantidad_base");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad_base;
    
        [DataMember]
        public string Desc_unidad_cantidad_base
        {
            get { return _desc_unidad_cantidad_base; }
            set 
            {
                if (_desc_unidad_cantidad_base != value)
                {
                    _desc_unidad_cantidad_base = value;
                    OnPropertyChanged("Desc_unidad_cantidad_base");
                }
            }
        }
        private string _desc_unidad_cantidad_base;

        #endregion

        #region Navigation Properties
    
        #endregion

        #region ChangeTracking
    
        #region ISupportsChangeTracking Members
    
        protected virtual void OnPropertyChanged(string propertyName)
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
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        }

        #endregion

    }

}
