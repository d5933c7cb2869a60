/*
 * Holds one record of many values that can be serialized and that track their own changes. Every
 * property setter first compares the incoming value with its backing field, and only on a real
 * difference stores it and calls OnPropertyChanged. That method marks the shared
 * ObjectChangeTracker as Modified unless the object is Added or Deleted, raises PropertyChanged to
 * subscribers and clears PuedeCerrar. Serie and Numero are guarded as key values and refuse
 * changes while tracking is enabled outside the Added state. The tracker is created lazily on
 * first read, a move to the Deleted state runs ClearNavigationProperties, and the end of
 * deserialization switches tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// With the data-contract serializer only members marked DataMember are written. IsReference =
    /// true keeps object identity in a graph, so an instance reached twice is written once and
    /// referenced after that instead of being duplicated.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_AlbLiq : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// PuedeCerrar is not a DataMember, so data-contract serialization doesn't carry it.
        /// Assigning it directly raises no PropertyChanged and leaves the tracker state alone.
        /// OnPropertyChanged sets it false after every real change to a DataMember property, and
        /// callers can set it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }
        /// <summary>
        /// The true start value lasts only until the first setter call that changes something. For
        /// example, new V_AlbLiq { Observaciones = "x" } already ends with PuedeCerrar false,
        /// because the initializer's assignment differs from null and runs OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true; //evita que se cierran las cantidades en las limpiezas cuando hay devoluciones

        #region Primitive Properties
    
        /// <summary>
        /// Serie is one of two properties guarded as key values. The equality test runs before the
        /// guard, so assigning the current value never throws, even on a tracked object. On a real
        /// change the guard throws if tracking is enabled and the state is anything but Added. For
        /// example, with tracking on and the state Modified, changing "A" to "B" throws, _serie
        /// stays "A" and no event is raised.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates and hooks up a tracker if the field is
                    // still null, so this check never meets a null tracker.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Only reached when tracking is off or the object is Added. The new key then
                    // flows through OnPropertyChanged like any other value, and that call keeps an
                    // Added state as Added.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero follows the same key rule as Serie, compared as a long. Assigning 0 to a fresh
        /// object is a no-op. Changing it from 0 to 15 on a tracked object whose state is not Added
        /// throws before anything is stored.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// From here on, properties have no key guard: any differing value is stored and reported
        /// whatever the tracker state. Int equality means that setting 0 on a new instance raises
        /// nothing and leaves PuedeCerrar true. Fk_seccion and Desc_seccion are independent;
        /// neither setter touches the other.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        /// <summary>
        /// Strings are compared with the ordinal, case-sensitive string operator. Changing "abc" to
        /// "ABC" or null to any text therefore counts as a change, raises PropertyChanged and marks
        /// a tracked object Modified.
        /// </summary>
        [DataMember]
        public string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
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
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// The ñ in Fk_campaña and Desc_campaña is part of both the member name and the string
        /// passed to OnPropertyChanged. Binding by name needs the two to match exactly, so a rename
        /// must change both.
        /// </summary>
        [DataMember]
        public int Fk_campaña
        {
            get
            {
                return _fk_campaña;
            }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int _fk_campaña;
    
        [DataMember]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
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
    
        /// <summary>
        /// Fecha is a non-nullable DateTime, and DateTime equality compares ticks only and ignores
        /// Kind. Assigning the same instant with a different Kind is treated as no change, so the
        /// old Kind is kept and no event fires.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        /// <summary>
        /// Nullable values compare with lifted operators: null against null is equal, null against
        /// a value differs, and two values compare as DateTime. Clearing an already-null
        /// Fecha_operacion is a no-op, while setting a date on it raises an event.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;
    
        /// <summary>
        /// TimeSpan? follows the same lifted rules, and TimeSpan.Zero is a real value. Moving from
        /// null to TimeSpan.Zero is a change and marks the object.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_entrada
        {
            get
            {
                return _hora_entrada;
            }
            set
            {
                if (_hora_entrada != value)
                {
                    _hora_entrada = value;
                    OnPropertyChanged("Hora_entrada");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_entrada;
    
        /// <summary>
        /// Hora_entrada and Hora_salida are stored independently; this class never compares one
        /// with the other, so any pair of values is accepted.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_salida
        {
            get
            {
                return _hora_salida;
            }
            set
            {
                if (_hora_salida != value)
                {
                    _hora_salida = value;
                    OnPropertyChanged("Hora_salida");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_salida;
    
        [DataMember]
        public string Portador_codigo
        {
            get
            {
                return _portador_codigo;
            }
            set
            {
                if (_portador_codigo != value)
                {
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
        private string _portador_codigo;
    
        [DataMember]
        public string Portador_nif
        {
            get
            {
                return _portador_nif;
            }
            set
            {
                if (_portador_nif != value)
                {
                    _portador_nif = value;
                    OnPropertyChanged("Portador_nif");
                }
            }
        }
        private string _portador_nif;
    
        [DataMember]
        public string Portador_nombre
        {
            get
            {
                return _portador_nombre;
            }
            set
            {
                if (_portador_nombre != value)
                {
                    _portador_nombre = value;
                    OnPropertyChanged("Portador_nombre");
                }
            }
        }
        private string _portador_nombre;
    
        [DataMember]
        public string Fk_transportista
        {
            get
            {
                return _fk_transportista;
            }
            set
            {
                if (_fk_transportista != value)
                {
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        private string _fk_transportista;
    
        [DataMember]
        public string Nombre_transportista
        {
            get
            {
                return _nombre_transportista;
            }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        private string _nombre_transportista;
    
        [DataMember]
        public string Matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
        [DataMember]
        public string Serie_doc_origen
        {
            get
            {
                return _serie_doc_origen;
            }
            set
            {
                if (_serie_doc_origen != value)
                {
                    _serie_doc_origen = value;
                    OnPropertyChanged("Serie_doc_origen");
                }
            }
        }
        private string _serie_doc_origen;
    
        [DataMember]
        public string Doc_origen
        {
            get
            {
                return _doc_origen;
            }
            set
            {
                if (_doc_origen != value)
                {
                    _doc_origen = value;
                    OnPropertyChanged("Doc_origen");
                }
            }
        }
        private string _doc_origen;
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
    
        /// <summary>
        /// Tipo_liq is a short, with range -32768 to 32767. A caller holding an int needs a cast,
        /// and an unchecked cast wraps: (short)40000 becomes -25536 before it ever reaches this
        /// setter.
        /// </summary>
        [DataMember]
        public short Tipo_liq
        {
            get
            {
                return _tipo_liq;
            }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;
    
        [DataMember]
        public string Tipo_liq_desc
        {
            get
            {
                return _tipo_liq_desc;
            }
            set
            {
                if (_tipo_liq_desc != value)
                {
                    _tipo_liq_desc = value;
                    OnPropertyChanged("Tipo_liq_desc");
                }
            }
        }
        private string _tipo_liq_desc;
    
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public string Tarjeta_rvc_no_socios
        {
            get
            {
                return _tarjeta_rvc_no_socios;
            }
            set
            {
                if (_tarjeta_rvc_no_socios != value)
                {
                    _tarjeta_rvc_no_socios = value;
                    OnPropertyChanged("Tarjeta_rvc_no_socios");
                }
            }
        }
        private string _tarjeta_rvc_no_socios;
    
        /// <summary>
        /// For Guid? a value and null always differ under the lifted operator, so moving between
        /// null and any Guid raises an event. Two Guids compare by their full value.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Municipio_no_socios
        {
            get
            {
                return _municipio_no_socios;
            }
            set
            {
                if (_municipio_no_socios != value)
                {
                    _municipio_no_socios = value;
                    OnPropertyChanged("Municipio_no_socios");
                }
            }
        }
        private Nullable<System.Guid> _municipio_no_socios;
    
        [DataMember]
        public string Desc_municipio_no_socios
        {
            get
            {
                return _desc_municipio_no_socios;
            }
            set
            {
                if (_desc_municipio_no_socios != value)
                {
                    _desc_municipio_no_socios = value;
                    OnPropertyChanged("Desc_municipio_no_socios");
                }
            }
        }
        private string _desc_municipio_no_socios;
    
        /// <summary>
        /// Id is a Guid but has no key guard, unlike Serie and Numero. It can be changed in any
        /// tracker state, and a change marks a tracked, non-Added object Modified like any plain
        /// field.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Socio2_codigo
        {
            get
            {
                return _socio2_codigo;
            }
            set
            {
                if (_socio2_codigo != value)
                {
                    _socio2_codigo = value;
                    OnPropertyChanged("Socio2_codigo");
                }
            }
        }
        private string _socio2_codigo;
    
        /// <summary>
        /// Nullable ints treat 0 as a real value distinct from null, so setting Safata from null to
        /// 0 is reported as a change.
        /// </summary>
        [DataMember]
        public Nullable<int> Safata
        {
            get
            {
                return _safata;
            }
            set
            {
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
        private Nullable<int> _safata;
    
        /// <summary>
        /// Vector is a nullable short; apart from null it holds the same range as Tipo_liq and
        /// compares by value.
        /// </summary>
        [DataMember]
        public Nullable<short> Vector
        {
            get
            {
                return _vector;
            }
            set
            {
                if (_vector != value)
                {
                    _vector = value;
                    OnPropertyChanged("Vector");
                }
            }
        }
        private Nullable<short> _vector;
    
        [DataMember]
        public string Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get
            {
                return _fecha_validacion;
            }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;
    
        [DataMember]
        public string Usuario_validacion
        {
            get
            {
                return _usuario_validacion;
            }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
        private string _usuario_validacion;
    
        /// <summary>
        /// Decimal equality ignores scale, so changing Cantidad_bruta from 10.0m to 10.00m counts
        /// as no change: no event fires and the stored value keeps the scale of 10.0m. Going from
        /// null to 0m is a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return _cantidad_bruta;
            }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;
    
        /// <summary>
        /// Cantidad_neta is not derived from Cantidad_bruta or anything else here; each is set and
        /// reported on its own, with the same decimal scale rule.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return _cantidad_neta;
            }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrado
        {
            get
            {
                return _fecha_cerrado;
            }
            set
            {
                if (_fecha_cerrado != value)
                {
                    _fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cerrado;
    
        /// <summary>
        /// A bool? has three states. Null to false and false to true are both changes, while false
        /// to false is not.
        /// </summary>
        [DataMember]
        public Nullable<bool> Visto_web
        {
            get
            {
                return _visto_web;
            }
            set
            {
                if (_visto_web != value)
                {
                    _visto_web = value;
                    OnPropertyChanged("Visto_web");
                }
            }
        }
        private Nullable<bool> _visto_web;
    
        /// <summary>
        /// Tipo is a byte, range 0 to 255, and starts at 0 on a new object, so assigning 0 there
        /// raises nothing.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get
            {
                return _tipo;
            }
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
    
        [DataMember]
        public string Fk_serie_padre
        {
            get
            {
                return _fk_serie_padre;
            }
            set
            {
                if (_fk_serie_padre != value)
                {
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
        private string _fk_serie_padre;
    
        /// <summary>
        /// Fk_numero_padre is a nullable long paired in name with the string Fk_serie_padre. The
        /// two setters don't touch each other, so setting both raises two separate events.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_numero_padre
        {
            get
            {
                return _fk_numero_padre;
            }
            set
            {
                if (_fk_numero_padre != value)
                {
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
        private Nullable<long> _fk_numero_padre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion_cooperativa
        {
            get
            {
                return _fecha_validacion_cooperativa;
            }
            set
            {
                if (_fecha_validacion_cooperativa != value)
                {
                    _fecha_validacion_cooperativa = value;
                    OnPropertyChanged("Fecha_validacion_cooperativa");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion_cooperativa;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;
    
        [DataMember]
        public Nullable<bool> Bascula
        {
            get
            {
                return _bascula;
            }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        [DataMember]
        public string Id_filtro
        {
            get
            {
                return _id_filtro;
            }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private string _id_filtro;
    
        [DataMember]
        public string Volante_eco
        {
            get
            {
                return _volante_eco;
            }
            set
            {
                if (_volante_eco != value)
                {
                    _volante_eco = value;
                    OnPropertyChanged("Volante_eco");
                }
            }
        }
        private string _volante_eco;
    
        [DataMember]
        public string Volante_otros
        {
            get
            {
                return _volante_otros;
            }
            set
            {
                if (_volante_otros != value)
                {
                    _volante_otros = value;
                    OnPropertyChanged("Volante_otros");
                }
            }
        }
        private string _volante_otros;
    
        /// <summary>
        /// The Estado_liq_* and Estado_valor_campaña values are independent nullable ints. Null and
        /// 0 are distinct, and nothing here limits their range or ties one to another.
        /// </summary>
        [DataMember]
        public Nullable<int> Estado_liq_prov
        {
            get
            {
                return _estado_liq_prov;
            }
            set
            {
                if (_estado_liq_prov != value)
                {
                    _estado_liq_prov = value;
                    OnPropertyChanged("Estado_liq_prov");
                }
            }
        }
        private Nullable<int> _estado_liq_prov;
    
        [DataMember]
        public Nullable<int> Estado_liq_def
        {
            get
            {
                return _estado_liq_def;
            }
            set
            {
                if (_estado_liq_def != value)
                {
                    _estado_liq_def = value;
                    OnPropertyChanged("Estado_liq_def");
                }
            }
        }
        private Nullable<int> _estado_liq_def;
    
        [DataMember]
        public Nullable<int> Estado_valor_campaña
        {
            get
            {
                return _estado_valor_campaña;
            }
            set
            {
                if (_estado_valor_campaña != value)
                {
                    _estado_valor_campaña = value;
                    OnPropertyChanged("Estado_valor_campaña");
                }
            }
        }
        private Nullable<int> _estado_valor_campaña;
    
        [DataMember]
        public Nullable<int> Estado_liq_trans
        {
            get
            {
                return _estado_liq_trans;
            }
            set
            {
                if (_estado_liq_trans != value)
                {
                    _estado_liq_trans = value;
                    OnPropertyChanged("Estado_liq_trans");
                }
            }
        }
        private Nullable<int> _estado_liq_trans;
    
        [DataMember]
        public Nullable<bool> No_requiere_rend
        {
            get
            {
                return _no_requiere_rend;
            }
            set
            {
                if (_no_requiere_rend != value)
                {
                    _no_requiere_rend = value;
                    OnPropertyChanged("No_requiere_rend");
                }
            }
        }
        private Nullable<bool> _no_requiere_rend;
    
        [DataMember]
        public Nullable<bool> Contrato
        {
            get
            {
                return _contrato;
            }
            set
            {
                if (_contrato != value)
                {
                    _contrato = value;
                    OnPropertyChanged("Contrato");
                }
            }
        }
        private Nullable<bool> _contrato;
    
        /// <summary>
        /// Fk_corredor and the Corredor_* values that follow are all plain stored values; changing
        /// Fk_corredor doesn't clear or reload the name, identification or address fields.
        /// </summary>
        [DataMember]
        public string Fk_corredor
        {
            get
            {
                return _fk_corredor;
            }
            set
            {
                if (_fk_corredor != value)
                {
                    _fk_corredor = value;
                    OnPropertyChanged("Fk_corredor");
                }
            }
        }
        private string _fk_corredor;
    
        /// <summary>
        /// NombreCorredor uses a different naming style from its neighbours, but the string passed
        /// to OnPropertyChanged still matches the property name exactly, as bindings require.
        /// </summary>
        [DataMember]
        public string NombreCorredor
        {
            get
            {
                return _nombreCorredor;
            }
            set
            {
                if (_nombreCorredor != value)
                {
                    _nombreCorredor = value;
                    OnPropertyChanged("NombreCorredor");
                }
            }
        }
        private string _nombreCorredor;
    
        [DataMember]
        public string Corredor_Identificacion
        {
            get
            {
                return _corredor_Identificacion;
            }
            set
            {
                if (_corredor_Identificacion != value)
                {
                    _corredor_Identificacion = value;
                    OnPropertyChanged("Corredor_Identificacion");
                }
            }
        }
        private string _corredor_Identificacion;
    
        /// <summary>
        /// Corredor_Fk_forma_pago_proveedor and Corredor_DescFormaPagoProveedor are kept
        /// separately; each setter reports only its own name.
        /// </summary>
        [DataMember]
        public Nullable<int> Corredor_Fk_forma_pago_proveedor
        {
            get
            {
                return _corredor_Fk_forma_pago_proveedor;
            }
            set
            {
                if (_corredor_Fk_forma_pago_proveedor != value)
                {
                    _corredor_Fk_forma_pago_proveedor = value;
                    OnPropertyChanged("Corredor_Fk_forma_pago_proveedor");
                }
            }
        }
        private Nullable<int> _corredor_Fk_forma_pago_proveedor;
    
        [DataMember]
        public string Corredor_DescFormaPagoProveedor
        {
            get
            {
                return _corredor_DescFormaPagoProveedor;
            }
            set
            {
                if (_corredor_DescFormaPagoProveedor != value)
                {
                    _corredor_DescFormaPagoProveedor = value;
                    OnPropertyChanged("Corredor_DescFormaPagoProveedor");
                }
            }
        }
        private string _corredor_DescFormaPagoProveedor;
    
        /// <summary>
        /// Each Centro_dir_* setter reports one change. Filling all seven address values from null
        /// raises seven PropertyChanged events, and each sets the tracker to Modified again, which
        /// changes nothing after the first.
        /// </summary>
        [DataMember]
        public string Centro_dir_via_publica
        {
            get
            {
                return _centro_dir_via_publica;
            }
            set
            {
                if (_centro_dir_via_publica != value)
                {
                    _centro_dir_via_publica = value;
                    OnPropertyChanged("Centro_dir_via_publica");
                }
            }
        }
        private string _centro_dir_via_publica;
    
        [DataMember]
        public string Centro_dir_direccion
        {
            get
            {
                return _centro_dir_direccion;
            }
            set
            {
                if (_centro_dir_direccion != value)
                {
                    _centro_dir_direccion = value;
                    OnPropertyChanged("Centro_dir_direccion");
                }
            }
        }
        private string _centro_dir_direccion;
    
        [DataMember]
        public string Centro_dir_numero
        {
            get
            {
                return _centro_dir_numero;
            }
            set
            {
                if (_centro_dir_numero != value)
                {
                    _centro_dir_numero = value;
                    OnPropertyChanged("Centro_dir_numero");
                }
            }
        }
        private string _centro_dir_numero;
    
        [DataMember]
        public string Centro_dir_puerta
        {
            get
            {
                return _centro_dir_puerta;
            }
            set
            {
                if (_centro_dir_puerta != value)
                {
                    _centro_dir_puerta = value;
                    OnPropertyChanged("Centro_dir_puerta");
                }
            }
        }
        private string _centro_dir_puerta;
    
        [DataMember]
        public string Centro_dir_piso
        {
            get
            {
                return _centro_dir_piso;
            }
            set
            {
                if (_centro_dir_piso != value)
                {
                    _centro_dir_piso = value;
                    OnPropertyChanged("Centro_dir_piso");
                }
            }
        }
        private string _centro_dir_piso;
    
        [DataMember]
        public string Centro_dir_municipio
        {
            get
            {
                return _centro_dir_municipio;
            }
            set
            {
                if (_centro_dir_municipio != value)
                {
                    _centro_dir_municipio = value;
                    OnPropertyChanged("Centro_dir_municipio");
                }
            }
        }
        private string _centro_dir_municipio;
    
        [DataMember]
        public string Centro_dir_codigo_postal
        {
            get
            {
                return _centro_dir_codigo_postal;
            }
            set
            {
                if (_centro_dir_codigo_postal != value)
                {
                    _centro_dir_codigo_postal = value;
                    OnPropertyChanged("Centro_dir_codigo_postal");
                }
            }
        }
        private string _centro_dir_codigo_postal;
    
        [DataMember]
        public string Centro_dir_provincia
        {
            get
            {
                return _centro_dir_provincia;
            }
            set
            {
                if (_centro_dir_provincia != value)
                {
                    _centro_dir_provincia = value;
                    OnPropertyChanged("Centro_dir_provincia");
                }
            }
        }
        private string _centro_dir_provincia;
    
        /// <summary>
        /// Estado_desglose_albaranes is a byte with range 0 to 255, compared by value like Tipo and
        /// Estado.
        /// </summary>
        [DataMember]
        public byte Estado_desglose_albaranes
        {
            get
            {
                return _estado_desglose_albaranes;
            }
            set
            {
                if (_estado_desglose_albaranes != value)
                {
                    _estado_desglose_albaranes = value;
                    OnPropertyChanged("Estado_desglose_albaranes");
                }
            }
        }
        private byte _estado_desglose_albaranes;
    
        /// <summary>
        /// Corredor_socio is another three-state bool?; null means neither true nor false, and
        /// moving to either is a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Corredor_socio
        {
            get
            {
                return _corredor_socio;
            }
            set
            {
                if (_corredor_socio != value)
                {
                    _corredor_socio = value;
                    OnPropertyChanged("Corredor_socio");
                }
            }
        }
        private Nullable<bool> _corredor_socio;
    
        /// <summary>
        /// Replica_serie and Replica_numero are stored separately and have no key guard, so they
        /// can be changed in any tracker state.
        /// </summary>
        [DataMember]
        public string Replica_serie
        {
            get
            {
                return _replica_serie;
            }
            set
            {
                if (_replica_serie != value)
                {
                    _replica_serie = value;
                    OnPropertyChanged("Replica_serie");
                }
            }
        }
        private string _replica_serie;
    
        [DataMember]
        public Nullable<long> Replica_numero
        {
            get
            {
                return _replica_numero;
            }
            set
            {
                if (_replica_numero != value)
                {
                    _replica_numero = value;
                    OnPropertyChanged("Replica_numero");
                }
            }
        }
        private Nullable<long> _replica_numero;
    
        [DataMember]
        public string Socio_doc_origen
        {
            get
            {
                return _socio_doc_origen;
            }
            set
            {
                if (_socio_doc_origen != value)
                {
                    _socio_doc_origen = value;
                    OnPropertyChanged("Socio_doc_origen");
                }
            }
        }
        private string _socio_doc_origen;
    
        [DataMember]
        public string Asociacion_compra
        {
            get
            {
                return _asociacion_compra;
            }
            set
            {
                if (_asociacion_compra != value)
                {
                    _asociacion_compra = value;
                    OnPropertyChanged("Asociacion_compra");
                }
            }
        }
        private string _asociacion_compra;
    
        /// <summary>
        /// The Venta_deposito_* values are set one by one with no check that they agree with each
        /// other. A nullable short, int, string and DateTime each follow their own equality rules
        /// as described above.
        /// </summary>
        [DataMember]
        public Nullable<bool> Venta_deposito_almacen
        {
            get
            {
                return _venta_deposito_almacen;
            }
            set
            {
                if (_venta_deposito_almacen != value)
                {
                    _venta_deposito_almacen = value;
                    OnPropertyChanged("Venta_deposito_almacen");
                }
            }
        }
        private Nullable<bool> _venta_deposito_almacen;
    
        [DataMember]
        public Nullable<System.DateTime> Venta_deposito_fecha_almacen
        {
            get
            {
                return _venta_deposito_fecha_almacen;
            }
            set
            {
                if (_venta_deposito_fecha_almacen != value)
                {
                    _venta_deposito_fecha_almacen = value;
                    OnPropertyChanged("Venta_deposito_fecha_almacen");
                }
            }
        }
        private Nullable<System.DateTime> _venta_deposito_fecha_almacen;
    
        [DataMember]
        public Nullable<int> Venta_deposito_numero
        {
            get
            {
                return _venta_deposito_numero;
            }
            set
            {
                if (_venta_deposito_numero != value)
                {
                    _venta_deposito_numero = value;
                    OnPropertyChanged("Venta_deposito_numero");
                }
            }
        }
        private Nullable<int> _venta_deposito_numero;
    
        [DataMember]
        public Nullable<int> Venta_deposito_numero_albaran
        {
            get
            {
                return _venta_deposito_numero_albaran;
            }
            set
            {
                if (_venta_deposito_numero_albaran != value)
                {
                    _venta_deposito_numero_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_albaran");
                }
            }
        }
        private Nullable<int> _venta_deposito_numero_albaran;
    
        /// <summary>
        /// The line number here is a short?; a caller's int needs a cast, and the same wrapping
        /// rules as for Tipo_liq apply.
        /// </summary>
        [DataMember]
        public Nullable<short> Venta_deposito_numero_linea_albaran
        {
            get
            {
                return _venta_deposito_numero_linea_albaran;
            }
            set
            {
                if (_venta_deposito_numero_linea_albaran != value)
                {
                    _venta_deposito_numero_linea_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_linea_albaran");
                }
            }
        }
        private Nullable<short> _venta_deposito_numero_linea_albaran;
    
        [DataMember]
        public string Venta_deposito_seccion_albaran
        {
            get
            {
                return _venta_deposito_seccion_albaran;
            }
            set
            {
                if (_venta_deposito_seccion_albaran != value)
                {
                    _venta_deposito_seccion_albaran = value;
                    OnPropertyChanged("Venta_deposito_seccion_albaran");
                }
            }
        }
        private string _venta_deposito_seccion_albaran;
    
        [DataMember]
        public string Venta_deposito_serie
        {
            get
            {
                return _venta_deposito_serie;
            }
            set
            {
                if (_venta_deposito_serie != value)
                {
                    _venta_deposito_serie = value;
                    OnPropertyChanged("Venta_deposito_serie");
                }
            }
        }
        private string _venta_deposito_serie;
    
        [DataMember]
        public string Numero_EMCS
        {
            get
            {
                return _numero_EMCS;
            }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        private string _numero_EMCS;
    
        [DataMember]
        public string Id_gen_otra_empresa
        {
            get
            {
                return _id_gen_otra_empresa;
            }
            set
            {
                if (_id_gen_otra_empresa != value)
                {
                    _id_gen_otra_empresa = value;
                    OnPropertyChanged("Id_gen_otra_empresa");
                }
            }
        }
        private string _id_gen_otra_empresa;
    
        [DataMember]
        public string Matricula2
        {
            get
            {
                return _matricula2;
            }
            set
            {
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }
        private string _matricula2;
    
        [DataMember]
        public string Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    
        /// <summary>
        /// Precio_transportista accepts any decimal, including negatives, and uses the same
        /// scale-blind equality as the quantities, so 5.0m and 5.00m count as equal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_transportista
        {
            get
            {
                return _precio_transportista;
            }
            set
            {
                if (_precio_transportista != value)
                {
                    _precio_transportista = value;
                    OnPropertyChanged("Precio_transportista");
                }
            }
        }
        private Nullable<decimal> _precio_transportista;
    
        /// <summary>
        /// Estado is an ordinary byte property. Changing it has no special effect on the tracker
        /// beyond the usual move to Modified.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get
            {
                return _estado;
            }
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
        public string Usuario_anulacion
        {
            get
            {
                return _usuario_anulacion;
            }
            set
            {
                if (_usuario_anulacion != value)
                {
                    _usuario_anulacion = value;
                    OnPropertyChanged("Usuario_anulacion");
                }
            }
        }
        private string _usuario_anulacion;
    
        /// <summary>
        /// Usuario_anulacion and Fecha_anulacion are not filled by anything in this class; they
        /// change only through their setters.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_anulacion
        {
            get
            {
                return _fecha_anulacion;
            }
            set
            {
                if (_fecha_anulacion != value)
                {
                    _fecha_anulacion = value;
                    OnPropertyChanged("Fecha_anulacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_anulacion;
    
        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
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
    
        /// <summary>
        /// The creation and modification user and date values are likewise plain stored values. A
        /// change to any other property does not update Fecha_modificacion here.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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
        private Nullable<System.DateTime> _fecha_creacion;
    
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
        private string _usuario_modificacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// Repartido is a nullable bool with the usual three states.
        /// </summary>
        [DataMember]
        public Nullable<bool> Repartido
        {
            get
            {
                return _repartido;
            }
            set
            {
                if (_repartido != value)
                {
                    _repartido = value;
                    OnPropertyChanged("Repartido");
                }
            }
        }
        private Nullable<bool> _repartido;
    
        /// <summary>
        /// HayECO is stored as a string and compared ordinally, so differences in case count as
        /// changes.
        /// </summary>
        [DataMember]
        public string HayECO
        {
            get
            {
                return _hayECO;
            }
            set
            {
                if (_hayECO != value)
                {
                    _hayECO = value;
                    OnPropertyChanged("HayECO");
                }
            }
        }
        private string _hayECO;
    
        [DataMember]
        public string Analizador_ticket
        {
            get
            {
                return _analizador_ticket;
            }
            set
            {
                if (_analizador_ticket != value)
                {
                    _analizador_ticket = value;
                    OnPropertyChanged("Analizador_ticket");
                }
            }
        }
        private string _analizador_ticket;
    
        /// <summary>
        /// Each Corredor_Fiscal_* address value is separate from the Centro_dir_* values and raises
        /// its own event when changed.
        /// </summary>
        [DataMember]
        public string Corredor_Fiscal_via_publica
        {
            get
            {
                return _corredor_Fiscal_via_publica;
            }
            set
            {
                if (_corredor_Fiscal_via_publica != value)
                {
                    _corredor_Fiscal_via_publica = value;
                    OnPropertyChanged("Corredor_Fiscal_via_publica");
                }
            }
        }
        private string _corredor_Fiscal_via_publica;
    
        [DataMember]
        public string Corredor_Fiscal_direccion
        {
            get
            {
                return _corredor_Fiscal_direccion;
            }
            set
            {
                if (_corredor_Fiscal_direccion != value)
                {
                    _corredor_Fiscal_direccion = value;
                    OnPropertyChanged("Corredor_Fiscal_direccion");
                }
            }
        }
        private string _corredor_Fiscal_direccion;
    
        [DataMember]
        public string Corredor_Fiscal_numero
        {
            get
            {
                return _corredor_Fiscal_numero;
            }
            set
            {
                if (_corredor_Fiscal_numero != value)
                {
                    _corredor_Fiscal_numero = value;
                    OnPropertyChanged("Corredor_Fiscal_numero");
                }
            }
        }
        private string _corredor_Fiscal_numero;
    
        [DataMember]
        public string Corredor_Fiscal_piso
        {
            get
            {
                return _corredor_Fiscal_piso;
            }
            set
            {
                if (_corredor_Fiscal_piso != value)
                {
                    _corredor_Fiscal_piso = value;
                    OnPropertyChanged("Corredor_Fiscal_piso");
                }
            }
        }
        private string _corredor_Fiscal_piso;
    
        [DataMember]
        public string Corredor_Fiscal_puerta
        {
            get
            {
                return _corredor_Fiscal_puerta;
            }
            set
            {
                if (_corredor_Fiscal_puerta != value)
                {
                    _corredor_Fiscal_puerta = value;
                    OnPropertyChanged("Corredor_Fiscal_puerta");
                }
            }
        }
        private string _corredor_Fiscal_puerta;
    
        [DataMember]
        public string Corredor_Fiscal_municipio
        {
            get
            {
                return _corredor_Fiscal_municipio;
            }
            set
            {
                if (_corredor_Fiscal_municipio != value)
                {
                    _corredor_Fiscal_municipio = value;
                    OnPropertyChanged("Corredor_Fiscal_municipio");
                }
            }
        }
        private string _corredor_Fiscal_municipio;
    
        [DataMember]
        public string Corredor_Fiscal_codigo_postal
        {
            get
            {
                return _corredor_Fiscal_codigo_postal;
            }
            set
            {
                if (_corredor_Fiscal_codigo_postal != value)
                {
                    _corredor_Fiscal_codigo_postal = value;
                    OnPropertyChanged("Corredor_Fiscal_codigo_postal");
                }
            }
        }
        private string _corredor_Fiscal_codigo_postal;
    
        [DataMember]
        public string Corredor_Fiscal_provincia
        {
            get
            {
                return _corredor_Fiscal_provincia;
            }
            set
            {
                if (_corredor_Fiscal_provincia != value)
                {
                    _corredor_Fiscal_provincia = value;
                    OnPropertyChanged("Corredor_Fiscal_provincia");
                }
            }
        }
        private string _corredor_Fiscal_provincia;
    
        /// <summary>
        /// Fk_marca and Desc_marca are independent; setting the key doesn't fill the description,
        /// and the reverse holds too.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_marca
        {
            get
            {
                return _fk_marca;
            }
            set
            {
                if (_fk_marca != value)
                {
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private Nullable<int> _fk_marca;
    
        [DataMember]
        public string Desc_marca
        {
            get
            {
                return _desc_marca;
            }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
        private string _desc_marca;

        #endregion

        /// <summary>
        /// Every DataMember setter calls this after storing a differing value. Step one moves the
        /// tracker to Modified unless it is Added or Deleted, so a new object isn't turned into an
        /// update and a deleted one isn't revived. Step two raises PropertyChanged with the given
        /// name, and step three clears PuedeCerrar. Because this is virtual, an override that
        /// doesn't call the base loses all three effects.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only State is read here, not ChangeTrackingEnabled, so the state becomes Modified
            // even while tracking is switched off. For example, Unchanged becomes Modified,
            // Modified is written again, and Added and Deleted stay as they are.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers receive the exact string each setter passes, and by this point the tracker
            // state is already Modified. A handler that checks the state therefore sees the change
            // as recorded.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the event, so a PropertyChanged handler that reads PuedeCerrar still
            // sees its earlier value.
            PuedeCerrar = false; //evita que se cierran las cantidades en las limpiezas cuando hay devoluciones
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event. It leaves the tracker state and
        /// PuedeCerrar exactly as they were.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The event is implemented explicitly, so it can only be reached through an
        /// INotifyPropertyChanged reference, as in ((INotifyPropertyChanged)alb).PropertyChanged +=
        /// handler. Code that looks for the interface, such as data binding, finds it that way.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Both notification methods invoke this private event. Being private and not a DataMember,
        /// it isn't written by the data-contract serializer, so subscribers don't travel with the
        /// data.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// ChangeTracker is a DataMember, so the data-contract serializer writes and reads the
        /// tracker along with the values. XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read from anywhere (a setter, the key guard, OnPropertyChanged or
                // outside code) creates a tracker and hooks HandleObjectStateChanging. Deleted
                // handling therefore works even on objects that never had a tracker assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unhooked before the swap so it no longer calls into this object,
            // and a non-null new one is hooked. Assigning null is accepted; the next read then
            // creates a fresh tracker. During data-contract deserialization this setter receives
            // the tracker that was read, so the handler gets attached to it.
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
        /// Stays null until the first read or assignment of ChangeTracker; code inside the class
        /// reaches it through the property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region ComplexType

    
        /// <summary>
        /// The tracker's ObjectStateChanging event invokes this method. It reacts only when the new
        /// state is Deleted, calling ClearNavigationProperties, and ignores every other transition.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Only this class can
        /// set it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member is read, which raises the flag for the
        /// duration of deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members are set. It lowers the flag and enables
        /// tracking, so from then on changing Serie or Numero throws unless the deserialized state
        /// is Added. Going through the ChangeTracker property means a payload without a tracker
        /// gets a fresh one here.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// It is empty in this class; it is the virtual hook that HandleObjectStateChanging calls
        /// on a move to Deleted, so a derived type that overrides it gets that call.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
