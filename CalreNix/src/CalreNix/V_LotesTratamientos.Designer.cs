namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_LotesTratamientos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private Nullable<DateTime> _fecha_hora;
        private string _fk_articulo;
        private string _desc_articulo;
        private string _lote;
        private string _fk_almacen;
        private string _desc_almacen;
        private Nullable<decimal> _cantidad_lote;
        private string _fk_serie;
        private string _desc_serie;
        private Nullable<DateTime> _fecha_lote;
        private string _lote_etiqueta;
        private Nullable<int> _añada;
        private Nullable<DateTime> _fecha_caducidad;
        private Nullable<DateTime> _fecha_consumo_preferente;
        private string _fk_articulo_tra;
        private string _desc_articulo_tra;
        private string _fk_almacen_tra;
        private string _desc_almacen_tra;
        private string _lote_tra;
        private Nullable<decimal> _dosis;
        private Nullable<short> _fk_unidad_dosis;
        private string _desc_unidad_dosis;
        private Nullable<decimal> _cantidad;
        private Nullable<short> _fk_unidad_cantidad;
        private string _desc_unidad_cantidad;
        private Nullable<System.Guid> _fk_movimiento;
        private string _observaciones;
        private Nullable<long> _num_movimiento;
        private int _fk_centro;
        private string _desc_centro;
        private Nullable<long> _numero;
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set{ _PuedeCerrar = value; }
        }
        [DataMember()]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember()]
        public Nullable<DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        [DataMember()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        [DataMember()]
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
        [DataMember()]
        public string Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        [DataMember()]
        public string Fk_almacen
        {
            get
            {
                return _fk_almacen;
            }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        [DataMember()]
        public string Desc_almacen
        {
            get
            {
                return _desc_almacen;
            }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Cantidad_lote
        {
            get
            {
                return _cantidad_lote;
            }
            set
            {
                if (_cantidad_lote != value)
                {
                    _cantidad_lote = value;
                    OnPropertyChanged("Cantidad_lote");
                }
            }
        }
        [DataMember()]
        public string Fk_serie
        {
            get
            {
                return _fk_serie;
            }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        [DataMember()]
        public string Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        [DataMember()]
        public Nullable<DateTime> Fecha_lote
        {
            get
            {
                return _fecha_lote;
            }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        [DataMember()]
        public string Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        [DataMember()]
        public Nullable<int> Añada
        {
            get
            {
                return _añada;
            }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        [DataMember()]
        public Nullable<DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        [DataMember()]
        public Nullable<DateTime> Fecha_consumo_preferente
        {
            get
            {
                return _fecha_consumo_preferente;
            }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        [DataMember()]
        public string Fk_articulo_tra
        {
            get
            {
                return _fk_articulo_tra;
            }
            set
            {
                if (_fk_articulo_tra != value)
                {
                    _fk_articulo_tra = value;
                    OnPropertyChanged("Fk_articulo_tra");
                }
            }
        }
        [DataMember()]
        public string Desc_articulo_tra
        {
            get
            {
                return _desc_articulo_tra;
            }
            set
            {
                if (_desc_articulo_tra != value)
                {
                    _desc_articulo_tra = value;
                    OnPropertyChanged("Desc_articulo_tra");
                }
            }
        }
        [DataMember()]
        public string Fk_almacen_tra
        {
            get
            {
                return _fk_almacen_tra;
            }
            set
            {
                if (_fk_almacen_tra != value)
                {
                    _fk_almacen_tra = value;
                    OnPropertyChanged("Fk_almacen_tra");
                }
            }
        }
        [DataMember()]
        public string Desc_almacen_tra
        {
            get
            {
                return _desc_almacen_tra;
            }
            set
            {
                if (_desc_almacen_tra != value)
                {
                    _desc_almacen_tra = value;
                    OnPropertyChanged("Desc_almacen_tra");
                }
            }
        }
        [DataMember()]
        public string Lote_tra
        {
            get
            {
                return _lote_tra;
            }
            set
            {
                if (_lote_tra != value)
                {
                    _lote_tra = value;
                    OnPropertyChanged("Lote_tra");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Dosis
        {
            get
            {
                return _dosis;
            }
            set
            {
                if (_dosis != value)
                {
                    _dosis = value;
                    OnPropertyChanged("Dosis");
                }
            }
        }
        [DataMember()]
        public Nullable<short> Fk_unidad_dosis
        {
            get
            {
                return _fk_unidad_dosis;
            }
            set
            {
                if (_fk_unidad_dosis != value)
                {
                    _fk_unidad_dosis = value;
                    OnPropertyChanged("Fk_unidad_dosis");
                }
            }
        }
        [DataMember()]
        public string Desc_unidad_dosis
        {
            get
            {
                return _desc_unidad_dosis;
            }
            set
            {
                if (_desc_unidad_dosis != value)
                {
                    _desc_unidad_dosis = value;
                    OnPropertyChanged("Desc_unidad_dosis");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Cantidad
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
        [DataMember()]
        public Nullable<short> Fk_unidad_cantidad
        {
            get
            {
                return _fk_unidad_cantidad;
            }
            set
            {
                if (_fk_unidad_cantidad != value)
                {
                    _fk_unidad_cantidad = value;
                    OnPropertyChanged("Fk_unidad_cantidad");
                }
            }
        }
        [DataMember()]
        public string Desc_unidad_cantidad
        {
            get
            {
                return _desc_unidad_cantidad;
            }
            set
            {
                if (_desc_unidad_cantidad != value)
                {
                    _desc_unidad_cantidad = value;
                    OnPropertyChanged("Desc_unidad_cantidad");
                }
            }
        }
        [DataMember()]
        public Nullable<System.Guid> Fk_movimiento
        {
            get
            {
                return _fk_movimiento;
            }
            set
            {
                if (_fk_movimiento != value)
                {
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        [DataMember()]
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
        [DataMember()]
        public Nullable<long> Num_movimiento
        {
            get
            {
                return _num_movimiento;
            }
            set
            {
                if (_num_movimiento != value)
                {
                    _num_movimiento = value;
                    OnPropertyChanged("Num_movimiento");
                }
            }
        }
        [DataMember()]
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
        [DataMember()]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        [DataMember()]
        public Nullable<long> Numero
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

        #region ChangeTracking
    
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set {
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
        protected bool IsDeserializing { get; private set; }
		
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
		
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		
		protected virtual void ClearNavigationProperties() {
		}
		#endregion
    }
}
