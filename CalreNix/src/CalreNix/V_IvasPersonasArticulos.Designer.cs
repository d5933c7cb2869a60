using System;

namespace CalreNix
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class V_IvasPersonasArticulos: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Grupo_persona
        {
            get
            {
                return _grupo_persona;
            }
            set
            {
                if (_grupo_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Grupo_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _grupo_persona = value;
                    OnPropertyChanged("Grupo_persona");
                }
            }
        }
        private global::System.Int16 _grupo_persona;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Grupo_articulo
        {
            get
            {
                return _grupo_articulo;
            }
            set
            {
                if (_grupo_articulo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Grupo_articulo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _grupo_articulo = value;
                    OnPropertyChanged("Grupo_articulo");
                }
            }
        }
        private global::System.Int16 _grupo_articulo;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<global::System.Int16> _codigo_iva;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_iva
        {
            get
            {
                return _desc_iva;
            }
            set
            {
                if (_desc_iva != value)
                {
                    _desc_iva = value;
                    OnPropertyChanged("Desc_iva");
                }
            }
        }
        private string _desc_iva;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_grupo_persona
        {
            get
            {
                return _desc_grupo_persona;
            }
            set
            {
                if (_desc_grupo_persona != value)
                {
                    _desc_grupo_persona = value;
                    OnPropertyChanged("Desc_grupo_persona");
                }
            }
        }
        private string _desc_grupo_persona;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_grupo_articulo
        {
            get
            {
                return _desc_grupo_articulo;
            }
            set
            {
                if (_desc_grupo_articulo != value)
                {
                    _desc_grupo_articulo = value;
                    OnPropertyChanged("Desc_grupo_articulo");
                }
            }
        }
        private string _desc_grupo_articulo;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Pc_iva
        {
            get
            {
                return _pc_iva;
            }
            set
            {
                if (_pc_iva != value)
                {
                    _pc_iva = value;
                    OnPropertyChanged("Pc_iva");
                }
            }
        }
        private Nullable<global::System.Decimal> _pc_iva;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Pc_re
        {
            get
            {
                return _pc_re;
            }
            set
            {
                if (_pc_re != value)
                {
                    _pc_re = value;
                    OnPropertyChanged("Pc_re");
                }
            }
        }
        private Nullable<global::System.Decimal> _pc_re;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Pc_irpf
        {
            get
            {
                return _pc_irpf;
            }
            set
            {
                if (_pc_irpf != value)
                {
                    _pc_irpf = value;
                    OnPropertyChanged("Pc_irpf");
                }
            }
        }
        private Nullable<global::System.Decimal> _pc_irpf;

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
