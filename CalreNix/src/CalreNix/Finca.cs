/*
 * Defines an entity that tracks its own changes and keeps both ends of its relationships in step
 * as properties and collections are edited. Every scalar setter compares the old and new values.
 * On a real change it calls OnPropertyChanged, which marks the tracker Modified, raises
 * PropertyChanged and clears PuedeCerrar. The reference navigations Municipio and Persona and
 * their keys Codigo_municipio and Fk_entidad update each other through the Fixup methods, and each
 * child collection routes added and removed items through a CollectionChanged handler that sets
 * the child's back-reference and records the change. IsDeserializing turns all of this
 * cross-linking off while the serializer fills the object.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer write each object once and refer back to
    /// it. The graph needs this because children point back to this Finca and this Finca also sits
    /// inside the Fincas collections of its Municipio and Persona. KnownType names the related
    /// types reachable through the navigation properties. Only DataMember members are serialized by
    /// the data-contract serializer, so PuedeCerrar and IsDeserializing do not travel with the
    /// object.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Fincas_do))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Productore))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    [Serializable()]
    public class Finca : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        private string _codigoString = null;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar change,
        /// CodigoString included. Navigation changes go through OnNavigationPropertyChanged and
        /// leave it as it is. Only this setter turns it back on. The serializer fills DataMember
        /// properties through their setters, so a deserialized instance with any non-default value
        /// also ends up with false.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } } private bool _PuedeCerrar = true;

        /// <summary>
        /// Codigo is the key. Once tracking is enabled, a differing value is accepted only while
        /// the tracker state is Added and throws in every other state. Assigning the current value
        /// is a no-op and never throws. Example: with tracking on and state Modified, setting 5 to
        /// 5 passes silently, but 5 to 6 throws InvalidOperationException.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The check runs before the assignment, so a rejected change leaves both
                    // _codigo and the tracker state untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        /// <summary>
        /// Like the other plain scalar properties, the setter compares with string inequality,
        /// which is ordinal and case-sensitive. So null to "" or "a" to "A" counts as a change and
        /// marks the entity Modified, while reassigning an equal string raises nothing.
        /// </summary>
        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;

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
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;

        /// <summary>
        /// Nullable comparison is lifted: null to a date or a date to null is a change, and null to
        /// null is not. Two dates are compared by their tick values alone, so the same clock value
        /// tagged with a different DateTimeKind is not treated as a change.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_baja;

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
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;

        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private string _parcela;

        [DataMember]
        public string Direccion_sigpac
        {
            get { return _direccion_sigpac; }
            set
            {
                if (_direccion_sigpac != value)
                {
                    _direccion_sigpac = value;
                    OnPropertyChanged("Direccion_sigpac");
                }
            }
        }
        private string _direccion_sigpac;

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

        /// <summary>
        /// Foreign key paired with the Municipio reference. On a real change the previous key is
        /// first handed to RecordOriginalValue. Then, outside deserialization, a loaded Municipio
        /// whose Id no longer matches the new key is dropped, so the reference and the key cannot
        /// disagree once the setter returns.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                if (_codigo_municipio != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_municipio", _codigo_municipio);
                    // While deserializing, the reference and the key arrive independently from the
                    // stream, so the consistency check is skipped and both are kept as read.
                    if (!IsDeserializing)
                    {
                        // Trace: Municipio.Id is G1 and the key is set to G2. Clearing Municipio
                        // runs FixupMunicipio, which removes this Finca from the old Fincas
                        // collection and, in a nested call to this setter, sets the key to null.
                        // The outer setter then continues and writes G2, so the final key is G2
                        // with no reference. Setting G1 instead keeps the reference.
                        if (this.Municipio != null && this.Municipio.Id != value)
                        {
                            this.Municipio = null;
                        }
                    }
                    // The assignment comes after the reference is cleared, so the null written by
                    // the nested FixupMunicipio call is overwritten with the requested value.
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_municipio;

        /// <summary>
        /// Decimal equality ignores scale, so changing 12.5m to 12.50m is not a change and raises
        /// no notification. A change from null to 0 does count.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_catastro
        {
            get { return _sup_catastro; }
            set
            {
                if (_sup_catastro != value)
                {
                    _sup_catastro = value;
                    OnPropertyChanged("Sup_catastro");
                }
            }
        }
        private Nullable<decimal> _sup_catastro;

        [DataMember]
        public Nullable<decimal> Sup_secano
        {
            get { return _sup_secano; }
            set
            {
                if (_sup_secano != value)
                {
                    _sup_secano = value;
                    OnPropertyChanged("Sup_secano");
                }
            }
        }
        private Nullable<decimal> _sup_secano;

        [DataMember]
        public Nullable<decimal> Sup_regadio
        {
            get { return _sup_regadio; }
            set
            {
                if (_sup_regadio != value)
                {
                    _sup_regadio = value;
                    OnPropertyChanged("Sup_regadio");
                }
            }
        }
        private Nullable<decimal> _sup_regadio;

        [DataMember]
        public string Zona_vitinicola
        {
            get { return _zona_vitinicola; }
            set
            {
                if (_zona_vitinicola != value)
                {
                    _zona_vitinicola = value;
                    OnPropertyChanged("Zona_vitinicola");
                }
            }
        }
        private string _zona_vitinicola;

        /// <summary>
        /// A non-nullable byte defaults to 0, so assigning 0 to a fresh instance raises nothing,
        /// while any other value marks it Modified.
        /// </summary>
        [DataMember]
        public byte Tipo_agricultura
        {
            get { return _tipo_agricultura; }
            set
            {
                if (_tipo_agricultura != value)
                {
                    _tipo_agricultura = value;
                    OnPropertyChanged("Tipo_agricultura");
                }
            }
        }
        private byte _tipo_agricultura;

        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;

        [DataMember]
        public string Secano_regadio
        {
            get { return _secano_regadio; }
            set
            {
                if (_secano_regadio != value)
                {
                    _secano_regadio = value;
                    OnPropertyChanged("Secano_regadio");
                }
            }
        }
        private string _secano_regadio;

        [DataMember]
        public string Sigpac
        {
            get { return _sigpac; }
            set
            {
                if (_sigpac != value)
                {
                    _sigpac = value;
                    OnPropertyChanged("Sigpac");
                }
            }
        }
        private string _sigpac;

        [DataMember]
        public string Recinto
        {
            get { return _recinto; }
            set
            {
                if (_recinto != value)
                {
                    _recinto = value;
                    OnPropertyChanged("Recinto");
                }
            }
        }
        private string _recinto;

        /// <summary>
        /// Defaults to false. Only a transition to true, or back, reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool Dun
        {
            get { return _dun; }
            set
            {
                if (_dun != value)
                {
                    _dun = value;
                    OnPropertyChanged("Dun");
                }
            }
        }
        private bool _dun;

        /// <summary>
        /// Foreign key paired with the Persona reference, following the same steps as
        /// Codigo_municipio. Persona.Codigo is compared with string inequality, so a key that
        /// differs only in letter case still drops the loaded Persona. The nested FixupPersona call
        /// briefly writes null before this setter stores the requested value.
        /// </summary>
        [DataMember]
        public string Fk_entidad
        {
            get { return _fk_entidad; }
            set
            {
                if (_fk_entidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad);
                    if (!IsDeserializing)
                    {
                        // Skipped while deserializing so the serialized Persona and Fk_entidad are
                        // kept as they arrive.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    // Written after Persona is cleared so the null set by FixupPersona is replaced
                    // with the value being assigned.
                    _fk_entidad = value;
                    OnPropertyChanged("Fk_entidad");
                }
            }
        }
        private string _fk_entidad;

        [DataMember]
        public string Paraje2
        {
            get { return _paraje2; }
            set
            {
                if (_paraje2 != value)
                {
                    _paraje2 = value;
                    OnPropertyChanged("Paraje2");
                }
            }
        }
        private string _paraje2;

        [DataMember]
        public Nullable<byte> Estado_bodega
        {
            get { return _estado_bodega; }
            set
            {
                if (_estado_bodega != value)
                {
                    _estado_bodega = value;
                    OnPropertyChanged("Estado_bodega");
                }
            }
        }
        private Nullable<byte> _estado_bodega;

        [DataMember]
        public string Codigo_pv_rvc
        {
            get { return _codigo_pv_rvc; }
            set
            {
                if (_codigo_pv_rvc != value)
                {
                    _codigo_pv_rvc = value;
                    OnPropertyChanged("Codigo_pv_rvc");
                }
            }
        }
        private string _codigo_pv_rvc;

        [DataMember]
        public string Ref_catastral_urbana
        {
            get { return _ref_catastral_urbana; }
            set
            {
                if (_ref_catastral_urbana != value)
                {
                    _ref_catastral_urbana = value;
                    OnPropertyChanged("Ref_catastral_urbana");
                }
            }
        }
        private string _ref_catastral_urbana;

        [DataMember]
        public Nullable<int> Año_plantacion
        {
            get { return _año_plantacion; }
            set
            {
                if (_año_plantacion != value)
                {
                    _año_plantacion = value;
                    OnPropertyChanged("Año_plantacion");
                }
            }
        }
        private Nullable<int> _año_plantacion;

        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;

        /// <summary>
        /// Audit fields get no special handling. Assigning them on an entity in Unchanged state
        /// goes through OnPropertyChanged like any other field, so stamping them turns the entity
        /// Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;

        [DataMember]
        public Nullable<byte> Tarifa_riego
        {
            get { return _tarifa_riego; }
            set
            {
                if (_tarifa_riego != value)
                {
                    _tarifa_riego = value;
                    OnPropertyChanged("Tarifa_riego");
                }
            }
        }
        private Nullable<byte> _tarifa_riego;

        [DataMember]
        public Nullable<byte> Tipo_riego
        {
            get { return _tipo_riego; }
            set
            {
                if (_tipo_riego != value)
                {
                    _tipo_riego = value;
                    OnPropertyChanged("Tipo_riego");
                }
            }
        }
        private Nullable<byte> _tipo_riego;

        /// <summary>
        /// Nullable decimal comparison: a change from null to 0 counts, while 3.0m to 3.00m does
        /// not, because decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Ultima_lectura_contador
        {
            get { return _ultima_lectura_contador; }
            set
            {
                if (_ultima_lectura_contador != value)
                {
                    _ultima_lectura_contador = value;
                    OnPropertyChanged("Ultima_lectura_contador");
                }
            }
        }
        private Nullable<decimal> _ultima_lectura_contador;

        /// <summary>
        /// Defaults to false. Only a real transition notifies and marks the entity Modified.
        /// </summary>
        [DataMember]
        public bool Rea
        {
            get { return _rea; }
            set
            {
                if (_rea != value)
                {
                    _rea = value;
                    OnPropertyChanged("Rea");
                }
            }
        }
        private bool _rea;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Created lazily on first read and wired to FixupFincas_do, so this property never returns
        /// null and every item added afterwards is fixed up at once. The setter may swap in another
        /// collection only while tracking is off. It detaches the old collection's handler and each
        /// old item's HandleCascadeDelete before the swap, and attaches both for the new collection
        /// after it. Items already inside an assigned collection do not pass through
        /// FixupFincas_do, so their Finca reference is not set here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_do> Fincas_do
        {
            get
            {
                if (_fincas_do == null)
                {
                    _fincas_do = new TrackableCollection<Fincas_do>();
                    _fincas_do.CollectionChanged += FixupFincas_do;
                }
                return _fincas_do;
            }
            set
            {
                if (!ReferenceEquals(_fincas_do, value))
                {
                    // Throws whenever tracking is enabled, including when the new value is null.
                    // Assigning null with tracking off is allowed, and the next read then creates
                    // an empty collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_do != null)
                    {
                        _fincas_do.CollectionChanged -= FixupFincas_do;
                        foreach (Fincas_do item in _fincas_do)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fincas_do = value;
                    if (_fincas_do != null)
                    {
                        _fincas_do.CollectionChanged += FixupFincas_do;
                        foreach (Fincas_do item in _fincas_do)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Raises PropertyChanged without touching the tracker state or PuedeCerrar.
                    OnNavigationPropertyChanged("Fincas_do");
                }
            }
        }
        private TrackableCollection<Fincas_do> _fincas_do;
    
        /// <summary>
        /// Compared by reference, so an equal but distinct Municipio object counts as a different
        /// value. The previous value is kept so FixupMunicipio can take this Finca out of its
        /// Fincas, add it to the new one and copy the Id into Codigo_municipio. The reference check
        /// also ends the round trip if the other side's collection handler assigns this property
        /// back.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio
        {
            get { return _municipio;  }
            set
            {
                if (!ReferenceEquals(_municipio, value))
                {
                    var previousValue = _municipio;
                    _municipio = value;
                    FixupMunicipio(previousValue);
                    OnNavigationPropertyChanged("Municipio");
                }
            }
        }
        private Municipio _municipio;
    
        /// <summary>
        /// Same lazy creation and swap rules as Fincas_do, including moving each item's
        /// HandleCascadeDelete subscription between collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                {
                    _fincas_parcelas = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                }
                return _fincas_parcelas;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fincas_parcelas != null)
                    {
                        _fincas_parcelas.CollectionChanged -= FixupFincas_parcelas;
                        foreach (Fincas_parcelas item in _fincas_parcelas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fincas_parcelas = value;
                    if (_fincas_parcelas != null)
                    {
                        _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                        foreach (Fincas_parcelas item in _fincas_parcelas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas;
    
        /// <summary>
        /// Swapping this collection moves only the CollectionChanged handler. Its items carry no
        /// HandleCascadeDelete subscription, because FixupPlantilla_alb_liq_per_sec_camp never
        /// attaches one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                {
                    _plantilla_alb_liq_per_sec_camp = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                }
                return _plantilla_alb_liq_per_sec_camp;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    _plantilla_alb_liq_per_sec_camp = value;
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp");
                }
            }
        }
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
    
        /// <summary>
        /// Second collection of the same element type. Its handler sets the items' Finca1 rather
        /// than Finca, so one item can point at a Finca through each of the two relationships.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp1
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp1 == null)
                {
                    _plantilla_alb_liq_per_sec_camp1 = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp1.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp1;
                }
                return _plantilla_alb_liq_per_sec_camp1;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_plantilla_alb_liq_per_sec_camp1 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp1.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp1;
                    }
                    _plantilla_alb_liq_per_sec_camp1 = value;
                    if (_plantilla_alb_liq_per_sec_camp1 != null)
                    {
                        _plantilla_alb_liq_per_sec_camp1.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp1;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp1");
                }
            }
        }
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp1;
    
        /// <summary>
        /// Same lazy creation and swap rules as Fincas_do, with per-item HandleCascadeDelete
        /// subscriptions moved along with the collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Productore> Productores
        {
            get
            {
                if (_productores == null)
                {
                    _productores = new TrackableCollection<Productore>();
                    _productores.CollectionChanged += FixupProductores;
                }
                return _productores;
            }
            set
            {
                if (!ReferenceEquals(_productores, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_productores != null)
                    {
                        _productores.CollectionChanged -= FixupProductores;
                        foreach (Productore item in _productores)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _productores = value;
                    if (_productores != null)
                    {
                        _productores.CollectionChanged += FixupProductores;
                        foreach (Productore item in _productores)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Productores");
                }
            }
        }
        private TrackableCollection<Productore> _productores;
    
        /// <summary>
        /// Mirror of Municipio: a reference change runs FixupPersona, which moves this Finca
        /// between the two Persona.Fincas collections and copies Persona.Codigo into Fk_entidad.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona;  }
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
    
        /// <summary>
        /// Only the CollectionChanged handler moves when this collection is swapped. Its items are
        /// not subscribed to this tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;
    
        /// <summary>
        /// Same rules as Alb_venta: lazy creation, a swap only while tracking is off, and no
        /// per-item subscriptions.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every scalar setter funnels here. An entity in Added or Deleted keeps that state, so a
        /// new unsaved object is not turned into Modified and a deleted one is not revived. Any
        /// other state becomes Modified, and this happens whether or not tracking is enabled.
        /// Listeners run after the state change, so they already see Modified. PuedeCerrar is
        /// cleared last, so a handler reading it during the event still sees the previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            _PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify. Their effect on tracking is recorded by the Fixup
        /// methods through original values and collection records.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must hold an INotifyPropertyChanged
        /// reference to attach. The backing delegate is raised only by OnPropertyChanged and
        /// OnNavigationPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The getter creates a tracker on first use and subscribes HandleObjectStateChanging, so
        /// every instance reacts to its own deletion. The setter moves that subscription from the
        /// old tracker to the new one. It accepts null, in which case the next read creates a fresh
        /// tracker. Child items subscribe HandleCascadeDelete to whichever tracker is current at
        /// that moment, and replacing the tracker does not move those subscriptions.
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
    
        /// <summary>
        /// When the state is about to become Deleted, every navigation is cleared. The reference
        /// setters run FixupMunicipio and FixupPersona, which take this Finca out of the related
        /// Fincas collections and null Codigo_municipio and Fk_entidad. Each child collection is
        /// then emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below. The serializer calls them around the
        /// filling of the DataMember properties.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any DataMember setter. While the graph is rebuilt, the foreign-key setters
        /// keep their navigation references and every Fixup method returns immediately.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. Tracking is enabled only at this point, so the
        /// serializer's own property writes are not recorded as collection additions or reference
        /// changes. The ChangeTracker getter creates a tracker here if none was deserialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reading each collection property creates it if it was null, so Clear always has a
        /// collection to act on. Setting the two references to null goes through their setters and
        /// therefore through the Fixup methods.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Fincas_do.Clear();
            Municipio = null;
            Fincas_parcelas.Clear();
            Plantilla_alb_liq_per_sec_camp.Clear();
            Plantilla_alb_liq_per_sec_camp1.Clear();
            Productores.Clear();
            Persona = null;
            Alb_venta.Clear();
            Facturas_venta.Clear();
        }

        #endregion

        #region Association Fixup
    
        private void FixupMunicipio(Municipio previousValue, bool skipKeys = false)
        {
            // Both sides of the link come from the stream during deserialization, so no
            // cross-linking or original-value bookkeeping happens then.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check limits Remove to a previous Municipio that actually holds this
            // Finca.
            if (previousValue != null && previousValue.Fincas.Contains(this))
            {
                previousValue.Fincas.Remove(this);
            }
    
            // Adding to the new Municipio's Fincas and copying its Id keeps the inverse collection
            // and the key in step. The Codigo_municipio setter then sees a matching Id and leaves
            // the reference in place.
            if (Municipio != null)
            {
                Municipio.Fincas.Add(this);
                Codigo_municipio = Municipio.Id;
            }
            else if(!skipKeys)
            {
                // skipKeys would let a caller drop the reference but keep the key. Every call in
                // this class uses the default false, so clearing Municipio also sets
                // Codigo_municipio to null.
                Codigo_municipio = null;
            }
    
            // If the tracker already holds an original Municipio equal to the new value, the
            // change has been undone and the entry is removed. Otherwise the previous reference is
            // recorded. Example: A to B records A, then B back to A finds A recorded and equal to
            // the current value, so the entry is dropped.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && (ChangeTracker.OriginalValues["Municipio"] == Municipio))
                {
                    ChangeTracker.OriginalValues.Remove("Municipio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio", previousValue);
                }
                // A newly linked Municipio that is not yet tracked is started, so later edits to
                // it are recorded too.
                if (Municipio != null && !Municipio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupMunicipio for Persona. It keeps Persona.Fincas and Fk_entidad in step,
        /// copies Persona.Codigo as the key, and records or drops the original Persona the same
        /// way.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas.Contains(this))
            {
                previousValue.Fincas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Fincas.Add(this);
                // The Fk_entidad setter sees that Persona.Codigo equals the new key and keeps the
                // reference.
                Fk_entidad = Persona.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_entidad = null;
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
    
        private void FixupFincas_do(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null when nothing was added, for example on a plain removal.
            if (e.NewItems != null)
            {
                foreach (Fincas_do item in e.NewItems)
                {
                    // The back-reference is set even with tracking off, so the two sides stay
                    // linked either way.
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked child is started before the addition is recorded, so its
                        // own later edits are tracked as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_do", item);
                    }
                    // Subscribed regardless of tracking, so the child's HandleCascadeDelete runs
                    // whenever this Finca's state is about to change. The removal branch below
                    // unsubscribes it.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_do item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another Finca keeps its new parent.
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_do", item);
                        // A removed child that is not in Added is marked deleted rather than just
                        // unlinked. A child still in Added is only detached and recorded as
                        // removed.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupFincas_do: set the back-reference, start tracking, subscribe the
        /// cascade handler, and mark non-added children deleted when they are removed.
        /// </summary>
        private void FixupFincas_parcelas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Unlike the Fincas_do handler, this one makes no HandleCascadeDelete subscription and
        /// never marks removed items deleted. A removal only clears Finca, when it points here, and
        /// records the removal.
        /// </summary>
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as the previous handler, but it links through Finca1 and records under the
        /// Plantilla_alb_liq_per_sec_camp1 name.
        /// </summary>
        private void FixupPlantilla_alb_liq_per_sec_camp1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    item.Finca1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca1, this))
                    {
                        item.Finca1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupFincas_do, including the cascade subscription and marking removed
        /// Productores deleted unless they are in Added.
        /// </summary>
        private void FixupProductores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Productore item in e.NewItems)
                {
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Productores", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Productore item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Productores", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Like the Plantilla handler: back-reference and tracking records only, with no cascade
        /// subscription and no delete on removal.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupAlb_venta, recorded under the Facturas_venta name.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Finca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }

        #endregion

        #region Extended Properties

        /// <summary>
        /// Text form of Codigo computed on every read, so Codigo 42 reads as "42". Assigning this
        /// property does not change Codigo, but the setter still goes through OnPropertyChanged,
        /// which marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string CodigoString
        {
            get
            {
                return _codigo.ToString();
            }
            set
            {
                _codigoString = value;
                OnPropertyChanged("CodigoString");
            }
        }

        #endregion

        #region Métodos MDA

        /// <summary>
        /// Hacer Accept sin perder asociacion de identificadores de tablas
        /// </summary>
        public void AceptaFKs()
        {
            // Tracking on this Finca is paused for the whole method and restarted only after its
            // original values are cleared.
            this.StopTracking();

            foreach (var fincaDo in Fincas_do)
            {
                // Only children in Added are touched. Children in other states keep their
                // reference and their recorded originals.
                if (fincaDo.ChangeTracker.State == ObjectState.Added)
                {
                    fincaDo.StopTracking();
                    // The key is read before the reference is cleared and written back afterwards.
                    // The child therefore keeps its Fk_do even if clearing Denom_origen also
                    // clears the key.
                    short? FkDo = fincaDo.Fk_do;
                    fincaDo.Denom_origen = null;
                    // The cast needs a non-null Fk_do. If it was null, this line throws
                    // InvalidOperationException.
                    fincaDo.Fk_do = (short)FkDo;
                    // Original values recorded by the two writes above are discarded before the
                    // child's tracking restarts.
                    fincaDo.ChangeTracker.OriginalValues.Clear();
                    fincaDo.StartTracking();
                }
            }

            // Clearing this Finca's originals before restarting means the references and keys
            // recorded so far no longer appear as pending changes.
            ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }

        /// <summary>
        /// Re-marks the object and part of its graph for insertion and points the child keys at
        /// Codigo. Only Fincas_do, Productores, Fincas_parcelas and the Fincas_cultivos under each
        /// parcel are re-marked and re-keyed. The two Plantilla collections, Alb_venta and
        /// Facturas_venta are left as they are.
        /// </summary>
        public void GenerateCamposDuplicados()
        {
            // If MarkAsAdded leaves the object in Added, Codigo can still be changed afterwards,
            // because its setter accepts key changes in that state.
            this.MarkAsAdded(); // añadimos los registros

            // Each child copies the current Codigo, so Codigo should hold its final value before
            // this call. A later change to Codigo is not propagated to these children.
            foreach (var item in Fincas_do) {
                item.MarkAsAdded();
                item.Fk_finca = Codigo;
            }

            foreach (var item in Productores)
            {
                item.MarkAsAdded();
                item.Id_finca = Codigo;
            }

            foreach (var item in Fincas_parcelas)
            {
                item.MarkAsAdded();
                item.Id_finca = Codigo;
                // Each nested Fincas_cultivos row gets a fresh Guid, so two calls give different
                // ids. It also copies Id_parcela unchanged from its parent parcel.
                foreach (var item2 in item.Fincas_cultivos)
                {
                    item2.MarkAsAdded();
                    item2.Id = Guid.NewGuid();
                    item2.Id_finca = Codigo;
                    item2.Id_parcela = item.Id_parcela;
                }
            }
        }
        #endregion
    }
    
}
