/*
 * Holds one App_Empresa record for data-contract serialization and keeps its two relationships
 * consistent on both ends: a single App_Usuario owner and a TrackableCollection of App_Us_Empresa
 * children. An ObjectChangeTracker records edits along the way. Scalar setters go through
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted. Assigning
 * App_Usuarios runs FixupApp_Usuarios, which moves this object between owners' App_Empresas and
 * copies the owner key; edits to App_Us_Empresas run FixupApp_Us_Empresas, which sets each child's
 * back reference and cascade-delete hook. Both fixup methods return early during deserialization,
 * and OnDeserializedMethod turns tracking on once the object is complete.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so the cycle between this
    /// object, its owner and its children is written once per instance and restored as shared
    /// references.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(App_Usuario))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(App_Us_Empresa))]
    public class App_Empresa: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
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
                    // Once tracking is on, the key may change only while the state is Added; in
                    // any other state the setter throws before touching the field.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_App_Emp' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_App_Emp = value;
                    OnPropertyChanged("Id_App_Emp");
                }
            }
        }
        private int _id_App_Emp;
    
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
                    // The old key is passed to RecordOriginalValue before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Id_App_Usuario", _id_App_Usuario);
                    // A loaded owner whose key no longer matches is dropped, which also takes this
                    // object out of that owner's App_Empresas through FixupApp_Usuarios; for
                    // example, owner key 5 and new value 7 leaves App_Usuarios null. The check is
                    // skipped during deserialization so that restoring the key cannot discard an
                    // owner reference restored earlier.
                    if (!IsDeserializing && App_Usuarios != null && App_Usuarios.Id_App_Usuario != value)
                    {
                        App_Usuarios = null;
                    }
                    _id_App_Usuario = value;
                    OnPropertyChanged("Id_App_Usuario");
                }
            }
        }
        private int _id_App_Usuario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_empresa
        {
            get
            {
                return _codigo_empresa;
            }
            set
            {
                if (_codigo_empresa != value)
                {
                    _codigo_empresa = value;
                    OnPropertyChanged("Codigo_empresa");
                }
            }
        }
        private string _codigo_empresa;
    
        /// <summary>
        /// Nullable inequality treats null and a value as different, so going from null to 0 or
        /// back still counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Reference equality decides whether anything changed, so re-assigning the same instance
        /// does nothing. The field is written before FixupApp_Usuarios because the fixup reads the
        /// new owner through this property, and listeners are notified only after the fixup has
        /// run.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public App_Usuario App_Usuarios
        {
            get
            {
                return _app_Usuarios;
            }
            set
            {
                if (!ReferenceEquals(_app_Usuarios, value))
                {
                    var previousValue = _app_Usuarios;
                    _app_Usuarios = value;
                    FixupApp_Usuarios(previousValue);
                    OnNavigationPropertyChanged("App_Usuarios");
                }
            }
        }
        private App_Usuario _app_Usuarios;
    
        /// <summary>
        /// Created on first read with FixupApp_Us_Empresas attached, so each Add or Remove on the
        /// returned collection updates the child's back reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<App_Us_Empresa> App_Us_Empresas
        {
            get
            {
                if (_app_Us_Empresas == null)
                {
                    _app_Us_Empresas = new TrackableCollection<App_Us_Empresa>();
                    _app_Us_Empresas.CollectionChanged += FixupApp_Us_Empresas;
                }
                return _app_Us_Empresas;
            }
            set
            {
                if (!ReferenceEquals(_app_Us_Empresas, value))
                {
                    // The whole collection may be swapped only while tracking is off, as during
                    // deserialization; with tracking on, callers must add and remove items
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Detaches the old collection and its children's cascade-delete handlers
                    // before attaching the new ones, so a delete cascades only to the current
                    // children; child back references are left as they are.
                    if (_app_Us_Empresas != null)
                    {
                        _app_Us_Empresas.CollectionChanged -= FixupApp_Us_Empresas;
                        foreach (var item in _app_Us_Empresas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _app_Us_Empresas = value;
                    if (_app_Us_Empresas != null)
                    {
                        _app_Us_Empresas.CollectionChanged += FixupApp_Us_Empresas;
                        foreach (var item in _app_Us_Empresas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("App_Us_Empresas");
                }
            }
        }
        private TrackableCollection<App_Us_Empresa> _app_Us_Empresas;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// An Added object stays Added and a Deleted one stays Deleted, so a pending insert or
        /// delete is not turned into an update.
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
        /// Navigation changes only notify here; the fixup methods record them in the tracker.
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
        /// Created lazily, so the first setter that touches ChangeTracker creates one. On creation
        /// or replacement, HandleObjectStateChanging is moved to the current tracker.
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
        /// Only a move to Deleted matters: it detaches this object from its owner and empties its
        /// children collection.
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
        /// While this flag is up, the key setter keeps its incoming owner reference and both fixup
        /// methods return early.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is enabled after deserialization, so edits from then on are recorded against
        /// the state that was received.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Attached to an owning App_Usuario's tracker when this object enters that owner's
        /// App_Empresas; when the owner moves to Deleted, this object is passed to
        /// MarkAsDeletedMELNOLIX too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeletedMELNOLIX();
            }
        }
        /// <summary>
        /// Nulling App_Usuarios runs FixupApp_Usuarios, which removes this object from the owner's
        /// collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            App_Usuarios = null;
            App_Us_Empresas.Clear();
        }
    
        private void FixupApp_Usuarios(App_Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // When the change started from the previous owner's collection, this object is already
            // gone from it, so removal is tried only if it is still there.
            if (previousValue != null && previousValue.App_Empresas.Contains(this))
            {
                previousValue.App_Empresas.Remove(this);
            }
    
            if (App_Usuarios != null)
            {
                // This Add notifies the owner's FixupApp_Empresas, which assigns App_Usuarios to
                // the same owner again; that assignment does nothing because the reference already
                // matches.
                App_Usuarios.App_Empresas.Add(this);
                // Because the copied key equals the owner's key, the Id_App_Usuario setter keeps
                // App_Usuarios instead of nulling it.
                Id_App_Usuario = App_Usuarios.Id_App_Usuario;
            }
    
            // Returning to the owner held as original removes the entry, so the relationship no
            // longer reads as changed. For example, moving from A to B finds no entry and records
            // A; moving back to A finds A and removes it.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("App_Usuarios")
                    && (ChangeTracker.OriginalValues["App_Usuarios"] == App_Usuarios))
                {
                    ChangeTracker.OriginalValues.Remove("App_Usuarios");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("App_Usuarios", previousValue);
                }
                if (App_Usuarios != null && !App_Usuarios.ChangeTracker.ChangeTrackingEnabled)
                {
                    App_Usuarios.StartTracking();
                }
            }
        }

        private void FixupApp_Us_Empresas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (App_Us_Empresa item in e.NewItems)
                {
                    // Assigning the back reference runs the child's FixupApp_Empresas, which takes
                    // the child out of another company's collection and copies this Id_App_Emp
                    // into it.
                    item.App_Empresas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("App_Us_Empresas", item);
                    }
                    // The cascade hook is attached whether tracking is on or off.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;                
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (App_Us_Empresa item in e.OldItems)
                {
                    // A child moved to another company already points there, so its back reference
                    // is cleared only if it still points here.
                    if (ReferenceEquals(item.App_Empresas, this))
                    {
                        item.App_Empresas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("App_Us_Empresas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;                
                }
            }
        }
        #endregion

        #endregion
    }
}
