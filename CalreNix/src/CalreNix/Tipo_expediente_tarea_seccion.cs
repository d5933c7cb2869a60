/*
 * A self-tracking entity that ties a section to a task type of an expediente type. It is keyed by
 * a Guid, holds two foreign keys copied from its parent Tipos_expediente_tareas, and owns a
 * collection of Tipo_expediente_accion children. Scalar setters report old values to the
 * ObjectChangeTracker and go through OnPropertyChanged, which marks the object Modified.
 * Navigation setters run fixup methods that keep both ends of each association and the copied keys
 * in step. While deserializing, fixup is skipped; once deserialization ends, tracking is switched
 * on. Moving to Deleted clears the navigation properties, and each child is subscribed to this
 * object's tracker so it can mark itself deleted too.
 */
namespace CalreNix
{
    /// <summary>
    /// Tipos de tareas de workflow para un tipo de expedicnete
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [System.Serializable()]
    [System.Runtime.Serialization.KnownType(typeof(Tipo_expediente_accion))]
    [System.Runtime.Serialization.KnownType(typeof(Tipos_expediente_tareas))]
    public class Tipo_expediente_tarea_seccion: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged

    {
        #region Primitive Properties
    
        /// <summary>
        /// Not a DataMember, so it is not carried by the data contract. It starts true and only
        /// OnPropertyChanged resets it to false; for example, setting Orden from 0 to 3 makes it
        /// false, while setting Orden to its current value leaves it unchanged. Its own setter
        /// raises no notification.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; } 
        private bool _PuedeCerrar = true;
    
        [System.Runtime.Serialization.DataMember]
        public short Fk_tipo_expediente
        {
            get { return _fk_tipo_expediente; }
            set
            {
                // Assigning the current value does nothing, so no original value is recorded and
                // no change is reported.
                if (_fk_tipo_expediente != value)
                {
                    // The old key goes to the tracker before it is overwritten below.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente);
                    // During deserialization the parent and the key can arrive in any order, so
                    // the consistency check waits until it has finished.
                    if (!IsDeserializing)
                    {
                        // If the loaded parent carries a different key, the reference is dropped;
                        // that assignment runs FixupTipos_expediente_tareas, which removes this
                        // object from the parent's collection.
                        if (Tipos_expediente_tareas != null && Tipos_expediente_tareas.Fk_tipo_expediente != value)
                        {
                            Tipos_expediente_tareas = null;
                        }
                    }
                    _fk_tipo_expediente = value;
                    OnPropertyChanged("Fk_tipo_expediente");
                }
            }
        }
        private short _fk_tipo_expediente;
    
        [System.Runtime.Serialization.DataMember]
        public short Fk_expediente_seccion
        {
            get { return _fk_expediente_seccion; }
            set
            {
                // This key records no original value and touches no navigation property, unlike
                // the other two keys.
                if (_fk_expediente_seccion != value)
                {
                    _fk_expediente_seccion = value;
                    OnPropertyChanged("Fk_expediente_seccion");
                }
            }
        }
        private short _fk_expediente_seccion;
    
        [System.Runtime.Serialization.DataMember]
        public short Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short _orden;
    
        [System.Runtime.Serialization.DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A tracked object that is Unchanged, Modified or Deleted throws here. Only an
                    // Added object, or one whose tracking is off, may take a new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [System.Runtime.Serialization.DataMember]
        public long Fk_expediente_tarea
        {
            get { return _fk_expediente_tarea; }
            set
            {
                if (_fk_expediente_tarea != value)
                {
                    // Same pattern as Fk_tipo_expediente: record the old value, then drop a parent
                    // whose Fk_expediente_tarea no longer matches.
                    ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea);
                    if (!IsDeserializing)
                    {
                        if (Tipos_expediente_tareas != null && Tipos_expediente_tareas.Fk_expediente_tarea != value)
                        {
                            Tipos_expediente_tareas = null;
                        }
                    }
                    _fk_expediente_tarea = value;
                    OnPropertyChanged("Fk_expediente_tarea");
                }
            }
        }
        private long _fk_expediente_tarea;

