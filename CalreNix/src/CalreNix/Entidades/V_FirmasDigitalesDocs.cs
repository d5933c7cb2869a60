/*
 * Holds one row of digital signature document data, including signature and PDF bytes, as a
 * change-tracked entity. Setters store a value only when it differs from the current one, then
 * call OnPropertyChanged. OnPropertyChanged marks the entity Modified unless it is Added or
 * Deleted, and raises PropertyChanged. The five Fk_ setters also pass the previous value to
 * ChangeTracker.RecordOriginalValue before overwriting it. The tracker is created lazily by its
 * getter, which subscribes HandleObjectStateChanging so that a move to Deleted calls
 * ClearNavigationProperties; the deserialization callbacks turn tracking on once the object is
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_FirmasDigitalesDocs: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_FirmasDigitalesDocs : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This Guid key is compared by value. Unlike the Fk_ columns, changing it records no
        /// original value.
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

        /// <summary>
        /// Numero is a long that starts at 0, so setting 0 on a new instance does nothing.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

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

        /// <summary>
        /// For this nullable timestamp, null and a date differ, two nulls are equal, and two dates
        /// compare by ticks.
        /// </summary>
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

        /// <summary>
        /// The old value may be null. For example, going from null to a Guid passes null to
        /// RecordOriginalValue, then stores the Guid.
        /// </summary>
        [DataMember]
        public Guid? Fk_doc_firmar
        {
            get { return _fk_doc_firmar; }
            set
            {
                if (_fk_doc_firmar != value)
                {
                    // This must run before the field write below; if it ran after, the tracker
                    // would receive the new value instead of the old one.
                    ChangeTracker.RecordOriginalValue("Fk_doc_firmar", _fk_doc_firmar);
                    _fk_doc_firmar = value;
                    OnPropertyChanged("Fk_doc_firmar");
                }
            }
        }
        private Guid? _fk_doc_firmar;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // This follows the same order as Fk_doc_firmar. Nombre_Persona, the next
                    // property, is not recorded.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string Nombre_Persona
        {
            get { return _nombre_Persona; }
            set
            {
                if (_nombre_Persona != value)
                {
                    _nombre_Persona = value;
                    OnPropertyChanged("Nombre_Persona");
                }
            }
        }
        private string _nombre_Persona;

        [DataMember]
        public string Desc_doc_firmar
        {
            get { return _desc_doc_firmar; }
            set
            {
                if (_desc_doc_firmar != value)
                {
                    _desc_doc_firmar = value;
                    OnPropertyChanged("Desc_doc_firmar");
                }
            }
        }
        private string _desc_doc_firmar;

        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // With int?, assigning 5 over 5 is skipped, while assigning 5 over null
                    // records null and then marks the change.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int? _fk_seccion;

        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;

        [DataMember]
        public int? Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // The name string passed here and to OnPropertyChanged is the property name
                    // exactly, ñ included.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int? _fk_campaña;

        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // This is the last of the five setters that record an original value.
                    // Desc_articulo and the properties after it store values without recording.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public byte[] Firma
        {
            get { return _firma; }
            set
            {
                // For byte[], != compares references, not contents. Assigning a new array with the
                // same bytes counts as a change and marks the entity Modified. Changing bytes
                // inside the current array goes through no setter, so nothing records it.
                if (_firma != value)
                {
                    _firma = value;
                    OnPropertyChanged("Firma");
                }
            }
        }
        private byte[] _firma;

        [DataMember]
        public byte[] pdf
        {
            get { return _pdf; }
            set
            {
                // This uses the same reference comparison as Firma. The property name is lowercase
                // pdf, and listeners receive that exact string.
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
                // Setting pdf does not update this value, and setting this does not touch pdf; the
                // two are assigned independently.
                if (_pdf_hash != value)
                {
                    _pdf_hash = value;
                    OnPropertyChanged("Pdf_hash");
                }
            }
        }
        private string _pdf_hash;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// For example, changing Observaciones on an entity that is neither Added nor Deleted gives
        /// Modified and one PropertyChanged("Observaciones"). On an Added entity the state stays
        /// Added and only the event fires.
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
        }

        /// <summary>
        /// This raises the event only; the tracker state is not changed.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because the event is implemented explicitly, subscribers need an INotifyPropertyChanged
        /// reference. Add and remove act on the private event that both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// This stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is included in the data contract but ignored by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read creates the tracker and subscribes HandleObjectStateChanging.
                // Because every setter reaches this getter through OnPropertyChanged, the tracker
                // exists before the first state change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the outgoing tracker before replacement. A null
                // value leaves no tracker until the next read builds one.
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
            // Only a move to Deleted clears navigation properties; other states pass through
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only while the data contract serializer is between the two callbacks below.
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
            // If the stream supplied no tracker, reading ChangeTracker creates one here before
            // tracking is enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any new state of the principal other than Deleted is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// There are no navigation properties to clear, so this does nothing unless a derived class
        /// overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
