using System;

namespace CalreNix
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class V_Fincas_parcelas_operaciones_lista: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_finca
        {
            get
            {
                return _id_finca;
            }
            set
            {
                if (_id_finca != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id_finca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private global::System.Int32 _id_finca;
        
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
        public global::System.Guid Id_operacion
        {
            get
            {
                return _id_operacion;
            }
            set
            {
                if (_id_operacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id_operacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_operacion = value;
                    OnPropertyChanged("Id_operacion");
                }
            }
        }
        private global::System.Guid _id_operacion;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fecha' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.DateTime _fecha;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> Fk_tarea
        {
            get
            {
                return _fk_tarea;
            }
            set
            {
                if (_fk_tarea != value)
                {
                    _fk_tarea = value;
                    OnPropertyChanged("Fk_tarea");
                }
            }
        }
        private Nullable<global::System.Int64> _fk_tarea;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_maquina
        {
            get
            {
                return _fk_maquina;
            }
            set
            {
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _fk_articulo;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Cantidad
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
        private Nullable<global::System.Decimal> _cantidad;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TiempoMinutos
        {
            get
            {
                return _tiempoMinutos;
            }
            set
            {
                if (_tiempoMinutos != value)
                {
                    _tiempoMinutos = value;
                    OnPropertyChanged("TiempoMinutos");
                }
            }
        }
        private Nullable<global::System.Int32> _tiempoMinutos;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_usuario_creacion
        {
            get
            {
                return _fk_usuario_creacion;
            }
            set
            {
                if (_fk_usuario_creacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fk_usuario_creacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_usuario_creacion = value;
                    OnPropertyChanged("Fk_usuario_creacion");
                }
            }
        }
        private string _fk_usuario_creacion;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fecha_creacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private global::System.DateTime _fecha_creacion;
        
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
        public string NombreOperario
        {
            get
            {
                return _nombreOperario;
            }
            set
            {
                if (_nombreOperario != value)
                {
                    _nombreOperario = value;
                    OnPropertyChanged("NombreOperario");
                }
            }
        }
        private string _nombreOperario;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionMaquina
        {
            get
            {
                return _descripcionMaquina;
            }
            set
            {
                if (_descripcionMaquina != value)
                {
                    _descripcionMaquina = value;
                    OnPropertyChanged("DescripcionMaquina");
                }
            }
        }
        private string _descripcionMaquina;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionArticulo
        {
            get
            {
                return _descripcionArticulo;
            }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;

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
