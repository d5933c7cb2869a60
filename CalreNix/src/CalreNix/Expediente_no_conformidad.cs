/*
 * Holds one Expediente_no_conformidad entity as a self-tracking object that is serialized by data
 * contract and keeps its own change state. Primitive setters go through OnPropertyChanged, which
 * marks the tracker Modified, raises PropertyChanged and clears PuedeCerrar. Navigation setters
 * and the child collection go through the Fixup methods, which keep both ends of each association
 * and the matching foreign key in step and log original values for the tracker. The foreign-key
 * setters and the reference setters call each other, so a key that no longer matches the loaded
 * object drops that object. IsDeserializing, set by the serialization callbacks, turns fixup off
 * until the graph is complete, and tracking is enabled afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference makes data contract serialization keep one instance per object, which the
    /// two-way links between this entity and its related entities need. The KnownType list names
    /// the related types reachable through the navigation properties.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Expediente_tarea))]
    [KnownType(typeof(Expediente_no_conformidad_accion_correctora))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Expediente_accion))]
    public class Expediente_no_conformidad: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true from the field initializer at the end of the class and becomes false on
        /// every OnPropertyChanged call, that is, on any real change to a primitive property.
        /// Navigation changes leave it alone. It has no DataMember, so data contract serialization
        /// does not carry it.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is on, Id may change only while the entity is in
                    // the Added state. Otherwise the setter throws before anything is assigned.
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
        public int Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Assigning the same value does nothing here, so it neither marks the entity
                // Modified nor clears PuedeCerrar.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private int _numero;
    
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get
            {
                return _fk_expediente;
            }
            set
            {
                if (_fk_expediente != value)
                {
                    // The old key goes to the tracker first, on every real change, including
                    // changes made by the serializer.
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    // While deserializing, only the key is stored and the navigation reference is
                    // not checked, matching the fixup methods, which also do nothing in that
                    // phase.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached Expediente detaches it.
                        // Example: Expediente with Id A is loaded and the key is set to B.
                        // Expediente = null runs FixupExpediente, which removes this from A's
                        // collection and, because skipKeys is false, sets Fk_expediente to null
                        // through this same setter. Control then returns here, and the assignment
                        // below stores B, so B is the final value.
                        if (this.Expediente != null && this.Expediente.Id != value)
                        {
                            this.Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;
    
        [DataMember]
        public Nullable<long> Fk_expediente_tarea
        {
            get
            {
                return _fk_expediente_tarea;
            }
            set
            {
                if (_fk_expediente_tarea != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente_tarea", _fk_expediente_tarea);
                    if (!IsDeserializing)
                    {
                        // Same key-versus-reference rule as Fk_expediente, applied to
                        // Expediente_tarea, whose Id is compared as a nullable long.
                        if (this.Expediente_tarea != null && this.Expediente_tarea.Id != value)
                        {
                            this.Expediente_tarea = null;
                        }
                    }
                    _fk_expediente_tarea = value;
                    OnPropertyChanged("Fk_expediente_tarea");
                }
            }
        }
        private Nullable<long> _fk_expediente_tarea;
    
        [DataMember]
        public Nullable<long> Fk_expediente_accion
        {
            get
            {
                return _fk_expediente_accion;
            }
            set
            {
                if (_fk_expediente_accion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente_accion", _fk_expediente_accion);
                    if (!IsDeserializing)
                    {
                        // Same rule again, for Expediente_accion and its nullable long Id.
                        if (this.Expediente_accion != null && this.Expediente_accion.Id != value)
                        {
                            this.Expediente_accion = null;
                        }
                    }
                    _fk_expediente_accion = value;
                    OnPropertyChanged("Fk_expediente_accion");
                }
            }
        }
        private Nullable<long> _fk_expediente_accion;
    
        [DataMember]
        public System.DateTime Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private System.DateTime _fecha_creacion;
    
        [DataMember]
        public int Tipo_no_conformidad
        {
            get
            {
                return _tipo_no_conformidad;
            }
            set
            {
                if (_tipo_no_conformidad != value)
                {
                    _tipo_no_conformidad = value;
                    OnPropertyChanged("Tipo_no_conformidad");
                }
            }
        }
        private int _tipo_no_conformidad;
    
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // Strings compare by value, so assigning an equal string raises no notification.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        [DataMember]
        public string Accion_correctora
        {
            get
            {
                return _accion_correctora;
            }
            set
            {
                if (_accion_correctora != value)
                {
                    _accion_correctora = value;
                    OnPropertyChanged("Accion_correctora");
                }
            }
        }
        private string _accion_correctora;
    
        [DataMember]
        public string Respuesta_accion_correctora
        {
            get
            {
                return _respuesta_accion_correctora;
            }
            set
            {
                if (_respuesta_accion_correctora != value)
                {
                    _respuesta_accion_correctora = value;
                    OnPropertyChanged("Respuesta_accion_correctora");
                }
            }
        }
        private string _respuesta_accion_correctora;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_aplicacion
        {
            get
            {
                return _fecha_limite_aplicacion;
            }
            set
            {
                if (_fecha_limite_aplicacion != value)
                {
                    _fecha_limite_aplicacion = value;
                    OnPropertyChanged("Fecha_limite_aplicacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_aplicacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_accion_correctora
        {
            get
            {
                return _fecha_cierre_accion_correctora;
            }
            set
            {
                if (_fecha_cierre_accion_correctora != value)
                {
                    _fecha_cierre_accion_correctora = value;
                    OnPropertyChanged("Fecha_cierre_accion_correctora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_accion_correctora;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Expediente_tarea Expediente_tarea
        {
            get
            {
                return _expediente_tarea;
            }
            set
            {
                // Only a different object triggers fixup, because the comparison is by reference.
                // The field is assigned before FixupExpediente_tarea runs: the fixup reads the new
                // value through the property and receives only the old one as its argument.
                if (!ReferenceEquals(_expediente_tarea, value))
                {
                    var previousValue = _expediente_tarea;
                    _expediente_tarea = value;
                    FixupExpediente_tarea(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private Expediente_tarea _expediente_tarea;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_no_conformidad_accion_correctora> Expediente_no_conformidad_accion_correctora
        {
            get
            {
                // The collection is created on first read and wired to
                // FixupExpediente_no_conformidad_accion_correctora. Reading the property therefore
                // never yields null, and each add or remove on it is fixed up.
                if (_expediente_no_conformidad_accion_correctora == null)
                {
                    _expediente_no_conformidad_accion_correctora = new TrackableCollection<Expediente_no_conformidad_accion_correctora>();
                    _expediente_no_conformidad_accion_correctora.CollectionChanged += FixupExpediente_no_conformidad_accion_correctora;
                }
                return _expediente_no_conformidad_accion_correctora;
            }
            set
            {
                if (!ReferenceEquals(_expediente_no_conformidad_accion_correctora, value))
                {
                    // Replacing the whole collection is refused while tracking is on. Only
                    // per-item changes reported through the handler are recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so the discarded
                    // collection stops fixing up this entity. Assigning null leaves no collection
                    // until the getter next creates one.
                    if (_expediente_no_conformidad_accion_correctora != null)
                    {
                        _expediente_no_conformidad_accion_correctora.CollectionChanged -= FixupExpediente_no_conformidad_accion_correctora;
                    }
                    _expediente_no_conformidad_accion_correctora = value;
                    if (_expediente_no_conformidad_accion_correctora != null)
                    {
                        _expediente_no_conformidad_accion_correctora.CollectionChanged += FixupExpediente_no_conformidad_accion_correctora;
                    }
                    OnNavigationPropertyChanged("Expediente_no_conformidad_accion_correctora");
                }
            }
        }
        private TrackableCollection<Expediente_no_conformidad_accion_correctora> _expediente_no_conformidad_accion_correctora;
    
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get
            {
                return _expediente;
            }
            set
            {
                // Same pattern as Expediente_tarea: assign first, then run FixupExpediente with
                // the previous reference.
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
    
        [DataMember]
        [XmlIgnore]
        public Expediente_accion Expediente_accion
        {
            get
            {
                return _expediente_accion;
            }
            set
            {
                // Same pattern again, for Expediente_accion.
                if (!ReferenceEquals(_expediente_accion, value))
                {
                    var previousValue = _expediente_accion;
                    _expediente_accion = value;
                    FixupExpediente_accion(previousValue);
                    OnNavigationPropertyChanged("Expediente_accion");
                }
            }
        }
        private Expediente_accion _expediente_accion;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept as they are, so editing a new or deleted entity does
        /// not turn it into Modified. Any other state becomes Modified. PuedeCerrar is cleared
        /// last, after the listeners have run.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the notification. Tracker state and PuedeCerrar stay untouched, since the
        /// key change made inside the fixup already goes through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Subscribers reach the private backing event only through the explicit
        /// INotifyPropertyChanged implementation.
        /// </summary>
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
    
        #endregion
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        {
            // Created lazily, so every access gets a tracker. Any tracker assigned, including one
            // set during deserialization, is wired to HandleObjectStateChanging, and the previous
            // tracker is unwired.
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
        /// When the tracker moves to Deleted, every navigation link is cleared. Through the fixups,
        /// this detaches the entity from the collections of its related objects.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. During that time, the
        /// fixups and the reference checks in the key setters are skipped.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after each deserialization, so a received entity records
            // changes from then on without a StartTracking call.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each null assignment runs its own fixup, which removes this from the old related
        /// object's collection and, because skipKeys is false, also nulls the matching foreign key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Expediente_tarea = null;
            Expediente_no_conformidad_accion_correctora.Clear();
            Expediente = null;
            Expediente_accion = null;
        }

    #endregion
    #region Association Fixup
    
        /// <summary>
        /// Brings both ends of the Expediente_tarea link into line after the field has changed;
        /// previousValue is the old reference. With skipKeys true, a null reference leaves
        /// Fk_expediente_tarea unchanged instead of clearing it.
        /// </summary>
        private void FixupExpediente_tarea(Expediente_tarea previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This is removed from the old parent's collection first, so moving to a new parent
            // never leaves it listed under both.
            if (previousValue != null && previousValue.Expediente_no_conformidad.Contains(this))
            {
                previousValue.Expediente_no_conformidad.Remove(this);
            }
    
            if (Expediente_tarea != null)
            {
                // Adds this to the new parent's collection, then copies the parent's Id into the
                // key. The key setter then finds a matching Id and keeps the reference.
                Expediente_tarea.Expediente_no_conformidad.Add(this);
                Fk_expediente_tarea = Expediente_tarea.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente_tarea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value bookkeeping. If the stored original equals the new reference, the
                // change has been undone and the entry is dropped; otherwise the previous
                // reference is recorded. Example: A to B records A; B back to A finds A stored and
                // removes the entry, so the link reads as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tarea") && ChangeTracker.OriginalValues["Expediente_tarea"] == Expediente_tarea)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tarea");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tarea", previousValue);
                }
                // A newly attached related object that is not yet tracking is started, so an
                // object linked to a tracked entity becomes tracked as well.
                if (Expediente_tarea != null && !Expediente_tarea.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tarea.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupExpediente_tarea, for the Expediente link and Fk_expediente.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Expediente_no_conformidad.Contains(this))
            {
                previousValue.Expediente_no_conformidad.Remove(this);
            }

            if (Expediente != null)
            {
                Expediente.Expediente_no_conformidad.Add(this);
                Fk_expediente = Expediente.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente") && ChangeTracker.OriginalValues["Expediente"] == Expediente)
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
        /// Same steps as FixupExpediente_tarea, for the Expediente_accion link and
        /// Fk_expediente_accion.
        /// </summary>
        private void FixupExpediente_accion(Expediente_accion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_no_conformidad.Contains(this))
            {
                previousValue.Expediente_no_conformidad.Remove(this);
            }
    
            if (Expediente_accion != null)
            {
                Expediente_accion.Expediente_no_conformidad.Add(this);
                Fk_expediente_accion = Expediente_accion.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente_accion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_accion") && ChangeTracker.OriginalValues["Expediente_accion"] == Expediente_accion)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_accion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_accion", previousValue);
                }
                if (Expediente_accion != null && !Expediente_accion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_accion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to the child collection. Each added item gets this as its
        /// Expediente_no_conformidad, which runs the item's own fixup. With tracking on, an idle
        /// item is started and the addition is logged.
        /// </summary>
        private void FixupExpediente_no_conformidad_accion_correctora(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_no_conformidad_accion_correctora item in e.NewItems)
                {
                    item.Expediente_no_conformidad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_no_conformidad_accion_correctora", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_no_conformidad_accion_correctora item in e.OldItems)
                {
                    // An old item's back reference is cleared only if it still points here, so an
                    // item that has already moved to another parent keeps that parent. With
                    // tracking on, each removal is logged whether or not the reference was
                    // cleared.
                    if (ReferenceEquals(item.Expediente_no_conformidad, this))
                    {
                        item.Expediente_no_conformidad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_no_conformidad_accion_correctora", item);
                    }
                }
            }
        }

        #endregion

        public string DescripcionCorta
        {
            get
            {
                // Short form of Descripcion: text of up to 50 characters is returned as it is, and
                // longer text is cut to its first 50 characters plus three dots. For example, 80
                // characters give a 53-character result. Descripcion must not be null, because
                // Length is read directly.
                if (Descripcion.Length <= 50) return Descripcion;

                return string.Format("{0}...", Descripcion.Substring(0, 50));
            }
        }

        /// <summary>
        /// Initial true applies to entities built with new. Any primitive change through
        /// OnPropertyChanged sets it to false.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
