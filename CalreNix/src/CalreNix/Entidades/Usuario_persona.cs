/*
 * Holds one link between the string keys Fk_usuario and Fk_persona, plus an optional Persona
 * reference, and keeps its own change state. Every setter first compares the new value with the
 * stored one. Only on a real change does it record the old value, store the new one and raise a
 * notification, and scalar changes also move the state to Modified. Assigning Persona runs
 * FixupPersona, which keeps that Persona's Usuario_persona collection in step and records the
 * previous reference. The ChangeTracker is created on first read, and fixup is skipped while
 * deserializing until OnDeserializedMethod turns tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Usuario_persona: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Usuario_persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// string != compares contents, so assigning an equal string records nothing and raises no
        /// event; RecordOriginalValue receives the old value before it is overwritten.
        /// </summary>
        [DataMember]
        public string Fk_usuario
        {
            get { return _fk_usuario; }
            set
            {
                if (_fk_usuario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario);
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        private string _fk_usuario;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves this reference out of XmlSerializer output while DataMember keeps it in
        /// data-contract serialization; the class-level IsReference setting lets the Persona and
        /// its collection point back at this object without copying it twice.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // ReferenceEquals means a different Persona instance with identical data still
                // counts as a change; the field is written before FixupPersona so the fixup reads
                // the new value through Persona and gets the old one as previousValue.
                if (!ReferenceEquals(_persona, value))
                {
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

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // A row in state Added or Deleted keeps that state when a scalar changes, so an
            // inserted row is not turned into an update; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only raises the event: reference changes do not set Modified here, their old value is
        /// kept by FixupPersona instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read and subscribed at once, so every later state change
                // reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching the replaced tracker stops it from clearing this entity's references;
                // assigning null leaves no tracker and the next read creates a fresh one.
                if (_changeTracker != null)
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears Persona, which through FixupPersona removes this object
            // from that Persona's Usuario_persona collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; FixupPersona checks it to
        /// leave collections untouched while the object graph is only partly built.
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
            // Tracking is switched on after every deserialization, whatever its setting was when
            // the object was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            Persona = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPersona(Persona previousValue)
        {
            // During deserialization no collection is changed and no original value is recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Usuario_persona.Contains(this))
            {
                previousValue.Usuario_persona.Remove(this);
            }

            if (Persona != null)
            {
                // The Contains check keeps the collection free of duplicates when the Persona side
                // has already added this object.
                if (!Persona.Usuario_persona.Contains(this))
                {
                    Persona.Usuario_persona.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: original Persona A is changed to B, so A is passed to
                // RecordOriginalValue; setting A again finds A stored under "Persona" and removes
                // the entry, leaving no pending change for this reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly attached Persona that is not yet tracking is started, so its later edits
                // are recorded too.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
