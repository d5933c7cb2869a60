/*
 * Holds one machine record as a self-tracking entity that can be serialized with its related
 * records and still report what changed. Each plain property raises PropertyChanged only when its
 * value really differs, and routes through OnPropertyChanged, which moves the ChangeTracker state
 * to Modified and clears PuedeCerrar. The two foreign keys Fk_centro and Fk_departamento are kept
 * in step with the Centro and Departamento references: setting a reference rewrites the key, and
 * setting a key that no longer matches drops the reference. Each collection navigation is created
 * on first read, and its CollectionChanged handler sets the back-reference on added or removed
 * items and reports them to the tracker. While IsDeserializing is true these fixups stand down;
 * OnDeserializedMethod ends that window and turns tracking on, and a move to the Deleted state
 * empties every navigation.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [global::System.Serializable]
    [DataContract(IsReference = true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Cargas_descargas))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Copage))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(OP_control_pesos_cabecera))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Op))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Incidencia))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Maquinas_operaciones))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Departamento))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Primas_articulo_maquina))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Liquidaciones_terceros_lineas))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Centro))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Escandallo_cabecera))]
    public partial class Maquina : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key member: once the tracker is enabled, the setter accepts a new value only while the
        /// entity is in the Added state.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set 
            {
                // Assigning the value already held skips the key check, so re-setting the same
                // code never throws, even on a tracked Unchanged entity.
                if (_codigo != value)
                {
                    // Example: an entity with tracking enabled in state Unchanged and Codigo "A1"
                    // throws here when given "B2". The same entity with tracking still disabled,
                    // or in state Added, accepts the change.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The key's old value is not passed to ChangeTracker.RecordOriginalValue
                    // before it is overwritten, unlike the two foreign keys further down.
                    _codigo = value; 
                    OnPropertyChanged("Codigo"); 
                }
            }
        }
        private string _codigo;

        /// <summary>
        /// Every plain member below follows this shape. String inequality compares text by value,
        /// so assigning an equal string raises nothing and leaves the tracker state and PuedeCerrar
        /// untouched.
        /// </summary>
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

        /// <summary>
        /// The lifted != on Nullable&lt;short&gt; treats null and null as equal, but null and 0 as
        /// different. Clearing a stored 0 to null therefore counts as a change and marks the entity
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<short> Num_muestras_minimo
        {
            // No range check is made. Any short from -32768 to 32767, or null, is stored as given.
            get { return _num_muestras_minimo; }
            set 
            {
                if (_num_muestras_minimo != value)
                {
                    _num_muestras_minimo = value; 
                    OnPropertyChanged("Num_muestras_minimo"); 
                }
            }
        }
        private Nullable<short> _num_muestras_minimo;

        /// <summary>
        /// Limited to 0–255 by its type. Nothing in this class reads or interprets the number.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo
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
        private Nullable<byte> _tipo;

        /// <summary>
        /// Stored as plain text. Nothing here compiles or checks the pattern, so an invalid
        /// expression is accepted and only fails wherever it is later used.
        /// </summary>
        [DataMember]
        public string Regexp
        {
            get { return _regexp; }
            set 
            {
                if (_regexp != value)
                {
                    _regexp = value; 
                    OnPropertyChanged("Regexp"); 
                }
            }
        }
        private string _regexp;

        /// <summary>
        /// Accepts any int, including zero or negative values. No validation happens in the setter.
        /// </summary>
        [DataMember]
        public Nullable<int> Baudios
        {
            get { return _baudios; }
            set 
            {
                if (_baudios != value)
                {
                    _baudios = value; 
                    OnPropertyChanged("Baudios"); 
                }
            }
        }
        private Nullable<int> _baudios;

        /// <summary>
        /// Same unchecked shape as Baudios. Null and a number are different values, so switching
        /// between them raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<int> Bits_datos
        {
            get { return _bits_datos; }
            set 
            {
                if (_bits_datos != value)
                {
                    _bits_datos = value; 
                    OnPropertyChanged("Bits_datos"); 
                }
            }
        }
        private Nullable<int> _bits_datos;

        /// <summary>
        /// A byte limited to 0–255 by type. Its meaning is not decoded anywhere in this class.
        /// </summary>
        [DataMember]
        public Nullable<byte> Paridad
        {
            get { return _paridad; }
            set 
            {
                if (_paridad != value)
                {
                    _paridad = value; 
                    OnPropertyChanged("Paridad"); 
                }
            }
        }
        private Nullable<byte> _paridad;

        /// <summary>
        /// Decimal equality ignores trailing zeros. For example, replacing 1.0m with 1.00m compares
        /// equal, so no event is raised and the field keeps 1.0m with its original scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bits_parada
        {
            get { return _bits_parada; }
            set 
            {
                if (_bits_parada != value)
                {
                    _bits_parada = value; 
                    OnPropertyChanged("Bits_parada"); 
                }
            }
        }
        private Nullable<decimal> _bits_parada;

        /// <summary>
        /// Free text with no length check here. A change between null and the empty string counts
        /// as a change, because the two are not equal strings.
        /// </summary>
        [DataMember]
        public string Comentarios
        {
            get { return _comentarios; }
            set 
            {
                if (_comentarios != value)
                {
                    _comentarios = value; 
                    OnPropertyChanged("Comentarios"); 
                }
            }
        }
        private string _comentarios;

        [DataMember]
        public string Marca
        {
            get { return _marca; }
            set 
            {
                if (_marca != value)
                {
                    _marca = value; 
                    OnPropertyChanged("Marca"); 
                }
            }
        }
        private string _marca;

        [DataMember]
        public string Modelo
        {
            get { return _modelo; }
            set 
            {
                if (_modelo != value)
                {
                    _modelo = value; 
                    OnPropertyChanged("Modelo"); 
                }
            }
        }
        private string _modelo;

        [DataMember]
        public string Num_serie
        {
            get { return _num_serie; }
            set 
            {
                if (_num_serie != value)
                {
                    _num_serie = value; 
                    OnPropertyChanged("Num_serie"); 
                }
            }
        }
        private string _num_serie;

        [DataMember]
        public string Num_certificado_verif_periodica
        {
            get { return _num_certificado_verif_periodica; }
            set 
            {
                if (_num_certificado_verif_periodica != value)
                {
                    _num_certificado_verif_periodica = value; 
                    OnPropertyChanged("Num_certificado_verif_periodica"); 
                }
            }
        }
        private string _num_certificado_verif_periodica;

        [DataMember]
        public string Num_certificado_ENAC
        {
            get { return _num_certificado_ENAC; }
            set 
            {
                if (_num_certificado_ENAC != value)
                {
                    _num_certificado_ENAC = value; 
                    OnPropertyChanged("Num_certificado_ENAC"); 
                }
            }
        }
        private string _num_certificado_ENAC;

        /// <summary>
        /// Foreign key mirrored by the Centro reference. FixupCentro writes it whenever Centro
        /// changes, and this setter drops Centro when the two stop agreeing.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // The old key is handed to the tracker before the IsDeserializing check and
                    // before the field is overwritten. It therefore runs even while the entity is
                    // being deserialized.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Example: Centro.Codigo is 5 and the key is set to 7. Centro = null runs
                        // FixupCentro, which removes this machine from the old centre's Maquinas
                        // and re-enters this setter with null. That nested call stores null and
                        // raises Fk_centro once. The outer call then stores 7 below and raises
                        // Fk_centro again.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    // This assignment runs after any nested reset to null. The value passed in is
                    // therefore the one that remains.
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

        [DataMember]
        public string Ip
        {
            get { return _ip; }
            set 
            {
                if (_ip != value)
                {
                    _ip = value; 
                    OnPropertyChanged("Ip"); 
                }
            }
        }
        private string _ip;

        /// <summary>
        /// Nullable decimal with the same scale-insensitive equality as Bits_parada. There is no
        /// range or sign check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_s_control_pesos
        {
            get { return _valor_s_control_pesos; }
            set 
            {
                if (_valor_s_control_pesos != value)
                {
                    _valor_s_control_pesos = value; 
                    OnPropertyChanged("Valor_s_control_pesos"); 
                }
            }
        }
        private Nullable<decimal> _valor_s_control_pesos;

        /// <summary>
        /// Three states: null, true or false. A move from null to false is a real change and marks
        /// the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Enviar_peticion_peso
        {
            get { return _enviar_peticion_peso; }
            set 
            {
                if (_enviar_peticion_peso != value)
                {
                    _enviar_peticion_peso = value; 
                    OnPropertyChanged("Enviar_peticion_peso"); 
                }
            }
        }
        private Nullable<bool> _enviar_peticion_peso;

        [DataMember]
        public string Texto_peticion_peso
        {
            get { return _texto_peticion_peso; }
            set 
            {
                if (_texto_peticion_peso != value)
                {
                    _texto_peticion_peso = value; 
                    OnPropertyChanged("Texto_peticion_peso"); 
                }
            }
        }
        private string _texto_peticion_peso;

        [DataMember]
        public string Codigo_programacion_especifica
        {
            get { return _codigo_programacion_especifica; }
            set 
            {
                if (_codigo_programacion_especifica != value)
                {
                    _codigo_programacion_especifica = value; 
                    OnPropertyChanged("Codigo_programacion_especifica"); 
                }
            }
        }
        private string _codigo_programacion_especifica;

        [DataMember]
        public Nullable<bool> Sistema_inicio_y_fin
        {
            get { return _sistema_inicio_y_fin; }
            set 
            {
                if (_sistema_inicio_y_fin != value)
                {
                    _sistema_inicio_y_fin = value; 
                    OnPropertyChanged("Sistema_inicio_y_fin"); 
                }
            }
        }
        private Nullable<bool> _sistema_inicio_y_fin;

        [DataMember]
        public string Texto_peticion_inicio
        {
            get { return _texto_peticion_inicio; }
            set 
            {
                if (_texto_peticion_inicio != value)
                {
                    _texto_peticion_inicio = value; 
                    OnPropertyChanged("Texto_peticion_inicio"); 
                }
            }
        }
        private string _texto_peticion_inicio;

        [DataMember]
        public string Texto_peticion_fin
        {
            get { return _texto_peticion_fin; }
            set 
            {
                if (_texto_peticion_fin != value)
                {
                    _texto_peticion_fin = value; 
                    OnPropertyChanged("Texto_peticion_fin"); 
                }
            }
        }
        private string _texto_peticion_fin;

        /// <summary>
        /// Accepts any int or null. Nothing here checks it for uniqueness across machines.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_terminal
        {
            get { return _numero_terminal; }
            set 
            {
                if (_numero_terminal != value)
                {
                    _numero_terminal = value; 
                    OnPropertyChanged("Numero_terminal"); 
                }
            }
        }
        private Nullable<int> _numero_terminal;

        /// <summary>
        /// Stored as a byte, so only 0–255 fit. No port is opened or checked by this class.
        /// </summary>
        [DataMember]
        public Nullable<byte> Puerto_COM
        {
            get { return _puerto_COM; }
            set 
            {
                if (_puerto_COM != value)
                {
                    _puerto_COM = value; 
                    OnPropertyChanged("Puerto_COM"); 
                }
            }
        }
        private Nullable<byte> _puerto_COM;

        /// <summary>
        /// No lower bound is enforced, so zero or negative thresholds are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Umbral_recepcion_datos
        {
            get { return _umbral_recepcion_datos; }
            set 
            {
                if (_umbral_recepcion_datos != value)
                {
                    _umbral_recepcion_datos = value; 
                    OnPropertyChanged("Umbral_recepcion_datos"); 
                }
            }
        }
        private Nullable<int> _umbral_recepcion_datos;

        [DataMember]
        public Nullable<bool> Confirmacion_peso
        {
            get { return _confirmacion_peso; }
            set 
            {
                if (_confirmacion_peso != value)
                {
                    _confirmacion_peso = value; 
                    OnPropertyChanged("Confirmacion_peso"); 
                }
            }
        }
        private Nullable<bool> _confirmacion_peso;

        [DataMember]
        public Nullable<bool> Bascula_readline
        {
            get { return _bascula_readline; }
            set 
            {
                if (_bascula_readline != value)
                {
                    _bascula_readline = value; 
                    OnPropertyChanged("Bascula_readline"); 
                }
            }
        }
        private Nullable<bool> _bascula_readline;

        [DataMember]
        public Nullable<bool> Bascula_discardBuffer
        {
            get { return _bascula_discardBuffer; }
            set 
            {
                if (_bascula_discardBuffer != value)
                {
                    _bascula_discardBuffer = value; 
                    OnPropertyChanged("Bascula_discardBuffer"); 
                }
            }
        }
        private Nullable<bool> _bascula_discardBuffer;

        /// <summary>
        /// DateTime equality compares ticks only. Changing just the Kind of an otherwise equal date
        /// raises no notification.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set 
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value; 
                    OnPropertyChanged("Fecha_alta"); 
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;

        /// <summary>
        /// No ordering check against Fecha_alta. A removal date earlier than the creation date is
        /// accepted.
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
        public string Codigo_alternativo
        {
            get { return _codigo_alternativo; }
            set 
            {
                if (_codigo_alternativo != value)
                {
                    _codigo_alternativo = value; 
                    OnPropertyChanged("Codigo_alternativo"); 
                }
            }
        }
        private string _codigo_alternativo;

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

        /// <summary>
        /// Foreign key mirrored by the Departamento reference, kept in step the same way as
        /// Fk_centro. Its value is compared with Departamento.Id using !=.
        /// </summary>
        [DataMember]
        public string Fk_departamento
        {
            get { return _fk_departamento; }
            set
            {
                if (_fk_departamento != value)
                {
                    // Recorded before the deserialization check and before the overwrite, in the
                    // same order as in Fk_centro.
                    ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento);
                    if (!IsDeserializing)
                    {
                        // Example: if Departamento is attached and its Id differs from the new
                        // value, the reference is dropped. FixupDepartamento then re-enters this
                        // setter with null before the new value is stored below. Setting the Id
                        // that Departamento already has keeps the reference.
                        if (Departamento != null && Departamento.Id != value)
                        {
                            Departamento = null;
                        }
                    }
                    _fk_departamento = value;
                    OnPropertyChanged("Fk_departamento");
                }
            }
        }
        private string _fk_departamento;

        [DataMember]
        public string Texto_peticion_peso_parcial
        {
            get { return _texto_peticion_peso_parcial; }
            set 
            {
                if (_texto_peticion_peso_parcial != value)
                {
                    _texto_peticion_peso_parcial = value; 
                    OnPropertyChanged("Texto_peticion_peso_parcial"); 
                }
            }
        }
        private string _texto_peticion_peso_parcial;

        /// <summary>
        /// Any int is stored, including zero or negative milliseconds. Nothing here starts or
        /// checks a timer.
        /// </summary>
        [DataMember]
        public Nullable<int> Timer_peticion_peso_ms
        {
            get { return _timer_peticion_peso_ms; }
            set 
            {
                if (_timer_peticion_peso_ms != value)
                {
                    _timer_peticion_peso_ms = value; 
                    OnPropertyChanged("Timer_peticion_peso_ms"); 
                }
            }
        }
        private Nullable<int> _timer_peticion_peso_ms;

        [DataMember]
        public Nullable<bool> Valor_en_hexadecimal
        {
            get { return _valor_en_hexadecimal; }
            set 
            {
                if (_valor_en_hexadecimal != value)
                {
                    _valor_en_hexadecimal = value; 
                    OnPropertyChanged("Valor_en_hexadecimal"); 
                }
            }
        }
        private Nullable<bool> _valor_en_hexadecimal;

        /// <summary>
        /// Stored as text like Regexp. It is not compiled or checked here.
        /// </summary>
        [DataMember]
        public string Regexp_peso_parcial
        {
            get { return _regexp_peso_parcial; }
            set 
            {
                if (_regexp_peso_parcial != value)
                {
                    _regexp_peso_parcial = value; 
                    OnPropertyChanged("Regexp_peso_parcial"); 
                }
            }
        }
        private string _regexp_peso_parcial;

        [DataMember]
        public Nullable<bool> Bascula_Acumular
        {
            get { return _bascula_Acumular; }
            set 
            {
                if (_bascula_Acumular != value)
                {
                    _bascula_Acumular = value; 
                    OnPropertyChanged("Bascula_Acumular"); 
                }
            }
        }
        private Nullable<bool> _bascula_Acumular;

        /// <summary>
        /// A byte with no bit or range checks. All 256 values are accepted and none is interpreted
        /// here.
        /// </summary>
        [DataMember]
        public Nullable<byte> Opciones_trama
        {
            get { return _opciones_trama; }
            set 
            {
                if (_opciones_trama != value)
                {
                    _opciones_trama = value; 
                    OnPropertyChanged("Opciones_trama"); 
                }
            }
        }
        private Nullable<byte> _opciones_trama;

        [DataMember]
        public Nullable<byte> Opciones_actualizacion
        {
            get { return _opciones_actualizacion; }
            set 
            {
                if (_opciones_actualizacion != value)
                {
                    _opciones_actualizacion = value; 
                    OnPropertyChanged("Opciones_actualizacion"); 
                }
            }
        }
        private Nullable<byte> _opciones_actualizacion;

        /// <summary>
        /// Accepts duplicates and negative numbers. No ordering across machines is enforced by this
        /// class.
        /// </summary>
        [DataMember]
        public Nullable<int> Orden_cuaderno_carga
        {
            get { return _orden_cuaderno_carga; }
            set 
            {
                if (_orden_cuaderno_carga != value)
                {
                    _orden_cuaderno_carga = value; 
                    OnPropertyChanged("Orden_cuaderno_carga"); 
                }
            }
        }
        private Nullable<int> _orden_cuaderno_carga;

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
        public string Password
        {
            get { return _password; }
            set 
            {
                if (_password != value)
                {
                    _password = value; 
                    OnPropertyChanged("Password"); 
                }
            }
        }
        private string _password;

        [DataMember]
        public Nullable<decimal> Produccion_por_hora
        {
            get { return _produccion_por_hora; }
            set 
            {
                if (_produccion_por_hora != value)
                {
                    _produccion_por_hora = value; 
                    OnPropertyChanged("Produccion_por_hora"); 
                }
            }
        }
        private Nullable<decimal> _produccion_por_hora;

        /// <summary>
        /// Stored as text. The path is not checked for existence or format.
        /// </summary>
        [DataMember]
        public string Path_archivo
        {
            get { return _path_archivo; }
            set 
            {
                if (_path_archivo != value)
                {
                    _path_archivo = value; 
                    OnPropertyChanged("Path_archivo"); 
                }
            }
        }
        private string _path_archivo;

        [DataMember]
        public Nullable<bool> DtrEnable
        {
            get { return _dtrEnable; }
            set 
            {
                if (_dtrEnable != value)
                {
                    _dtrEnable = value; 
                    OnPropertyChanged("DtrEnable"); 
                }
            }
        }
        private Nullable<bool> _dtrEnable;

        [DataMember]
        public Nullable<bool> RtsEnable
        {
            get { return _rtsEnable; }
            set 
            {
                if (_rtsEnable != value)
                {
                    _rtsEnable = value; 
                    OnPropertyChanged("RtsEnable"); 
                }
            }
        }
        private Nullable<bool> _rtsEnable;

        [DataMember]
        public Nullable<bool> Guardar_archivo_analizador
        {
            get { return _guardar_archivo_analizador; }
            set 
            {
                if (_guardar_archivo_analizador != value)
                {
                    _guardar_archivo_analizador = value; 
                    OnPropertyChanged("Guardar_archivo_analizador"); 
                }
            }
        }
        private Nullable<bool> _guardar_archivo_analizador;

        [DataMember]
        public string Api_key
        {
            get { return _api_key; }
            set 
            {
                if (_api_key != value)
                {
                    _api_key = value; 
                    OnPropertyChanged("Api_key"); 
                }
            }
        }
        private string _api_key;

        [DataMember]
        public Nullable<bool> Imprimir_recibo
        {
            get { return _imprimir_recibo; }
            set 
            {
                if (_imprimir_recibo != value)
                {
                    _imprimir_recibo = value; 
                    OnPropertyChanged("Imprimir_recibo"); 
                }
            }
        }
        private Nullable<bool> _imprimir_recibo;

        [DataMember]
        public Nullable<byte> Modo_lectura
        {
            get { return _modo_lectura; }
            set 
            {
                if (_modo_lectura != value)
                {
                    _modo_lectura = value; 
                    OnPropertyChanged("Modo_lectura"); 
                }
            }
        }
        private Nullable<byte> _modo_lectura;

        /// <summary>
        /// Kept as a plain string. It is not parsed as a URI here, so malformed text is stored
        /// unchanged.
        /// </summary>
        [DataMember]
        public string Url_api
        {
            get { return _url_api; }
            set 
            {
                if (_url_api != value)
                {
                    _url_api = value; 
                    OnPropertyChanged("Url_api"); 
                }
            }
        }
        private string _url_api;
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection navigation pattern used by all TrackableCollection members below. The getter
        /// never returns null, and the setter replaces the instance only while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                // Created on first read and subscribed at once. Items added through the returned
                // collection are therefore always seen by the fixup handler.
                if (_cargas_descargas == null)
                {
                    _cargas_descargas = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                }
                return _cargas_descargas;
            }
            set
            {
                // Assigning the instance already held is a no-op. It never reaches the tracking
                // check, so it cannot throw.
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    // Replacing the collection is refused once tracking is enabled. In practice
                    // this allows it before tracking starts, or during deserialization, before
                    // OnDeserializedMethod turns tracking on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unsubscribes from the outgoing collection so its later edits no longer
                    // rewrite back-references to this machine.
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    _cargas_descargas = value;
                    if (_cargas_descargas != null)
                    {
                        // The handler is attached after the new collection is in place. Items it
                        // already holds do not pass through FixupCargas_descargas, so their
                        // Maquina is not set by this assignment.
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    // Only raises PropertyChanged. Neither the tracker state nor PuedeCerrar is
                    // touched when a navigation is replaced.
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
        private TrackableCollection<Cargas_descargas> _cargas_descargas;
    
        /// <summary>
        /// Same lazy-create and guarded-replace pattern. FixupCopages points each added item's
        /// Maquina here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                if (_copages == null)
                {
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                if (!ReferenceEquals(_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }
        private TrackableCollection<Copage> _copages;
    
        /// <summary>
        /// Paired with FixupOP_control_pesos_cabecera, which maintains each item's Maquina
        /// property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            get
            {
                if (_oP_control_pesos_cabecera == null)
                {
                    _oP_control_pesos_cabecera = new TrackableCollection<OP_control_pesos_cabecera>();
                    _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                }
                return _oP_control_pesos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged -= FixupOP_control_pesos_cabecera;
                    }
                    _oP_control_pesos_cabecera = value;
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }
        private TrackableCollection<OP_control_pesos_cabecera> _oP_control_pesos_cabecera;
    
        /// <summary>
        /// A second collection of the same item type, linked through a different back-reference.
        /// FixupOP_control_pesos_cabecera1 writes item.Maquina1 rather than item.Maquina, so one
        /// item can point here through either property or both.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<OP_control_pesos_cabecera> OP_control_pesos_cabecera1
        {
            get
            {
                if (_oP_control_pesos_cabecera1 == null)
                {
                    _oP_control_pesos_cabecera1 = new TrackableCollection<OP_control_pesos_cabecera>();
                    _oP_control_pesos_cabecera1.CollectionChanged += FixupOP_control_pesos_cabecera1;
                }
                return _oP_control_pesos_cabecera1;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_cabecera1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_oP_control_pesos_cabecera1 != null)
                    {
                        _oP_control_pesos_cabecera1.CollectionChanged -= FixupOP_control_pesos_cabecera1;
                    }
                    _oP_control_pesos_cabecera1 = value;
                    if (_oP_control_pesos_cabecera1 != null)
                    {
                        _oP_control_pesos_cabecera1.CollectionChanged += FixupOP_control_pesos_cabecera1;
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera1");
                }
            }
        }
        private TrackableCollection<OP_control_pesos_cabecera> _oP_control_pesos_cabecera1;
    
        /// <summary>
        /// Same pattern. FixupOps maintains each Op's Maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
        private TrackableCollection<Op> _ops;
    
        /// <summary>
        /// Same pattern. FixupIncidencias maintains each Incidencia's Maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;
    
        /// <summary>
        /// Same pattern. FixupMaquinas_operaciones maintains each item's Maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Maquinas_operaciones> Maquinas_operaciones
        {
            get
            {
                if (_maquinas_operaciones == null)
                {
                    _maquinas_operaciones = new TrackableCollection<Maquinas_operaciones>();
                    _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                }
                return _maquinas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_maquinas_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged -= FixupMaquinas_operaciones;
                    }
                    _maquinas_operaciones = value;
                    if (_maquinas_operaciones != null)
                    {
                        _maquinas_operaciones.CollectionChanged += FixupMaquinas_operaciones;
                    }
                    OnNavigationPropertyChanged("Maquinas_operaciones");
                }
            }
        }
        private TrackableCollection<Maquinas_operaciones> _maquinas_operaciones;
    
        /// <summary>
        /// Single reference to a department. Its key lives in Fk_departamento, and the department's
        /// own Maquinas collection is updated by FixupDepartamento.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Departamento Departamento
        {
            get { return _departamento; }
            set
            {
                if (!ReferenceEquals(_departamento, value))
                {
                    var previousValue = _departamento;
                    // The field is updated before the fixup runs. FixupDepartamento reads the new
                    // reference through the property while receiving the old one as an argument.
                    _departamento = value;
                    // Running the fixup here keeps both sides consistent. It removes this machine
                    // from the old department, adds it to the new one and writes the key.
                    FixupDepartamento(previousValue);
                    OnNavigationPropertyChanged("Departamento");
                }
            }
        }
        private Departamento _departamento;
    
        /// <summary>
        /// Same pattern. FixupPrimas_articulo_maquina maintains each item's Maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Primas_articulo_maquina> Primas_articulo_maquina
        {
            get
            {
                if (_primas_articulo_maquina == null)
                {
                    _primas_articulo_maquina = new TrackableCollection<Primas_articulo_maquina>();
                    _primas_articulo_maquina.CollectionChanged += FixupPrimas_articulo_maquina;
                }
                return _primas_articulo_maquina;
            }
            set
            {
                if (!ReferenceEquals(_primas_articulo_maquina, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_primas_articulo_maquina != null)
                    {
                        _primas_articulo_maquina.CollectionChanged -= FixupPrimas_articulo_maquina;
                    }
                    _primas_articulo_maquina = value;
                    if (_primas_articulo_maquina != null)
                    {
                        _primas_articulo_maquina.CollectionChanged += FixupPrimas_articulo_maquina;
                    }
                    OnNavigationPropertyChanged("Primas_articulo_maquina");
                }
            }
        }
        private TrackableCollection<Primas_articulo_maquina> _primas_articulo_maquina;
    
        /// <summary>
        /// Same pattern. FixupLiquidaciones_terceros_lineas maintains each item's Maquina.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get
            {
                if (_liquidaciones_terceros_lineas == null)
                {
                    _liquidaciones_terceros_lineas = new TrackableCollection<Liquidaciones_terceros_lineas>();
                    _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                }
                return _liquidaciones_terceros_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_terceros_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged -= FixupLiquidaciones_terceros_lineas;
                    }
                    _liquidaciones_terceros_lineas = value;
                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_terceros_lineas");
                }
            }
        }
        private TrackableCollection<Liquidaciones_terceros_lineas> _liquidaciones_terceros_lineas;
    
        /// <summary>
        /// Collection of Centro items whose own Maquina reference points here. This link is
        /// separate from the single Centro reference below, which is tracked through the centre's
        /// Maquinas collection and Fk_centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;
    
        /// <summary>
        /// Single reference to a centre, mirrored by Fk_centro. Assigning it adds this machine to
        /// the centre's Maquinas collection through FixupCentro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // Assigned before FixupCentro so the nested Fk_centro write sees the new
                    // centre. Because its Codigo matches, the reference is kept.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        /// <summary>
        /// Backing field read by both the Centro setter and FixupCentro. Only the setter writes it.
        /// </summary>
        private Centro _centro;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                if (_escandallo_cabecera == null)
                {
                    _escandallo_cabecera = new TrackableCollection<Escandallo_cabecera>();
                    _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                }
                return _escandallo_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged -= FixupEscandallo_cabecera;
                    }
                    _escandallo_cabecera = value;
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                    }
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called only by the plain-property setters, including both foreign keys. It marks the
        /// entity changed, notifies listeners and records that there is unsaved editing.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are. Any other state, such as Unchanged or
            // Modified, becomes Modified. For example, editing Descripcion on a newly added
            // machine leaves it Added, so it is still inserted rather than updated.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers are invoked synchronously, in subscription order, before PuedeCerrar is
            // cleared.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every real primitive change, even when no one listens. Nothing in this
            // class sets it back to true, so a caller must reset it after saving.
            PuedeCerrar = false;

        }

        /// <summary>
        /// Raised for navigation changes only. Unlike OnPropertyChanged, it leaves the tracker
        /// state and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must hold the object as INotifyPropertyChanged to
        /// attach handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing multicast delegate. It is private, so only the two raise methods above can
        /// invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Lazily created, so reads never return null. Setting null only clears the field; the next
        /// read builds a fresh tracker with the state-changing handler attached.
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
                // Detaches from the outgoing tracker so its state changes no longer clear this
                // entity's navigations.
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

        /// <summary>
        /// Reacts only when the event's NewState is Deleted; every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Emptying the navigations on delete means the deleted machine no longer
                // references, or is referenced through, the related records held in these
                // properties.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, every
        /// fixup returns at once and the foreign-key setters do not drop references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills the members. Setters used during loading therefore do
        /// not rewrite back-references or clear navigations that arrive in the payload.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are filled. It reopens fixups and switches tracking on, after
        /// which collection navigations can no longer be replaced and Codigo is locked unless the
        /// state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Starts as true and becomes false after any primitive change through OnPropertyChanged.
        /// It carries no DataMember attribute, so it is left out of data-contract serialization.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        private bool _PuedeCerrar = true;
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Each collection is emptied through its Clear, and each reference is set to null through
        /// its setter. Setting a non-null reference to null runs its fixup, which also writes null
        /// to the matching foreign key through OnPropertyChanged.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cargas_descargas.Clear();
            Copages.Clear();
            OP_control_pesos_cabecera.Clear();
            OP_control_pesos_cabecera1.Clear();
            Ops.Clear();
            Incidencias.Clear();
            Maquinas_operaciones.Clear();
            // If a department is attached, this removes the machine from Departamento.Maquinas and
            // sets Fk_departamento to null. If none is attached, it is a no-op.
            Departamento = null;
            Primas_articulo_maquina.Clear();
            Liquidaciones_terceros_lineas.Clear();
            Centros.Clear();
            // Same for the centre. Fk_centro ends up null, and the machine leaves the old centre's
            // Maquinas collection.
            Centro = null;
            Escandallo_cabecera.Clear();
        }

        /// <summary>
        /// Called only by the Departamento setter with the previous reference. skipKeys stays at
        /// its default of false in every call within this class.
        /// </summary>
        private void FixupDepartamento(Departamento previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing, so a department and its Maquinas arriving in the same
            // payload are not linked a second time.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check limits removal to a previous department that actually lists this
            // machine.
            if (previousValue != null && previousValue.Maquinas.Contains(this))
            {
                previousValue.Maquinas.Remove(this);
            }
    
            if (Departamento != null)
            {
                // Writing Fk_departamento re-enters its setter. Because the value now equals
                // Departamento.Id, that setter keeps the reference instead of clearing it.
                Departamento.Maquinas.Add(this);
                Fk_departamento = Departamento.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the reference clears the key as well. With skipKeys left false, a
                // machine without a department always ends with a null Fk_departamento.
                Fk_departamento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the stored original is department D, and the machine is set back to D.
                // The entry is removed because the reference matches the original. For any other
                // new value, the previous reference is passed to RecordOriginalValue instead.
                if (ChangeTracker.OriginalValues.ContainsKey("Departamento")
                    && ChangeTracker.OriginalValues["Departamento"] == Departamento)
                {
                    ChangeTracker.OriginalValues.Remove("Departamento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Departamento", previousValue);
                }
                // Starts tracking on a newly attached department whose tracker is off, so both
                // ends of the link are tracked together.
                if (Departamento != null && !Departamento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Departamento.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupDepartamento for the centre. Example: moving from centre A with Codigo 3
        /// to centre B with Codigo 8 removes this machine from A.Maquinas and adds it to
        /// B.Maquinas. It then sets Fk_centro from 3 to 8, and B is kept because its Codigo
        /// matches.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            // Skipped during deserialization, like every other fixup in this class.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Maquinas.Contains(this))
            {
                previousValue.Maquinas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Maquinas.Add(this);
                // Writing the key here marks the entity Modified and clears PuedeCerrar through
                // OnPropertyChanged, but only if the new centre's Codigo differs from the old key.
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys left at false, clearing the reference also clears Fk_centro.
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the original centre removes the stored entry. Otherwise the
                // previous centre is handed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // Starts tracking on the newly attached centre if its tracker is off.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// CollectionChanged handler shared in shape by all collection fixups below. Added items
        /// are pointed at this machine, and removed items are released only if they still point
        /// here.
        /// </summary>
        private void FixupCargas_descargas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // For a replace event, NewItems and OldItems are both set; added items are handled
            // first, then removed ones.
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    // Assigning the back-reference runs the item's own setter. That setter is not
                    // shown here, so any further side effects on the item come from its own class.
                    item.Maquina = this;
                    // Tracking on this machine drives tracking on the item. An untracked item is
                    // started before its addition is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    // Checking the reference first leaves alone an item that another machine has
                    // already claimed. Without this check, removal here would undo that
                    // reassignment.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    // The removal is recorded whenever tracking is on, even if the item's
                    // back-reference was left pointing elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupCargas_descargas. It writes Copage.Maquina and
        /// records under the name "Copages".
        /// </summary>
        private void FixupCopages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling, writing item.Maquina and recording under "OP_control_pesos_cabecera".
        /// </summary>
        private void FixupOP_control_pesos_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling, but it works on item.Maquina1. An item taken out of this collection keeps
        /// its Maquina link and loses only Maquina1.
        /// </summary>
        private void FixupOP_control_pesos_cabecera1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.NewItems)
                {
                    item.Maquina1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_cabecera1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.OldItems)
                {
                    // Checks Maquina1 rather than Maquina, so it only releases the link that this
                    // collection owns.
                    if (ReferenceEquals(item.Maquina1, this))
                    {
                        item.Maquina1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_cabecera1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Op items, recorded under "Ops".
        /// </summary>
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Incidencia items, recorded under "Incidencias".
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Maquinas_operaciones items, recorded under the collection's own name.
        /// </summary>
        private void FixupMaquinas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Maquinas_operaciones item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Maquinas_operaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Primas_articulo_maquina items.
        /// </summary>
        private void FixupPrimas_articulo_maquina(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Primas_articulo_maquina item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Primas_articulo_maquina", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Primas_articulo_maquina item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Primas_articulo_maquina", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Liquidaciones_terceros_lineas items.
        /// </summary>
        private void FixupLiquidaciones_terceros_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Writes each Centro's single Maquina reference, not the Maquinas collection that
        /// FixupCentro uses. The two links between machines and centres are therefore maintained
        /// independently.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // Releases the centre's Maquina only if it still points at this machine. The
                    // centre's Maquinas collection and this machine's Fk_centro are left
                    // unchanged.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Escandallo_cabecera items, recorded under "Escandallo_cabecera".
        /// </summary>
        private void FixupEscandallo_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    // As in the other handlers, a removed item that already points at another
                    // machine keeps that link.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
        }

        #endregion
    }
}
