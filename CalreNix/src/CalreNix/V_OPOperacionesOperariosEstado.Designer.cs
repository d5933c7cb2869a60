namespace CalreNix
{
    using Globales;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class V_OpOperacionesOperariosEstado : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        public bool _IsChecked = false;
        
		public string CodiDescOperacion
		{
		    get
		    {
		        _codiDescOperacion = this.Fk_operacion + '-' + this.Desc_operacion;
		        return _codiDescOperacion;
		    }
		    set 
		    {
                _codiDescOperacion = value;
                OnPropertyChanged("CodiDescOperacion");
		    }
		}
		public string _codiDescOperacion = "";

        public string SerieNumeroString
        {
            get
            {
                _SerieNumeroString = this.Serie + '-' + this.Numero;
                return _SerieNumeroString;
            }
            set
            {
                _SerieNumeroString = value;
                OnPropertyChanged("SerieNumeroString");
            }
        }
        public string _SerieNumeroString = "";

		
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        [DataMemberAttribute()]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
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
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMemberAttribute()]
        public string Articulo
        {
            get
            {
                return _articulo;
            }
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
    
        [DataMemberAttribute()]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
        [DataMemberAttribute()]
        public string Fk_operacion
        {
            get
            {
                return _fk_operacion;
            }
            set
            {
                if (_fk_operacion != value)
                {
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
    
        [DataMemberAttribute()]
        public string Desc_operacion
        {
            get
            {
                return _desc_operacion;
            }
            set
            {
                if (_desc_operacion != value)
                {
                    _desc_operacion = value;
                    OnPropertyChanged("Desc_operacion");
                }
            }
        }
        private string _desc_operacion;
    
        [DataMemberAttribute()]
        public Nullable<int> Tiempo_teorico
        {
            get
            {
                return _tiempo_teorico;
            }
            set
            {
                if (_tiempo_teorico != value)
                {
                    _tiempo_teorico = value;
                    OnPropertyChanged("Tiempo_teorico");
                }
            }
        }
        private Nullable<int> _tiempo_teorico;
    
        [DataMemberAttribute()]
        public Nullable<short> Orden
        {
            get
            {
                return _orden;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_tiempo
        {
            get
            {
                return _tipo_tiempo;
            }
            set
            {
                if (_tipo_tiempo != value)
                {
                    _tipo_tiempo = value;
                    OnPropertyChanged("Tipo_tiempo");
                }
            }
        }
        private Nullable<byte> _tipo_tiempo;
    
        [DataMemberAttribute()]
        public string Desc_escandallo_operacion
        {
            get
            {
                return _desc_escandallo_operacion;
            }
            set
            {
                if (_desc_escandallo_operacion != value)
                {
                    _desc_escandallo_operacion = value;
                    OnPropertyChanged("Desc_escandallo_operacion");
                }
            }
        }
        private string _desc_escandallo_operacion;
    
        [DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
    
        [DataMemberAttribute()]
        public decimal Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMemberAttribute()]
        public decimal Cantidad_completada
        {
            get
            {
                return _cantidad_completada;
            }
            set
            {
                if (_cantidad_completada != value)
                {
                    _cantidad_completada = value;
                    OnPropertyChanged("Cantidad_completada");
                }
            }
        }
        private decimal _cantidad_completada;
    
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_pendiente
        {
            get
            {
                return _cantidad_pendiente;
            }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private Nullable<decimal> _cantidad_pendiente;
    
        [DataMemberAttribute()]
        public string Fk_operario
        {
            get
            {
                return _fk_operario;
            }
            set
            {
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        [DataMemberAttribute()]
        public int EnCurso
        {
            get
            {
                return _enCurso;
            }
            set
            {
                if (_enCurso != value)
                {
                    _enCurso = value;
                    OnPropertyChanged("EnCurso");
                }
            }
        }
        private int _enCurso;
    
        [DataMemberAttribute()]
        public global::System.Guid Id_op_operaciones
        {
            get
            {
                return _id_op_operaciones;
            }
            set
            {
                if (_id_op_operaciones != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id_op_operaciones' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id_op_operaciones = value;
                    OnPropertyChanged("Id_op_operaciones");
                }
            }
        }
        private global::System.Guid _id_op_operaciones;
    
        [DataMemberAttribute()]
        public string Nombre_operario
        {
            get
            {
                return _nombre_operario;
            }
            set
            {
                if (_nombre_operario != value)
                {
                    _nombre_operario = value;
                    OnPropertyChanged("Nombre_operario");
                }
            }
        }
        private string _nombre_operario;
    
        [DataMemberAttribute()]
        public Nullable<int> Prioridad_op
        {
            get
            {
                return _prioridad_op;
            }
            set
            {
                if (_prioridad_op != value)
                {
                    _prioridad_op = value;
                    OnPropertyChanged("Prioridad_op");
                }
            }
        }
        private Nullable<int> _prioridad_op;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_cerrada
        {
            get
            {
                return _fecha_cerrada;
            }
            set
            {
                if (_fecha_cerrada != value)
                {
                    _fecha_cerrada = value;
                    OnPropertyChanged("Fecha_cerrada");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_cerrada;
    
        [DataMemberAttribute()]
        public Nullable<byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<byte> _estado;
    
        [DataMemberAttribute()]
        public Nullable<int> Orden_operario
        {
            get
            {
                return _orden_operario;
            }
            set
            {
                if (_orden_operario != value)
                {
                    _orden_operario = value;
                    OnPropertyChanged("Orden_operario");
                }
            }
        }
        private Nullable<int> _orden_operario;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_inicio;
    
        [DataMemberAttribute()]
        public string Op_id_auxiliar
        {
            get
            {
                return _op_id_auxiliar;
            }
            set
            {
                if (_op_id_auxiliar != value)
                {
                    _op_id_auxiliar = value;
                    OnPropertyChanged("Op_id_auxiliar");
                }
            }
        }
        private string _op_id_auxiliar;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha;
    
        [DataMemberAttribute()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMemberAttribute()]
        public string ObservacionesOp
        {
            get
            {
                return _observacionesOp;
            }
            set
            {
                if (_observacionesOp != value)
                {
                    _observacionesOp = value;
                    OnPropertyChanged("ObservacionesOp");
                }
            }
        }
        private string _observacionesOp;
    
        [DataMemberAttribute()]
        public Nullable<bool> EsOperacionDeIncidencia
        {
            get
            {
                return _esOperacionDeIncidencia;
            }
            set
            {
                if (_esOperacionDeIncidencia != value)
                {
                    _esOperacionDeIncidencia = value;
                    OnPropertyChanged("EsOperacionDeIncidencia");
                }
            }
        }
        private Nullable<bool> _esOperacionDeIncidencia;
    
        [DataMemberAttribute()]
        public Nullable<bool> Productiva
        {
            get
            {
                return _productiva;
            }
            set
            {
                if (_productiva != value)
                {
                    _productiva = value;
                    OnPropertyChanged("Productiva");
                }
            }
        }
        private Nullable<bool> _productiva;
    
        [DataMemberAttribute()]
        public Nullable<bool> Exclusiva
        {
            get
            {
                return _exclusiva;
            }
            set
            {
                if (_exclusiva != value)
                {
                    _exclusiva = value;
                    OnPropertyChanged("Exclusiva");
                }
            }
        }
        private Nullable<bool> _exclusiva;
    
        [DataMemberAttribute()]
        public bool Control_materiales
        {
            get
            {
                return _control_materiales;
            }
            set
            {
                if (_control_materiales != value)
                {
                    _control_materiales = value;
                    OnPropertyChanged("Control_materiales");
                }
            }
        }
        private bool _control_materiales;
        #endregion

        #region INotifyPropertyChanged
        private event PropertyChangedEventHandler _propertyChanged;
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
        #endregion

        #region ChangeTracking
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
    
        protected virtual void ClearNavigationProperties()
        {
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
    }
}
