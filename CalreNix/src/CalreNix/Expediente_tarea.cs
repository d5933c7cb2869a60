/*
 * A self-tracking entity for one task within an Expediente, built so it can travel over
 * DataContract serialization and later be saved from its recorded changes. Scalar setters raise
 * change notifications through OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. Reference setters call Fixup methods that keep both sides of each relationship and
 * the matching foreign key in step. Collection properties route every add or remove through
 * CollectionChanged handlers that set the child's back-reference and log the change. While
 * IsDeserializing is true the fixups do nothing, and OnDeserializedMethod then switches tracking
 * on.
 */
using System;
namespace CalreNix
{
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Dynamic;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Expediente_tarea_seccion_especifica))]
    [KnownType(typeof(Expediente_tareas_generales))]
    [KnownType(typeof(Expediente_no_conformidad))]
    [KnownType(typeof(Expediente))]
    public partial class Expediente_tarea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property: once tracking is on, it may change only while the entity is still in the
        /// Added state.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Setting Id to the value it already holds never reaches this check, because
                    // the outer comparison filters it out first.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [DataMember]
        public System.Guid Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    // The old key is saved before any change so the tracker can report what the
                    // foreign key was originally.
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    if (!IsDeserializing)
                    {
                        // If a loaded Expediente now disagrees with the new key, the reference is
                        // dropped; its fixup then removes this task from that Expediente's
                        // collection. When FixupExpediente itself assigns Expediente.Id here, the
                        // Ids match and the reference stays.
                        if (Expediente != null && Expediente.Id != value)
                        {
                            Expediente = null;
                        }
                    }
                    // The field is written after the reference is cleared, so FixupExpediente runs
                    // with a null Expediente and does not overwrite the new key.
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private System.Guid _fk_expediente;
    
        [DataMember]
        public long Fk_tarea
        {
            get { return _fk_tarea; }
            set
            {
                if (_fk_tarea != value)
                {
                    // Same pattern as Fk_expediente: record the old value, then detach a loaded
                    // Expediente_tareas_generales whose Id no longer matches the key.
                    ChangeTracker.RecordOriginalValue("Fk_tarea", _fk_tarea);
                    if (!IsDeserializing)
                    {
                        if (Expediente_tareas_generales != null && Expediente_tareas_generales.Id != value)
                        {
                            Expediente_tareas_generales = null;
                        }
                    }
                    _fk_tarea = value;
                    OnPropertyChanged("Fk_tarea");
                }
            }
        }
        private long _fk_tarea;
    
        /// <summary>
        /// Cerrada and the remaining scalar properties record no original value. A real change only
        /// raises OnPropertyChanged, which also sets the entity to Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private bool _cerrada;
    
        [DataMember]
        public bool Validada
        {
            get { return _validada; }
            set
            {
                if (_validada != value)
                {
                    _validada = value;
                    OnPropertyChanged("Validada");
                }
            }
        }
        private bool _validada;
    
        [DataMember]
        public bool Respuesta_cliente
        {
            get { return _respuesta_cliente; }
            set
            {
                if (_respuesta_cliente != value)
                {
                    _respuesta_cliente = value;
                    OnPropertyChanged("Respuesta_cliente");
                }
            }
        }
        private bool _respuesta_cliente;
    
        /// <summary>
        /// Nullable: the inequality test also treats a change between null and a value as a change.
        /// </summary>
        [DataMember]
        public Nullable<short> Orden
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
        private Nullable<short> _orden;
    
        [DataMember]
        public bool Abierta
        {
            get { return _abierta; }
            set
            {
                if (_abierta != value)
                {
                    _abierta = value;
                    OnPropertyChanged("Abierta");
                }
            }
        }
        private bool _abierta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_apertura
        {
            get { return _fecha_apertura; }
            set
            {
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_apertura;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_cierre
        {
            get { return _fecha_limite_cierre; }
            set
            {
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_cierre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_apertura_sistema
        {
            get { return _fecha_apertura_sistema; }
            set
            {
                if (_fecha_apertura_sistema != value)
                {
                    _fecha_apertura_sistema = value;
                    OnPropertyChanged("Fecha_apertura_sistema");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_apertura_sistema;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Child rows tied to this task by section. Each child is also subscribed to this entity's
        /// tracker, so deleting the task marks the children deleted too.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea_seccion_especifica> Expediente_tarea_seccion_especifica
        {
            get
            {
                // Created on first read, with the fixup handler attached, so this getter never
                // returns null.
                if (_expediente_tarea_seccion_especifica == null)
                {
                    _expediente_tarea_seccion_especifica = new TrackableCollection<Expediente_tarea_seccion_especifica>();
                    _expediente_tarea_seccion_especifica.CollectionChanged += FixupExpediente_tarea_seccion_especifica;
                }
                return _expediente_tarea_seccion_especifica;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tarea_seccion_especifica, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. With
                    // tracking on, changes must go through Add and Remove so they are recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_tarea_seccion_especifica != null)
                    {
                        // Detach the handlers from the outgoing collection and its items so they
                        // no longer react to this entity's changes.
                        _expediente_tarea_seccion_especifica.CollectionChanged -= FixupExpediente_tarea_seccion_especifica;
                        foreach (var item in _expediente_tarea_seccion_especifica)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea_seccion_especifica = value;
                    if (_expediente_tarea_seccion_especifica != null)
                    {
                        _expediente_tarea_seccion_especifica.CollectionChanged += FixupExpediente_tarea_seccion_especifica;
                        foreach (var item in _expediente_tarea_seccion_especifica)
                        {
                            // Hooks each item in the incoming collection into cascade delete, the
                            // same as items added later through the fixup handler.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Navigation changes raise only PropertyChanged. They leave the tracker state
                    // and PuedeCerrar as they are.
                    OnNavigationPropertyChanged("Expediente_tarea_seccion_especifica");
                }
            }
        }
        private TrackableCollection<Expediente_tarea_seccion_especifica> _expediente_tarea_seccion_especifica;
    
        [DataMember]
        [XmlIgnore]
        public Expediente_tareas_generales Expediente_tareas_generales
        {
            get { return _expediente_tareas_generales; }
            set
            {
                if (!ReferenceEquals(_expediente_tareas_generales, value))
                {
                    // The previous parent is captured before the field is overwritten, so the
                    // fixup can take this task out of its collection.
                    var previousValue = _expediente_tareas_generales;
                    _expediente_tareas_generales = value;
                    FixupExpediente_tareas_generales(previousValue);
                    OnNavigationPropertyChanged("Expediente_tareas_generales");
                }
            }
        }
        private Expediente_tareas_generales _expediente_tareas_generales;
    
        /// <summary>
        /// Unlike the section collection, items here get no cascade-delete subscription, so
        /// deleting the task does not mark them deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                if (_expediente_no_conformidad == null)
                {
                    _expediente_no_conformidad = new TrackableCollection<Expediente_no_conformidad>();
                    _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                }
                return _expediente_no_conformidad;
            }
            set
            {
                if (!ReferenceEquals(_expediente_no_conformidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged -= FixupExpediente_no_conformidad;
                    }
                    _expediente_no_conformidad = value;
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                    }
                    OnNavigationPropertyChanged("Expediente_no_conformidad");
                }
            }
        }
        private TrackableCollection<Expediente_no_conformidad> _expediente_no_conformidad;
    
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                if (!ReferenceEquals(_expediente, value))
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Every scalar setter that changes a value ends here. An Added or Deleted entity keeps its
        /// state, so a new row is not turned into an update and a deleted one is not brought back.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// PuedeCerrar is cleared on any scalar change, including changes to Id and the foreign
			// keys. It is not a DataMember, so it is not serialized.
			PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly so subscribers attach through the interface. The event is raised
        /// only from the two notification methods above.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so the entity always reacts to
                // its own state changes.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so only one tracker
                // drives this entity's delete handling.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this entity is about to be deleted, it is first detached from all parents and
            // children.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks. It brackets the span during which setters
        /// and fixups must not rewire relationships.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any DataMember is assigned. Each side of a relationship is restored from
            // the stream on its own, so fixup would add duplicate or partial links.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole entity has been read, so the
            // assignments made during deserialization are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Meant to be subscribed to a parent's tracker event. It marks this task deleted when the
        /// parent moves to Deleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Setting the two references to null runs their fixups, which remove this task from each
        /// parent's collection and record the originals. The two collections are emptied.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Expediente_tarea_seccion_especifica.Clear();
            Expediente_tareas_generales = null;
            Expediente_no_conformidad.Clear();
            Expediente = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupExpediente_tareas_generales(Expediente_tareas_generales previousValue)
        {
            // Skipped during deserialization. The stream already holds both ends of the
            // relationship.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps removal from running when the previous parent no longer
            // lists this task.
            if (previousValue != null && previousValue.Expediente_tarea.Contains(this))
            {
                previousValue.Expediente_tarea.Remove(this);
            }
    
            if (Expediente_tareas_generales != null)
            {
                Expediente_tareas_generales.Expediente_tarea.Add(this);
                // Keeps the key in step with the reference. The Fk_tarea setter sees a matching Id
                // and does not clear the reference again.
                Fk_tarea = Expediente_tareas_generales.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original removes the entry, so the
                // relationship no longer counts as changed. For example, with original A, setting
                // B records A, and setting A again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tareas_generales")
                    && ChangeTracker.OriginalValues["Expediente_tareas_generales"] == Expediente_tareas_generales)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tareas_generales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tareas_generales", previousValue);
                }
                // A tracked task pulls its new parent into tracking, so changes on both ends are
                // recorded together.
                if (Expediente_tareas_generales != null && !Expediente_tareas_generales.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tareas_generales.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupExpediente_tareas_generales, for the Expediente reference and
        /// Fk_expediente.
        /// </summary>
        private void FixupExpediente(Expediente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_tarea.Contains(this))
            {
                previousValue.Expediente_tarea.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Expediente_tarea.Add(this);
                // The Fk_expediente setter finds Expediente.Id equal to the new value, so it keeps
                // the reference it was just given.
                Fk_expediente = Expediente.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && ChangeTracker.OriginalValues["Expediente"] == Expediente)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Called for every change to the section collection. It keeps each item's back-reference
        /// and cascade-delete hook in step with membership.
        /// </summary>
        private void FixupExpediente_tarea_seccion_especifica(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea_seccion_especifica item in e.NewItems)
                {
                    // Sets the child's back-reference to this task, so a child added from this
                    // side ends up on both ends.
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A tracked parent starts tracking untracked children, so the addition can
                        // be recorded against both objects.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea_seccion_especifica", item);
                    }
                    // Subscribed whether or not tracking is on. Any item in the collection follows
                    // this task into the Deleted state.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea_seccion_especifica item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An item already
                    // moved to another task keeps its new parent.
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea_seccion_especifica", item);
                    }
                    // Unsubscribed so that deleting this task no longer cascades to an item that
                    // has left the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same back-reference and logging steps as the section handler, without the cascade-delete
        /// subscription.
        /// </summary>
        private void FixupExpediente_no_conformidad(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_no_conformidad item in e.NewItems)
                {
                    // A child added here leaves any earlier task, since setting its back-reference
                    // runs that side's own fixup.
                    item.Expediente_tarea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_no_conformidad item in e.OldItems)
                {
                    // The back-reference is cleared only when it still names this task.
                    if (ReferenceEquals(item.Expediente_tarea, this))
                    {
                        item.Expediente_tarea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
        }

        #endregion
    }
}
