/*
 * Holds one ticket-process record as a self-tracking entity that can be serialized with its
 * related objects. Each scalar setter acts only on a real change: it stores the value, marks the
 * change tracker Modified and raises PropertyChanged. Foreign-key properties and their navigation
 * references are kept in step both ways. Changing a key drops a loaded reference that no longer
 * matches, and assigning a reference makes its Fixup method copy the related keys back and update
 * the related object's Procesos_tiquets collection. While deserialization runs, all of this
 * syncing is skipped, and tracking is turned on once it ends.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so the ticket and the
    /// related objects that point back to it are written once and not in an endless loop; the
    /// KnownType list covers the types reachable through the navigation properties.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Personas_contactos))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Departamento))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(Persona))]
    public class Procesos_tiquets : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Not a DataMember, so DataContract serialization does not carry it. It starts true and
        /// OnPropertyChanged sets it to false after any scalar change, including foreign keys
        /// rewritten by a Fixup method. Navigation-only notifications and its own setter leave it
        /// unchanged.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }
        private bool _PuedeCerrar = true;

        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    // Part of the key: a different value is refused while tracking is on, unless
                    // the entity is still Added. Assigning the current value returns early and
                    // never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    // Goes through OnPropertyChanged, so on an Added entity a key change keeps the
                    // Added state and still clears PuedeCerrar.
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no notification and leaves the tracker state alone.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        [DataMember]
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get
            {
                return _fecha_propuesta;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against null counts as equal, and
                // null against a date counts as a change.
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_propuesta;

        [DataMember]
        public Nullable<System.DateTime> Fecha_vencimiento
        {
            get
            {
                return _fecha_vencimiento;
            }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("Fecha_vencimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_vencimiento;

        [DataMember]
        public Nullable<System.DateTime> Fecha_completado
        {
            get
            {
                return _fecha_completado;
            }
            set
            {
                if (_fecha_completado != value)
                {
                    _fecha_completado = value;
                    OnPropertyChanged("Fecha_completado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_completado;

        [DataMember]
        public string Fk_proyecto
        {
            get
            {
                return _fk_proyecto;
            }
            set
            {
                if (_fk_proyecto != value)
                {
                    // The old key is handed to the tracker before anything else runs, and before
                    // the recursive write that the Fixup below can trigger.
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    if (!IsDeserializing)
                    {
                        // The loaded Proyecto is kept if its Codigo already equals the new key.
                        // Only a mismatch detaches it, and the Proyecto setter then runs
                        // FixupProyecto to remove this ticket from that project's collection.
                        if (this.Proyecto != null && this.Proyecto.Codigo != value)
                        {
                            this.Proyecto = null;
                        }
                    }
                    // This write has to follow the detach. Example with key "A" changed to "B":
                    // setting Proyecto to null runs FixupProyecto, which writes Fk_proyecto = null
                    // through this setter. This line then stores "B" over that null, so "B" is
                    // what remains.
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _fk_proyecto;

        [DataMember]
        public string Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                if (_tags != value)
                {
                    _tags = value;
                    OnPropertyChanged("Tags");
                }
            }
        }
        private string _tags;

        [DataMember]
        public Nullable<int> Fk_user
        {
            get
            {
                return _fk_user;
            }
            set
            {
                if (_fk_user != value)
                {
                    // Nullable<int> comparison: changing from null to 5 is a change, and 5 to 5 is
                    // not. The same detach-then-assign order as Fk_proyecto follows.
                    ChangeTracker.RecordOriginalValue("Fk_user", _fk_user);
                    if (!IsDeserializing)
                    {
                        if (this.User != null && this.User.Codigo != value)
                        {
                            this.User = null;
                        }
                    }
                    _fk_user = value;
                    OnPropertyChanged("Fk_user");
                }
            }
        }
        private Nullable<int> _fk_user;

        [DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // Fk_persona feeds two references. Personas_contactos uses it together
                        // with Fk_contacto, and Persona uses it alone. Either one is dropped only
                        // if its own key value no longer matches.
                        if (this.Personas_contactos != null && this.Personas_contactos.Fk_persona != value)
                        {
                            var previousValue = this._personas_contactos;
                            // The field is cleared directly and not through the property. With
                            // skipKeys true, the Fixup then leaves Fk_persona and Fk_contacto
                            // alone, so the other half of the composite key keeps its value. The
                            // setter path would null both.
                            this._personas_contactos = null;
                            FixupPersonas_contactos(previousValue, skipKeys: true);
                            // The property setter is bypassed here, so the notification it would
                            // have sent is raised by hand.
                            OnNavigationPropertyChanged("Personas_contactos");
                        }
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            // Goes through the Persona setter. FixupPersona then writes Fk_persona
                            // = null, and the assignment below replaces that null with the new
                            // value.
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public Nullable<int> Fk_contacto
        {
            get
            {
                return _fk_contacto;
            }
            set
            {
                if (_fk_contacto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto);
                    if (!IsDeserializing)
                    {
                        // Only the composite reference depends on Fk_contacto. It is detached with
                        // skipKeys true, so Fk_persona keeps its value.
                        if (this.Personas_contactos != null && this.Personas_contactos.Fk_contacto != value)
                        {
                            var previousValue = this._personas_contactos;
                            this._personas_contactos = null;
                            FixupPersonas_contactos(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Personas_contactos");
                        }
                    }
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }
        private Nullable<int> _fk_contacto;

        [DataMember]
        public Nullable<byte> Prioridad_proceso
        {
            get
            {
                return _prioridad_proceso;
            }
            set
            {
                // Byte range 0–255 or null. No value is checked or limited here.
                if (_prioridad_proceso != value)
                {
                    _prioridad_proceso = value;
                    OnPropertyChanged("Prioridad_proceso");
                }
            }
        }
        private Nullable<byte> _prioridad_proceso;

        [DataMember]
        public Nullable<decimal> Horas_previstas
        {
            get
            {
                return _horas_previstas;
            }
            set
            {
                if (_horas_previstas != value)
                {
                    _horas_previstas = value;
                    OnPropertyChanged("Horas_previstas");
                }
            }
        }
        private Nullable<decimal> _horas_previstas;

        [DataMember]
        public string Referencia_1
        {
            get
            {
                return _referencia_1;
            }
            set
            {
                if (_referencia_1 != value)
                {
                    _referencia_1 = value;
                    OnPropertyChanged("Referencia_1");
                }
            }
        }
        private string _referencia_1;

        [DataMember]
        public Nullable<byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                // Any byte value or null is stored as given. This setter sets no rules on which
                // states follow which.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<byte> _estado;

        [DataMember]
        public string Valoracion_responsable_it
        {
            get
            {
                return _valoracion_responsable_it;
            }
            set
            {
                if (_valoracion_responsable_it != value)
                {
                    _valoracion_responsable_it = value;
                    OnPropertyChanged("Valoracion_responsable_it");
                }
            }
        }
        private string _valoracion_responsable_it;

        [DataMember]
        public string Fk_departamento
        {
            get
            {
                return _fk_departamento;
            }
            set
            {
                if (_fk_departamento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento);
                    if (!IsDeserializing)
                    {
                        // Departamento is matched on its Id, not on a Codigo as the other
                        // references are.
                        if (this.Departamento != null && this.Departamento.Id != value)
                        {
                            this.Departamento = null;
                        }
                    }
                    _fk_departamento = value;
                    OnPropertyChanged("Fk_departamento");
                }
            }
        }
        private string _fk_departamento;

        [DataMember]
        public string Fk_tipo_incidencia
        {
            get
            {
                return _fk_tipo_incidencia;
            }
            set
            {
                if (_fk_tipo_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia);
                    if (!IsDeserializing)
                    {
                        // Same detach rule: a loaded Tipo_incidencia whose Codigo differs from the
                        // new key is set to null.
                        if (this.Tipo_incidencia != null && this.Tipo_incidencia.Codigo != value)
                        {
                            this.Tipo_incidencia = null;
                        }
                    }
                    _fk_tipo_incidencia = value;
                    OnPropertyChanged("Fk_tipo_incidencia");
                }
            }
        }
        private string _fk_tipo_incidencia;

        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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
        private Nullable<System.DateTime> _fecha_creacion;

        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;

        #endregion

        #region Navigation Properties
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            // The collection is created on first read and subscribed to FixupIncidencias, so even
            // a freshly built entity keeps the back-references of added items in step.
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                // Assigning the same instance is a no-op. Swapping in another collection is
                // allowed only while tracking is off, because the swap records no additions or
                // removals.
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_incidencias != null)
                    {
                        // The handler is moved from the old collection to the new one, so changes
                        // to a discarded collection no longer touch this entity.
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;

        [DataMember]
        [XmlIgnore]
        public Personas_contactos Personas_contactos
        {
            get
            {
                return _personas_contactos;
            }
            set
            {
                if (!ReferenceEquals(_personas_contactos, value))
                {
                    // The field is set before the Fixup runs, because the Fixup reads the new
                    // reference through the property and gets only the old one as an argument.
                    var previousValue = _personas_contactos;
                    _personas_contactos = value;
                    FixupPersonas_contactos(previousValue);
                    OnNavigationPropertyChanged("Personas_contactos");
                }
            }
        }
        private Personas_contactos _personas_contactos;

        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get
            {
                return _proyecto;
            }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    // Same swap-then-fixup order as Personas_contactos. The Fixup then writes
                    // Fk_proyecto from the new project's Codigo, or null when the reference is
                    // cleared.
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        private Proyecto _proyecto;

        [DataMember]
        [XmlIgnore]
        public User User
        {
            get
            {
                return _user;
            }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    // FixupUser copies User.Codigo into Fk_user. That setter finds the reference
                    // already matching and keeps it.
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        private User _user;

        [DataMember]
        [XmlIgnore]
        public Departamento Departamento
        {
            get
            {
                return _departamento;
            }
            set
            {
                if (!ReferenceEquals(_departamento, value))
                {
                    // FixupDepartamento copies Departamento.Id into Fk_departamento, or writes
                    // null when the reference is cleared.
                    var previousValue = _departamento;
                    _departamento = value;
                    FixupDepartamento(previousValue);
                    OnNavigationPropertyChanged("Departamento");
                }
            }
        }
        private Departamento _departamento;

        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get
            {
                return _tipo_incidencia;
            }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    // FixupTipo_incidencia copies Tipo_incidencia.Codigo into Fk_tipo_incidencia,
                    // or writes null when the reference is cleared.
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia;

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // FixupPersona writes Fk_persona. That can detach a loaded Personas_contactos
                    // whose own Fk_persona differs.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Implementation
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so new or removed entities are not downgraded to
            // Modified. Any other state becomes Modified. This does not check
            // ChangeTrackingEnabled, and reading ChangeTracker creates the tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
			{
			    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
            // Runs after the event, so handlers still see the old PuedeCerrar during the
            // notification.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation changes only notify. They do not change the tracker state or PuedeCerrar,
            // because key changes made by the Fixup methods pass through OnPropertyChanged on
            // their own.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference.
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
        /// <summary>
        /// The backing delegate is marked NonSerialized, so binary serialization does not try to
        /// write the subscribers. After that kind of round trip the event starts with none.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region ChangeTracking Methods
        
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and hooked to HandleObjectStateChanging, so a new entity always
                // has a tracker watching for deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the state handler over. If null is assigned, the
                // next read builds a fresh tracker.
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
            // Only the change to Deleted reacts. The ticket is then detached from all related
            // objects, so they no longer list it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below. While it is true, every Fixup
        /// method returns at once and the key setters skip their reference checks, so the graph is
        /// rebuilt as it was written.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is turned on, so later edits sync references and
            // record original values as usual.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // The collection is cleared first, then each reference is set to null through its
            // setter. Each Fixup therefore removes this ticket from the related collection and,
            // since skipKeys is false, nulls the matching foreign keys.
            Incidencias.Clear();
            this.Personas_contactos = null;
            this.Proyecto = null;
            this.User = null;
            this.Departamento = null;
            this.Tipo_incidencia = null;
            this.Persona = null;
        }
    
        #endregion
        
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Syncs both sides after Personas_contactos changes. It takes the ticket out of the
        /// previous object's collection, adds it to the new one, and copies both key parts. When
        /// skipKeys is false and the reference was cleared, it nulls them. With tracking on, it
        /// also keeps the original-value entry and starts tracking on the new object.
        /// </summary>
        private void FixupPersonas_contactos(Personas_contactos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running on a collection that does not hold this
            // ticket, for example when the back-reference was already broken elsewhere.
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.Personas_contactos != null)
            {
                this.Personas_contactos.Procesos_tiquets.Add(this);
                // The keys are written through the setters, which find the new reference already
                // matching and keep it. If a loaded Persona has a different Codigo, the Fk_persona
                // setter detaches that Persona.
                Fk_persona = this.Personas_contactos.Fk_persona;
                Fk_contacto = this.Personas_contactos.Fk_contacto;
            }
            else if (!skipKeys)
            {
                // Reached when the reference is set to null through the property. Key-setter paths
                // pass skipKeys true and never get here.
                Fk_persona = null;
                Fk_contacto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the reference now assigned, the change has been
                // undone, so the entry is removed. For example, with original X, going X→Y and
                // then back to X drops the record. Otherwise the previous value is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_contactos")
                    && ChangeTracker.OriginalValues["Personas_contactos"] == this.Personas_contactos)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_contactos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_contactos", previousValue);
                }
                if (this.Personas_contactos != null && !this.Personas_contactos.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A newly attached object that is not yet tracked starts tracking here, so
                    // changes made later through it are recorded too.
                    this.Personas_contactos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPersonas_contactos for the single key Fk_proyecto, taken from
        /// Proyecto.Codigo.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.Proyecto != null)
            {
                this.Proyecto.Procesos_tiquets.Add(this);
                // The key setter compares against this same Codigo and keeps the reference that
                // was just assigned.
                Fk_proyecto = this.Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proyecto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                    && ChangeTracker.OriginalValues["Proyecto"] == this.Proyecto)
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    // The previous reference, which may be null, is handed to the tracker as the
                    // original for "Proyecto".
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                if (this.Proyecto != null && !this.Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Proyecto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for User. Fk_user gets User.Codigo, or null when the reference is cleared and
        /// skipKeys is false.
        /// </summary>
        private void FixupUser(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.User != null)
            {
                this.User.Procesos_tiquets.Add(this);
                Fk_user = this.User.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_user = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User")
                    && ChangeTracker.OriginalValues["User"] == this.User)
                {
                    // Setting User back to the one held as original removes the "User" entry, so a
                    // round-trip change leaves no record of a change.
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (this.User != null && !this.User.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.User.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Departamento. The key is taken from Departamento.Id, not from a Codigo.
        /// </summary>
        private void FixupDepartamento(Departamento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.Departamento != null)
            {
                this.Departamento.Procesos_tiquets.Add(this);
                Fk_departamento = this.Departamento.Id;
            }
            else if (!skipKeys)
            {
                Fk_departamento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Departamento")
                    && ChangeTracker.OriginalValues["Departamento"] == this.Departamento)
                {
                    ChangeTracker.OriginalValues.Remove("Departamento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Departamento", previousValue);
                }
                if (this.Departamento != null && !this.Departamento.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Departamento.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Tipo_incidencia, writing Fk_tipo_incidencia from its Codigo.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.Tipo_incidencia != null)
            {
                this.Tipo_incidencia.Procesos_tiquets.Add(this);
                Fk_tipo_incidencia = this.Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && ChangeTracker.OriginalValues["Tipo_incidencia"] == this.Tipo_incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                if (this.Tipo_incidencia != null && !this.Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Tipo_incidencia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Persona. Fk_persona is shared with Personas_contactos, so writing it here
        /// can also detach that composite reference when its Fk_persona differs.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Procesos_tiquets.Contains(this))
            {
                previousValue.Procesos_tiquets.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.Procesos_tiquets.Add(this);
                Fk_persona = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == this.Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to the Incidencias collection. New items get their back-reference
        /// set to this ticket, and removed items lose it. With tracking on, each addition or
        /// removal is recorded and new items are made to track.
        /// </summary>
        private void FixupIncidencias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Both lists are checked separately, because a replace event fills NewItems and
            // OldItems together.
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Procesos_tiquets = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking is started before the addition is recorded, so changes made
                        // later to the item are captured as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // The back-reference is cleared only if the item still points to this ticket.
                    // An item already moved to another ticket keeps its new parent.
                    if (ReferenceEquals(item.Procesos_tiquets, this))
                    {
                        item.Procesos_tiquets = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded even when the back-reference was not cleared,
                        // because the item did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }

        #endregion
    }
}
