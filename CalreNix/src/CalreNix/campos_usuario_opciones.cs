/*
 * Holds one option keyed by a long, with a description and an optional Guid key fk_campo, linked
 * to one parent Campos_usuario and two child collections, and keeps those links consistent with an
 * ObjectChangeTracker. Setting the parent moves the option between parents'
 * Campos_usuario_opciones collections and copies the parent's Codigo into fk_campo. Setting
 * fk_campo to a value that no longer matches drops the parent. Child collection changes set
 * back-references and are recorded when tracking is on. A parent's deletion reaches the option
 * through HandleCascadeDelete, and the option's own deletion clears all its links.
 */
namespace CalreNix
{
    using Mapster;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    
    /// <summary>
    /// KnownType lists the types reachable through the navigation properties so the data contract
    /// serializer can resolve them in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Campos_usuario))]
    [KnownType(typeof(Personas_campos_usuario))]
    public class Campos_usuario_opciones: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        public bool PuedeCerrar
    	{ 
    		 get { 
    			return _PuedeCerrar; 
    		 }
    		 set {
    			_PuedeCerrar = value; 
    		}
    	}
        private bool _PuedeCerrar = true;

        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                // Key guard as in Campos_usuario: once tracking is on, changing Codigo throws
                // unless the state is Added. Equal values return before the check.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo"); 
                }
            }
        }
        private long _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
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
    
        [DataMember]
        public Nullable<System.Guid> fk_campo
        {
            get { return _fk_campo; }
            set
            {
                if (_fk_campo != value)
                {
                    // The old key is recorded as an original value first. If the current parent's
                    // Codigo differs, the parent reference is cleared, which runs
                    // FixupCampos_usuario and assigns fk_campo = null through this setter before
                    // the outer assignment ends. Example: parent Codigo G1, fk_campo G1, assign
                    // G2. The option leaves the parent's collection, fk_campo passes through null
                    // with two fk_campo notifications, and it ends as G2. During deserialization
                    // the parent reference is left untouched.
                    ChangeTracker.RecordOriginalValue("fk_campo", _fk_campo);
                    if (!IsDeserializing)
                    {
                        if (Campos_usuario != null && Campos_usuario.Codigo != value)
                        {
                            Campos_usuario = null;
                        }
                    }
                    _fk_campo = value;
                    OnPropertyChanged("fk_campo"); 
                }
            }
        }
        private Nullable<System.Guid> _fk_campo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Articulos_campos_usuario> Articulos_campos_usuario
        {
            // Created on first read and hooked to its fixup. Neither this property nor its fixup
            // subscribes children to HandleCascadeDelete.
            get
            {
                if (_articulos_campos_usuario == null)
                {
                    _articulos_campos_usuario = new TrackableCollection<Articulos_campos_usuario>();
                    _articulos_campos_usuario.CollectionChanged += FixupArticulos_campos_usuario;
                }
                return _articulos_campos_usuario;
            }
            set
            {
                // Replacing the collection is allowed only while tracking is off. Only the
                // CollectionChanged handler moves, and items already in the new collection get no
                // fixup.
                if (!ReferenceEquals(_articulos_campos_usuario, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_campos_usuario != null)
                    {
                        _articulos_campos_usuario.CollectionChanged -= FixupArticulos_campos_usuario;
                    }
                    _articulos_campos_usuario = value;
                    if (_articulos_campos_usuario != null)
                    {
                        _articulos_campos_usuario.CollectionChanged += FixupArticulos_campos_usuario;
                    }
                    OnNavigationPropertyChanged("Articulos_campos_usuario");
                }
            }
        }
        private TrackableCollection<Articulos_campos_usuario> _articulos_campos_usuario;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Campos_usuario Campos_usuario
        {
            get { return _campos_usuario; }
            set
            {
                // The field is assigned before FixupCampos_usuario runs, so the fixup reads the
                // new parent through the getter and gets the old one as previousValue. When the
                // new parent's collection fixup sets this property back to itself, the
                // ReferenceEquals check makes that a no-op.
                if (!ReferenceEquals(_campos_usuario, value))
                {
                    var previousValue = _campos_usuario;
                    _campos_usuario = value;
                    FixupCampos_usuario(previousValue);
                    OnNavigationPropertyChanged("Campos_usuario");
                }
            }
        }
        private Campos_usuario _campos_usuario;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_campos_usuario> Personas_campos_usuario
        {
            get
            {
                if (_personas_campos_usuario == null)
                {
                    _personas_campos_usuario = new TrackableCollection<Personas_campos_usuario>();
                    _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                }
                return _personas_campos_usuario;
            }
            set
            {
                if (!ReferenceEquals(_personas_campos_usuario, value))
                {
                    // Same rule as Articulos_campos_usuario: swapping is allowed only with
                    // tracking off, and only the fixup handler moves.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged -= FixupPersonas_campos_usuario;
                    }
                    _personas_campos_usuario = value;
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                    }
                    OnNavigationPropertyChanged("Personas_campos_usuario");
                }
            }
        }
        private TrackableCollection<Personas_campos_usuario> _personas_campos_usuario;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, then listeners are notified and
        /// PuedeCerrar is cleared. The nested fk_campo = null from FixupCampos_usuario also passes
        /// through here.
        /// </summary>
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
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily with HandleObjectStateChanging attached. The setter moves that
            // handler when the tracker is replaced.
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

        /// <summary>
        /// When this option's own tracker moves to Deleted, ClearNavigationProperties drops every
        /// link.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the serializer callbacks. While it is true, all three fixup methods and the link
        /// check in fk_campo are skipped. Tracking is turned on when deserialization ends.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
            
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Campos_usuario's fixup subscribes this to the parent's tracker when the option joins
        /// that collection and unsubscribes it when the option leaves. A parent moving to Deleted
        /// marks this option deleted, and other states are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Clearing Campos_usuario goes through its setter, so the option leaves the parent's
        /// collection and the fixup sets fk_campo to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulos_campos_usuario.Clear();
            Campos_usuario = null;
            Personas_campos_usuario.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Removes this option from the old parent's collection, adds it to the new parent's
        /// collection and copies that parent's Codigo into fk_campo. With no new parent, the key is
        /// cleared unless skipKeys is true; the setter calls this with the default false.
        /// </summary>
        private void FixupCampos_usuario(Campos_usuario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Campos_usuario_opciones.Contains(this))
            {
                previousValue.Campos_usuario_opciones.Remove(this);
            }
    
            if (Campos_usuario != null)
            {
                Campos_usuario.Campos_usuario_opciones.Add(this);
                // This runs the fk_campo setter. The parent already matches the new key, so the
                // reference is kept.
                fk_campo = Campos_usuario.Codigo;
            }
            else if (!skipKeys)
            {
                fk_campo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original for Campos_usuario is the parent now set, the change has
                // been undone and the entry is removed; otherwise previousValue is recorded.
                // Example: A set to B records A, and setting back to A finds A stored and removes
                // it. The new parent is then put under tracking.
                if (ChangeTracker.OriginalValues.ContainsKey("Campos_usuario")
                    && (ChangeTracker.OriginalValues["Campos_usuario"] == Campos_usuario))
                {
                    ChangeTracker.OriginalValues.Remove("Campos_usuario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campos_usuario", previousValue);
                }
                if (Campos_usuario != null && !Campos_usuario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campos_usuario.StartTracking();
                }
            }
        }
        /// <summary>
        /// Added article links point their Campos_usuario_opciones here and, with tracking on,
        /// start tracking if needed and record the addition. Removed ones lose the back-reference
        /// only if it still points here, and the removal is recorded. Removed items are not marked
        /// deleted, and no cascade delete is wired.
        /// </summary>
        private void FixupArticulos_campos_usuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Articulos_campos_usuario item in e.NewItems)
                {
                    item.Campos_usuario_opciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_campos_usuario", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Articulos_campos_usuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campos_usuario_opciones, this))
                    {
                        item.Campos_usuario_opciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_campos_usuario", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handled like the article links: back-reference, optional tracking and a recorded
        /// addition or removal, with no cascade delete and no marking of removed items.
        /// </summary>
        private void FixupPersonas_campos_usuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_campos_usuario item in e.NewItems)
                {
                    item.Campos_usuario_opciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_campos_usuario", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_campos_usuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campos_usuario_opciones, this))
                    {
                        item.Campos_usuario_opciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_campos_usuario", item);
                    }
                }
            }
        }

        #endregion

    }
}
