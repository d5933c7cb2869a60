/*
 * Holds one user or group record and keeps its change state and its App_Usuarios links consistent
 * on its own. Each scalar setter runs only when the value really changes and then calls
 * OnPropertyChanged, which marks the shared ObjectChangeTracker as Modified. Adding an App_Usuario
 * to or removing one from App_Usuarios goes through FixupApp_Usuarios, which sets or clears the
 * item's Usuarios back-reference, records the change in the tracker and wires cascade delete. When
 * the tracker moves to Deleted, the collection is emptied. While deserializing, that fixup is
 * skipped, and tracking is switched on once deserialization ends.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Usuario (o grupo, con Es_grupo) de la base de datos de usuarios, con sus aplicaciones (App_Usuarios).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(App_Usuario))]
    public class Usuario: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_usuario
        {
            get
            {
                return _id_usuario;
            }
            set
            {
                // Ordinal string comparison, so assigning the same text again neither raises
                // PropertyChanged nor marks the entity Modified. With tracking on and the state
                // Unchanged, assigning any different id throws.
                if (_id_usuario != value)
                {
                    // Propiedad de la clave: con el seguimiento activo sólo cambia en estado Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_usuario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_usuario = value;
                    OnPropertyChanged("Id_usuario");
                }
            }
        }
        private string _id_usuario;
    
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
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }
        private string _password;
    
        /// <summary>
        /// The comparison is lifted over Nullable, so going from null to 0 counts as a change and
        /// marks the entity Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Dias_caducidad
        {
            get
            {
                return _dias_caducidad;
            }
            set
            {
                if (_dias_caducidad != value)
                {
                    _dias_caducidad = value;
                    OnPropertyChanged("Dias_caducidad");
                }
            }
        }
        private Nullable<int> _dias_caducidad;
    
        /// <summary>
        /// Like Dias_caducidad, a null value differs from any date, so setting a date for the first
        /// time raises a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<DateTime> _fecha_alta;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Inicio_password
        {
            get
            {
                return _inicio_password;
            }
            set
            {
                if (_inicio_password != value)
                {
                    _inicio_password = value;
                    OnPropertyChanged("Inicio_password");
                }
            }
        }
        private Nullable<DateTime> _inicio_password;
    
        /// <summary>
        /// The bool setters below follow the same rule: a repeated value is ignored and a new one
        /// calls OnPropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Administrador
        {
            get
            {
                return _administrador;
            }
            set
            {
                if (_administrador != value)
                {
                    _administrador = value;
                    OnPropertyChanged("Administrador");
                }
            }
        }
        private bool _administrador;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Es_grupo
        {
            get
            {
                return _es_grupo;
            }
            set
            {
                if (_es_grupo != value)
                {
                    _es_grupo = value;
                    OnPropertyChanged("Es_grupo");
                }
            }
        }
        private bool _es_grupo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Supervisor
        {
            get
            {
                return _supervisor;
            }
            set
            {
                if (_supervisor != value)
                {
                    _supervisor = value;
                    OnPropertyChanged("Supervisor");
                }
            }
        }
        private bool _supervisor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Usuario_visita
        {
            get
            {
                return _usuario_visita;
            }
            set
            {
                if (_usuario_visita != value)
                {
                    _usuario_visita = value;
                    OnPropertyChanged("Usuario_visita");
                }
            }
        }
        private bool _usuario_visita;

        #endregion
        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<App_Usuario> App_Usuarios
        {
            // The collection is created lazily and FixupApp_Usuarios is subscribed at creation.
            // Because of this, even the first Add on a fresh entity gets its back-reference and
            // its tracking record.
            get
            {
                if (_app_Usuarios == null)
                {
                    _app_Usuarios = new TrackableCollection<App_Usuario>();
                    _app_Usuarios.CollectionChanged += FixupApp_Usuarios;
                }
                return _app_Usuarios;
            }
            set
            {
                if (!ReferenceEquals(_app_Usuarios, value))
                {
                    // La colección entera sólo se sustituye con el seguimiento parado; con él activo
                    // los cambios pasan por Add y Remove, que quedan anotados.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_app_Usuarios != null)
                    {
                        _app_Usuarios.CollectionChanged -= FixupApp_Usuarios;
                        // The old items lose their HandleCascadeDelete subscriptions, so deleting
                        // this user later no longer reaches them.
                        foreach (var item in _app_Usuarios)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _app_Usuarios = value;
                    if (_app_Usuarios != null)
                    {
                        _app_Usuarios.CollectionChanged += FixupApp_Usuarios;
                        // Only cascade handlers are wired for items already in the assigned
                        // collection. FixupApp_Usuarios runs just for items added or removed after
                        // this point.
                        foreach (var item in _app_Usuarios)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // This only notifies listeners and leaves the tracker state alone, unlike
                    // OnPropertyChanged.
                    OnNavigationPropertyChanged("App_Usuarios");
                }
            }
        }
        private TrackableCollection<App_Usuario> _app_Usuarios;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// The State assignment only takes effect while the tracker has tracking enabled or is
        /// deserializing. On an untracked entity, setters notify listeners but leave the state as
        /// it is. Example: a tracked entity in Unchanged becomes Modified, while one in Added stays
        /// Added.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added y Deleted se conservan; cualquier otro estado pasa a Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Collection changes are recorded as additions or removals in FixupApp_Usuarios, so the
        /// entity itself is not marked Modified here.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through
        /// INotifyPropertyChanged.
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
            // A tracker created here starts in Added with tracking off, because those are
            // ObjectChangeTracker's field defaults.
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
                // The handler is moved from the old tracker to the new one. A replaced tracker no
                // longer clears this entity's links when it is set to Deleted.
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
            // The tracker raises ObjectStateChanging before it stores the new state, so the links
            // are cut while the entity still reports its previous state.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks of data contract
        /// serialization.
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
            // Tracking starts after deserialization, so edits made to a received copy are
            // recorded. The state that came with the data is kept.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // TrackableCollection.Clear removes the items one at a time. Each removal therefore
            // reaches FixupApp_Usuarios, which clears the back-reference, records the removal and
            // unhooks the cascade handler.
            App_Usuarios.Clear();
        }

        private void FixupApp_Usuarios(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Items added while the collection is being deserialized get no back-reference, no
            // recorded addition and no cascade handler from this method.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (App_Usuario item in e.NewItems)
                {
                    // Cada aplicación añadida apunta a este usuario.
                    item.Usuarios = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The added item also starts tracking, so its own later edits are
                            // recorded and do not pass unseen.
                            item.StartTracking();
                        }
                        // If the same item was recorded as removed from App_Usuarios, this cancels
                        // that removal instead of listing it as added. Example: Remove(a) then
                        // Add(a) leaves both lists without a.
                        ChangeTracker.RecordAdditionToCollectionProperties("App_Usuarios", item);
                    }
                    // Al borrar el usuario se borran en cascada sus aplicaciones.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (App_Usuario item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An item that was
                    // already assigned to another Usuario keeps its new owner.
                    if (ReferenceEquals(item.Usuarios, this))
                    {
                        item.Usuarios = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // This cancels a pending addition of the same item if there is one.
                        // Example: Add(b) then Remove(b) records nothing.
                        ChangeTracker.RecordRemovalFromCollectionProperties("App_Usuarios", item);
                    }
                    // Once removed, the item is no longer deleted in cascade when this user is
                    // deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        #endregion
    }
}
