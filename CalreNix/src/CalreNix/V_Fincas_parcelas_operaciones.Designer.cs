using System;

namespace CalreNix
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class V_Fincas_parcelas_operaciones: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private global::System.Int32 _codigo;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_finca
        {
            get
            {
                return _id_finca;
            }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_parcela
        {
            get
            {
                return _id_parcela;
            }
            set
            {
                if (_id_parcela != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id_parcela' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        private global::System.Int32 _id_parcela;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poligono
        {
            get
            {
                return _poligono;
            }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Paraje
        {
            get
            {
                return _paraje;
            }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Particion
        {
            get
            {
                return _particion;
            }
            set
            {
                if (_particion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Particion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private global::System.Decimal _particion;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionMunicipio
        {
            get
            {
                return _descripcionMunicipio;
            }
            set
            {
                if (_descripcionMunicipio != value)
                {
                    _descripcionMunicipio = value;
                    OnPropertyChanged("DescripcionMunicipio");
                }
            }
        }
        private string _descripcionMunicipio;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Superficie
        {
            get
            {
                return _superficie;
            }
            set
            {
                if (_superficie != value)
                {
                    _superficie = value;
                    OnPropertyChanged("Superficie");
                }
            }
        }
        private Nullable<global::System.Decimal> _superficie;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> NumeroOperaciones
        {
            get
            {
                return _numeroOperaciones;
            }
            set
            {
                if (_numeroOperaciones != value)
                {
                    _numeroOperaciones = value;
                    OnPropertyChanged("NumeroOperaciones");
                }
            }
        }
        private Nullable<global::System.Int32> _numeroOperaciones;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionTipoSeccion
        {
            get
            {
                return _descripcionTipoSeccion;
            }
            set
            {
                if (_descripcionTipoSeccion != value)
                {
                    _descripcionTipoSeccion = value;
                    OnPropertyChanged("DescripcionTipoSeccion");
                }
            }
        }
        private string _descripcionTipoSeccion;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionParcela
        {
            get
            {
                return _descripcionParcela;
            }
            set
            {
                if (_descripcionParcela != value)
                {
                    _descripcionParcela = value;
                    OnPropertyChanged("DescripcionParcela");
                }
            }
        }
        private string _descripcionParcela;

        #endregion
        #region Custom properties in partial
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
        private bool _PuedeCerrar = true;
        #endregion

        #region  Navigation Properties
        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
    //------CustomPartialMethod
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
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
        #endregion

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        

        
        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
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
