/*
 * Holds one saved grid or panel configuration as a data-contract entity that records its own
 * edits. The configuration is its Xml and XmlConf text, plus the user, form, control and flags it
 * belongs to. Each property setter compares the incoming value with its field, stores it and calls
 * OnPropertyChanged. That method marks the attached ObjectChangeTracker as Modified unless the
 * entity is Added or Deleted, then notifies PropertyChanged subscribers. The tracker is created on
 * the first read of ChangeTracker, with its ObjectStateChanging event wired to
 * HandleObjectStateChanging, and the serializer callbacks raise and lower IsDeserializing and turn
 * tracking on once the object is rebuilt.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Configuración guardada de un grid o panel (Xml) de un formulario, de un usuario o global.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GridsPaneles: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                // An equal value leaves the setter at once, so assigning the same Id again neither
                // raises PropertyChanged nor marks the entity Modified.
                if (_id != value)
                {
                    // Propiedad de la clave: con el seguimiento activo sólo cambia en estado Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Example: with tracking enabled and the state Modified, setting Id from 5
                        // to 6 throws here and _id keeps 5. The same assignment goes through when
                        // tracking is disabled or the state is Added.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so PropertyChanged
                    // handlers already read the new key.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aplicacion
        {
            get
            {
                return _aplicacion;
            }
            set
            {
                // String != compares by value, so assigning equal text that comes from another
                // source is not a change.
                if (_aplicacion != value)
                {
                    _aplicacion = value;
                    OnPropertyChanged("Aplicacion");
                }
            }
        }
        private string _aplicacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_usuario
        {
            get
            {
                return _id_usuario;
            }
            set
            {
                if (_id_usuario != value)
                {
                    _id_usuario = value;
                    OnPropertyChanged("Id_usuario");
                }
            }
        }
        private string _id_usuario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Formulario
        {
            get
            {
                return _formulario;
            }
            set
            {
                if (_formulario != value)
                {
                    _formulario = value;
                    OnPropertyChanged("Formulario");
                }
            }
        }
        private string _formulario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreControl
        {
            get
            {
                return _nombreControl;
            }
            set
            {
                if (_nombreControl != value)
                {
                    _nombreControl = value;
                    OnPropertyChanged("NombreControl");
                }
            }
        }
        private string _nombreControl;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreConfiguracion
        {
            get
            {
                return _nombreConfiguracion;
            }
            set
            {
                if (_nombreConfiguracion != value)
                {
                    _nombreConfiguracion = value;
                    OnPropertyChanged("NombreConfiguracion");
                }
            }
        }
        private string _nombreConfiguracion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> TipoControl
        {
            get
            {
                return _tipoControl;
            }
            set
            {
                // The lifted comparison treats null and 0 as different, so going from null to 0
                // counts as a change and marks the entity, while null to null does not.
                if (_tipoControl != value)
                {
                    _tipoControl = value;
                    OnPropertyChanged("TipoControl");
                }
            }
        }
        private Nullable<byte> _tipoControl;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha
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
        private Nullable<DateTime> _fecha;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Global
        {
            get
            {
                return _global;
            }
            set
            {
                // Same lifted rule for the flag: null to false is a change, false to false is not.
                if (_global != value)
                {
                    _global = value;
                    OnPropertyChanged("Global");
                }
            }
        }
        private Nullable<bool> _global;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xml
        {
            get
            {
                return _xml;
            }
            set
            {
                // Xml holds the saved layout as one string, so any difference in its text, even in
                // whitespace, counts as a change and marks the whole entity Modified.
                if (_xml != value)
                {
                    _xml = value;
                    OnPropertyChanged("Xml");
                }
            }
        }
        private string _xml;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia_auxiliar
        {
            get
            {
                return _referencia_auxiliar;
            }
            set
            {
                if (_referencia_auxiliar != value)
                {
                    _referencia_auxiliar = value;
                    OnPropertyChanged("Referencia_auxiliar");
                }
            }
        }
        private string _referencia_auxiliar;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XmlConf
        {
            get
            {
                return _xmlConf;
            }
            set
            {
                if (_xmlConf != value)
                {
                    _xmlConf = value;
                    OnPropertyChanged("XmlConf");
                }
            }
        }
        private string _xmlConf;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Reading ChangeTracker here creates a tracker when none is attached, so the first setter
        /// call on a new instance leaves one in place. The state is set before subscribers run, so
        /// a handler already sees Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added y Deleted se conservan; cualquier otro estado pasa a Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the private event is null, hence the check before invoking it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies subscribers and leaves the tracker state as
        /// it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference and are kept in the private _propertyChanged event.
        /// </summary>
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
    
        #region IObjectWithChangeTracker
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The handler is attached only when the tracker is created here, so repeated reads
                // never subscribe it twice.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set 
            {
                // Replacing the tracker first detaches the handler from the old one, so state
                // changes on a discarded tracker no longer reach this entity. Assigning null
                // leaves no tracker until the next read creates a fresh one.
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
            // Only a move to Deleted triggers the clearing; every other new state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; it is protected so
        /// derived classes can test it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // From here on tracking is enabled, so after deserialization any change to Id throws
            // unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here because this entity has no navigation properties to clear; derived classes
        /// may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion
    }
}
