/*
 * Carries a flat set of text, date and flag values as data-member properties; each setter stores a
 * changed value and calls OnPropertyChanged, which marks the lazily created tracker Modified
 * unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Id is the key and
 * may only change while tracking is off or the state is Added. The tracker travels with the
 * serialized object, its Deleted transition calls ClearNavigationProperties, and the
 * OnDeserialized callback turns tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_PersonasMensajes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// True from construction with new; within this class only OnPropertyChanged writes it, and
        /// only to false, so it tells whether any property has really changed.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set
            {
                _PuedeCerrar = value;
            }
        }
    
        #region Primitive Properties
    
        [DataMember]
        public  System.Guid Id
        {
            get { return _id; }
            set
            {
                    // Equal Guids skip the tracking check, so re-assigning the current key is
                    // allowed at any time; a different Guid throws while tracking is enabled and
                    // the state is anything but Added.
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
        private System.Guid _id;

        [DataMember]
        public  string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public  string NombreCompleto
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
        private string _nombreCompleto;

        [DataMember]
        public  string Fk_mensaje
        {
            get
            {
                return _fk_mensaje;
            }
            set
            {
                if (_fk_mensaje != value)
                {
                    _fk_mensaje = value;
                    OnPropertyChanged("Fk_mensaje");
                }
            }
        }
        private string _fk_mensaje;

        [DataMember]
        public  string Descripcion_corta
        {
            get
            {
                return _descripcion_corta;
            }
            set
            {
                if (_descripcion_corta != value)
                {
                    _descripcion_corta = value;
                    OnPropertyChanged("Descripcion_corta");
                }
            }
        }
        private string _descripcion_corta;

        [DataMember]
        public  string Descripcion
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

        /// <summary>
        /// Fecha_desde and Fecha_hasta are set independently and neither setter compares them, so
        /// any pair, including Fecha_hasta before Fecha_desde or either one null, is stored as
        /// given.
        /// </summary>
        [DataMember]
        public  Nullable<System.DateTime> Fecha_desde
        {
            get
            {
                return _fecha_desde;
            }
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_desde;

        [DataMember]
        public  Nullable<System.DateTime> Fecha_hasta
        {
            get
            {
                return _fecha_hasta;
            }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;

        [DataMember]
        public  Nullable<System.DateTime> Fecha_desactivado
        {
            get
            {
                return _fecha_desactivado;
            }
            set
            {
                if (_fecha_desactivado != value)
                {
                    _fecha_desactivado = value;
                    OnPropertyChanged("Fecha_desactivado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_desactivado;

        [DataMember]
        public  string Usuario_desativado
        {
            get
            {
                return _usuario_desativado;
            }
            set
            {
                if (_usuario_desativado != value)
                {
                    _usuario_desativado = value;
                    OnPropertyChanged("Usuario_desativado");
                }
            }
        }
        private string _usuario_desativado;

        [DataMember]
        public  string Series_tipo_doc
        {
            get
            {
                return _series_tipo_doc;
            }
            set
            {
                if (_series_tipo_doc != value)
                {
                    _series_tipo_doc = value;
                    OnPropertyChanged("Series_tipo_doc");
                }
            }
        }
        private string _series_tipo_doc;

        /// <summary>
        /// Nullable&lt;bool&gt; has three values; the lifted != makes null to false, false to true
        /// and true to null each count as a change, while null to null does nothing.
        /// </summary>
        [DataMember]
        public  Nullable<bool> Mensaje_impeditivo
        {
            get
            {
                return _mensaje_impeditivo;
            }
            set
            {
                if (_mensaje_impeditivo != value)
                {
                    _mensaje_impeditivo = value;
                    OnPropertyChanged("Mensaje_impeditivo");
                }
            }
        }
        private Nullable<bool> _mensaje_impeditivo;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Order matters: the state moves to Modified (Added and Deleted are kept) before handlers
        /// run, so a handler sees the updated state, but PuedeCerrar is cleared only after them.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
               ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises PropertyChanged; unlike OnPropertyChanged it neither changes the tracker
        /// state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
    
            /// <summary>
            /// The getter never returns null because it creates and hooks a tracker on demand; the
            /// setter moves the ObjectStateChanging subscription from the old tracker to the new
            /// one so only the current tracker calls back.
            /// </summary>
            [DataMember]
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
    
        #endregion
        #region ComplexTypes

        #endregion
    
        /// <summary>
        /// Only a transition to Deleted reaches ClearNavigationProperties; every other new state is
        /// ignored.
        /// </summary>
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
    
        /// <summary>
        /// Clears IsDeserializing and enables tracking once the serializer has finished, which also
        /// creates a tracker if none was read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty virtual hook run on deletion; a derived class can override it to release
        /// references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }

}
