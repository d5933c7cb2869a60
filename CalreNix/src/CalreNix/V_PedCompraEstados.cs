using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_PedCompraEstados : IObjectWithChangeTracker,  System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        [DataMember]
        public global::System.String Serie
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
        private global::System.String _serie;
    
        [DataMember]
        public global::System.Int64 Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {                        
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;
    
        [DataMember]
        public global::System.String Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private global::System.String _su_referencia;
    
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
        public global::System.String Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private global::System.String _codigo_persona;
    
        [DataMember]
        public global::System.Nullable<decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                if(_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<global::System.Decimal> _total_factura;
    
        [DataMember]
        public global::System.Int32 Fk_centro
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
        private global::System.Int32 _fk_centro;
    
        [DataMember]
        public global::System.Nullable<int> Pendiente
        {
            get
            {
                return _pendiente;
            }
            set
            {
                if(_pendiente != value)
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        private Nullable<global::System.Int32> _pendiente;
    
        [DataMember]
        public global::System.Nullable<int> AsociadoParcial
        {
            get
            {
                return _asociadoParcial;
            }
            set
            {
                if(_asociadoParcial != value)
                {
                    _asociadoParcial = value;
                    OnPropertyChanged("AsociadoParcial");
                }
            }
        }
        private Nullable<global::System.Int32> _asociadoParcial;
    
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
        public global::System.Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
            set
            {
                if(_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_anulada;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_asociada
        {
            get
            {
                return _cantidad_asociada;
            }
            set
            {
                if(_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_asociada;
    
        [DataMember]
        public global::System.Nullable<decimal> Cantidad_pendiente
        {
            get
            {
                return _cantidad_pendiente;
            }
            set
            {
                if(_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_pendiente;
    
        [DataMember]
        public global::System.String NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private global::System.String _nombreCompleto;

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
