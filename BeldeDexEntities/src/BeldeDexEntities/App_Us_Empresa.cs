/*
 * Holds one App_Us_Empresa record: a key, several plain fields, and one link to an App_Empresa,
 * kept both as the Id_App_Emp key and as the App_Empresas reference. Setting App_Empresas runs
 * FixupApp_Empresas. That method moves this object from the old company's App_Us_Empresas to the
 * new one's and copies the company key, while setting Id_App_Emp to a key that differs from the
 * loaded company drops that reference. The lazily created ObjectChangeTracker is marked Modified
 * on scalar edits and receives original values for key and reference edits. A move to Deleted
 * clears the reference. Deserialization suspends the fixup, and tracking is switched on when it
 * ends.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Only App_Empresa is listed as a known type because it is the one related type this class
    /// references.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(App_Empresa))]
    public class App_Us_Empresa: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_App_Us_Emp
        {
            get
            {
                return _id_App_Us_Emp;
            }
            set
            {
                if (_id_App_Us_Emp != value)
                {
                    // After tracking starts, the key can still be changed only on an Added object;
                    // otherwise an InvalidOperationException is thrown and the value stays as it
                    // was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_App_Us_Emp' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_App_Us_Emp = value;
                    OnPropertyChanged("Id_App_Us_Emp");
                }
            }
        }
        private int _id_App_Us_Emp;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_App_Emp
        {
            get
            {
                return _id_App_Emp;
            }
            set
            {
                if (_id_App_Emp != value)
                {
                    // The old foreign key is handed to RecordOriginalValue before the assignment,
                    // even when tracking is off.
                    ChangeTracker.RecordOriginalValue("Id_App_Emp", _id_App_Emp);
                    // If the referenced company carries a different key, the reference is released
                    // so the key and the reference cannot disagree; for example, company key 3 and
                    // new value 4 sets App_Empresas to null, which also removes this object from
                    // company 3's App_Us_Empresas.
                    if (!IsDeserializing && App_Empresas != null && App_Empresas.Id_App_Emp != value)
                    {
                        App_Empresas = null;
                    }
                    _id_App_Emp = value;
                    OnPropertyChanged("Id_App_Emp");
                }
            }
        }
        private int _id_App_Emp;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Menu
        {
            get
            {
                return _menu;
            }
            set
            {
                if (_menu != value)
                {
                    _menu = value;
                    OnPropertyChanged("Menu");
                }
            }
        }
        private string _menu;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    
        /// <summary>
        /// This and the next four flags are three-state, so null, false and true are distinct
        /// values, and a move between any two of them marks the object Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Añadir
        {
            get
            {
                return _añadir;
            }
            set
            {
                if (_añadir != value)
                {
                    _añadir = value;
                    OnPropertyChanged("Añadir");
                }
            }
        }
        private Nullable<bool> _añadir;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Modificar
        {
            get
            {
                return _modificar;
            }
            set
            {
                if (_modificar != value)
                {
                    _modificar = value;
                    OnPropertyChanged("Modificar");
                }
            }
        }
        private Nullable<bool> _modificar;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Eliminar
        {
            get
            {
                return _eliminar;
            }
            set
            {
                if (_eliminar != value)
                {
                    _eliminar = value;
                    OnPropertyChanged("Eliminar");
                }
            }
        }
        private Nullable<bool> _eliminar;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Imprimir
        {
            get
            {
                return _imprimir;
            }
            set
            {
                if (_imprimir != value)
                {
                    _imprimir = value;
                    OnPropertyChanged("Imprimir");
                }
            }
        }
        private Nullable<bool> _imprimir;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Exportar
        {
            get
            {
                return _exportar;
            }
            set
            {
                if (_exportar != value)
                {
                    _exportar = value;
                    OnPropertyChanged("Exportar");
                }
            }
        }
        private Nullable<bool> _exportar;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The new company is stored first so that FixupApp_Empresas sees it, and PropertyChanged
        /// fires only after both ends agree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public App_Empresa App_Empresas
        {
            get
            {
                return _app_Empresas;
            }
            set
            {
                if (!ReferenceEquals(_app_Empresas, value))
                {
                    var previousValue = _app_Empresas;
                    _app_Empresas = value;
                    FixupApp_Empresas(previousValue);
                    OnNavigationPropertyChanged("App_Empresas");
                }
            }
        }
        private App_Empresa _app_Empresas;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Unless the object is already Added or Deleted, any scalar edit sets the state to
        /// Modified before PropertyChanged is raised.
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
        /// The state is left unchanged here; relationship edits reach the tracker through
        /// FixupApp_Empresas.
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
        /// The first read creates a tracker. Replacing it moves the HandleObjectStateChanging
        /// subscription from the old tracker to the new one, so only the current tracker's Deleted
        /// transition clears the reference.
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
        /// A transition to Deleted sets App_Empresas to null; any other new state is ignored.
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
        /// Marks deserialization in progress, so the Id_App_Emp setter keeps the incoming reference
        /// and FixupApp_Empresas returns early.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Turns tracking on once every member has been restored.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// App_Empresa's FixupApp_Us_Empresas attaches this to the company's tracker, so a company
        /// moving to Deleted passes this child to MarkAsDeletedMELNOLIX.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeletedMELNOLIX();
            }
        }
        /// <summary>
        /// This object has only one navigation property, so clearing it is a single assignment that
        /// runs FixupApp_Empresas.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            App_Empresas = null;
        }
    
        /// <summary>
        /// Returns early during deserialization, since both ends of the link are data members
        /// restored as received.
        /// </summary>
        private void FixupApp_Empresas(App_Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check covers the case where the company's collection already removed
            // this item and is now running its own fixup.
            if (previousValue != null && previousValue.App_Us_Empresas.Contains(this))
            {
                previousValue.App_Us_Empresas.Remove(this);
            }
    
            if (App_Empresas != null)
            {
                // This Add fires the company's FixupApp_Us_Empresas, whose assignment back to the
                // same company is a no-op because the reference is unchanged.
                App_Empresas.App_Us_Empresas.Add(this);
                // Copying the company key goes through the Id_App_Emp setter, which records the
                // old key and keeps the reference because the keys now match.
                Id_App_Emp = App_Empresas.Id_App_Emp;
            }
    
            // If the reference returns to the value stored as original, the stored entry is
            // dropped; otherwise the previous company is recorded. For example, moving from
            // company 1 to 2 records 1, and moving back to 1 removes that entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("App_Empresas")
                    && (ChangeTracker.OriginalValues["App_Empresas"] == App_Empresas))
                {
                    ChangeTracker.OriginalValues.Remove("App_Empresas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("App_Empresas", previousValue);
                }
                // Starts tracking on a newly linked company that is not yet tracked, so later
                // edits on that end are recorded too.
                if (App_Empresas != null && !App_Empresas.ChangeTracker.ChangeTrackingEnabled)
                {
                    App_Empresas.StartTracking();
                }
            }
        }
        #endregion

        #endregion
    }
}
