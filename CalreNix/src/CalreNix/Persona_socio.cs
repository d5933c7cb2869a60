/*
 * Persona_socio holds scalar values plus three references: one to a Seccione and two separate ones
 * to Persona. Every DataMember scalar setter calls OnPropertyChanged when the value really
 * changes; that call moves the shared ObjectChangeTracker to Modified and clears PuedeCerrar, and
 * the key setters also record the old value first. Each navigation setter calls a Fixup method
 * that moves this object between the related collections, copies the related Codigo into the
 * matching key, and records or cancels the original reference. While DataContract deserialization
 * runs, IsDeserializing stops that fixup, and tracking is switched on only once loading has
 * finished.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// IsReference=true lets the data contract serializer keep shared references and cycles, which
    /// the back links in the Seccione and Persona collections create; the KnownType attributes
    /// declare those related types to that serializer.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Persona))]
    public class Persona_socio : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and is set false by OnPropertyChanged after any data property change;
        /// navigation changes leave it alone unless their fixup changes a key. It is not a
        /// DataMember, so serialization does not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
    
        private System.Guid _id;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // With tracking on, Id may change only while the state is Added; with tracking
                    // off any value is accepted. Unlike the foreign keys, no original value is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _fk_persona;
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old key is recorded before the navigation check below can change
                    // anything.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // A loaded Persona whose Codigo differs from the new key is dropped, and
                        // FixupPersona removes this object from its Persona_socio collection. That
                        // fixup has no null branch, so Fk_persona is not touched before the
                        // assignment below.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona_relacionada;
        [DataMember]
        public string Fk_persona_relacionada
        {
            get { return _fk_persona_relacionada; }
            set
            {
                if (_fk_persona_relacionada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona_relacionada", _fk_persona_relacionada);
                    if (!IsDeserializing)
                    {
                        // Dropping Persona1 runs FixupPersona1, which sets Fk_persona_relacionada
                        // to null through this same setter; the assignment below then overwrites
                        // that null. Example: key 'A' with Persona1.Codigo 'A', set to 'B': nested
                        // set to null, then 'B'.
                        if (this.Persona1 != null && this.Persona1.Codigo != value)
                        {
                            this.Persona1 = null;
                        }
                    }
                    _fk_persona_relacionada = value;
                    OnPropertyChanged("Fk_persona_relacionada");
                }
            }
        }
        private string _num_socio;
        [DataMember]
        public string Num_socio
        {
            get { return _num_socio; }
            set
            {
                // Plain data properties like this one record no original value; they only report
                // the change through OnPropertyChanged.
                if (_num_socio != value)
                {
                    _num_socio = value;
                    OnPropertyChanged("Num_socio");
                }
            }
        }
        private Nullable<int> _fk_seccion;
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // The nullable comparison treats null and a number as different, so
                        // setting null while a Seccione is loaded also drops it; as with Persona1,
                        // the fixup's nested null assignment is then replaced by value.
                        if (this.Seccione != null && this.Seccione.Codigo != value)
                        {
                            this.Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<byte> _tipo_socio;
        [DataMember]
        public Nullable<byte> Tipo_socio
        {
            get { return _tipo_socio; }
            set
            {
                if (_tipo_socio != value)
                {
                    _tipo_socio = value;
                    OnPropertyChanged("Tipo_socio");
                }
            }
        }
        private Nullable<decimal> _importe_aportacion;
        [DataMember]
        public Nullable<decimal> Importe_aportacion
        {
            get { return _importe_aportacion; }
            set
            {
                if (_importe_aportacion != value)
                {
                    _importe_aportacion = value;
                    OnPropertyChanged("Importe_aportacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<byte> _motivo_baja;
        [DataMember]
        public Nullable<byte> Motivo_baja
        {
            get { return _motivo_baja; }
            set
            {
                if (_motivo_baja != value)
                {
                    _motivo_baja = value;
                    OnPropertyChanged("Motivo_baja");
                }
            }
        }
        private string _notas;
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }

        #endregion


        #region Navigation Properties
    
        private Seccione _seccione;
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                // ReferenceEquals means a distinct but equal Seccione instance still runs fixup.
                // The field is updated first, because FixupSeccione reads the new value through
                // the property and gets the old one as an argument.
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Persona _persona;
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    // Navigation changes raise PropertyChanged without touching the tracker state
                    // here; any state change comes from the key setter that the fixup calls.
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona1;
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }

        #endregion


        #region Change Tracking
    
        #region INotifyPropertyChanged Members

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so a new or removed object is not turned into Modified;
            // any other state becomes Modified. Reading ChangeTracker here creates one if none
            // exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the handlers, so a handler reading PuedeCerrar during the event
            // still sees the value from before this change.
            this.PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event backed by the private delegate, so subscribers come through
        /// INotifyPropertyChanged and both raise methods call the same handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation gives every setter a tracker to use and attaches the state-change
                // handler once per tracker instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker detaches the handler from the old one, so only the current
                // tracker can clear the navigation properties.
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
            // Moving to Deleted detaches every related object through the navigation setters and
            // their fixups; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While true, the key setters keep loaded navigation objects and all three fixups return
        /// at once, so related collections and keys are not rewritten mid-load.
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
            IsDeserializing = false;
            // Tracking is enabled once loading ends, so a deserialized object tracks the edits
            // made after it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // The dependent follows its principal only into Deleted; other state changes of the
            // principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its fixup: Fk_seccion and Fk_persona_relacionada become
            // null, while Fk_persona keeps its value because FixupPersona has no branch that
            // clears it.
            this.Seccione = null;
            this.Persona = null;
            this.Persona1 = null;
        }
    
        #endregion
    
        #region Association Fixup
    
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // The removal runs only while the old Seccione still lists this object in its
            // collection.
            if (previousValue != null && previousValue.Persona_socio.Contains(this))
            {
                previousValue.Persona_socio.Remove(this);
            }
    
            if (Seccione != null)
            {
                // Adding to the new Seccione's collection and copying its Codigo keep the back
                // link and the key matched to the reference.
                Seccione.Persona_socio.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, clearing the reference leaves Fk_seccion as it is; by
                // default the key is cleared, which runs the Fk_seccion setter and
                // OnPropertyChanged.
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the recorded original, the change is undone and the
                // entry is removed; otherwise previousValue is recorded. Example: A to B records
                // A; going back from B to A finds A recorded and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                // A newly attached Seccione that is not tracking yet is started, so edits to it
                // are tracked as well.
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Persona_socio.Contains(this))
            {
                previousValue.Persona_socio.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Persona_socio.Add(this);
                // Fk_persona is copied only when Persona is set; there is no else branch, so
                // setting Persona to null keeps the old key.
                Fk_persona = Persona.Codigo;
            } 
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // Persona1 uses Persona_socio1, a second association to Persona separate from
            // Persona_socio, so one Persona can list this object in both collections.
            if (previousValue != null && previousValue.Persona_socio1.Contains(this))
            {
                previousValue.Persona_socio1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Persona_socio1.Add(this);
                Fk_persona_relacionada = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                // By default, clearing Persona1 clears Fk_persona_relacionada through its setter,
                // which raises the change and leaves PuedeCerrar false.
                Fk_persona_relacionada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This is the same undo-or-record step as for Seccione, keyed by "Persona1" so it
                // stays apart from the "Persona" entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        #endregion
    }

    #endregion

}
