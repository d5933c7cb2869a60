/*
 * Holds one Firmas_digitales_docs row as an entity that tracks its own changes. Each scalar setter
 * ignores a value equal to the current one. Otherwise it stores the value and calls
 * OnPropertyChanged, which moves the ChangeTracker to Modified and raises PropertyChanged. The two
 * references, Persona and Docs_firmar, run a fixup on assignment. The fixup keeps this entity
 * inside the other side's Firmas_digitales_docs collection and records the previous reference as
 * an original value. While deserializing, the fixups stop through IsDeserializing, and tracking is
 * switched on afterwards. A move to Deleted clears both references.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Firmas_digitales_docs: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Firmas_digitales_docs : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // The comparison is by value for Guid, nullable numbers, dates and strings, so
                // assigning an equal value raises no event and leaves the tracker state as it is.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public long? Numero
        {
            get { return _numero; }
            set
            {
                // This uses lifted comparison on long?: changing null to 0 counts as a change and
                // marks the entity, while assigning null over null does nothing.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long? _numero;

        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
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
        public string Firma
        {
            get { return _firma; }
            set
            {
                if (_firma != value)
                {
                    _firma = value;
                    OnPropertyChanged("Firma");
                }
            }
        }
        private string _firma;

        [DataMember]
        public byte[] pdf
        {
            get { return _pdf; }
            set
            {
                // Arrays compare by reference here. A different array with identical bytes still
                // marks the entity Modified, while changing bytes inside the current array raises
                // nothing.
                if (_pdf != value)
                {
                    _pdf = value;
                    OnPropertyChanged("pdf");
                }
            }
        }
        private byte[] _pdf;

        [DataMember]
        public string Pdf_hash
        {
            get { return _pdf_hash; }
            set
            {
                if (_pdf_hash != value)
                {
                    _pdf_hash = value;
                    OnPropertyChanged("Pdf_hash");
                }
            }
        }
        private string _pdf_hash;

        [DataMember]
        public DateTime? Fecha_invalidacion
        {
            get { return _fecha_invalidacion; }
            set
            {
                if (_fecha_invalidacion != value)
                {
                    _fecha_invalidacion = value;
                    OnPropertyChanged("Fecha_invalidacion");
                }
            }
        }
        private DateTime? _fecha_invalidacion;

        [DataMember]
        public string Usuario_invalidacion
        {
            get { return _usuario_invalidacion; }
            set
            {
                if (_usuario_invalidacion != value)
                {
                    _usuario_invalidacion = value;
                    OnPropertyChanged("Usuario_invalidacion");
                }
            }
        }
        private string _usuario_invalidacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This reference is kept in the data contract but skipped by XML serialization. Assignment
        /// compares instances, so a second object describing the same person still counts as a
        /// change.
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
                    // The old reference is captured before the field changes so FixupPersona can
                    // take this entity out of that Persona's collection. The field must already
                    // hold the new value because the fixup reads Persona.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        /// <summary>
        /// This follows the same pattern as Persona: it captures the previous reference, stores the
        /// new one, then lets FixupDocs_firmar realign collections and original values before
        /// notifying listeners.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Docs_firmar Docs_firmar
        {
            get { return _docs_firmar; }
            set
            {
                if (!ReferenceEquals(_docs_firmar, value))
                {
                    var previousValue = _docs_firmar;
                    _docs_firmar = value;
                    FixupDocs_firmar(previousValue);
                    OnNavigationPropertyChanged("Docs_firmar");
                }
            }
        }
        private Docs_firmar _docs_firmar;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so an entity created in this session stays Added
            // after edits and a deleted one is not revived. Unchanged or Modified becomes
            // Modified.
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
        /// Reference changes only notify listeners and do not touch ChangeTracker.State. What
        /// changed is kept instead in the original values written by the fixups.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is implemented explicitly, so listeners subscribe through an
        /// INotifyPropertyChanged reference. Every handler lands on the private _propertyChanged
        /// event that both notify methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, including the access from
                // OnPropertyChanged, and the delete handler is attached at that moment. The getter
                // never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the tracker being replaced, so state changes on
                // that old tracker no longer clear this entity's references. A null value leaves
                // no tracker until the next getter call creates one.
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
            // This runs on the tracker's state-changing event. On Deleted it drops both references
            // through their setters, so the fixups take this entity out of the Persona and
            // Docs_firmar collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is true, both fixups return at once, so references set by the
            // serializer are not mirrored into collections or recorded as original values.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole object has been read, so edits made later are
            // recorded while values restored from the stream are not.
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

        /// <summary>
        /// This is virtual so a derived type can clear more references. Assigning null goes through
        /// the setters so the fixups still run for each side.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Persona = null;
            Docs_firmar = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep the old collection from being asked to remove an absent
            // entry and keep the new collection from holding this entity twice if the fixup runs
            // again for the same pair.
            if (previousValue != null && previousValue.Firmas_digitales_docs.Contains(this))
            {
                previousValue.Firmas_digitales_docs.Remove(this);
            }

            if (Persona != null)
            {
                if (!Persona.Firmas_digitales_docs.Contains(this))
                {
                    Persona.Firmas_digitales_docs.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the reference now assigned, the change has been
                // undone. For example, original P1 set to P2 records P1; setting back to P1 finds
                // P1 and removes the entry. Any other assignment passes the previous reference to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly assigned Persona that is not yet tracking is started, so its own later
                // edits are captured along with this entity's.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// This takes the same steps as FixupPersona, applied to Docs_firmar and its
        /// Firmas_digitales_docs collection, with the original value kept under the key
        /// "Docs_firmar".
        /// </summary>
        private void FixupDocs_firmar(Docs_firmar previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Firmas_digitales_docs.Contains(this))
            {
                previousValue.Firmas_digitales_docs.Remove(this);
            }

            if (Docs_firmar != null)
            {
                if (!Docs_firmar.Firmas_digitales_docs.Contains(this))
                {
                    Docs_firmar.Firmas_digitales_docs.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Docs_firmar")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Docs_firmar"], Docs_firmar))
                {
                    ChangeTracker.OriginalValues.Remove("Docs_firmar");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Docs_firmar", previousValue);
                }
                if (Docs_firmar != null && !Docs_firmar.ChangeTracker.ChangeTrackingEnabled)
                {
                    Docs_firmar.StartTracking();
                }
            }
        }

        #endregion
    }
}
