/*
 * Holds one row of V_ExpDir, a record with address, location, contact, status and audit columns.
 * It is marked for both DataContract and [Serializable] serialization and records its own edits.
 * Every setter skips a value equal to the current one; otherwise it stores it and calls
 * OnPropertyChanged, which moves the lazily created ObjectChangeTracker to Modified unless it is
 * Added or Deleted, then raises PropertyChanged. The Fk_expediente setter and the four lowercase
 * fk_ setters also pass the old value to RecordOriginalValue before overwriting it. The tracker's
 * ObjectStateChanging event routes a move to Deleted into ClearNavigationProperties, which is
 * empty here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ExpDir: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ExpDir : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a non-nullable Guid, so it always holds a value of its type. Setting the same Guid
        /// again leaves both the tracker state and listeners untouched.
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
        public Guid? Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    // RecordOriginalValue runs before the assignment, so it receives the previous
                    // key, including null when none was set. Swapping it with the next line would
                    // hand it the new value instead. Like every setter here, it is reached only
                    // when the value really changes.
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Guid? _fk_expediente;

        [DataMember]
        public string Usuario_alta
        {
            get { return _usuario_alta; }
            set
            {
                // Plain setters like this one mark the entity Modified through OnPropertyChanged
                // but call no RecordOriginalValue. Only the foreign-key setters pass their
                // previous value to the tracker.
                if (_usuario_alta != value)
                {
                    _usuario_alta = value;
                    OnPropertyChanged("Usuario_alta");
                }
            }
        }
        private string _usuario_alta;

        [DataMember]
        public DateTime? Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // For nullable dates, null to null is no change and null to a date is a change.
                // Two equal DateTime values compare equal, so reassigning the same instant does
                // nothing.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private DateTime? _fecha_alta;

        [DataMember]
        public string Usuario_baja
        {
            get { return _usuario_baja; }
            set
            {
                if (_usuario_baja != value)
                {
                    _usuario_baja = value;
                    OnPropertyChanged("Usuario_baja");
                }
            }
        }
        private string _usuario_baja;

        [DataMember]
        public DateTime? Fecha_baja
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
        private DateTime? _fecha_baja;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;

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

        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        private string _via_publica;

        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;

        /// <summary>
        /// Numero is a non-nullable long, so it cannot be null. It reads 0 until assigned, and
        /// assigning 0 to a fresh object raises nothing.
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
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _piso;

        [DataMember]
        public string Puerta
        {
            get { return _puerta; }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
        private string _puerta;

        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;

        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;

        [DataMember]
        public string Comarca
        {
            get { return _comarca; }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;

        [DataMember]
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;

        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;

        /// <summary>
        /// These bool flags are non-nullable and start false. Only a real flip between false and
        /// true raises a notification and marks the entity Modified.
        /// </summary>
        [DataMember]
        public bool Fiscal_habitual
        {
            get { return _fiscal_habitual; }
            set
            {
                if (_fiscal_habitual != value)
                {
                    _fiscal_habitual = value;
                    OnPropertyChanged("Fiscal_habitual");
                }
            }
        }
        private bool _fiscal_habitual;

        [DataMember]
        public bool Envio_habitual
        {
            get { return _envio_habitual; }
            set
            {
                if (_envio_habitual != value)
                {
                    _envio_habitual = value;
                    OnPropertyChanged("Envio_habitual");
                }
            }
        }
        private bool _envio_habitual;

        [DataMember]
        public bool Predeterminada
        {
            get { return _predeterminada; }
            set
            {
                if (_predeterminada != value)
                {
                    _predeterminada = value;
                    OnPropertyChanged("Predeterminada");
                }
            }
        }
        private bool _predeterminada;

        [DataMember]
        public string fk_comarca
        {
            get { return _fk_comarca; }
            set
            {
                // The name string "fk_comarca" is the key for both RecordOriginalValue and the
                // notification. It must match the property exactly, including the lowercase
                // prefix. A mismatch would file the old value and the event under a different name
                // than the property.
                if (_fk_comarca != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_comarca", _fk_comarca);
                    _fk_comarca = value;
                    OnPropertyChanged("fk_comarca");
                }
            }
        }
        private string _fk_comarca;

        [DataMember]
        public string fk_provincia
        {
            get { return _fk_provincia; }
            set
            {
                if (_fk_provincia != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_provincia", _fk_provincia);
                    _fk_provincia = value;
                    OnPropertyChanged("fk_provincia");
                }
            }
        }
        private string _fk_provincia;

        [DataMember]
        public short? fk_pais
        {
            get { return _fk_pais; }
            set
            {
                if (_fk_pais != value)
                {
                    // Worked example: with fk_pais at 3, setting 7 records 3 under "fk_pais",
                    // stores 7 and marks the entity Modified. Setting 7 again stops at the
                    // comparison and makes no further call. Setting null from 7 is a change and
                    // records 7.
                    ChangeTracker.RecordOriginalValue("fk_pais", _fk_pais);
                    _fk_pais = value;
                    OnPropertyChanged("fk_pais");
                }
            }
        }
        private short? _fk_pais;

        [DataMember]
        public Guid? fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    // The nullable Guid foreign key follows the same record-then-assign order. The
                    // lifted != makes clearing the key to null a change that is recorded like any
                    // other.
                    ChangeTracker.RecordOriginalValue("fk_municipio", _fk_municipio);
                    _fk_municipio = value;
                    OnPropertyChanged("fk_municipio");
                }
            }
        }
        private Guid? _fk_municipio;

        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;

        [DataMember]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _telefono;

        /// <summary>
        /// The property and its notification name are both the lowercase "email". A listener that
        /// filters PropertyChanged by name must use the same casing.
        /// </summary>
        [DataMember]
        public string email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("email");
                }
            }
        }
        private string _email;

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
        private string _notas;

        [DataMember]
        public string Direccion2
        {
            get { return _direccion2; }
            set
            {
                if (_direccion2 != value)
                {
                    _direccion2 = value;
                    OnPropertyChanged("Direccion2");
                }
            }
        }
        private string _direccion2;

        [DataMember]
        public string Descripcion2
        {
            get { return _descripcion2; }
            set
            {
                if (_descripcion2 != value)
                {
                    _descripcion2 = value;
                    OnPropertyChanged("Descripcion2");
                }
            }
        }
        private string _descripcion2;

        [DataMember]
        public string Warehouse
        {
            get { return _warehouse; }
            set
            {
                if (_warehouse != value)
                {
                    _warehouse = value;
                    OnPropertyChanged("Warehouse");
                }
            }
        }
        private string _warehouse;

        [DataMember]
        public string Rc
        {
            get { return _rc; }
            set
            {
                if (_rc != value)
                {
                    _rc = value;
                    OnPropertyChanged("Rc");
                }
            }
        }
        private string _rc;

        [DataMember]
        public byte? Tipo_direccion
        {
            get { return _tipo_direccion; }
            set
            {
                // Nullable byte: null and 0 are different values to the comparison, so moving
                // between them counts as a change and notifies.
                if (_tipo_direccion != value)
                {
                    _tipo_direccion = value;
                    OnPropertyChanged("Tipo_direccion");
                }
            }
        }
        private byte? _tipo_direccion;

        [DataMember]
        public string Vat
        {
            get { return _vat; }
            set
            {
                if (_vat != value)
                {
                    _vat = value;
                    OnPropertyChanged("Vat");
                }
            }
        }
        private string _vat;

        [DataMember]
        public bool Inactiva
        {
            get { return _inactiva; }
            set
            {
                // Inactiva is a plain flag. Toggling it records no original value, only the
                // Modified state and the notification.
                if (_inactiva != value)
                {
                    _inactiva = value;
                    OnPropertyChanged("Inactiva");
                }
            }
        }
        private bool _inactiva;

        [DataMember]
        public bool? Dir_postal_facturas
        {
            get { return _dir_postal_facturas; }
            set
            {
                // Three-valued flag: null, false and true are all distinct here. Going from null
                // to false raises a notification even though neither is true.
                if (_dir_postal_facturas != value)
                {
                    _dir_postal_facturas = value;
                    OnPropertyChanged("Dir_postal_facturas");
                }
            }
        }
        private bool? _dir_postal_facturas;

        [DataMember]
        public string Id_auxiliar
        {
            get { return _id_auxiliar; }
            set
            {
                if (_id_auxiliar != value)
                {
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }
        private string _id_auxiliar;

        [DataMember]
        public string Codigo_chep
        {
            get { return _codigo_chep; }
            set
            {
                if (_codigo_chep != value)
                {
                    _codigo_chep = value;
                    OnPropertyChanged("Codigo_chep");
                }
            }
        }
        private string _codigo_chep;

        [DataMember]
        public int? Id_numero
        {
            get { return _id_numero; }
            set
            {
                // Nullable int: null and 0 are distinct, so setting 0 on an unset value is a
                // change.
                if (_id_numero != value)
                {
                    _id_numero = value;
                    OnPropertyChanged("Id_numero");
                }
            }
        }
        private int? _id_numero;

        [DataMember]
        public string Codigos_ean
        {
            get { return _codigos_ean; }
            set
            {
                if (_codigos_ean != value)
                {
                    _codigos_ean = value;
                    OnPropertyChanged("Codigos_ean");
                }
            }
        }
        private string _codigos_ean;

        [DataMember]
        public byte? Estado
        {
            get { return _estado; }
            set
            {
                // Estado, Fecha_estado and Usuario_estado each have their own setter. Updating all
                // three raises three separate notifications, and each passes through
                // OnPropertyChanged.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte? _estado;

        [DataMember]
        public DateTime? Fecha_estado
        {
            get { return _fecha_estado; }
            set
            {
                if (_fecha_estado != value)
                {
                    _fecha_estado = value;
                    OnPropertyChanged("Fecha_estado");
                }
            }
        }
        private DateTime? _fecha_estado;

        [DataMember]
        public string Usuario_estado
        {
            get { return _usuario_estado; }
            set
            {
                if (_usuario_estado != value)
                {
                    _usuario_estado = value;
                    OnPropertyChanged("Usuario_estado");
                }
            }
        }
        private string _usuario_estado;

        [DataMember]
        public string Actividades
        {
            get { return _actividades; }
            set
            {
                if (_actividades != value)
                {
                    _actividades = value;
                    OnPropertyChanged("Actividades");
                }
            }
        }
        private string _actividades;

        [DataMember]
        public string DOs
        {
            get { return _dOs; }
            set
            {
                if (_dOs != value)
                {
                    _dOs = value;
                    OnPropertyChanged("DOs");
                }
            }
        }
        private string _dOs;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Every setter calls this after writing its field, so listeners see the new value.
            // Added and Deleted entities keep their state; any other state is overwritten with
            // Modified. The first read of ChangeTracker on a fresh object creates the tracker
            // here.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler is raised only when at least one subscriber exists, so a change with no
            // listeners still updates the tracker state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Raises PropertyChanged without touching ChangeTracker.State. Unlike a scalar change,
            // a change reported this way does not alone make the entity Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because the event is implemented explicitly, subscribing needs an INotifyPropertyChanged
        /// reference. Every handler ends up on the private _propertyChanged raised by both
        /// notification methods.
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
                // A new tracker is created on first read and hooked to HandleObjectStateChanging
                // at once. The getter never returns null, and the delete hook is in place before
                // any state change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before replacing it stops a discarded tracker
                // from still calling into this entity. A null assignment leaves no tracker until
                // the next read recreates one.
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
            // Only a transition to Deleted triggers work; other target states pass through without
            // action.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Protected flag that derived code can read; it is true only between the two serialization
        /// callbacks below.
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
            // The flag is cleared before tracking is enabled. Reading ChangeTracker creates a
            // tracker if none came with the serialized data, so the assignment always has a
            // target.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted cascades. Other state changes on the principal
            // leave this entity's own state unchanged.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because V_ExpDir declares no navigation properties. It stays virtual so an
        /// override can release related objects when the entity moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
