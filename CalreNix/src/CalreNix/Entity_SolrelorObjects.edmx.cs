/*
 * Defines a self-tracking entity for one record that refers to an Operario, a Centro, a Persona
 * and a Perfiles_jornadas, and carries entry and exit times, GPS readings and audit fields. Scalar
 * setters raise PropertyChanged through OnPropertyChanged, which also moves the attached
 * ObjectChangeTracker to Modified. Foreign-key setters also record the old value and drop a
 * navigation reference whose key no longer matches. Navigation setters pass the previous reference
 * to a Fixup method, which keeps the parent's Fichajes collection and the foreign key in step and
 * records original references. Deserialization callbacks suspend that fixup while the serializer
 * rebuilds the graph, then switch tracking on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public partial class Fichaje : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data-contract properties below. Each setter compares against its
        /// field first, so assigning the current value raises no event and leaves the tracker state
        /// unchanged.
        /// </summary>
        private System.Guid _id;
        private string _fk_operario;
        private Nullable<global::System.DateTime> _fecha_entrada;
        private Nullable<global::System.DateTime> _fecha_salida;
        private Nullable<bool> _salida_obligada;
        private Nullable<int> _fk_centro;
        private string _observaciones;
        private bool _incidencia;
        private Nullable<byte> _tipo_incidencia;
        private Nullable<bool> _origen_huella;
        private string _fk_concepto;
        private Nullable<global::System.DateTime> _fecha_entrada_ofi;
        private Nullable<global::System.DateTime> _fecha_salida_ofi;
        private Nullable<bool> _incidencia_historica;
        private string _usuario_creacion;
        private Nullable<global::System.DateTime> _fecha_creacion;
        private string _usuario_modificacion;
        private Nullable<global::System.DateTime> _fecha_modificacion;
        private Nullable<bool> _supervisado;
        private Nullable<byte> _origen;
        private string _fk_persona;
        private Nullable<int> _metodo_fichaje;
        private Nullable<byte> _origen_s;
        private Nullable<int> _metodo_fichaje_s;
        private string _maquina_e;
        private string _maquina_s;
        private string _fk_perfil_calculo;
        private Nullable<bool> _cerrado;
        private Nullable<byte> _gps_estado_e;
        private Nullable<decimal> _latitud_e;
        private Nullable<decimal> _longitud_e;
        private Nullable<int> _precision_e;
        private Nullable<byte> _gps_estado_s;
        private Nullable<decimal> _latitud_s;
        private Nullable<decimal> _longitud_s;
        private Nullable<int> _precision_s;
        
        /// <summary>
        /// Has no body of its own. _PuedeCerrar gets its true initializer here, and the tracker is
        /// only created later, on first access to ChangeTracker.
        /// </summary>
        public Fichaje()
        {
        }

        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false after any scalar change, including the
        /// key writes made by the Fixup methods, and only this setter turns it back to true. It has
        /// no DataMember attribute, so it is not part of the serialized contract.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value;             } }

        /// <summary>
        /// Only a normal constructor call applies this initializer. DataContractSerializer creates
        /// instances without running constructors or field initializers, so a deserialized instance
        /// starts with false here.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Propiedades Primitivas
    
        [DataMember]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // Key guard: while tracking is enabled, the key may only change in the Added
                // state. For example, a tracked entity in Unchanged or Modified throws below,
                // while a freshly built instance that is not yet tracking accepts any Guid.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
    
        /// <summary>
        /// CodOp es la FK a la tabla Operarios
        /// </summary>
        [DataMember]
        public string Fk_operario
        {
            get
            {
                return _fk_operario;
            }
            set
            {
                if (_fk_operario != value)
                {
                    // The old key goes to the tracker before anything changes, so the tracker sees
                    // the pre-change value even though the nested calls below may rewrite the
                    // field.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    // While deserializing, the reference and the key are restored as separate
                    // members, so this consistency check is skipped and the serialized reference
                    // stays as it came.
                    if (!IsDeserializing)
                    {
                        // Worked case: the key is "A" and the attached Operario has Codigo "A",
                        // and the caller sets "B". The reference is cleared, FixupOperario writes
                        // null into this property re-entrantly, and then the line below assigns
                        // "B". So two change notifications fire, first for null and then for "B".
                        if (this.Operario != null && this.Operario.Codigo != value)
                        {
                            // Clearing the reference runs FixupOperario, which removes this entity
                            // from the old Operario's Fichajes and records the old reference as
                            // the original.
                            this.Operario = null;
                        }
                    }
                    // The field is assigned last so that the requested value replaces the null
                    // written by the nested fixup call.
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
    
        /// <summary>
        /// FecEnt es la fecha de incio del fichaje, de aqui se desprende la fecha del fichaje, no tiene que ser la del SalAut.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_entrada
        {
            get
            {
                return _fecha_entrada;
            }
            set
            {
                // Unlike the key setters, plain scalar setters record no original value. They only
                // raise the change, and that is what marks the entity Modified.
                if (_fecha_entrada != value)
                {
                    _fecha_entrada = value;
                    OnPropertyChanged("Fecha_entrada");
                }
            }
        }
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_salida
        {
            get
            {
                return _fecha_salida;
            }
            set
            {
                if (_fecha_salida != value)
                {
                    _fecha_salida = value;
                    OnPropertyChanged("Fecha_salida");
                }
            }
        }
    
        /// <summary>
        /// SalAut en el caso de tener huella, vendrá fecha siempre, en caso de no tener huella se marcará False como valor por defecto.
        /// </summary>
        [DataMember]
        public Nullable<bool> Salida_obligada
        {
            get
            {
                return _salida_obligada;
            }
            set
            {
                if (_salida_obligada != value)
                {
                    _salida_obligada = value;
                    OnPropertyChanged("Salida_obligada");
                }
            }
        }
    
        /// <summary>
        /// CodEmp es la FK de a la tabla de Empresas.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    // This follows the same sequence as Fk_operario, comparing the nullable int
                    // with Centro.Codigo. Setting null while the attached Centro has a non-null
                    // Codigo counts as a mismatch and clears the reference.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
    
        /// <summary>
        /// Observa es la observación automática.
        /// </summary>
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                // String != compares by value, so an equal string raises nothing, but going from
                // null to an empty string counts as a change.
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
    
        /// <summary>
        /// since its a NOT NULL property, the default value should be used if no value is specified.
        /// </summary>
        [DataMember]
        public bool Incidencia
        {
            get
            {
                return _incidencia;
            }
            set
            {
                // Being a plain bool, the field is false on a new instance, so a value that is
                // never set reads as false.
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged("Incidencia");
                }
            }
        }
    
        /// <summary>
        /// solo existen 2 tipos de incidencia. 3 o null son tipo 3.
        /// 
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_incidencia
        {
            get
            {
                return _tipo_incidencia;
            }
            set
            {
                // The value is stored exactly as given, null included. No mapping between incident
                // types happens in this setter.
                if (_tipo_incidencia != value)
                {
                    _tipo_incidencia = value;
                    OnPropertyChanged("Tipo_incidencia");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Origen_huella
        {
            get
            {
                return _origen_huella;
            }
            set
            {
                if (_origen_huella != value)
                {
                    _origen_huella = value;
                    OnPropertyChanged("Origen_huella");
                }
            }
        }
    
        [DataMember]
        public string Fk_concepto
        {
            get
            {
                return _fk_concepto;
            }
            set
            {
                // Despite its Fk prefix, this property has no navigation reference to keep in step
                // and records no original value. It behaves like any plain scalar.
                if (_fk_concepto != value)
                {
                    _fk_concepto = value;
                    OnPropertyChanged("Fk_concepto");
                }
            }
        }
    
        /// <summary>
        /// FecOri es la fecha de incio del fichaje original, por si se nos ha modificado en BBDD
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_entrada_ofi
        {
            get
            {
                return _fecha_entrada_ofi;
            }
            set
            {
                // Nothing here copies Fecha_entrada into this field. The two are set independently
                // by callers.
                if (_fecha_entrada_ofi != value)
                {
                    _fecha_entrada_ofi = value;
                    OnPropertyChanged("Fecha_entrada_ofi");
                }
            }
        }
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_salida_ofi
        {
            get
            {
                return _fecha_salida_ofi;
            }
            set
            {
                if (_fecha_salida_ofi != value)
                {
                    _fecha_salida_ofi = value;
                    OnPropertyChanged("Fecha_salida_ofi");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Incidencia_historica
        {
            get
            {
                return _incidencia_historica;
            }
            set
            {
                if (_incidencia_historica != value)
                {
                    _incidencia_historica = value;
                    OnPropertyChanged("Incidencia_historica");
                }
            }
        }
    
        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                // This class does not fill the audit fields itself. Setting one goes through
                // OnPropertyChanged like any other scalar and therefore marks the entity Modified.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_creacion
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
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_modificacion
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
    
        [DataMember]
        public Nullable<bool> Supervisado
        {
            get
            {
                return _supervisado;
            }
            set
            {
                if (_supervisado != value)
                {
                    _supervisado = value;
                    OnPropertyChanged("Supervisado");
                }
            }
        }
    
        /// <summary>
        /// nuevo campo que informa del origen de nuestra marca: Metodo: 0=manual, 1=movisat, 2=ofimatica  Atributo: 0=web, 1=movil, 2=tablet ...
        /// </summary>
        [DataMember]
        public Nullable<byte> Origen
        {
            get
            {
                return _origen;
            }
            set
            {
                // As a nullable byte it holds 0 to 255 or null. Nothing here checks the value
                // against the codes described above.
                if (_origen != value)
                {
                    _origen = value;
                    OnPropertyChanged("Origen");
                }
            }
        }
    
        /// <summary>
        /// CodMan es la FK  a la tabla Personas
        /// </summary>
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
                    // This follows the same sequence as Fk_operario, comparing against
                    // Persona.Codigo and clearing the Persona reference on a mismatch.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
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
    
        /// <summary>
        /// nuevo campo que informa del origen de nuestra marca: Metodo: 0=manual, 1=movisat, 2=ofimatica  Atributo: 0=web, 1=movil, 2=tablet ...
        /// </summary>
        [DataMember]
        public Nullable<int> Metodo_fichaje
        {
            get
            {
                return _metodo_fichaje;
            }
            set
            {
                if (_metodo_fichaje != value)
                {
                    _metodo_fichaje = value;
                    OnPropertyChanged("Metodo_fichaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Origen_s
        {
            get
            {
                return _origen_s;
            }
            set
            {
                if (_origen_s != value)
                {
                    _origen_s = value;
                    OnPropertyChanged("Origen_s");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Metodo_fichaje_s
        {
            get
            {
                return _metodo_fichaje_s;
            }
            set
            {
                if (_metodo_fichaje_s != value)
                {
                    _metodo_fichaje_s = value;
                    OnPropertyChanged("Metodo_fichaje_s");
                }
            }
        }
    
        [DataMember]
        public string Maquina_e
        {
            get
            {
                return _maquina_e;
            }
            set
            {
                if (_maquina_e != value)
                {
                    _maquina_e = value;
                    OnPropertyChanged("Maquina_e");
                }
            }
        }
    
        [DataMember]
        public string Maquina_s
        {
            get
            {
                return _maquina_s;
            }
            set
            {
                if (_maquina_s != value)
                {
                    _maquina_s = value;
                    OnPropertyChanged("Maquina_s");
                }
            }
        }
    
        /// <summary>
        /// indica el perfil que se ha aplicado en los calculos.  en caso de ser 0, indica que ha calculado sin perfil
        /// </summary>
        [DataMember]
        public string Fk_perfil_calculo
        {
            get
            {
                return _fk_perfil_calculo;
            }
            set
            {
                if (_fk_perfil_calculo != value)
                {
                    // This follows the same sequence, comparing against Perfiles_jornadas.Id. A
                    // value such as the 0 described above is treated like any other key: it clears
                    // an attached profile whose Id differs.
                    ChangeTracker.RecordOriginalValue("Fk_perfil_calculo", _fk_perfil_calculo);
                    if (!IsDeserializing)
                    {
                        if (this.Perfiles_jornadas != null && this.Perfiles_jornadas.Id != value)
                        {
                            this.Perfiles_jornadas = null;
                        }
                    }
                    _fk_perfil_calculo = value;
                    OnPropertyChanged("Fk_perfil_calculo");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Cerrado
        {
            get
            {
                return _cerrado;
            }
            set
            {
                if (_cerrado != value)
                {
                    // Changing Cerrado also runs OnPropertyChanged, so it sets PuedeCerrar to
                    // false like every other scalar change.
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Gps_estado_e
        {
            get
            {
                return _gps_estado_e;
            }
            set
            {
                if (_gps_estado_e != value)
                {
                    _gps_estado_e = value;
                    OnPropertyChanged("Gps_estado_e");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Latitud_e
        {
            get
            {
                return _latitud_e;
            }
            set
            {
                // Decimal comparison is by numeric value, so replacing 1.0 with 1.00 raises
                // nothing. No range check is applied to coordinates.
                if (_latitud_e != value)
                {
                    _latitud_e = value;
                    OnPropertyChanged("Latitud_e");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Longitud_e
        {
            get
            {
                return _longitud_e;
            }
            set
            {
                if (_longitud_e != value)
                {
                    _longitud_e = value;
                    OnPropertyChanged("Longitud_e");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Precision_e
        {
            get
            {
                return _precision_e;
            }
            set
            {
                // Stored as given, with no range check. Null and zero are distinct values and do
                // count as a change between each other.
                if (_precision_e != value)
                {
                    _precision_e = value;
                    OnPropertyChanged("Precision_e");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Gps_estado_s
        {
            get
            {
                return _gps_estado_s;
            }
            set
            {
                if (_gps_estado_s != value)
                {
                    _gps_estado_s = value;
                    OnPropertyChanged("Gps_estado_s");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Latitud_s
        {
            get
            {
                return _latitud_s;
            }
            set
            {
                if (_latitud_s != value)
                {
                    _latitud_s = value;
                    OnPropertyChanged("Latitud_s");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Longitud_s
        {
            get
            {
                return _longitud_s;
            }
            set
            {
                if (_longitud_s != value)
                {
                    _longitud_s = value;
                    OnPropertyChanged("Longitud_s");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Precision_s
        {
            get
            {
                return _precision_s;
            }
            set
            {
                if (_precision_s != value)
                {
                    _precision_s = value;
                    OnPropertyChanged("Precision_s");
                }
            }
        }

        #endregion

        #region Propiedades de navegación
	
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Operario Operario
        {
            get
            {
                return _operario;
            }
            set
            {
                // Reference identity decides whether anything happens, so reassigning the same
                // instance skips fixup and notification entirely.
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    // The field is updated before FixupOperario runs, so the fixup reads the new
                    // parent through the property and sees the old one only through previousValue.
                    _operario = value;
                    FixupOperario(previousValue);
                    // This notification does not touch the tracker state. Any move to Modified
                    // comes from the Fk_operario write inside the fixup when the key actually
                    // changes.
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;
    	
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Perfiles_jornadas Perfiles_jornadas
        {
            get
            {
                return _perfiles_jornadas;
            }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas, value))
                {
                    var previousValue = _perfiles_jornadas;
                    // The order is the same as for Operario: store, fix up, then notify.
                    _perfiles_jornadas = value;
                    FixupPerfiles_jornadas(previousValue);
                    OnNavigationPropertyChanged("Perfiles_jornadas");
                }
            }
        }
        private Perfiles_jornadas _perfiles_jornadas;
    	
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The order is the same as for Operario: store, fix up, then notify.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    	
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                    var previousValue = _persona;
                    // The order is the same as for Operario: store, fix up, then notify.
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion


        /// <summary>
        /// An event that is fired when a scalar or navigation property is changed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so subscribers must attach through an
            // INotifyPropertyChanged reference. Add and remove just forward to the private backing
            // event.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept so that a new or removed entity is not turned into
            // Modified. Any other state, for example Unchanged, becomes Modified. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler is invoked only when at least one subscriber is attached.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        
            // This runs on every call, whatever the tracker state, so even an Added entity loses
            // PuedeCerrar once any scalar changes.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only. A navigation change alone neither marks the entity Modified nor
        /// clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
        
        /// <summary>
        /// Method called after an entity has been deserialized by the framework.
        /// </summary>
        [OnDeserializedAttribute]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are restored. From here on, fixup and the foreign-key checks
            // are active again and tracking is on, so the id key guard applies unless the restored
            // state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// True only between the two serializer callbacks. A normally constructed instance sees
        /// false throughout.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Method called when an entity is being deserialized by the framework.
        /// </summary>
        [OnDeserializingAttribute]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag is set before any member is restored, so the setters the serializer calls
            // skip fixup and leave the references and keys exactly as serialized.
            IsDeserializing = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup. For every reference that is currently
        /// set, this entity leaves that parent's Fichajes, and because skipKeys is false, the
        /// matching foreign key becomes null. References already null are left alone, so their keys
        /// stay as they are.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Operario = null;
            this.Perfiles_jornadas = null;
            this.Centro = null;
            this.Persona = null;
        }

        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first access, which includes the first scalar
                // change because OnPropertyChanged reads its state. It is subscribed at once so
                // deletions reach HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so only the current
                // tracker triggers it and a replaced tracker stops calling back.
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
    
        // This entity type does not participate in the complex change tracking pattern and 
        // so does not notify its parent (if it has one) of changes to its state.
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion, all references are cleared so the deleted entity no longer appears in
            // any parent's Fichajes collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }    
        #endregion

        #region Association Fixup
    
        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            // During deserialization the parent collections are restored from the serialized
            // graph, so adding to them here would interfere with that. The whole fixup is skipped.
            if (IsDeserializing) 
            {
                return;
            }
    
            // The Contains check keeps the removal from acting on a collection that never held
            // this entity.
            if (previousValue != null && previousValue.Fichajes.Contains(this))
            {
                previousValue.Fichajes.Remove(this);
            }
    
            if (Operario != null)
            {
                // The parent's Codigo is copied into Fk_operario. When that setter runs,
                // Operario.Codigo already equals the new value, so it does not clear the reference
                // just assigned.
                Operario.Fichajes.Add(this);
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                // When skipKeys is true, a null reference leaves the key untouched. Otherwise the
                // key is cleared along with the reference.
                Fk_operario = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: Operario A is replaced by B, which records A as the original.
                // Setting A again finds the stored entry equal to A, removes it, and the
                // association no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && (ChangeTracker.OriginalValues["Operario"] == Operario))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                // A new parent that is not yet tracking starts tracking here, so its later changes
                // are recorded too.
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }
    
        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing) 
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fichajes.Contains(this))
            {
                previousValue.Fichajes.Remove(this);
            }
    
            if (Perfiles_jornadas != null)
            {
                Perfiles_jornadas.Fichajes.Add(this);
                // This mirrors FixupOperario, but copies the profile's Id into Fk_perfil_calculo
                // and keeps Perfiles_jornadas.Fichajes in step.
                Fk_perfil_calculo = Perfiles_jornadas.Id;
            }
            else if (!skipKeys)
            {
                Fk_perfil_calculo = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Removes the original entry when the profile reference returns to its recorded
                // original value; otherwise it records the previous profile.
                if (ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
                    && (ChangeTracker.OriginalValues["Perfiles_jornadas"] == Perfiles_jornadas))
                {
                    ChangeTracker.OriginalValues.Remove("Perfiles_jornadas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Perfiles_jornadas", previousValue);
                }
                if (Perfiles_jornadas != null && !Perfiles_jornadas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Perfiles_jornadas.StartTracking();
                }
            }
        }
    
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing) 
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fichajes.Contains(this))
            {
                previousValue.Fichajes.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Fichajes.Add(this);
                // This mirrors FixupOperario, copying Centro.Codigo into the nullable Fk_centro;
                // it becomes null when the reference is cleared and skipKeys is false.
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached Centro that is not tracking starts tracking, as with the other
                // parents.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing) 
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fichajes.Contains(this))
            {
                previousValue.Fichajes.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Fichajes.Add(this);
                // This mirrors FixupOperario, copying Persona.Codigo into Fk_persona and keeping
                // Persona.Fichajes in step.
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // As in the other fixups, returning to the recorded original Persona removes the
                // entry instead of recording a new one.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly attached Persona that is not tracking starts tracking, so edits made to
                // it through this entity are recorded.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion

    }
}
