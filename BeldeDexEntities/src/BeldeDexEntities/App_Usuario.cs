/*
 * Holds one App_Usuario record: a key, several plain fields, a link to one Usuario through the
 * Id_usuario string and the Usuarios reference, and a TrackableCollection of App_Empresa objects
 * it owns. The Usuarios setter runs FixupUsuarios, which moves this object between
 * Usuario.App_Usuarios collections and copies the string key. Edits to App_Empresas run
 * FixupApp_Empresas, which points each company back here, records the change when tracking is on,
 * and attaches or detaches the company's cascade-delete handler. Scalar edits mark the tracker
 * Modified unless it is Added or Deleted. Fixup is skipped while deserializing, and
 * OnDeserializedMethod enables tracking afterwards.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// With IsReference=true, each App_Empresa and Usuario instance reached through this object is
    /// serialized once and restored as a shared reference, so the two-way links survive the round
    /// trip.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(App_Empresa))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Usuario))]
    public class App_Usuario: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_App_Usuario
        {
            get
            {
                return _id_App_Usuario;
            }
            set
            {
                if (_id_App_Usuario != value)
                {
                    // Changing the key of a tracked object throws unless its state is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_App_Usuario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_App_Usuario = value;
                    OnPropertyChanged("Id_App_Usuario");
                }
            }
        }
        private int _id_App_Usuario;
    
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
                    // The previous string is passed to RecordOriginalValue before being replaced.
                    ChangeTracker.RecordOriginalValue("Id_usuario", _id_usuario);
                    // String inequality here is ordinal and case-sensitive, so a value of "abc"
                    // against a loaded Usuarios key of "ABC" drops the reference, as does setting
                    // null while the loaded key is not null. Dropping it runs FixupUsuarios, which
                    // removes this object from that Usuario's App_Usuarios; during deserialization
                    // the reference is kept.
                    if (!IsDeserializing && Usuarios != null && Usuarios.Id_usuario != value)
                    {
                        Usuarios = null;
                    }
                    _id_usuario = value;
                    OnPropertyChanged("Id_usuario");
                }
            }
        }
        private string _id_usuario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aplicacion
        {
            get
            {
                return _aplicacion;
            }
            set
            {
                if (_aplicacion != value)
                {
                    _aplicacion = value;
                    OnPropertyChanged("Aplicacion");
                }
            }
        }
        private string _aplicacion;
    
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
        public bool Hacer_copia
        {
            get
            {
                return _hacer_copia;
            }
            set
            {
                if (_hacer_copia != value)
                {
                    _hacer_copia = value;
                    OnPropertyChanged("Hacer_copia");
                }
            }
        }
        private bool _hacer_copia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Restaurar_copia
        {
            get
            {
                return _restaurar_copia;
            }
            set
            {
                if (_restaurar_copia != value)
                {
                    _restaurar_copia = value;
                    OnPropertyChanged("Restaurar_copia");
                }
            }
        }
        private bool _restaurar_copia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_empresa_inicial
        {
            get
            {
                return _codigo_empresa_inicial;
            }
            set
            {
                if (_codigo_empresa_inicial != value)
                {
                    _codigo_empresa_inicial = value;
                    OnPropertyChanged("Codigo_empresa_inicial");
                }
            }
        }
        private string _codigo_empresa_inicial;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Formulario_inicial
        {
            get
            {
                return _formulario_inicial;
            }
            set
            {
                if (_formulario_inicial != value)
                {
                    _formulario_inicial = value;
                    OnPropertyChanged("Formulario_inicial");
                }
            }
        }
        private string _formulario_inicial;
    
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Licencia_cliente
        {
            get
            {
                return _licencia_cliente;
            }
            set
            {
                if (_licencia_cliente != value)
                {
                    _licencia_cliente = value;
                    OnPropertyChanged("Licencia_cliente");
                }
            }
        }
        private string _licencia_cliente;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Roles
        {
            get
            {
                return _roles;
            }
            set
            {
                if (_roles != value)
                {
                    _roles = value;
                    OnPropertyChanged("Roles");
                }
            }
        }
        private string _roles;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Built on first access with FixupApp_Empresas subscribed, so adds and removes on the
        /// collection are mirrored onto each company's App_Usuarios.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<App_Empresa> App_Empresas
        {
            get
            {
                if (_app_Empresas == null)
                {
                    _app_Empresas = new TrackableCollection<App_Empresa>();
                    _app_Empresas.CollectionChanged += FixupApp_Empresas;
                }
                return _app_Empresas;
            }
            set
            {
                if (!ReferenceEquals(_app_Empresas, value))
                {
                    // Assigning a different collection instance is refused while tracking is
                    // enabled; items must be added or removed one by one instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Moves the CollectionChanged subscription and each company's cascade-delete
                    // handler from the old collection to the new one, so deleting this user
                    // cascades only to companies in the current collection. Back references on the
                    // companies are not changed by the swap.
                    if (_app_Empresas != null)
                    {
                        _app_Empresas.CollectionChanged -= FixupApp_Empresas;
                        foreach (var item in _app_Empresas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _app_Empresas = value;
                    if (_app_Empresas != null)
                    {
                        _app_Empresas.CollectionChanged += FixupApp_Empresas;
                        foreach (var item in _app_Empresas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("App_Empresas");
                }
            }
        }
        private TrackableCollection<App_Empresa> _app_Empresas;
    
        /// <summary>
        /// Assigning the same Usuario instance again has no effect. Otherwise the field is set
        /// first, so that FixupUsuarios sees the new value, and PropertyChanged is raised last.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Usuario Usuarios
        {
            get
            {
                return _usuarios;
            }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    var previousValue = _usuarios;
                    _usuarios = value;
                    FixupUsuarios(previousValue);
                    OnNavigationPropertyChanged("Usuarios");
                }
            }
        }
        private Usuario _usuarios;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// The state becomes Modified only from a state other than Added or Deleted, so a pending
        /// insert or delete keeps its meaning.
        /// </summary>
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
        }
        /// <summary>
        /// Raises PropertyChanged without changing the state; FixupUsuarios and FixupApp_Empresas
        /// record relationship edits in the tracker.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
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
        /// <summary>
        /// Lazily created; whenever the tracker is created or swapped, HandleObjectStateChanging
        /// follows it, so the subscription always sits on the current tracker.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Deleted is the only new state acted on; it empties App_Empresas and releases Usuarios.
        /// </summary>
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
    
        /// <summary>
        /// While set, the Id_usuario setter keeps its reference and both fixup methods do nothing,
        /// so members arrive exactly as serialized.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking starts only after deserialization is complete, so restoring the members is not
        /// itself recorded as edits.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the ObjectStateChanging handler shape; when the tracker it is attached to moves to
        /// Deleted, this object is passed to MarkAsDeletedMELNOLIX.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeletedMELNOLIX();
            }
        }
        /// <summary>
        /// Clearing the collection goes through FixupApp_Empresas, and nulling Usuarios goes
        /// through FixupUsuarios, so each released object also drops its side of the link.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            App_Empresas.Clear();
            Usuarios = null;
        }
    
        /// <summary>
        /// Skipped during deserialization, when both ends are restored as received.
        /// </summary>
        private void FixupUsuarios(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // When the change began with the previous Usuario removing this object from its
            // App_Usuarios, this object is already gone, so removal is attempted only if it is
            // still present.
            if (previousValue != null && previousValue.App_Usuarios.Contains(this))
            {
                previousValue.App_Usuarios.Remove(this);
            }
    
            if (Usuarios != null)
            {
                Usuarios.App_Usuarios.Add(this);
                // The copied string equals the Usuario's own key, so the Id_usuario setter keeps
                // the reference and only records the old key.
                Id_usuario = Usuarios.Id_usuario;
            }
    
            // Setting the reference back to the Usuario held as original deletes that entry; any
            // other change records the previous Usuario. For example, X to Y records X, then Y
            // back to X removes the X entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Usuarios")
                    && (ChangeTracker.OriginalValues["Usuarios"] == Usuarios))
                {
                    ChangeTracker.OriginalValues.Remove("Usuarios");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Usuarios", previousValue);
                }
                // A linked Usuario that is not yet tracked has StartTracking called on it, so its
                // edits are recorded too.
                if (Usuarios != null && !Usuarios.ChangeTracker.ChangeTrackingEnabled)
                {
                    Usuarios.StartTracking();
                }
            }
        }

        /// <summary>
        /// Reacts to CollectionChanged on App_Empresas; nothing is done while deserializing.
        /// </summary>
        private void FixupApp_Empresas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (App_Empresa item in e.NewItems)
                {
                    // Moving a company between users happens here. If company E sits in user A's
                    // App_Empresas and is added to user B's, this assignment runs E's
                    // FixupApp_Usuarios, which removes E from A's collection and copies B's
                    // Id_App_Usuario into E. A's own fixup then sees E pointing at B and leaves
                    // that reference alone.
                    item.App_Usuarios = this;
                    // The company's tracking is started, and the addition recorded, only when this
                    // user is tracked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("App_Empresas", item);
                    }
                    // Attached regardless of tracking, so a move of this user to Deleted marks
                    // each company in the collection as deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;                
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (App_Empresa item in e.OldItems)
                {
                    // A company moved to another user already points there, so only a back
                    // reference still aimed at this user is cleared.
                    if (ReferenceEquals(item.App_Usuarios, this))
                    {
                        item.App_Usuarios = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("App_Empresas", item);
                    }
                    // Detaching the handler means deleting this user no longer cascades to the
                    // removed company.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;                
                }
            }
        }
        #endregion

        #endregion
    }
}
