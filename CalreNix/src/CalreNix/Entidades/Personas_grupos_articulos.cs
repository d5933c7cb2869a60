/*
 * Holds one row of Personas_grupos_articulos as a self-tracking entity, with a Guid Id, the
 * Fk_persona and Fk_grupo_articulo values and a reference to its Persona. Scalar setters report
 * through OnPropertyChanged, which moves the lazily created tracker to Modified unless the entity
 * is Added or Deleted. The Persona setter goes through FixupPersona, which keeps that Persona's
 * Personas_grupos_articulos collection in step and records the original reference. A change of
 * state to Deleted clears Persona. The deserialization callbacks switch fixups off while data is
 * read and turn tracking on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Personas_grupos_articulos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Personas_grupos_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// A new Id still marks the entity Modified through OnPropertyChanged, but unlike the two
        /// Fk_ values it stores no original value with the tracker.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old value goes to the tracker before the field is overwritten; in the
                    // reverse order the new value would be recorded as the original.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public int? Fk_grupo_articulo
        {
            get { return _fk_grupo_articulo; }
            set
            {
                // Nullable comparison: null to 5, or 5 to null, counts as a change, while null to
                // null does not.
                if (_fk_grupo_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_articulo", _fk_grupo_articulo);
                    _fk_grupo_articulo = value;
                    OnPropertyChanged("Fk_grupo_articulo");
                }
            }
        }
        private int? _fk_grupo_articulo;

        #endregion

        #region Navigation Properties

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
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Worked case: an Unchanged entity becomes Modified on its first scalar change, while
            // one in Added stays Added and one in Deleted stays Deleted.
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
        /// Raises the notice only; reference changes leave the tracker state alone, and their
        /// bookkeeping is done in FixupPersona.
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

        /// <summary>
        /// Created on first read. Both getter and setter attach HandleObjectStateChanging to the
        /// tracker in use, and the setter detaches it from the tracker it replaces, so a
        /// swapped-out tracker no longer clears this entity's Persona.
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

        /// <summary>
        /// Setting Persona to null runs FixupPersona, which takes this entity out of that Persona's
        /// collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the two serializer callbacks below. While it is set, FixupPersona returns
        /// at once, so a reference filled in by the serializer is neither mirrored into the other
        /// end nor recorded.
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
            // Reading ChangeTracker creates one if the serializer supplied none, so tracking ends
            // up enabled once deserialization completes.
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

        /// <summary>
        /// Worked case: moving from Persona A to B takes this entity out of A's
        /// Personas_grupos_articulos and adds it to B's unless it is already there. With tracking
        /// on, it then records A as the original reference. If A is what the tracker holds under
        /// "Persona", assigning A back removes that entry instead.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas_grupos_articulos.Contains(this))
            {
                previousValue.Personas_grupos_articulos.Remove(this);
            }

            if (Persona != null)
            {
                if (!Persona.Personas_grupos_articulos.Contains(this))
                {
                    Persona.Personas_grupos_articulos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly linked Persona that is not yet tracking is started, so both ends of the
                // link are tracked together.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
