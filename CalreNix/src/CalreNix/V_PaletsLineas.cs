using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_PaletsLineas : IObjectWithChangeTracker,  System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        [DataMember]
        public global::System.Guid Id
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
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.String SSCC
        {
            get
            {
                return _sSCC;
            }
            set
            {
                if (_sSCC != value)
                {
                    _sSCC = value;
                    OnPropertyChanged("SSCC");
                }
            }
        }
        private global::System.String _sSCC;
    
        [DataMember]
        public global::System.String Fk_palet
        {
            get
            {
                return _fk_palet;
            }
            set
            {
                if (_fk_palet != value)
                {
                    _fk_palet = value;
                    OnPropertyChanged("Fk_palet");
                }
            }
        }
        private global::System.String _fk_palet;
    
        [DataMember]
        public global::System.String Fk_articulo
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
        private global::System.String _fk_articulo;
    
        [DataMember]
        public global::System.String Desc_articulo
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
        private global::System.String _desc_articulo;
    
        [DataMember]
        public global::System.String GTIN13
        {
            get
            {
                return _gTIN13;
            }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;
                    OnPropertyChanged("GTIN13");
                }
            }
        }
        private global::System.String _gTIN13;
    
        [DataMember]
        public global::System.String GTIN14
        {
            get
            {
                return _gTIN14;
            }
            set
            {
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;
                    OnPropertyChanged("GTIN14");
                }
            }
        }
        private global::System.String _gTIN14;
    
        [DataMember]
        public global::System.Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if(_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<global::System.Decimal> _bultos;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if(_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad;
    
        [DataMember]
        public global::System.String Lote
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
        private global::System.String _lote;
    
        [DataMember]
        public global::System.Nullable<int> Unidades_por_caja
        {
            get
            {
                return _unidades_por_caja;
            }
            set
            {
                if(_unidades_por_caja != value)
                {
                    _unidades_por_caja = value;
                    OnPropertyChanged("Unidades_por_caja");
                }
            }
        }
        private Nullable<global::System.Int32> _unidades_por_caja;
    
        [DataMember]
        public global::System.Nullable<int> Cajas_por_palet
        {
            get
            {
                return _cajas_por_palet;
            }
            set
            {
                if(_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
        private Nullable<global::System.Int32> _cajas_por_palet;
    
        [DataMember]
        public global::System.Nullable<System.DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                if(_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public global::System.Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if(_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<global::System.Int32> _fk_centro;
    
        [DataMember]
        public global::System.String Desc_centro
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
        private global::System.String _desc_centro;
    
        [DataMember]
        public global::System.String Fk_almacen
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
        private global::System.String _fk_almacen;
    
        [DataMember]
        public global::System.String Desc_almacen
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
        private global::System.String _desc_almacen;
    
        [DataMember]
        public global::System.String Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private global::System.String _fk_cliente;
    
        [DataMember]
        public global::System.String Nombre_cliente
        {
            get
            {
                return _nombre_cliente;
            }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private global::System.String _nombre_cliente;
    
        [DataMember]
        public global::System.String Entrada_SerieTipoDoc
        {
            get
            {
                return _entrada_SerieTipoDoc;
            }
            set
            {
                if (_entrada_SerieTipoDoc != value)
                {
                    _entrada_SerieTipoDoc = value;
                    OnPropertyChanged("Entrada_SerieTipoDoc");
                }
            }
        }
        private global::System.String _entrada_SerieTipoDoc;
    
        [DataMember]
        public global::System.String Entrada_Serie
        {
            get
            {
                return _entrada_Serie;
            }
            set
            {
                if (_entrada_Serie != value)
                {
                    _entrada_Serie = value;
                    OnPropertyChanged("Entrada_Serie");
                }
            }
        }
        private global::System.String _entrada_Serie;
    
        [DataMember]
        public global::System.Nullable<long> Entrada_Numero
        {
            get
            {
                return _entrada_Numero;
            }
            set
            {
                if(_entrada_Numero != value)
                {
                    _entrada_Numero = value;
                    OnPropertyChanged("Entrada_Numero");
                }
            }
        }
        private Nullable<global::System.Int64> _entrada_Numero;
    
        [DataMember]
        public global::System.String Salida_SerieTipoDoc
        {
            get
            {
                return _salida_SerieTipoDoc;
            }
            set
            {
                if (_salida_SerieTipoDoc != value)
                {
                    _salida_SerieTipoDoc = value;
                    OnPropertyChanged("Salida_SerieTipoDoc");
                }
            }
        }
        private global::System.String _salida_SerieTipoDoc;
    
        [DataMember]
        public global::System.String Salida_Serie
        {
            get
            {
                return _salida_Serie;
            }
            set
            {
                if (_salida_Serie != value)
                {
                    _salida_Serie = value;
                    OnPropertyChanged("Salida_Serie");
                }
            }
        }
        private global::System.String _salida_Serie;
    
        [DataMember]
        public global::System.Nullable<long> Salida_Numero
        {
            get
            {
                return _salida_Numero;
            }
            set
            {
                if(_salida_Numero != value)
                {
                    _salida_Numero = value;
                    OnPropertyChanged("Salida_Numero");
                }
            }
        }
        private Nullable<global::System.Int64> _salida_Numero;
    
        [DataMember]
        public global::System.Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if(_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;
    
        [DataMember]
        public global::System.Nullable<System.DateTime> Fecha_hora_salida
        {
            get
            {
                return _fecha_hora_salida;
            }
            set
            {
                if(_fecha_hora_salida != value)
                {
                    _fecha_hora_salida = value;
                    OnPropertyChanged("Fecha_hora_salida");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora_salida;

        #endregion
    
        #region Navigation Properties
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region ChangeTracking
        
        #region INotifyPropertyChanged
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        #endregion
        
        #region ObjectChangeTracker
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
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ComplexType Change Tracking
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
          
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        
        #endregion
    }
}
