/*
 * An entity keyed by Id_finca, Tipo_seccion and Fk_persona that keeps its foreign keys, its three
 * navigation references and the opposite-side collections on Finca and Persona consistent, while
 * recording changes in an ObjectChangeTracker. Key setters refuse a change once tracking is on and
 * the state is not Added, and a key that no longer matches its loaded reference drops that
 * reference. Setting a navigation property runs its Fixup method, which moves this object between
 * the principals' Productores or Productores1 collections, copies the principal's Codigo into the
 * foreign key and records the previous reference as an original value. Scalar changes go through
 * OnPropertyChanged, which marks the entity Modified and clears PuedeCerrar, and a switch to
 * Deleted clears all three references. During deserialization the fixups and the reference
 * dropping are skipped, and tracking is turned on once it finishes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Persona))]
    public class Productore: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        #region Propiedad PuedeCerrar
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar change. It is not
        /// a DataMember, so DataContractSerializer does not carry it. That serializer also skips
        /// field initializers, so an instance it creates starts with false.
        /// </summary>
        private bool _PuedeCerrar = true;
        
        /// <summary>
        /// This is a plain flag with no notification and no effect on State. A caller can set it
        /// back to true, and the next scalar change sets it to false again.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;


            }
        }
        #endregion
        /// <summary>
        /// Part of the key and the foreign key matched against Finca.Codigo. Example: with tracking
        /// on and state Unchanged, changing it from 5 to 6 throws. In the Added state, or while
        /// untracked, the change goes through, and a loaded Finca whose Codigo is still 5 is
        /// dropped.
        /// </summary>
        [DataMember]
        public int Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_finca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Skipped during deserialization, so a Finca that has already been read in is
                    // not dropped while the key is still being filled in.
                    if (!IsDeserializing)
                    {
                        if (this.Finca != null && this.Finca.Codigo != value)
                        {
                            // Clearing the reference runs FixupFinca, which takes this object out
                            // of the old Finca's Productores. When FixupFinca itself assigns the
                            // key, Codigo already equals value, so nothing is cleared.
                            this.Finca = null;
                        }
                    }
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private int _id_finca;
    
        /// <summary>
        /// This third key part has no navigation property, so only the tracking guard applies.
        /// String != compares by value, so reassigning an equal string does nothing.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Tipo_seccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Key part matched against Persona.Codigo, with the same rules as Id_finca. A null key
        /// against a Persona that has a code also drops the reference.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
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
        private string _fk_persona;
    
        /// <summary>
        /// Non-key scalars like this one have no guard and can change in any state. Each real
        /// change marks the entity Modified through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal Particion
        {
            get { return _particion; }
            set
            {
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private decimal _particion;
    
        /// <summary>
        /// The lifted != treats null and a value as different, so going from null to 0 counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<byte> Regimen_tenencia
        {
            get { return _regimen_tenencia; }
            set
            {
                if (_regimen_tenencia != value)
                {
                    _regimen_tenencia = value;
                    OnPropertyChanged("Regimen_tenencia");
                }
            }
        }
        private Nullable<byte> _regimen_tenencia;
    
        [DataMember]
        public bool Declarante
        {
            get { return _declarante; }
            set
            {
                if (_declarante != value)
                {
                    _declarante = value;
                    OnPropertyChanged("Declarante");
                }
            }
        }
        private bool _declarante;
    
        /// <summary>
        /// Optional foreign key for Persona1. It is not part of the key, so it can be written in
        /// any state, and its old value is recorded before the change.
        /// </summary>
        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        // Example: with Persona1.Codigo "A", setting "B" clears Persona1.
                        // FixupPersona1 then sets this property to null in a nested call, and
                        // after that call returns, the assignment below stores "B".
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Principal of an identifying relationship. FixupFinca keeps Finca.Productores and
        /// Id_finca in step. Null passes the guard in any state, because the guard only inspects
        /// non-null values.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added && value != null && Id_finca != value.Codigo)
                        {
                            // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                            // otherwise it can only be set to an entity with a primary key that matches the dependent's foreign key.
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    // The old reference is kept so that FixupFinca can detach from it and record
                    // it as the original value.
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    // Navigation changes only raise PropertyChanged. Any key change made by the
                    // fixup goes through OnPropertyChanged and marks the entity Modified.
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        private Finca _finca;
        
        /// <summary>
        /// Follows the same rules as Finca, tied to Fk_persona and to Persona.Productores.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added && value != null && Fk_persona != value.Codigo)
                        {
                            // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                            // otherwise it can only be set to an entity with a primary key that matches the dependent's foreign key.
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
        
        /// <summary>
        /// A second Persona reference, tied to Fk_representante and Persona.Productores1. It has no
        /// state guard because its key is not part of this entity's key.
        /// </summary>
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
        private Persona _persona1;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept as they are, so a new or deleted entity is not turned into
        /// Modified; any other state becomes Modified.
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
        /// Raises the event only, leaving State and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit implementation, so handlers attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created on first read, so the getter never returns null unless null was assigned. The
        /// setter moves the ObjectStateChanging subscription to the new tracker, so only the
        /// current tracker triggers HandleObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                if(_changeTracker!=null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// On a change to Deleted all three references are cleared. This removes this object from
        /// the principals' collections and, through FixupPersona1, sets Fk_representante to null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While true, it
        /// disables the fixups and the reference dropping in the key setters.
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
            // Tracking is turned on after each deserialization, so from then on key properties can
            // change only while the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter, so the matching Fixup runs. Assigning null
        /// passes the principal-end guards.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Finca = null;
            this.Persona = null;
            this.Persona1 = null;
        }

        #endregion

        #region Association Fixup
        
        /// <summary>
        /// Runs after _finca has been replaced. It detaches this object from the old Finca,
        /// attaches it to the new one and copies that Finca's Codigo into Id_finca, then updates
        /// the original-value entry.
        /// </summary>
        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // A previous Finca that no longer lists this object is left alone.
            if (previousValue != null && previousValue.Productores.Contains(this))
            {
                previousValue.Productores.Remove(this);
            }
            
            if (Finca != null)
            {
                Finca.Productores.Add(this);
                // If Codigo differs from the current Id_finca, this goes through the key setter
                // and its tracking guard.
                Id_finca = Finca.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the stored original, the change has been undone and
                // the entry is removed; otherwise previousValue is recorded. Example: changing A
                // to B records A, and changing B back to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Finca")
                    && ChangeTracker.OriginalValues["Finca"] == Finca)
                {
                    ChangeTracker.OriginalValues.Remove("Finca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca", previousValue);
                }
                // A newly attached Finca that is not yet tracked has tracking started, so that
                // later changes on it are recorded too.
                if (Finca != null && !Finca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupFinca, for Persona, Persona.Productores and Fk_persona. A
        /// null Persona leaves Fk_persona unchanged, since it is part of the key.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Productores.Contains(this))
            {
                previousValue.Productores.Remove(this);
            }
            
            if (Persona != null)
            {
                Persona.Productores.Add(this);
                Fk_persona = Persona.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        
        /// <summary>
        /// Works like FixupPersona but uses Productores1. When Persona1 becomes null,
        /// Fk_representante is set to null unless skipKeys is true; the Persona1 setter calls this
        /// without skipKeys, so the key is cleared.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Productores1.Contains(this))
            {
                previousValue.Productores1.Remove(this);
            }
            
            if (Persona1 != null)
            {
                Persona1.Productores1.Add(this);
                Fk_representante = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                // Tracking is started on the new Persona1 only when this entity is tracking, so an
                // untracked graph stays untracked.
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        #endregion

    }
}
