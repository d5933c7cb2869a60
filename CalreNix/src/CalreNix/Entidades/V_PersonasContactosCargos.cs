/*
 * Holds one row of columns as properties that notify on change: contact, person and cargo keys,
 * the person's name, emails and phones, the contact's details, and two descriptions. Each setter
 * stores a value only when it differs from the current one, then calls OnPropertyChanged. That
 * call moves the lazily created ObjectChangeTracker to Modified unless the entity is Added or
 * Deleted, and raises PropertyChanged. The three Fk_ setters also pass the replaced value to the
 * tracker before writing. The tracker's ObjectStateChanging event feeds HandleObjectStateChanging,
 * and the deserialization callbacks set IsDeserializing and then enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_PersonasContactosCargos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_PersonasContactosCargos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// A nullable key, so the lifted != treats null to null as no change. Setting null to 5 is
        /// a change: the tracker is handed null as the original and the entity goes through
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? Fk_contacto
        {
            get { return _fk_contacto; }
            set
            {
                if (_fk_contacto != value)
                {
                    // Recording comes before the assignment so that the tracker receives the value
                    // being replaced. With the two lines swapped, the tracker would be handed the
                    // new value.
                    ChangeTracker.RecordOriginalValue("Fk_contacto", _fk_contacto);
                    _fk_contacto = value;
                    OnPropertyChanged("Fk_contacto");
                }
            }
        }
        private int? _fk_contacto;

        /// <summary>
        /// The string comparison is ordinal and case-sensitive, so replacing "ab" with "AB" counts
        /// as a change and is recorded.
        /// </summary>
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

        /// <summary>
        /// Of all the setters in this class, only this one and the other two Fk_ keys call
        /// RecordOriginalValue.
        /// </summary>
        [DataMember]
        public int? Fk_cargo
        {
            get { return _fk_cargo; }
            set
            {
                if (_fk_cargo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cargo", _fk_cargo);
                    _fk_cargo = value;
                    OnPropertyChanged("Fk_cargo");
                }
            }
        }
        private int? _fk_cargo;

        /// <summary>
        /// From here on the setters skip RecordOriginalValue. A new value still marks the entity
        /// Modified through OnPropertyChanged, but the tracker gets no earlier value for these
        /// columns.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string Email1
        {
            get { return _email1; }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1;

        [DataMember]
        public string Email2
        {
            get { return _email2; }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _email2;

        [DataMember]
        public string Telefono_particular
        {
            get { return _telefono_particular; }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private string _telefono_particular;

        [DataMember]
        public string Telefono_trabajo
        {
            get { return _telefono_trabajo; }
            set
            {
                if (_telefono_trabajo != value)
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
        private string _telefono_trabajo;

        /// <summary>
        /// The Contacto-prefixed columns follow the same pattern as the person columns above. Each
        /// one notifies under its own name string, which has to match the property name for data
        /// bindings to react.
        /// </summary>
        [DataMember]
        public string ContactoNombreCompleto
        {
            get { return _contactoNombreCompleto; }
            set
            {
                if (_contactoNombreCompleto != value)
                {
                    _contactoNombreCompleto = value;
                    OnPropertyChanged("ContactoNombreCompleto");
                }
            }
        }
        private string _contactoNombreCompleto;

        [DataMember]
        public string ContactoEmail1
        {
            get { return _contactoEmail1; }
            set
            {
                if (_contactoEmail1 != value)
                {
                    _contactoEmail1 = value;
                    OnPropertyChanged("ContactoEmail1");
                }
            }
        }
        private string _contactoEmail1;

        [DataMember]
        public string ContactoEmail2
        {
            get { return _contactoEmail2; }
            set
            {
                if (_contactoEmail2 != value)
                {
                    _contactoEmail2 = value;
                    OnPropertyChanged("ContactoEmail2");
                }
            }
        }
        private string _contactoEmail2;

        [DataMember]
        public string ContactoTelefono_movil
        {
            get { return _contactoTelefono_movil; }
            set
            {
                if (_contactoTelefono_movil != value)
                {
                    _contactoTelefono_movil = value;
                    OnPropertyChanged("ContactoTelefono_movil");
                }
            }
        }
        private string _contactoTelefono_movil;

        [DataMember]
        public string ContactoTelefono_particular
        {
            get { return _contactoTelefono_particular; }
            set
            {
                if (_contactoTelefono_particular != value)
                {
                    _contactoTelefono_particular = value;
                    OnPropertyChanged("ContactoTelefono_particular");
                }
            }
        }
        private string _contactoTelefono_particular;

        [DataMember]
        public string ContactoTelefono_profesional
        {
            get { return _contactoTelefono_profesional; }
            set
            {
                if (_contactoTelefono_profesional != value)
                {
                    _contactoTelefono_profesional = value;
                    OnPropertyChanged("ContactoTelefono_profesional");
                }
            }
        }
        private string _contactoTelefono_profesional;

        [DataMember]
        public string ContactoDireccion
        {
            get { return _contactoDireccion; }
            set
            {
                if (_contactoDireccion != value)
                {
                    _contactoDireccion = value;
                    OnPropertyChanged("ContactoDireccion");
                }
            }
        }
        private string _contactoDireccion;

        [DataMember]
        public string ContactoNotas
        {
            get { return _contactoNotas; }
            set
            {
                if (_contactoNotas != value)
                {
                    _contactoNotas = value;
                    OnPropertyChanged("ContactoNotas");
                }
            }
        }
        private string _contactoNotas;

        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every setter calls this after its field has been written. The state becomes Modified
        /// only if it is neither Added nor Deleted. For example, an Added entity whose Email1 is
        /// set stays Added, and a Deleted one stays Deleted.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers run only when at least one is attached. The state update above happens
            // either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged without changing the tracker state, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers have to go through an INotifyPropertyChanged
        /// reference; the class exposes no public PropertyChanged member.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataContract serialization carries the tracker along with the entity's columns, while
        /// XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read, so OnPropertyChanged and the setters never
                // get null. Reading after the setter stored null builds a fresh tracker and hooks
                // it up.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the new one is stored, so
                // HandleObjectStateChanging stays subscribed to exactly one tracker. Assigning
                // null leaves none until the next read.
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
        /// Runs when the tracker announces a state change, and acts only on a move to Deleted.
        /// ClearNavigationProperties is empty here, so nothing happens unless a subclass overrides
        /// it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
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
            // Tracking is switched on only after every member has been read. If no tracker came in
            // with the data, the getter creates one first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state is ignored; a principal moving to Modified leaves this entity as
            // it is.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this class declares no navigation properties; an override decides what to
        /// clear on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
