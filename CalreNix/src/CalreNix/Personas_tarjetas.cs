/*
 * Models a payment or identity card that belongs to a person. It keeps the card's scalar data and
 * a reference to its owning Persona in step with each other and with an ObjectChangeTracker. Each
 * scalar setter ignores a value equal to the current one; otherwise it stores the value and calls
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted, notifies
 * listeners and clears PuedeCerrar. Assigning Persona runs FixupPersona, which moves the card
 * between the old and new persona's Personas_tarjetas collections, copies the persona's Codigo
 * into Fk_persona and keeps the tracker's original-value record. During data-contract
 * deserialization IsDeserializing suppresses the key check and the fixup, and tracking is switched
 * on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using Mapster;

    /// <summary>
    /// IsReference = true makes the data contract serializer preserve object identity, so a card
    /// and the Persona that lists it are written as shared references instead of being expanded
    /// again at each mention.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(Persona))]
    public class Personas_tarjetas: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it reads false once
        /// any scalar property has actually changed value; navigation changes leave it alone, and
        /// nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
		#region Primitive Properties
        /// <summary>
        /// Key of the card: once tracking is enabled it can only change while the tracker state is
        /// Added, so a deserialized instance, which has tracking switched on, throws here unless it
        /// is Added.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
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
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old key is recorded before it is overwritten. A loaded Persona whose
                    // Codigo no longer matches the new key is then detached, which runs
                    // FixupPersona, so the reference and the key cannot disagree; string !=
                    // compares by value here.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // During deserialization the reference may be restored before or after this
                    // key, so the mismatch check is skipped to avoid dropping a Persona that
                    // belongs with the key.
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");                    
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Stored as a raw byte with no range or meaning check; unlike the key fields, no original
        /// value is recorded, only the Modified state.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");                    
                }
            }
        }
        private byte _tipo;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_tarjeta
        {
            get { return _numero_tarjeta; }
            set
            {
                if (_numero_tarjeta != value)
                {
                    _numero_tarjeta = value;
                    OnPropertyChanged("Numero_tarjeta");                    
                }
            }
        }
        private string _numero_tarjeta;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus a date as
                // different, so assigning null to an already-null date raises no notification.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");                    
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        private Nullable<System.DateTime> _fecha_baja;
    
        /// <summary>
        /// Kept exactly as given; the setter does not check length or format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Caducidad_MMAA
        {
            get { return _caducidad_MMAA; }
            set
            {
                if (_caducidad_MMAA != value)
                {
                    _caducidad_MMAA = value;
                    OnPropertyChanged("Caducidad_MMAA");                    
                }
            }
        }
        private string _caducidad_MMAA;

		#endregion

        #region Navigation Properties
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Reference identity, not equality, decides whether anything happens, so
                // reassigning the same Persona instance does nothing.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    // The field is written before the fixup because FixupPersona reads the new
                    // value through the getter and receives only the old one as a parameter.
                    _persona = value;
                    FixupPersona(previousValue);
                    // Only a notification is raised here; a state change to Modified comes from
                    // the Fk_persona setter when the fixup changes the key.
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region INotifyPropertyChanged Members
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left untouched so a new or deleted card is not downgraded to
            // Modified by a later edit.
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
        /// Unlike OnPropertyChanged, this neither changes the tracker state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Declared explicitly, so listeners can subscribe only through the INotifyPropertyChanged
        /// interface; both accessors forward to the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { 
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

        #endregion
        #region ChangeTracking

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access so that a tracker always exists, and its state-change
            // handler is attached at the same moment.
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
                // The handler is moved from the old tracker to the new one, so only the tracker
                // currently assigned can trigger ClearNavigationProperties.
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
            // When the card is about to become Deleted, its Persona reference is dropped, which
            // through FixupPersona removes the card from that persona's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // A Deleted transition reported by the sender is mirrored by marking this card deleted
            // as well; other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the setters and
        /// fixups check it to skip relationship maintenance.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, Id changes throw unless the card is Added, and fixups record original
            // values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Going through the setter, not the field, is what runs FixupPersona and updates the
            // persona's collection.
            this.Persona = null;
        }


        #endregion


        #region Association Fixup
    
        private void FixupPersona(Persona previousValue)
        {
            // Leaves the persona's collection and Fk_persona as the serializer restores them.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_tarjetas.Contains(this))
            {
                previousValue.Personas_tarjetas.Remove(this);
            }
    
            // Setting Fk_persona below calls its setter, but since it receives Persona.Codigo the
            // detach check finds no mismatch and does not recurse. With no else branch, clearing
            // Persona keeps the previous Fk_persona.
            if (Persona != null)
            {
                Persona.Personas_tarjetas.Add(this);
                Fk_persona = Persona.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Detects an undone change: for A→B, no entry exists, so A is recorded. For B→A,
                // the recorded A equals the current A, so the entry is removed and the reference
                // no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") 
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly attached persona that is not yet tracked starts tracking, so both ends
                // of the relationship record their changes.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