        #endregion
        #region Navigation Properties
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Tipo_expediente_accion> Tipo_expediente_accion
        {
            get
            {
                // The collection is created on first read, with the fixup handler attached, so
                // items added through this getter get their back-reference and tracking.
                if (_tipo_expediente_accion == null)
                {
                    _tipo_expediente_accion = new TrackableCollection<Tipo_expediente_accion>();
                    _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                }
                return _tipo_expediente_accion;
            }
            set
            {
                if (!ReferenceEquals(_tipo_expediente_accion, value))
                {
                    // A whole collection can only be swapped in while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The collection event and each item's cascade-delete subscription move from
                    // the old collection to the new one, so the items of the old collection stop
                    // reacting to this object's deletion.
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged -= FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _tipo_expediente_accion = value;
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Tipo_expediente_accion");
                }
            }
        }
        private TrackableCollection<Tipo_expediente_accion> _tipo_expediente_accion;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public Tipos_expediente_tareas Tipos_expediente_tareas
        {
            get
            {
                return _tipos_expediente_tareas;
            }
            set
            {
                if (!ReferenceEquals(_tipos_expediente_tareas, value))
                {
                    // The old parent is kept so the fixup can remove this object from its
                    // collection.
                    var previousValue = _tipos_expediente_tareas;
                    _tipos_expediente_tareas = value;
                    FixupTipos_expediente_tareas(previousValue);
                    OnNavigationPropertyChanged("Tipos_expediente_tareas");
                }
            }
        }
        private Tipos_expediente_tareas _tipos_expediente_tareas;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// An Unchanged or Modified object becomes Modified, while Added and Deleted keep their
        /// state. Listeners are then notified and PuedeCerrar is cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
    
        /// <summary>
        /// Navigation changes only notify listeners; they neither change the tracker state nor
        /// clear PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A tracker is created lazily and hooked to HandleObjectStateChanging, so a
                // Deleted transition always clears navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // When the tracker is replaced, the state-change handler is moved from the old
                // tracker to the new one.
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
            // Only the Deleted transition is handled here; other state changes pass through
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Setters and fixups read this flag to skip association checks while members are being
            // filled in.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after deserialization, so later edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// It is subscribed to another object's tracker and marks this object deleted when that
        /// tracker moves to Deleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Clear all navigation properties
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // The children are cleared first and then the parent reference; setting the parent to
            // null runs its fixup, which removes this object from the parent's collection.
            Tipo_expediente_accion.Clear();
            Tipos_expediente_tareas = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupTipos_expediente_tareas(Tipos_expediente_tareas previousValue)
        {
            // Deserialization fills both sides of the association itself, so no fixup is done
            // here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this object from the previous parent's collection before attaching it to
            // the new one.
            if (previousValue != null && previousValue.Tipo_expediente_tarea_seccion.Contains(this))
            {
                previousValue.Tipo_expediente_tarea_seccion.Remove(this);
            }
    
            if (Tipos_expediente_tareas != null)
            {
                // Joins the new parent's collection and copies both keys. Because the keys now
                // match, the key setters do not null the parent again.
                Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Add(this);
                Fk_tipo_expediente = Tipos_expediente_tareas.Fk_tipo_expediente;
                Fk_expediente_tarea = Tipos_expediente_tareas.Fk_expediente_tarea;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original parent drops the entry; any other change
                // records the previous parent. For example, moving from A to B records A, and
                // moving back from B to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_expediente_tareas") 
                    && ChangeTracker.OriginalValues["Tipos_expediente_tareas"] == Tipos_expediente_tareas)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_expediente_tareas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_expediente_tareas", previousValue);
                }
                // A new parent that is not yet tracked starts tracking, so its later changes are
                // recorded as well.
                if (Tipos_expediente_tareas != null && !Tipos_expediente_tareas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_expediente_tareas.StartTracking();
                }
            }
        }
    
        private void FixupTipo_expediente_accion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // For each added child: set its back-reference, start its tracking if needed, record
            // the addition, and subscribe it to cascade delete.
            if (e.NewItems != null)
            {
                foreach (Tipo_expediente_accion item in e.NewItems)
                {
                    item.Tipo_expediente_tarea_seccion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipo_expediente_accion", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Tipo_expediente_accion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child that
                    // has already moved to another section keeps its new link.
                    if (ReferenceEquals(item.Tipo_expediente_tarea_seccion, this))
                    {
                        item.Tipo_expediente_tarea_seccion = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipo_expediente_accion", item);
                        // While tracking is on, a removed child that was not newly Added is marked
                        // deleted. An Added child is only detached.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Once removed, the child no longer follows this object's deletion.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }

        }

        #endregion

    }
}
