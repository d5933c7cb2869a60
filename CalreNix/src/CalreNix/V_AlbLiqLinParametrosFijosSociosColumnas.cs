/*
 * Keeps one wide record of scalar columns, each a private field behind a property that raises
 * change notification, so it can travel as a WCF data contract and be bound and edited while
 * tracking its own state. Every setter ignores equal values, stores the new one and calls
 * OnPropertyChanged, which marks the shared ObjectChangeTracker Modified unless the object is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie, Numero, Linea,
 * Estado_facturacion and Desc_estado_facturacion form the key and refuse changes once tracking is
 * enabled outside the Added state, so they have to be set first. Deserialization callbacks toggle
 * IsDeserializing and then enable tracking.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The class meets IObjectWithChangeTracker through the ChangeTracker property and
    /// INotifyPropertyChanged through an explicit event. IsReference=true makes
    /// DataContractSerializer write each instance once per graph and restore repeated references as
    /// the same object, which also lets a graph contain cycles.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_AlbLiqLinParametrosFijosSociosColumnas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Local flag outside the data contract, since it has no DataMember. It starts as true and
        /// OnPropertyChanged sets it to false after every real change; nothing in this class sets
        /// it back to true, so callers have to reset it themselves. DataContractSerializer does not
        /// run field initializers, so an instance it rebuilds starts with false here, not true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Plain assignment with no equality check, notification or tracker update, so clearing
            // or restoring the flag never marks the row Modified and bound controls get no
            // PropertyChanged for it. Because this setter does not call OnPropertyChanged, that
            // method can write the property without recursing.
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Nullable bool with three states; the lifted != treats null and false as different, so
        /// moving from null to false is a change that marks the row Modified and clears
        /// PuedeCerrar.
        /// </summary>
        private Nullable<bool> _bascula;
        /// <summary>
        /// DataMember with no Name, so the contract member name is the property name and renaming
        /// Bascula changes the wire format the other side expects. DataContractSerializer fills
        /// members through these setters, so incoming values pass through the same comparison and
        /// OnPropertyChanged while IsDeserializing is true.
        /// </summary>
        [DataMember]
        public Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                // Guard shared by every notifying setter: an equal value returns at once with no
                // assignment, no state change, no event, and PuedeCerrar untouched. Example: with
                // Bascula already true, assigning true does nothing; assigning false stores it and
                // notifies.
                if (_bascula != value)
                {
                    // The field is stored before notifying, so PropertyChanged handlers that read
                    // Bascula already see the new value rather than the old one.
                    _bascula = value;
                    // The literal has to match the property name exactly; a misspelt name would
                    // still mark the row Modified, but bindings listening for Bascula would never
                    // refresh.
                    OnPropertyChanged("Bascula");
                }
            }
        }
       
        /// <summary>
        /// First key component. String != compares ordinally by value, so "A1" and "a1" differ, and
        /// null and the empty string also differ; either difference reaches the key guard below.
        /// </summary>
        private string _serie;
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Key guard. Reading ChangeTracker here creates a tracker if none exists. It
                    // throws only when tracking is enabled and the state is not Added, and it runs
                    // before the assignment, so a rejected change leaves _serie as it was and
                    // raises no event. Assigning the current value never gets this far.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // To give a tracked row a different key, the row has to be in the Added
                        // state or have tracking off; catching this exception leaves the object
                        // exactly as it was before the call.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    // Even a permitted key change, such as on an Added object, goes through
                    // OnPropertyChanged: the state stays Added, but the event is raised and
                    // PuedeCerrar is cleared.
                    OnPropertyChanged("Serie");
                }
            }
        }
       
        /// <summary>
        /// Second key component. Being a long, it starts at 0 on a new object, and assigning 0
        /// counts as no change, so it neither notifies nor meets the key guard.
        /// </summary>
        private long _numero;
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // After OnDeserializedMethod has turned tracking on, a received row whose
                    // state is not Added rejects any new Numero here; only an equal Numero passes,
                    // and it passes silently.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
       
        /// <summary>
        /// Non-nullable int that starts at 0; unlike the key setters no guard applies, so it may
        /// change on a tracked row, which then becomes Modified.
        /// </summary>
        private int _fk_seccion;
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
       
        /// <summary>
        /// Text stored next to Fk_seccion; no code here keeps the two in step, so changing one
        /// leaves the other as it was.
        /// </summary>
        private string _desc_seccion;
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
       
        /// <summary>
        /// The ñ is part of both the identifier and the literal passed to OnPropertyChanged;
        /// bindings and the data contract both rely on this exact spelling.
        /// </summary>
        private int _fk_campaña;
        [DataMember]
        public int Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
       
        /// <summary>
        /// Like Desc_seccion, this is stored independently of its Fk_ counterpart, so setting
        /// Fk_campaña does not refresh it.
        /// </summary>
        private string _desc_campaña;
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
       
        /// <summary>
        /// DateTime equality compares Ticks only and ignores Kind, so assigning the same instant
        /// with Kind changed from Unspecified to Utc is not a change; the old value keeps its old
        /// Kind.
        /// </summary>
        private System.DateTime _fecha;
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
       
        /// <summary>
        /// Nullable DateTime; null and DateTime.MinValue differ under the lifted comparison, so
        /// clearing a date to null is a change and notifies.
        /// </summary>
        private Nullable<System.DateTime> _fecha_operacion;
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
       
        /// <summary>
        /// Nullable int, unlike the non-nullable Fk_seccion and Fk_campaña: null means no value
        /// here, and null to 0 counts as a change.
        /// </summary>
        private Nullable<int> _fk_empresa;
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
       
        private string _desc_empresa;
        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
       
        /// <summary>
        /// Compared ordinally; trailing spaces count, so "X " and "X" are different values and
        /// switching between them notifies.
        /// </summary>
        private string _id_filtro;
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
       
        /// <summary>
        /// Nullable DateTime stored as given; no code in this class stamps it, so it changes only
        /// through this setter.
        /// </summary>
        private Nullable<System.DateTime> _fecha_ult_envio_rvc;
        [DataMember]
        public Nullable<System.DateTime> Fecha_ult_envio_rvc
        {
            get { return _fecha_ult_envio_rvc; }
            set
            {
                if (_fecha_ult_envio_rvc != value)
                {
                    _fecha_ult_envio_rvc = value;
                    OnPropertyChanged("Fecha_ult_envio_rvc");
                }
            }
        }
       
        /// <summary>
        /// Volante_eco and Volante_otros are independent strings; nothing here checks that only one
        /// of them is filled.
        /// </summary>
        private string _volante_eco;
        [DataMember]
        public string Volante_eco
        {
            get { return _volante_eco; }
            set
            {
                if (_volante_eco != value)
                {
                    _volante_eco = value;
                    OnPropertyChanged("Volante_eco");
                }
            }
        }
       
        private string _volante_otros;
        [DataMember]
        public string Volante_otros
        {
            get { return _volante_otros; }
            set
            {
                if (_volante_otros != value)
                {
                    _volante_otros = value;
                    OnPropertyChanged("Volante_otros");
                }
            }
        }
       
        /// <summary>
        /// TimeSpan equality compares ticks, so 01:30:00 and TimeSpan.FromMinutes(90) are the same
        /// value and assigning the second after the first is ignored.
        /// </summary>
        private Nullable<System.TimeSpan> _hora_entrada;
        [DataMember]
        public Nullable<System.TimeSpan> Hora_entrada
        {
            get { return _hora_entrada; }
            set
            {
                if (_hora_entrada != value)
                {
                    _hora_entrada = value;
                    OnPropertyChanged("Hora_entrada");
                }
            }
        }
       
        /// <summary>
        /// No check ties Hora_salida to Hora_entrada; a value earlier than Hora_entrada is stored
        /// exactly as given.
        /// </summary>
        private Nullable<System.TimeSpan> _hora_salida;
        [DataMember]
        public Nullable<System.TimeSpan> Hora_salida
        {
            get { return _hora_salida; }
            set
            {
                if (_hora_salida != value)
                {
                    _hora_salida = value;
                    OnPropertyChanged("Hora_salida");
                }
            }
        }
       
        /// <summary>
        /// The three Portador_ strings are stored separately; updating one does not clear or
        /// validate the others.
        /// </summary>
        private string _portador_codigo;
        [DataMember]
        public string Portador_codigo
        {
            get { return _portador_codigo; }
            set
            {
                if (_portador_codigo != value)
                {
                    _portador_codigo = value;
                    OnPropertyChanged("Portador_codigo");
                }
            }
        }
       
        /// <summary>
        /// No normalisation happens here: case and surrounding spaces are kept, so " ab" and "ab"
        /// differ and both notify.
        /// </summary>
        private string _portador_nif;
        [DataMember]
        public string Portador_nif
        {
            get { return _portador_nif; }
            set
            {
                if (_portador_nif != value)
                {
                    _portador_nif = value;
                    OnPropertyChanged("Portador_nif");
                }
            }
        }
       
        private string _portador_nombre;
        [DataMember]
        public string Portador_nombre
        {
            get { return _portador_nombre; }
            set
            {
                if (_portador_nombre != value)
                {
                    _portador_nombre = value;
                    OnPropertyChanged("Portador_nombre");
                }
            }
        }
       
        /// <summary>
        /// Fk_transportista is a string, not a number, so "07" and "7" are different values for
        /// this setter.
        /// </summary>
        private string _fk_transportista;
        [DataMember]
        public string Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
       
        /// <summary>
        /// Nombre_transportista is stored next to Fk_transportista; assigning one leaves the other
        /// unchanged.
        /// </summary>
        private string _nombre_transportista;
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
       
        private string _matricula;
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
       
        /// <summary>
        /// Serie_doc_origen, Doc_origen and Socio_doc_origen are three unlinked strings; each
        /// change notifies on its own, so setting all three raises three events.
        /// </summary>
        private string _serie_doc_origen;
        [DataMember]
        public string Serie_doc_origen
        {
            get { return _serie_doc_origen; }
            set
            {
                if (_serie_doc_origen != value)
                {
                    _serie_doc_origen = value;
                    OnPropertyChanged("Serie_doc_origen");
                }
            }
        }
       
        private string _doc_origen;
        [DataMember]
        public string Doc_origen
        {
            get { return _doc_origen; }
            set
            {
                if (_doc_origen != value)
                {
                    _doc_origen = value;
                    OnPropertyChanged("Doc_origen");
                }
            }
        }
       
        private string _socio_doc_origen;
        [DataMember]
        public string Socio_doc_origen
        {
            get { return _socio_doc_origen; }
            set
            {
                if (_socio_doc_origen != value)
                {
                    _socio_doc_origen = value;
                    OnPropertyChanged("Socio_doc_origen");
                }
            }
        }
       
        /// <summary>
        /// Observaciones is separate from Observaciones_linea further down; each has its own field
        /// and its own notification.
        /// </summary>
        private string _observaciones;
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
       
        /// <summary>
        /// A short holds -32768 to 32767; a value from an int has to be cast, and an unchecked cast
        /// of 40000 wraps to -25536 before this setter ever sees it.
        /// </summary>
        private short _tipo_liq;
        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
       
        /// <summary>
        /// Non-nullable int with no key guard, so changing Fk_centro on a tracked row is allowed
        /// and marks it Modified.
        /// </summary>
        private int _fk_centro;
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
       
        /// <summary>
        /// Desc_centro follows the same pattern as Desc_seccion: stored text that is not refreshed
        /// when Fk_centro changes.
        /// </summary>
        private string _desc_centro;
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
       
        private string _tarjeta_rvc_no_socios;
        [DataMember]
        public string Tarjeta_rvc_no_socios
        {
            get { return _tarjeta_rvc_no_socios; }
            set
            {
                if (_tarjeta_rvc_no_socios != value)
                {
                    _tarjeta_rvc_no_socios = value;
                    OnPropertyChanged("Tarjeta_rvc_no_socios");
                }
            }
        }
       
        /// <summary>
        /// Nullable Guid: Guid.Empty and null are different values, so replacing null with
        /// Guid.Empty notifies.
        /// </summary>
        private Nullable<System.Guid> _municipio_no_socios;
        [DataMember]
        public Nullable<System.Guid> Municipio_no_socios
        {
            get { return _municipio_no_socios; }
            set
            {
                if (_municipio_no_socios != value)
                {
                    _municipio_no_socios = value;
                    OnPropertyChanged("Municipio_no_socios");
                }
            }
        }
       
        private string _desc_municipio_no_socios;
        [DataMember]
        public string Desc_municipio_no_socios
        {
            get { return _desc_municipio_no_socios; }
            set
            {
                if (_desc_municipio_no_socios != value)
                {
                    _desc_municipio_no_socios = value;
                    OnPropertyChanged("Desc_municipio_no_socios");
                }
            }
        }
       
        /// <summary>
        /// Id is a Guid but not part of the key: its setter has no key guard, so a tracked row can
        /// take a new Id and simply becomes Modified. A new object starts with Guid.Empty.
        /// </summary>
        private System.Guid _id;
        [DataMember]
        public System.Guid Id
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
       
        /// <summary>
        /// Compared ordinally like the other code strings; nothing here relates it to
        /// Portador_codigo.
        /// </summary>
        private string _socio2_codigo;
        [DataMember]
        public string Socio2_codigo
        {
            get { return _socio2_codigo; }
            set
            {
                if (_socio2_codigo != value)
                {
                    _socio2_codigo = value;
                    OnPropertyChanged("Socio2_codigo");
                }
            }
        }
       
        /// <summary>
        /// Nullable int; 0 and null differ, so moving between them triggers a change each way.
        /// </summary>
        private Nullable<int> _safata;
        [DataMember]
        public Nullable<int> Safata
        {
            get { return _safata; }
            set
            {
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
       
        /// <summary>
        /// Nullable short; the comparison lifts over null, so null to 0 and 0 to null each notify
        /// once.
        /// </summary>
        private Nullable<short> _vector;
        [DataMember]
        public Nullable<short> Vector
        {
            get { return _vector; }
            set
            {
                if (_vector != value)
                {
                    _vector = value;
                    OnPropertyChanged("Vector");
                }
            }
        }
       
        private string _su_referencia;
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
       
        /// <summary>
        /// Fecha_validacion and Usuario_validacion are set independently; assigning one does not
        /// fill in the other.
        /// </summary>
        private Nullable<System.DateTime> _fecha_validacion;
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get { return _fecha_validacion; }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
       
        /// <summary>
        /// A plain string with no link to any current user; whatever the caller supplies is stored.
        /// </summary>
        private string _usuario_validacion;
        [DataMember]
        public string Usuario_validacion
        {
            get { return _usuario_validacion; }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
       
        /// <summary>
        /// Articulo is a plain string with no link to Desc_articulo or Tags_articulo, which are
        /// stored separately.
        /// </summary>
        private string _articulo;
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
       
        /// <summary>
        /// Tipo_seccion is a string, unlike the numeric Tipo and Tipo_liq; the three are unrelated
        /// in this class.
        /// </summary>
        private string _tipo_seccion;
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
       
        /// <summary>
        /// Kept as a string, so leading zeros survive: "08001" stays distinct from "8001".
        /// </summary>
        private string _c_postal;
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
       
        /// <summary>
        /// Nullable int with no link to Desc_envase; assigning Envase leaves Desc_envase as it was.
        /// </summary>
        private Nullable<int> _envase;
        [DataMember]
        public Nullable<int> Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
       
        /// <summary>
        /// Nullable int with no range check: negative values are stored as given.
        /// </summary>
        private Nullable<int> _bultos;
        [DataMember]
        public Nullable<int> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
       
        /// <summary>
        /// Decimal equality ignores scale, so 12.5m and 12.50m are equal; assigning 12.50m over
        /// 12.5m keeps the stored 12.5m, and later formatting shows one decimal place, not two.
        /// </summary>
        private Nullable<decimal> _cantidad_con_tara;
        [DataMember]
        public Nullable<decimal> Cantidad_con_tara
        {
            get { return _cantidad_con_tara; }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
       
        /// <summary>
        /// Stored independently: nothing here combines Cantidad_tara with Cantidad_con_tara; each
        /// quantity is whatever was last assigned.
        /// </summary>
        private Nullable<decimal> _cantidad_tara;
        [DataMember]
        public Nullable<decimal> Cantidad_tara
        {
            get { return _cantidad_tara; }
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
       
        private Nullable<decimal> _cantidad_bruta;
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
       
        /// <summary>
        /// No setter computes this value; it keeps whatever was last assigned, however
        /// Cantidad_bruta or Cantidad_tara change.
        /// </summary>
        private Nullable<decimal> _cantidad_neta;
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
       
        /// <summary>
        /// Nullable decimal with no rounding applied; 0.12345m is stored with all five decimals.
        /// </summary>
        private Nullable<decimal> _precio;
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
       
        /// <summary>
        /// First of four parallel groups (Cantidad_finca_N, FincaN, Desc_fincaN, ParcelaN and
        /// Desc_parcelaN, plus Id_fincaN, PoligonoN, Sup_parcelaN, PV_FincaN and PV_ParcelaN
        /// further down). All members are independent properties; group 1 uses Finca and Parcela
        /// with no suffix.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_1;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_1
        {
            get { return _cantidad_finca_1; }
            set
            {
                if (_cantidad_finca_1 != value)
                {
                    _cantidad_finca_1 = value;
                    OnPropertyChanged("Cantidad_finca_1");
                }
            }
        }
       
        /// <summary>
        /// Finca, with no suffix, belongs to group 1; the setters enforce no relation between Finca
        /// and Parcela.
        /// </summary>
        private Nullable<int> _finca;
        [DataMember]
        public Nullable<int> Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
       
        private string _desc_finca;
        [DataMember]
        public string Desc_finca
        {
            get { return _desc_finca; }
            set
            {
                if (_desc_finca != value)
                {
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
       
        private Nullable<int> _parcela;
        [DataMember]
        public Nullable<int> Parcela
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
       
        private string _desc_parcela;
        [DataMember]
        public string Desc_parcela
        {
            get { return _desc_parcela; }
            set
            {
                if (_desc_parcela != value)
                {
                    _desc_parcela = value;
                    OnPropertyChanged("Desc_parcela");
                }
            }
        }
       
        /// <summary>
        /// Group 2; nothing here checks that the Cantidad_finca_N values add up to any total.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_2;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_2
        {
            get { return _cantidad_finca_2; }
            set
            {
                if (_cantidad_finca_2 != value)
                {
                    _cantidad_finca_2 = value;
                    OnPropertyChanged("Cantidad_finca_2");
                }
            }
        }
       
        /// <summary>
        /// Finca2 and Parcela2 stay null while group 2 is unused; going from null to a number
        /// notifies.
        /// </summary>
        private Nullable<int> _finca2;
        [DataMember]
        public Nullable<int> Finca2
        {
            get { return _finca2; }
            set
            {
                if (_finca2 != value)
                {
                    _finca2 = value;
                    OnPropertyChanged("Finca2");
                }
            }
        }
       
        private string _desc_finca2;
        [DataMember]
        public string Desc_finca2
        {
            get { return _desc_finca2; }
            set
            {
                if (_desc_finca2 != value)
                {
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
       
        private Nullable<int> _parcela2;
        [DataMember]
        public Nullable<int> Parcela2
        {
            get { return _parcela2; }
            set
            {
                if (_parcela2 != value)
                {
                    _parcela2 = value;
                    OnPropertyChanged("Parcela2");
                }
            }
        }
       
        private string _desc_parcela2;
        [DataMember]
        public string Desc_parcela2
        {
            get { return _desc_parcela2; }
            set
            {
                if (_desc_parcela2 != value)
                {
                    _desc_parcela2 = value;
                    OnPropertyChanged("Desc_parcela2");
                }
            }
        }
       
        private Nullable<decimal> _cantidad_finca_3;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_3
        {
            get { return _cantidad_finca_3; }
            set
            {
                if (_cantidad_finca_3 != value)
                {
                    _cantidad_finca_3 = value;
                    OnPropertyChanged("Cantidad_finca_3");
                }
            }
        }
       
        private Nullable<int> _finca3;
        [DataMember]
        public Nullable<int> Finca3
        {
            get { return _finca3; }
            set
            {
                if (_finca3 != value)
                {
                    _finca3 = value;
                    OnPropertyChanged("Finca3");
                }
            }
        }
       
        private string _desc_finca3;
        [DataMember]
        public string Desc_finca3
        {
            get { return _desc_finca3; }
            set
            {
                if (_desc_finca3 != value)
                {
                    _desc_finca3 = value;
                    OnPropertyChanged("Desc_finca3");
                }
            }
        }
       
        private Nullable<int> _parcela3;
        [DataMember]
        public Nullable<int> Parcela3
        {
            get { return _parcela3; }
            set
            {
                if (_parcela3 != value)
                {
                    _parcela3 = value;
                    OnPropertyChanged("Parcela3");
                }
            }
        }
       
        private string _desc_parcela3;
        [DataMember]
        public string Desc_parcela3
        {
            get { return _desc_parcela3; }
            set
            {
                if (_desc_parcela3 != value)
                {
                    _desc_parcela3 = value;
                    OnPropertyChanged("Desc_parcela3");
                }
            }
        }
       
        /// <summary>
        /// Group 4 is the last of the parallel sets; the class has no fifth group.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_4;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_4
        {
            get { return _cantidad_finca_4; }
            set
            {
                if (_cantidad_finca_4 != value)
                {
                    _cantidad_finca_4 = value;
                    OnPropertyChanged("Cantidad_finca_4");
                }
            }
        }
       
        private Nullable<int> _finca4;
        [DataMember]
        public Nullable<int> Finca4
        {
            get { return _finca4; }
            set
            {
                if (_finca4 != value)
                {
                    _finca4 = value;
                    OnPropertyChanged("Finca4");
                }
            }
        }
       
        private string _desc_finca4;
        [DataMember]
        public string Desc_finca4
        {
            get { return _desc_finca4; }
            set
            {
                if (_desc_finca4 != value)
                {
                    _desc_finca4 = value;
                    OnPropertyChanged("Desc_finca4");
                }
            }
        }
       
        private Nullable<int> _parcela4;
        [DataMember]
        public Nullable<int> Parcela4
        {
            get { return _parcela4; }
            set
            {
                if (_parcela4 != value)
                {
                    _parcela4 = value;
                    OnPropertyChanged("Parcela4");
                }
            }
        }
       
        private string _desc_parcela4;
        [DataMember]
        public string Desc_parcela4
        {
            get { return _desc_parcela4; }
            set
            {
                if (_desc_parcela4 != value)
                {
                    _desc_parcela4 = value;
                    OnPropertyChanged("Desc_parcela4");
                }
            }
        }
       
        /// <summary>
        /// Almacen is stored as a string; Desc_almacen, further down, is a separate field that this
        /// setter does not touch.
        /// </summary>
        private string _almacen;
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
       
        private string _lote;
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
       
        /// <summary>
        /// Nullable bool; null, false and true are three distinct states, so code reading it has to
        /// decide what null means.
        /// </summary>
        private Nullable<bool> _km0;
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
       
        private string _observaciones_linea;
        [DataMember]
        public string Observaciones_linea
        {
            get { return _observaciones_linea; }
            set
            {
                if (_observaciones_linea != value)
                {
                    _observaciones_linea = value;
                    OnPropertyChanged("Observaciones_linea");
                }
            }
        }
       
        /// <summary>
        /// Nullable byte (0 to 255); Desc_Destino_uva, much further down, holds text that is not
        /// refreshed from it.
        /// </summary>
        private Nullable<byte> _destino_uva;
        [DataMember]
        public Nullable<byte> Destino_uva
        {
            get { return _destino_uva; }
            set
            {
                if (_destino_uva != value)
                {
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }
       
        /// <summary>
        /// Doc_guia and Doc_relacion are nullable ints, unlike the string Doc_origen; null and 0
        /// are distinct values.
        /// </summary>
        private Nullable<int> _doc_guia;
        [DataMember]
        public Nullable<int> Doc_guia
        {
            get { return _doc_guia; }
            set
            {
                if (_doc_guia != value)
                {
                    _doc_guia = value;
                    OnPropertyChanged("Doc_guia");
                }
            }
        }
       
        private Nullable<int> _doc_relacion;
        [DataMember]
        public Nullable<int> Doc_relacion
        {
            get { return _doc_relacion; }
            set
            {
                if (_doc_relacion != value)
                {
                    _doc_relacion = value;
                    OnPropertyChanged("Doc_relacion");
                }
            }
        }
       
        /// <summary>
        /// Do_1 to Do_3 are nullable shorts, each paired with a separate Desc_Do1 to Desc_Do3
        /// string that this setter does not touch.
        /// </summary>
        private Nullable<short> _do_1;
        [DataMember]
        public Nullable<short> Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
       
        private Nullable<short> _do_2;
        [DataMember]
        public Nullable<short> Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
       
        private Nullable<short> _do_3;
        [DataMember]
        public Nullable<short> Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
       
        /// <summary>
        /// Traspasado_rvc and No_traspasar_rvc are separate flags; nothing here prevents both from
        /// being true at once.
        /// </summary>
        private Nullable<bool> _traspasado_rvc;
        [DataMember]
        public Nullable<bool> Traspasado_rvc
        {
            get { return _traspasado_rvc; }
            set
            {
                if (_traspasado_rvc != value)
                {
                    _traspasado_rvc = value;
                    OnPropertyChanged("Traspasado_rvc");
                }
            }
        }
       
        private Nullable<bool> _no_traspasar_rvc;
        [DataMember]
        public Nullable<bool> No_traspasar_rvc
        {
            get { return _no_traspasar_rvc; }
            set
            {
                if (_no_traspasar_rvc != value)
                {
                    _no_traspasar_rvc = value;
                    OnPropertyChanged("No_traspasar_rvc");
                }
            }
        }
       
        /// <summary>
        /// Nullable short; no lookup validates it, so any value in range is stored.
        /// </summary>
        private Nullable<short> _fk_codigo_reparto;
        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
       
        /// <summary>
        /// Desc_serie is not tied to the Serie key: it has no key guard, so it can change on a
        /// tracked row.
        /// </summary>
        private string _desc_serie;
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
       
        /// <summary>
        /// Desc_articulo is not looked up from Articulo; it holds whatever text was last assigned.
        /// </summary>
        private string _desc_articulo;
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
       
        private string _desc_Do1;
        [DataMember]
        public string Desc_Do1
        {
            get { return _desc_Do1; }
            set
            {
                if (_desc_Do1 != value)
                {
                    _desc_Do1 = value;
                    OnPropertyChanged("Desc_Do1");
                }
            }
        }
       
        private string _desc_Do2;
        [DataMember]
        public string Desc_Do2
        {
            get { return _desc_Do2; }
            set
            {
                if (_desc_Do2 != value)
                {
                    _desc_Do2 = value;
                    OnPropertyChanged("Desc_Do2");
                }
            }
        }
       
        private string _desc_Do3;
        [DataMember]
        public string Desc_Do3
        {
            get { return _desc_Do3; }
            set
            {
                if (_desc_Do3 != value)
                {
                    _desc_Do3 = value;
                    OnPropertyChanged("Desc_Do3");
                }
            }
        }
       
        private string _paraje;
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
       
        private string _desc_almacen;
        [DataMember]
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
       
        private string _desc_envase;
        [DataMember]
        public string Desc_envase
        {
            get { return _desc_envase; }
            set
            {
                if (_desc_envase != value)
                {
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
       
        /// <summary>
        /// Rendimiento_anterior and Fecha_cambio_rendimiento are not updated when Rendimiento
        /// changes; each takes only what is assigned to it directly.
        /// </summary>
        private Nullable<decimal> _rendimiento_anterior;
        [DataMember]
        public Nullable<decimal> Rendimiento_anterior
        {
            get { return _rendimiento_anterior; }
            set
            {
                if (_rendimiento_anterior != value)
                {
                    _rendimiento_anterior = value;
                    OnPropertyChanged("Rendimiento_anterior");
                }
            }
        }
       
        private Nullable<System.DateTime> _fecha_cambio_rendimiento;
        [DataMember]
        public Nullable<System.DateTime> Fecha_cambio_rendimiento
        {
            get { return _fecha_cambio_rendimiento; }
            set
            {
                if (_fecha_cambio_rendimiento != value)
                {
                    _fecha_cambio_rendimiento = value;
                    OnPropertyChanged("Fecha_cambio_rendimiento");
                }
            }
        }
       
        /// <summary>
        /// Changing Rendimiento raises one event, for Rendimiento only; no event is raised for the
        /// neighbouring fields.
        /// </summary>
        private Nullable<decimal> _rendimiento;
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
       
        /// <summary>
        /// Nullable decimal with no bounds check; values below 0 or above 100 are stored as given.
        /// </summary>
        private Nullable<decimal> _humedad;
        [DataMember]
        public Nullable<decimal> Humedad
        {
            get { return _humedad; }
            set
            {
                if (_humedad != value)
                {
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
       
        /// <summary>
        /// Podrido, Gluconico and Acidez each notify under their own name; setting several in a row
        /// raises one event per changed value, and the first one already clears PuedeCerrar.
        /// </summary>
        private Nullable<decimal> _podrido;
        [DataMember]
        public Nullable<decimal> Podrido
        {
            get { return _podrido; }
            set
            {
                if (_podrido != value)
                {
                    _podrido = value;
                    OnPropertyChanged("Podrido");
                }
            }
        }
       
        private Nullable<decimal> _gluconico;
        [DataMember]
        public Nullable<decimal> Gluconico
        {
            get { return _gluconico; }
            set
            {
                if (_gluconico != value)
                {
                    _gluconico = value;
                    OnPropertyChanged("Gluconico");
                }
            }
        }
       
        private Nullable<decimal> _acidez;
        [DataMember]
        public Nullable<decimal> Acidez
        {
            get { return _acidez; }
            set
            {
                if (_acidez != value)
                {
                    _acidez = value;
                    OnPropertyChanged("Acidez");
                }
            }
        }
       
        /// <summary>
        /// Densidad and Grado are independent; the setters apply no conversion between them.
        /// </summary>
        private Nullable<decimal> _densidad;
        [DataMember]
        public Nullable<decimal> Densidad
        {
            get { return _densidad; }
            set
            {
                if (_densidad != value)
                {
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
       
        /// <summary>
        /// Grado here and Grado_laboratorio further down are separate fields; the setter copies
        /// nothing between them.
        /// </summary>
        private Nullable<decimal> _grado;
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
       
        private Nullable<decimal> _acidez_volatil;
        [DataMember]
        public Nullable<decimal> Acidez_volatil
        {
            get { return _acidez_volatil; }
            set
            {
                if (_acidez_volatil != value)
                {
                    _acidez_volatil = value;
                    OnPropertyChanged("Acidez_volatil");
                }
            }
        }
       
        /// <summary>
        /// The literal passed to OnPropertyChanged repeats the property's spelling exactly, so
        /// bindings have to use the same name, Actidez_total_sulfurica.
        /// </summary>
        private Nullable<decimal> _actidez_total_sulfurica;
        [DataMember]
        public Nullable<decimal> Actidez_total_sulfurica
        {
            get { return _actidez_total_sulfurica; }
            set
            {
                if (_actidez_total_sulfurica != value)
                {
                    _actidez_total_sulfurica = value;
                    OnPropertyChanged("Actidez_total_sulfurica");
                }
            }
        }
       
        private Nullable<decimal> _cascara;
        [DataMember]
        public Nullable<decimal> Cascara
        {
            get { return _cascara; }
            set
            {
                if (_cascara != value)
                {
                    _cascara = value;
                    OnPropertyChanged("Cascara");
                }
            }
        }
       
        private Nullable<decimal> _materia_grasa;
        [DataMember]
        public Nullable<decimal> Materia_grasa
        {
            get { return _materia_grasa; }
            set
            {
                if (_materia_grasa != value)
                {
                    _materia_grasa = value;
                    OnPropertyChanged("Materia_grasa");
                }
            }
        }
       
        /// <summary>
        /// Nullable decimal like its neighbours; assigning null after a value is a change and marks
        /// the row Modified.
        /// </summary>
        private Nullable<decimal> _mal_peladas;
        [DataMember]
        public Nullable<decimal> Mal_peladas
        {
            get { return _mal_peladas; }
            set
            {
                if (_mal_peladas != value)
                {
                    _mal_peladas = value;
                    OnPropertyChanged("Mal_peladas");
                }
            }
        }
       
        private Nullable<decimal> _fallado;
        [DataMember]
        public Nullable<decimal> Fallado
        {
            get { return _fallado; }
            set
            {
                if (_fallado != value)
                {
                    _fallado = value;
                    OnPropertyChanged("Fallado");
                }
            }
        }
       
        private Nullable<decimal> _mezcla;
        [DataMember]
        public Nullable<decimal> Mezcla
        {
            get { return _mezcla; }
            set
            {
                if (_mezcla != value)
                {
                    _mezcla = value;
                    OnPropertyChanged("Mezcla");
                }
            }
        }
       
        /// <summary>
        /// Capas_color is a string among decimal neighbours, so "" and null are both possible
        /// values and they differ.
        /// </summary>
        private string _capas_color;
        [DataMember]
        public string Capas_color
        {
            get { return _capas_color; }
            set
            {
                if (_capas_color != value)
                {
                    _capas_color = value;
                    OnPropertyChanged("Capas_color");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_grande;
        [DataMember]
        public Nullable<decimal> Tamaño_grande
        {
            get { return _tamaño_grande; }
            set
            {
                if (_tamaño_grande != value)
                {
                    _tamaño_grande = value;
                    OnPropertyChanged("Tamaño_grande");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_pequeño;
        [DataMember]
        public Nullable<decimal> Tamaño_pequeño
        {
            get { return _tamaño_pequeño; }
            set
            {
                if (_tamaño_pequeño != value)
                {
                    _tamaño_pequeño = value;
                    OnPropertyChanged("Tamaño_pequeño");
                }
            }
        }
       
        private Nullable<bool> _sucio;
        [DataMember]
        public Nullable<bool> Sucio
        {
            get { return _sucio; }
            set
            {
                if (_sucio != value)
                {
                    _sucio = value;
                    OnPropertyChanged("Sucio");
                }
            }
        }
       
        /// <summary>
        /// String kept as given; nothing parses it into the neighbouring numeric values.
        /// </summary>
        private string _control_visual_calidad;
        [DataMember]
        public string Control_visual_calidad
        {
            get { return _control_visual_calidad; }
            set
            {
                if (_control_visual_calidad != value)
                {
                    _control_visual_calidad = value;
                    OnPropertyChanged("Control_visual_calidad");
                }
            }
        }
       
        private Nullable<decimal> _materias_extrañas;
        [DataMember]
        public Nullable<decimal> Materias_extrañas
        {
            get { return _materias_extrañas; }
            set
            {
                if (_materias_extrañas != value)
                {
                    _materias_extrañas = value;
                    OnPropertyChanged("Materias_extrañas");
                }
            }
        }
       
        /// <summary>
        /// Rendimiento_industrial and Estimacion_rendimiento_industrial are stored independently;
        /// neither setter updates the other, and EstimacionRI further down is a separate double.
        /// </summary>
        private Nullable<decimal> _rendimiento_industrial;
        [DataMember]
        public Nullable<decimal> Rendimiento_industrial
        {
            get { return _rendimiento_industrial; }
            set
            {
                if (_rendimiento_industrial != value)
                {
                    _rendimiento_industrial = value;
                    OnPropertyChanged("Rendimiento_industrial");
                }
            }
        }
       
        private Nullable<decimal> _estimacion_rendimiento_industrial;
        [DataMember]
        public Nullable<decimal> Estimacion_rendimiento_industrial
        {
            get { return _estimacion_rendimiento_industrial; }
            set
            {
                if (_estimacion_rendimiento_industrial != value)
                {
                    _estimacion_rendimiento_industrial = value;
                    OnPropertyChanged("Estimacion_rendimiento_industrial");
                }
            }
        }
       
        private Nullable<decimal> _aceite_sobre_seco;
        [DataMember]
        public Nullable<decimal> Aceite_sobre_seco
        {
            get { return _aceite_sobre_seco; }
            set
            {
                if (_aceite_sobre_seco != value)
                {
                    _aceite_sobre_seco = value;
                    OnPropertyChanged("Aceite_sobre_seco");
                }
            }
        }
       
        /// <summary>
        /// Codigos_persona and Nombres_persona are single strings; any list format inside them is
        /// not parsed or checked here.
        /// </summary>
        private string _codigos_persona;
        [DataMember]
        public string Codigos_persona
        {
            get { return _codigos_persona; }
            set
            {
                if (_codigos_persona != value)
                {
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
       
        private string _nombres_persona;
        [DataMember]
        public string Nombres_persona
        {
            get { return _nombres_persona; }
            set
            {
                if (_nombres_persona != value)
                {
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");
                }
            }
        }
       
        /// <summary>
        /// Particiones is a single string; nothing here splits it or checks it against
        /// Cantidad_finca_1 to 4.
        /// </summary>
        private string _particiones;
        [DataMember]
        public string Particiones
        {
            get { return _particiones; }
            set
            {
                if (_particiones != value)
                {
                    _particiones = value;
                    OnPropertyChanged("Particiones");
                }
            }
        }
       
        /// <summary>
        /// Fecha_cerrado has no special effect on PuedeCerrar: assigning it, like any other change,
        /// sets PuedeCerrar to false.
        /// </summary>
        private Nullable<System.DateTime> _fecha_cerrado;
        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrado
        {
            get { return _fecha_cerrado; }
            set
            {
                if (_fecha_cerrado != value)
                {
                    _fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }
       
        private Nullable<decimal> _cascall;
        [DataMember]
        public Nullable<decimal> Cascall
        {
            get { return _cascall; }
            set
            {
                if (_cascall != value)
                {
                    _cascall = value;
                    OnPropertyChanged("Cascall");
                }
            }
        }
       
        private Nullable<decimal> _cascallot;
        [DataMember]
        public Nullable<decimal> Cascallot
        {
            get { return _cascallot; }
            set
            {
                if (_cascallot != value)
                {
                    _cascallot = value;
                    OnPropertyChanged("Cascallot");
                }
            }
        }
       
        private Nullable<decimal> _piedras;
        [DataMember]
        public Nullable<decimal> Piedras
        {
            get { return _piedras; }
            set
            {
                if (_piedras != value)
                {
                    _piedras = value;
                    OnPropertyChanged("Piedras");
                }
            }
        }
       
        private Nullable<decimal> _otros;
        [DataMember]
        public Nullable<decimal> Otros
        {
            get { return _otros; }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
       
        private Nullable<decimal> _apolilladas;
        [DataMember]
        public Nullable<decimal> Apolilladas
        {
            get { return _apolilladas; }
            set
            {
                if (_apolilladas != value)
                {
                    _apolilladas = value;
                    OnPropertyChanged("Apolilladas");
                }
            }
        }
       
        private Nullable<decimal> _engomadas;
        [DataMember]
        public Nullable<decimal> Engomadas
        {
            get { return _engomadas; }
            set
            {
                if (_engomadas != value)
                {
                    _engomadas = value;
                    OnPropertyChanged("Engomadas");
                }
            }
        }
       
        private Nullable<decimal> _rancias;
        [DataMember]
        public Nullable<decimal> Rancias
        {
            get { return _rancias; }
            set
            {
                if (_rancias != value)
                {
                    _rancias = value;
                    OnPropertyChanged("Rancias");
                }
            }
        }
       
        private Nullable<decimal> _florecidas;
        [DataMember]
        public Nullable<decimal> Florecidas
        {
            get { return _florecidas; }
            set
            {
                if (_florecidas != value)
                {
                    _florecidas = value;
                    OnPropertyChanged("Florecidas");
                }
            }
        }
       
        private Nullable<decimal> _gemelas;
        [DataMember]
        public Nullable<decimal> Gemelas
        {
            get { return _gemelas; }
            set
            {
                if (_gemelas != value)
                {
                    _gemelas = value;
                    OnPropertyChanged("Gemelas");
                }
            }
        }
       
        private Nullable<decimal> _rascadas;
        [DataMember]
        public Nullable<decimal> Rascadas
        {
            get { return _rascadas; }
            set
            {
                if (_rascadas != value)
                {
                    _rascadas = value;
                    OnPropertyChanged("Rascadas");
                }
            }
        }
       
        private Nullable<decimal> _viejas;
        [DataMember]
        public Nullable<decimal> Viejas
        {
            get { return _viejas; }
            set
            {
                if (_viejas != value)
                {
                    _viejas = value;
                    OnPropertyChanged("Viejas");
                }
            }
        }
       
        private Nullable<decimal> _peladas;
        [DataMember]
        public Nullable<decimal> Peladas
        {
            get { return _peladas; }
            set
            {
                if (_peladas != value)
                {
                    _peladas = value;
                    OnPropertyChanged("Peladas");
                }
            }
        }
       
        private Nullable<decimal> _migradas;
        [DataMember]
        public Nullable<decimal> Migradas
        {
            get { return _migradas; }
            set
            {
                if (_migradas != value)
                {
                    _migradas = value;
                    OnPropertyChanged("Migradas");
                }
            }
        }
       
        private Nullable<decimal> _aflatoxinas;
        [DataMember]
        public Nullable<decimal> Aflatoxinas
        {
            get { return _aflatoxinas; }
            set
            {
                if (_aflatoxinas != value)
                {
                    _aflatoxinas = value;
                    OnPropertyChanged("Aflatoxinas");
                }
            }
        }
       
        private Nullable<decimal> _trozo;
        [DataMember]
        public Nullable<decimal> Trozo
        {
            get { return _trozo; }
            set
            {
                if (_trozo != value)
                {
                    _trozo = value;
                    OnPropertyChanged("Trozo");
                }
            }
        }
       
        /// <summary>
        /// First of the Tamaño_ values (Tamaño_bajo_9 through Tamaño_17_18, then Tamaño_sobre_18
        /// further down); nothing here checks that they sum to any total.
        /// </summary>
        private Nullable<decimal> _tamaño_bajo_9;
        [DataMember]
        public Nullable<decimal> Tamaño_bajo_9
        {
            get { return _tamaño_bajo_9; }
            set
            {
                if (_tamaño_bajo_9 != value)
                {
                    _tamaño_bajo_9 = value;
                    OnPropertyChanged("Tamaño_bajo_9");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_9_10;
        [DataMember]
        public Nullable<decimal> Tamaño_9_10
        {
            get { return _tamaño_9_10; }
            set
            {
                if (_tamaño_9_10 != value)
                {
                    _tamaño_9_10 = value;
                    OnPropertyChanged("Tamaño_9_10");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_10_11;
        [DataMember]
        public Nullable<decimal> Tamaño_10_11
        {
            get { return _tamaño_10_11; }
            set
            {
                if (_tamaño_10_11 != value)
                {
                    _tamaño_10_11 = value;
                    OnPropertyChanged("Tamaño_10_11");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_11_12;
        [DataMember]
        public Nullable<decimal> Tamaño_11_12
        {
            get { return _tamaño_11_12; }
            set
            {
                if (_tamaño_11_12 != value)
                {
                    _tamaño_11_12 = value;
                    OnPropertyChanged("Tamaño_11_12");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_12_13;
        [DataMember]
        public Nullable<decimal> Tamaño_12_13
        {
            get { return _tamaño_12_13; }
            set
            {
                if (_tamaño_12_13 != value)
                {
                    _tamaño_12_13 = value;
                    OnPropertyChanged("Tamaño_12_13");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_13_14;
        [DataMember]
        public Nullable<decimal> Tamaño_13_14
        {
            get { return _tamaño_13_14; }
            set
            {
                if (_tamaño_13_14 != value)
                {
                    _tamaño_13_14 = value;
                    OnPropertyChanged("Tamaño_13_14");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_14_15;
        [DataMember]
        public Nullable<decimal> Tamaño_14_15
        {
            get { return _tamaño_14_15; }
            set
            {
                if (_tamaño_14_15 != value)
                {
                    _tamaño_14_15 = value;
                    OnPropertyChanged("Tamaño_14_15");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_15_16;
        [DataMember]
        public Nullable<decimal> Tamaño_15_16
        {
            get { return _tamaño_15_16; }
            set
            {
                if (_tamaño_15_16 != value)
                {
                    _tamaño_15_16 = value;
                    OnPropertyChanged("Tamaño_15_16");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_16_17;
        [DataMember]
        public Nullable<decimal> Tamaño_16_17
        {
            get { return _tamaño_16_17; }
            set
            {
                if (_tamaño_16_17 != value)
                {
                    _tamaño_16_17 = value;
                    OnPropertyChanged("Tamaño_16_17");
                }
            }
        }
       
        private Nullable<decimal> _tamaño_17_18;
        [DataMember]
        public Nullable<decimal> Tamaño_17_18
        {
            get { return _tamaño_17_18; }
            set
            {
                if (_tamaño_17_18 != value)
                {
                    _tamaño_17_18 = value;
                    OnPropertyChanged("Tamaño_17_18");
                }
            }
        }
       
        private Nullable<bool> _maquina;
        [DataMember]
        public Nullable<bool> Maquina
        {
            get { return _maquina; }
            set
            {
                if (_maquina != value)
                {
                    _maquina = value;
                    OnPropertyChanged("Maquina");
                }
            }
        }
       
        private Nullable<decimal> _rancimat;
        [DataMember]
        public Nullable<decimal> Rancimat
        {
            get { return _rancimat; }
            set
            {
                if (_rancimat != value)
                {
                    _rancimat = value;
                    OnPropertyChanged("Rancimat");
                }
            }
        }
       
        /// <summary>
        /// Grado_laboratorio is separate from Grado; neither setter copies into the other.
        /// </summary>
        private Nullable<decimal> _grado_laboratorio;
        [DataMember]
        public Nullable<decimal> Grado_laboratorio
        {
            get { return _grado_laboratorio; }
            set
            {
                if (_grado_laboratorio != value)
                {
                    _grado_laboratorio = value;
                    OnPropertyChanged("Grado_laboratorio");
                }
            }
        }
       
        private Nullable<decimal> _aTS_laboratorio;
        [DataMember]
        public Nullable<decimal> ATS_laboratorio
        {
            get { return _aTS_laboratorio; }
            set
            {
                if (_aTS_laboratorio != value)
                {
                    _aTS_laboratorio = value;
                    OnPropertyChanged("ATS_laboratorio");
                }
            }
        }
       
        private Nullable<decimal> _gluconico_laboratorio;
        [DataMember]
        public Nullable<decimal> Gluconico_laboratorio
        {
            get { return _gluconico_laboratorio; }
            set
            {
                if (_gluconico_laboratorio != value)
                {
                    _gluconico_laboratorio = value;
                    OnPropertyChanged("Gluconico_laboratorio");
                }
            }
        }
       
        /// <summary>
        /// Nullable bool flags such as this one notify on null to true, true to false and false to
        /// null, three distinct transitions.
        /// </summary>
        private Nullable<bool> _bonificacion_transporte;
        [DataMember]
        public Nullable<bool> Bonificacion_transporte
        {
            get { return _bonificacion_transporte; }
            set
            {
                if (_bonificacion_transporte != value)
                {
                    _bonificacion_transporte = value;
                    OnPropertyChanged("Bonificacion_transporte");
                }
            }
        }
       
        /// <summary>
        /// Nullable decimal, so fractional values such as 1.5m are stored as given.
        /// </summary>
        private Nullable<decimal> _dias_diferencia_deposito;
        [DataMember]
        public Nullable<decimal> Dias_diferencia_deposito
        {
            get { return _dias_diferencia_deposito; }
            set
            {
                if (_dias_diferencia_deposito != value)
                {
                    _dias_diferencia_deposito = value;
                    OnPropertyChanged("Dias_diferencia_deposito");
                }
            }
        }
       
        private Nullable<bool> _gastos_almacenaje;
        [DataMember]
        public Nullable<bool> Gastos_almacenaje
        {
            get { return _gastos_almacenaje; }
            set
            {
                if (_gastos_almacenaje != value)
                {
                    _gastos_almacenaje = value;
                    OnPropertyChanged("Gastos_almacenaje");
                }
            }
        }
       
        private Nullable<decimal> _piezas_onza;
        [DataMember]
        public Nullable<decimal> Piezas_onza
        {
            get { return _piezas_onza; }
            set
            {
                if (_piezas_onza != value)
                {
                    _piezas_onza = value;
                    OnPropertyChanged("Piezas_onza");
                }
            }
        }
       
        /// <summary>
        /// Last Tamaño_ value, placed apart from the others after Maquina through Piezas_onza; it
        /// has the same plain setter.
        /// </summary>
        private Nullable<decimal> _tamaño_sobre_18;
        [DataMember]
        public Nullable<decimal> Tamaño_sobre_18
        {
            get { return _tamaño_sobre_18; }
            set
            {
                if (_tamaño_sobre_18 != value)
                {
                    _tamaño_sobre_18 = value;
                    OnPropertyChanged("Tamaño_sobre_18");
                }
            }
        }
       
        /// <summary>
        /// Third key component; its guard reads ChangeTracker like the other key setters, creating
        /// a tracker if none exists.
        /// </summary>
        private short _linea;
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // A new Linea on a tracked row that is not Added throws, so renumbering the
                    // lines of a received row needs the Added state or tracking off.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
       
        private string _tags_articulo;
        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
       
        /// <summary>
        /// Non-nullable byte starting at 0; values above 255 have to be cast, and an unchecked cast
        /// of 256 becomes 0, which then compares equal to a new object's default and raises
        /// nothing.
        /// </summary>
        private byte _tipo;
        [DataMember]
        public byte Tipo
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
       
        /// <summary>
        /// Fk_serie_padre and Fk_numero_padre use the same types as the Serie and Numero keys, but
        /// they have no key guard and are not checked against them.
        /// </summary>
        private string _fk_serie_padre;
        [DataMember]
        public string Fk_serie_padre
        {
            get { return _fk_serie_padre; }
            set
            {
                if (_fk_serie_padre != value)
                {
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
       
        /// <summary>
        /// Nullable long while Numero is a non-nullable long; null here means no value and does not
        /// match a Numero of 0.
        /// </summary>
        private Nullable<long> _fk_numero_padre;
        [DataMember]
        public Nullable<long> Fk_numero_padre
        {
            get { return _fk_numero_padre; }
            set
            {
                if (_fk_numero_padre != value)
                {
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
       
        /// <summary>
        /// The _corregida values are stored as given; no setter derives them from Cantidad_bruta or
        /// Cantidad_neta.
        /// </summary>
        private Nullable<decimal> _cantidad_bruta_corregida;
        [DataMember]
        public Nullable<decimal> Cantidad_bruta_corregida
        {
            get { return _cantidad_bruta_corregida; }
            set
            {
                if (_cantidad_bruta_corregida != value)
                {
                    _cantidad_bruta_corregida = value;
                    OnPropertyChanged("Cantidad_bruta_corregida");
                }
            }
        }
       
        private Nullable<decimal> _cantidad_neta_corregida;
        [DataMember]
        public Nullable<decimal> Cantidad_neta_corregida
        {
            get { return _cantidad_neta_corregida; }
            set
            {
                if (_cantidad_neta_corregida != value)
                {
                    _cantidad_neta_corregida = value;
                    OnPropertyChanged("Cantidad_neta_corregida");
                }
            }
        }
       
        /// <summary>
        /// C_neta_corregida_kilos and C_neta_corregida_litros are not converted from each other or
        /// from Cantidad_neta_corregida.
        /// </summary>
        private Nullable<decimal> _c_neta_corregida_kilos;
        [DataMember]
        public Nullable<decimal> C_neta_corregida_kilos
        {
            get { return _c_neta_corregida_kilos; }
            set
            {
                if (_c_neta_corregida_kilos != value)
                {
                    _c_neta_corregida_kilos = value;
                    OnPropertyChanged("C_neta_corregida_kilos");
                }
            }
        }
       
        private Nullable<decimal> _c_neta_corregida_litros;
        [DataMember]
        public Nullable<decimal> C_neta_corregida_litros
        {
            get { return _c_neta_corregida_litros; }
            set
            {
                if (_c_neta_corregida_litros != value)
                {
                    _c_neta_corregida_litros = value;
                    OnPropertyChanged("C_neta_corregida_litros");
                }
            }
        }
       
        /// <summary>
        /// The four Estado_liq_ and Estado_valor_ values are nullable ints with no allowed-value
        /// check in this class.
        /// </summary>
        private Nullable<int> _estado_liq_prov;
        [DataMember]
        public Nullable<int> Estado_liq_prov
        {
            get { return _estado_liq_prov; }
            set
            {
                if (_estado_liq_prov != value)
                {
                    _estado_liq_prov = value;
                    OnPropertyChanged("Estado_liq_prov");
                }
            }
        }
       
        private Nullable<int> _estado_liq_def;
        [DataMember]
        public Nullable<int> Estado_liq_def
        {
            get { return _estado_liq_def; }
            set
            {
                if (_estado_liq_def != value)
                {
                    _estado_liq_def = value;
                    OnPropertyChanged("Estado_liq_def");
                }
            }
        }
       
        private Nullable<int> _estado_valor_campaña;
        [DataMember]
        public Nullable<int> Estado_valor_campaña
        {
            get { return _estado_valor_campaña; }
            set
            {
                if (_estado_valor_campaña != value)
                {
                    _estado_valor_campaña = value;
                    OnPropertyChanged("Estado_valor_campaña");
                }
            }
        }
       
        private Nullable<int> _estado_liq_trans;
        [DataMember]
        public Nullable<int> Estado_liq_trans
        {
            get { return _estado_liq_trans; }
            set
            {
                if (_estado_liq_trans != value)
                {
                    _estado_liq_trans = value;
                    OnPropertyChanged("Estado_liq_trans");
                }
            }
        }
       
        private string _desc_Destino_uva;
        [DataMember]
        public string Desc_Destino_uva
        {
            get { return _desc_Destino_uva; }
            set
            {
                if (_desc_Destino_uva != value)
                {
                    _desc_Destino_uva = value;
                    OnPropertyChanged("Desc_Destino_uva");
                }
            }
        }
       
        /// <summary>
        /// The Copage values, SerieCopage through CantidadNetaCopage, are independent of the row's
        /// own Serie and Numero; SerieCopage has no key guard.
        /// </summary>
        private string _serieCopage;
        [DataMember]
        public string SerieCopage
        {
            get { return _serieCopage; }
            set
            {
                if (_serieCopage != value)
                {
                    _serieCopage = value;
                    OnPropertyChanged("SerieCopage");
                }
            }
        }
       
        private Nullable<long> _numeroCopage;
        [DataMember]
        public Nullable<long> NumeroCopage
        {
            get { return _numeroCopage; }
            set
            {
                if (_numeroCopage != value)
                {
                    _numeroCopage = value;
                    OnPropertyChanged("NumeroCopage");
                }
            }
        }
       
        private Nullable<System.DateTime> _fechaCopage;
        [DataMember]
        public Nullable<System.DateTime> FechaCopage
        {
            get { return _fechaCopage; }
            set
            {
                if (_fechaCopage != value)
                {
                    _fechaCopage = value;
                    OnPropertyChanged("FechaCopage");
                }
            }
        }
       
        /// <summary>
        /// SalidasCopage and EntradasCopage are stored as given; RendCopage is not computed from
        /// them.
        /// </summary>
        private Nullable<decimal> _salidasCopage;
        [DataMember]
        public Nullable<decimal> SalidasCopage
        {
            get { return _salidasCopage; }
            set
            {
                if (_salidasCopage != value)
                {
                    _salidasCopage = value;
                    OnPropertyChanged("SalidasCopage");
                }
            }
        }
       
        private Nullable<decimal> _entradasCopage;
        [DataMember]
        public Nullable<decimal> EntradasCopage
        {
            get { return _entradasCopage; }
            set
            {
                if (_entradasCopage != value)
                {
                    _entradasCopage = value;
                    OnPropertyChanged("EntradasCopage");
                }
            }
        }
       
        private Nullable<decimal> _rendCopage;
        [DataMember]
        public Nullable<decimal> RendCopage
        {
            get { return _rendCopage; }
            set
            {
                if (_rendCopage != value)
                {
                    _rendCopage = value;
                    OnPropertyChanged("RendCopage");
                }
            }
        }
       
        private Nullable<decimal> _cantidadBrutaCopage;
        [DataMember]
        public Nullable<decimal> CantidadBrutaCopage
        {
            get { return _cantidadBrutaCopage; }
            set
            {
                if (_cantidadBrutaCopage != value)
                {
                    _cantidadBrutaCopage = value;
                    OnPropertyChanged("CantidadBrutaCopage");
                }
            }
        }
       
        private Nullable<decimal> _cantidadNetaCopage;
        [DataMember]
        public Nullable<decimal> CantidadNetaCopage
        {
            get { return _cantidadNetaCopage; }
            set
            {
                if (_cantidadNetaCopage != value)
                {
                    _cantidadNetaCopage = value;
                    OnPropertyChanged("CantidadNetaCopage");
                }
            }
        }
       
        /// <summary>
        /// Double equality differs from decimal: NaN != NaN is true, so assigning double.NaN over
        /// NaN stores it again and raises a change every time, marking the row Modified.
        /// </summary>
        private Nullable<double> _rendMigAlbs;
        [DataMember]
        public Nullable<double> RendMigAlbs
        {
            get { return _rendMigAlbs; }
            set
            {
                if (_rendMigAlbs != value)
                {
                    _rendMigAlbs = value;
                    OnPropertyChanged("RendMigAlbs");
                }
            }
        }
       
        /// <summary>
        /// 0.0 and -0.0 compare equal as doubles, so flipping the sign of a zero is ignored and the
        /// old zero stays.
        /// </summary>
        private Nullable<double> _estimacionRI;
        [DataMember]
        public Nullable<double> EstimacionRI
        {
            get { return _estimacionRI; }
            set
            {
                if (_estimacionRI != value)
                {
                    _estimacionRI = value;
                    OnPropertyChanged("EstimacionRI");
                }
            }
        }
       
        private string _descripcion;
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
       
        /// <summary>
        /// Nullable bool with no effect on Rendimiento, which is stored whatever this flag says.
        /// </summary>
        private Nullable<bool> _no_requiere_rend;
        [DataMember]
        public Nullable<bool> No_requiere_rend
        {
            get { return _no_requiere_rend; }
            set
            {
                if (_no_requiere_rend != value)
                {
                    _no_requiere_rend = value;
                    OnPropertyChanged("No_requiere_rend");
                }
            }
        }
       
        /// <summary>
        /// Id_finca1 to Id_finca4 are strings while Finca to Finca4 are nullable ints; no setter
        /// converts between them.
        /// </summary>
        private string _id_finca1;
        [DataMember]
        public string Id_finca1
        {
            get { return _id_finca1; }
            set
            {
                if (_id_finca1 != value)
                {
                    _id_finca1 = value;
                    OnPropertyChanged("Id_finca1");
                }
            }
        }
       
        private string _id_finca2;
        [DataMember]
        public string Id_finca2
        {
            get { return _id_finca2; }
            set
            {
                if (_id_finca2 != value)
                {
                    _id_finca2 = value;
                    OnPropertyChanged("Id_finca2");
                }
            }
        }
       
        private string _id_finca3;
        [DataMember]
        public string Id_finca3
        {
            get { return _id_finca3; }
            set
            {
                if (_id_finca3 != value)
                {
                    _id_finca3 = value;
                    OnPropertyChanged("Id_finca3");
                }
            }
        }
       
        private string _id_finca4;
        [DataMember]
        public string Id_finca4
        {
            get { return _id_finca4; }
            set
            {
                if (_id_finca4 != value)
                {
                    _id_finca4 = value;
                    OnPropertyChanged("Id_finca4");
                }
            }
        }
       
        /// <summary>
        /// Poligono1 to Poligono4 are strings, so formatting such as leading zeros is kept.
        /// </summary>
        private string _poligono1;
        [DataMember]
        public string Poligono1
        {
            get { return _poligono1; }
            set
            {
                if (_poligono1 != value)
                {
                    _poligono1 = value;
                    OnPropertyChanged("Poligono1");
                }
            }
        }
       
        private string _poligono2;
        [DataMember]
        public string Poligono2
        {
            get { return _poligono2; }
            set
            {
                if (_poligono2 != value)
                {
                    _poligono2 = value;
                    OnPropertyChanged("Poligono2");
                }
            }
        }
       
        private string _poligono3;
        [DataMember]
        public string Poligono3
        {
            get { return _poligono3; }
            set
            {
                if (_poligono3 != value)
                {
                    _poligono3 = value;
                    OnPropertyChanged("Poligono3");
                }
            }
        }
       
        private string _poligono4;
        [DataMember]
        public string Poligono4
        {
            get { return _poligono4; }
            set
            {
                if (_poligono4 != value)
                {
                    _poligono4 = value;
                    OnPropertyChanged("Poligono4");
                }
            }
        }
       
        /// <summary>
        /// Sup_parcela1 to Sup_parcela4 are nullable decimals with no sign check.
        /// </summary>
        private Nullable<decimal> _sup_parcela1;
        [DataMember]
        public Nullable<decimal> Sup_parcela1
        {
            get { return _sup_parcela1; }
            set
            {
                if (_sup_parcela1 != value)
                {
                    _sup_parcela1 = value;
                    OnPropertyChanged("Sup_parcela1");
                }
            }
        }
       
        private Nullable<decimal> _sup_parcela2;
        [DataMember]
        public Nullable<decimal> Sup_parcela2
        {
            get { return _sup_parcela2; }
            set
            {
                if (_sup_parcela2 != value)
                {
                    _sup_parcela2 = value;
                    OnPropertyChanged("Sup_parcela2");
                }
            }
        }
       
        private Nullable<decimal> _sup_parcela3;
        [DataMember]
        public Nullable<decimal> Sup_parcela3
        {
            get { return _sup_parcela3; }
            set
            {
                if (_sup_parcela3 != value)
                {
                    _sup_parcela3 = value;
                    OnPropertyChanged("Sup_parcela3");
                }
            }
        }
       
        private Nullable<decimal> _sup_parcela4;
        [DataMember]
        public Nullable<decimal> Sup_parcela4
        {
            get { return _sup_parcela4; }
            set
            {
                if (_sup_parcela4 != value)
                {
                    _sup_parcela4 = value;
                    OnPropertyChanged("Sup_parcela4");
                }
            }
        }
       
        /// <summary>
        /// Only group 1 has CodigoPostalFinca1 and DescMunicipioFinca1; there are no matching
        /// properties for groups 2 to 4.
        /// </summary>
        private string _codigoPostalFinca1;
        [DataMember]
        public string CodigoPostalFinca1
        {
            get { return _codigoPostalFinca1; }
            set
            {
                if (_codigoPostalFinca1 != value)
                {
                    _codigoPostalFinca1 = value;
                    OnPropertyChanged("CodigoPostalFinca1");
                }
            }
        }
       
        private string _descMunicipioFinca1;
        [DataMember]
        public string DescMunicipioFinca1
        {
            get { return _descMunicipioFinca1; }
            set
            {
                if (_descMunicipioFinca1 != value)
                {
                    _descMunicipioFinca1 = value;
                    OnPropertyChanged("DescMunicipioFinca1");
                }
            }
        }
       
        /// <summary>
        /// PV_Finca1 to 4 and PV_Parcela1 to 4 are strings, independent of the numeric FincaN and
        /// ParcelaN.
        /// </summary>
        private string _pV_Finca1;
        [DataMember]
        public string PV_Finca1
        {
            get { return _pV_Finca1; }
            set
            {
                if (_pV_Finca1 != value)
                {
                    _pV_Finca1 = value;
                    OnPropertyChanged("PV_Finca1");
                }
            }
        }
       
        private string _pV_Finca2;
        [DataMember]
        public string PV_Finca2
        {
            get { return _pV_Finca2; }
            set
            {
                if (_pV_Finca2 != value)
                {
                    _pV_Finca2 = value;
                    OnPropertyChanged("PV_Finca2");
                }
            }
        }
       
        private string _pV_Finca3;
        [DataMember]
        public string PV_Finca3
        {
            get { return _pV_Finca3; }
            set
            {
                if (_pV_Finca3 != value)
                {
                    _pV_Finca3 = value;
                    OnPropertyChanged("PV_Finca3");
                }
            }
        }
       
        private string _pV_Finca4;
        [DataMember]
        public string PV_Finca4
        {
            get { return _pV_Finca4; }
            set
            {
                if (_pV_Finca4 != value)
                {
                    _pV_Finca4 = value;
                    OnPropertyChanged("PV_Finca4");
                }
            }
        }
       
        private string _pV_Parcela1;
        [DataMember]
        public string PV_Parcela1
        {
            get { return _pV_Parcela1; }
            set
            {
                if (_pV_Parcela1 != value)
                {
                    _pV_Parcela1 = value;
                    OnPropertyChanged("PV_Parcela1");
                }
            }
        }
       
        private string _pV_Parcela2;
        [DataMember]
        public string PV_Parcela2
        {
            get { return _pV_Parcela2; }
            set
            {
                if (_pV_Parcela2 != value)
                {
                    _pV_Parcela2 = value;
                    OnPropertyChanged("PV_Parcela2");
                }
            }
        }
       
        private string _pV_Parcela3;
        [DataMember]
        public string PV_Parcela3
        {
            get { return _pV_Parcela3; }
            set
            {
                if (_pV_Parcela3 != value)
                {
                    _pV_Parcela3 = value;
                    OnPropertyChanged("PV_Parcela3");
                }
            }
        }
       
        private string _pV_Parcela4;
        [DataMember]
        public string PV_Parcela4
        {
            get { return _pV_Parcela4; }
            set
            {
                if (_pV_Parcela4 != value)
                {
                    _pV_Parcela4 = value;
                    OnPropertyChanged("PV_Parcela4");
                }
            }
        }
       
        private Nullable<bool> _cava_guarda_superior;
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
       
        /// <summary>
        /// Non-nullable byte, so a new object reads 0 and assigning 0 raises nothing; any other
        /// value notifies.
        /// </summary>
        private byte _estado_desglose_albaranes;
        [DataMember]
        public byte Estado_desglose_albaranes
        {
            get { return _estado_desglose_albaranes; }
            set
            {
                if (_estado_desglose_albaranes != value)
                {
                    _estado_desglose_albaranes = value;
                    OnPropertyChanged("Estado_desglose_albaranes");
                }
            }
        }
       
        private Nullable<bool> _corredor_socio;
        [DataMember]
        public Nullable<bool> Corredor_socio
        {
            get { return _corredor_socio; }
            set
            {
                if (_corredor_socio != value)
                {
                    _corredor_socio = value;
                    OnPropertyChanged("Corredor_socio");
                }
            }
        }
       
        private Nullable<bool> _contrato;
        [DataMember]
        public Nullable<bool> Contrato
        {
            get { return _contrato; }
            set
            {
                if (_contrato != value)
                {
                    _contrato = value;
                    OnPropertyChanged("Contrato");
                }
            }
        }
       
        /// <summary>
        /// Replica_serie, Replica_numero and Replica_cantidad_original are three separate values,
        /// and none of them has a key guard.
        /// </summary>
        private string _replica_serie;
        [DataMember]
        public string Replica_serie
        {
            get { return _replica_serie; }
            set
            {
                if (_replica_serie != value)
                {
                    _replica_serie = value;
                    OnPropertyChanged("Replica_serie");
                }
            }
        }
       
        private Nullable<long> _replica_numero;
        [DataMember]
        public Nullable<long> Replica_numero
        {
            get { return _replica_numero; }
            set
            {
                if (_replica_numero != value)
                {
                    _replica_numero = value;
                    OnPropertyChanged("Replica_numero");
                }
            }
        }
       
        private Nullable<decimal> _replica_cantidad_original;
        [DataMember]
        public Nullable<decimal> Replica_cantidad_original
        {
            get { return _replica_cantidad_original; }
            set
            {
                if (_replica_cantidad_original != value)
                {
                    _replica_cantidad_original = value;
                    OnPropertyChanged("Replica_cantidad_original");
                }
            }
        }
       
        /// <summary>
        /// String kept as given; no setter links it to Contrato or Corredor_socio.
        /// </summary>
        private string _asociacion_compra;
        [DataMember]
        public string Asociacion_compra
        {
            get { return _asociacion_compra; }
            set
            {
                if (_asociacion_compra != value)
                {
                    _asociacion_compra = value;
                    OnPropertyChanged("Asociacion_compra");
                }
            }
        }
       
        /// <summary>
        /// Numero_EMCS is a string, so values of any length and format are kept; it is not the
        /// Numero key and has no guard.
        /// </summary>
        private string _numero_EMCS;
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
       
        /// <summary>
        /// The Venta_deposito_ values are unlinked properties; setting the number does not fill in
        /// the series or the line.
        /// </summary>
        private Nullable<bool> _venta_deposito_almacen;
        [DataMember]
        public Nullable<bool> Venta_deposito_almacen
        {
            get { return _venta_deposito_almacen; }
            set
            {
                if (_venta_deposito_almacen != value)
                {
                    _venta_deposito_almacen = value;
                    OnPropertyChanged("Venta_deposito_almacen");
                }
            }
        }
       
        /// <summary>
        /// Nullable DateTime, independent of Venta_deposito_almacen; a date can be set while that
        /// flag is null or false.
        /// </summary>
        private Nullable<System.DateTime> _venta_deposito_fecha_almacen;
        [DataMember]
        public Nullable<System.DateTime> Venta_deposito_fecha_almacen
        {
            get { return _venta_deposito_fecha_almacen; }
            set
            {
                if (_venta_deposito_fecha_almacen != value)
                {
                    _venta_deposito_fecha_almacen = value;
                    OnPropertyChanged("Venta_deposito_fecha_almacen");
                }
            }
        }
       
        private Nullable<int> _venta_deposito_numero;
        [DataMember]
        public Nullable<int> Venta_deposito_numero
        {
            get { return _venta_deposito_numero; }
            set
            {
                if (_venta_deposito_numero != value)
                {
                    _venta_deposito_numero = value;
                    OnPropertyChanged("Venta_deposito_numero");
                }
            }
        }
       
        private Nullable<int> _venta_deposito_numero_albaran;
        [DataMember]
        public Nullable<int> Venta_deposito_numero_albaran
        {
            get { return _venta_deposito_numero_albaran; }
            set
            {
                if (_venta_deposito_numero_albaran != value)
                {
                    _venta_deposito_numero_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_albaran");
                }
            }
        }
       
        /// <summary>
        /// Nullable short, the same width as Linea, though no code checks the two against each
        /// other.
        /// </summary>
        private Nullable<short> _venta_deposito_numero_linea_albaran;
        [DataMember]
        public Nullable<short> Venta_deposito_numero_linea_albaran
        {
            get { return _venta_deposito_numero_linea_albaran; }
            set
            {
                if (_venta_deposito_numero_linea_albaran != value)
                {
                    _venta_deposito_numero_linea_albaran = value;
                    OnPropertyChanged("Venta_deposito_numero_linea_albaran");
                }
            }
        }
       
        private string _venta_deposito_seccion_albaran;
        [DataMember]
        public string Venta_deposito_seccion_albaran
        {
            get { return _venta_deposito_seccion_albaran; }
            set
            {
                if (_venta_deposito_seccion_albaran != value)
                {
                    _venta_deposito_seccion_albaran = value;
                    OnPropertyChanged("Venta_deposito_seccion_albaran");
                }
            }
        }
       
        private string _venta_deposito_serie;
        [DataMember]
        public string Venta_deposito_serie
        {
            get { return _venta_deposito_serie; }
            set
            {
                if (_venta_deposito_serie != value)
                {
                    _venta_deposito_serie = value;
                    OnPropertyChanged("Venta_deposito_serie");
                }
            }
        }
       
        /// <summary>
        /// Nullable byte; no enumeration is applied, so any value from 0 to 255 is accepted.
        /// </summary>
        private Nullable<byte> _clasificacion_ECO;
        [DataMember]
        public Nullable<byte> Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
       
        private string _id_gen_otra_empresa;
        [DataMember]
        public string Id_gen_otra_empresa
        {
            get { return _id_gen_otra_empresa; }
            set
            {
                if (_id_gen_otra_empresa != value)
                {
                    _id_gen_otra_empresa = value;
                    OnPropertyChanged("Id_gen_otra_empresa");
                }
            }
        }
       
        private Nullable<decimal> _precio_transportista;
        [DataMember]
        public Nullable<decimal> Precio_transportista
        {
            get { return _precio_transportista; }
            set
            {
                if (_precio_transportista != value)
                {
                    _precio_transportista = value;
                    OnPropertyChanged("Precio_transportista");
                }
            }
        }
       
        /// <summary>
        /// Emails and Telefonos are single strings; no parsing or format check happens here.
        /// </summary>
        private string _emails;
        [DataMember]
        public string Emails
        {
            get { return _emails; }
            set
            {
                if (_emails != value)
                {
                    _emails = value;
                    OnPropertyChanged("Emails");
                }
            }
        }
       
        private string _telefonos;
        [DataMember]
        public string Telefonos
        {
            get { return _telefonos; }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
       
        /// <summary>
        /// Non-nullable byte, separate from Rvc_estado and the Estado_liq_ values; assigning it
        /// does not touch Usuario_anulacion or Fecha_anulacion.
        /// </summary>
        private byte _estado;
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
       
        /// <summary>
        /// The audit pairs for anulacion, creacion and modificacion are plain properties: no setter
        /// stamps a user or a time on its own.
        /// </summary>
        private string _usuario_anulacion;
        [DataMember]
        public string Usuario_anulacion
        {
            get { return _usuario_anulacion; }
            set
            {
                if (_usuario_anulacion != value)
                {
                    _usuario_anulacion = value;
                    OnPropertyChanged("Usuario_anulacion");
                }
            }
        }
       
        private Nullable<System.DateTime> _fecha_anulacion;
        [DataMember]
        public Nullable<System.DateTime> Fecha_anulacion
        {
            get { return _fecha_anulacion; }
            set
            {
                if (_fecha_anulacion != value)
                {
                    _fecha_anulacion = value;
                    OnPropertyChanged("Fecha_anulacion");
                }
            }
        }
       
        /// <summary>
        /// Usuario_creacion and Fecha_creacion have ordinary setters, so changing them later is
        /// allowed and marks the row Modified like any other value.
        /// </summary>
        private string _usuario_creacion;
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
       
        private Nullable<System.DateTime> _fecha_creacion;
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
       
        private string _usuario_modificacion;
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
       
        /// <summary>
        /// OnPropertyChanged does not touch Fecha_modificacion; to record an edit, a caller assigns
        /// it, and that assignment raises a change of its own.
        /// </summary>
        private Nullable<System.DateTime> _fecha_modificacion;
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
       
        private Nullable<bool> _repartido;
        [DataMember]
        public Nullable<bool> Repartido
        {
            get { return _repartido; }
            set
            {
                if (_repartido != value)
                {
                    _repartido = value;
                    OnPropertyChanged("Repartido");
                }
            }
        }
       
        /// <summary>
        /// Fk_articulo_repartir is independent of Repartido and of Articulo; no setter keeps them
        /// consistent.
        /// </summary>
        private string _fk_articulo_repartir;
        [DataMember]
        public string Fk_articulo_repartir
        {
            get { return _fk_articulo_repartir; }
            set
            {
                if (_fk_articulo_repartir != value)
                {
                    _fk_articulo_repartir = value;
                    OnPropertyChanged("Fk_articulo_repartir");
                }
            }
        }
       
        private string _desc_articulo_repartir;
        [DataMember]
        public string Desc_articulo_repartir
        {
            get { return _desc_articulo_repartir; }
            set
            {
                if (_desc_articulo_repartir != value)
                {
                    _desc_articulo_repartir = value;
                    OnPropertyChanged("Desc_articulo_repartir");
                }
            }
        }
       
        /// <summary>
        /// Rvc_estado, Rvc_error and Rvc_numero_pesada are unlinked; setting an error text does not
        /// change Rvc_estado.
        /// </summary>
        private Nullable<byte> _rvc_estado;
        [DataMember]
        public Nullable<byte> Rvc_estado
        {
            get { return _rvc_estado; }
            set
            {
                if (_rvc_estado != value)
                {
                    _rvc_estado = value;
                    OnPropertyChanged("Rvc_estado");
                }
            }
        }
       
        private string _rvc_error;
        [DataMember]
        public string Rvc_error
        {
            get { return _rvc_error; }
            set
            {
                if (_rvc_error != value)
                {
                    _rvc_error = value;
                    OnPropertyChanged("Rvc_error");
                }
            }
        }
       
        private Nullable<long> _rvc_numero_pesada;
        [DataMember]
        public Nullable<long> Rvc_numero_pesada
        {
            get { return _rvc_numero_pesada; }
            set
            {
                if (_rvc_numero_pesada != value)
                {
                    _rvc_numero_pesada = value;
                    OnPropertyChanged("Rvc_numero_pesada");
                }
            }
        }
       
        /// <summary>
        /// Nullable decimal with no range check; any value is stored as given.
        /// </summary>
        private Nullable<decimal> _porcent_vitalis;
        [DataMember]
        public Nullable<decimal> Porcent_vitalis
        {
            get { return _porcent_vitalis; }
            set
            {
                if (_porcent_vitalis != value)
                {
                    _porcent_vitalis = value;
                    OnPropertyChanged("Porcent_vitalis");
                }
            }
        }
       
        private string _identificacion;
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
       
        private string _codigos_Op_agricultura_eco;
        [DataMember]
        public string Codigos_Op_agricultura_eco
        {
            get { return _codigos_Op_agricultura_eco; }
            set
            {
                if (_codigos_Op_agricultura_eco != value)
                {
                    _codigos_Op_agricultura_eco = value;
                    OnPropertyChanged("Codigos_Op_agricultura_eco");
                }
            }
        }
       
        private string _analizador_ticket;
        [DataMember]
        public string Analizador_ticket
        {
            get { return _analizador_ticket; }
            set
            {
                if (_analizador_ticket != value)
                {
                    _analizador_ticket = value;
                    OnPropertyChanged("Analizador_ticket");
                }
            }
        }
       
        /// <summary>
        /// Fourth key component, an int starting at 0; unlike Estado and the other Estado_ values,
        /// it is guarded, so it cannot change on a tracked row outside the Added state.
        /// </summary>
        private int _estado_facturacion;
        [DataMember]
        public int Estado_facturacion
        {
            get { return _estado_facturacion; }
            set
            {
                if (_estado_facturacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Estado_facturacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _estado_facturacion = value;
                    OnPropertyChanged("Estado_facturacion");
                }
            }
        }
       
        /// <summary>
        /// Fifth key component and the only string key besides Serie, locked by the same guard;
        /// ordinal comparison means a change in case alone counts as a key change.
        /// </summary>
        private string _desc_estado_facturacion;
        [DataMember]
        public string Desc_estado_facturacion
        {
            get { return _desc_estado_facturacion; }
            set
            {
                if (_desc_estado_facturacion != value)
                {
                    // As in the other key setters, the guard sits inside the inequality check, so
                    // reassigning the same text on a tracked row is allowed and silent.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Desc_estado_facturacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _desc_estado_facturacion = value;
                    OnPropertyChanged("Desc_estado_facturacion");
                }
            }
        }
       
        /// <summary>
        /// Fk_marca and Desc_marca close the list; as elsewhere, the description is not refreshed
        /// when the id changes.
        /// </summary>
        private Nullable<int> _fk_marca;
        [DataMember]
        public Nullable<int> Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
       
        private string _desc_marca;
        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Central change hook for every notifying setter. Order matters: the tracker state is
        /// updated first, so PropertyChanged handlers already see Modified; PuedeCerrar is cleared
        /// last, so a handler that reads it still sees the value from before this change. It is
        /// virtual, and an override that skips the base call loses the state update.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new row is not turned into Modified and
            // a deleted one is not brought back; any other state, such as Unchanged, becomes
            // Modified. Reading ChangeTracker creates a tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no handler subscribed, no event is raised, but the tracker update above and the
            // PuedeCerrar change below still happen.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously here; an exception from a handler propagates to the
                // setter's caller after the field and tracker state have already changed, and
                // PuedeCerrar then keeps its previous value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set on every real change, including key changes on Added rows and values applied
            // while IsDeserializing is true, since this method looks at neither.
            this.PuedeCerrar = false;
        }


        /// <summary>
        /// Raises PropertyChanged only: unlike OnPropertyChanged it neither touches the tracker
        /// state nor clears PuedeCerrar, so raising it does not by itself mark the row Modified. It
        /// is protected virtual, so derived classes can call or override it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, e.g. ((INotifyPropertyChanged)row).PropertyChanged +=
        /// handler, and the accessors forward to the private delegate field that both notify
        /// methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit event; it is not a DataMember, so
        /// DataContractSerializer does not write subscriptions and a deserialized copy starts with
        /// none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Part of the data contract, so the tracker's state travels with the row; XmlIgnore only
        /// keeps XmlSerializer from writing it. DataContractSerializer sets members without Order
        /// alphabetically, so members sorting before ChangeTracker whose incoming values differ
        /// from the defaults reach OnPropertyChanged first, creating a tracker that the incoming
        /// one then replaces along with its state.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, from a setter, from OnPropertyChanged or from
                // outside, creates a tracker and subscribes HandleObjectStateChanging, so the
                // getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker first, so that tracker cannot call
                // HandleObjectStateChanging for this row after it has been swapped out.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed; the next read of the getter then creates a fresh
                // tracker in place of the one that was set.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region ComplexTypes

        #endregion

        #region ChangeTrackingMethods

        /// <summary>
        /// Runs whenever the subscribed tracker reports a state change; only a move to Deleted does
        /// anything.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties has an empty body in this class, so for this type a
                // delete does nothing beyond the tracker itself unless a derived class overrides
                // it.
                ClearNavigationProperties();
            }
        }
        #endregion

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; the private setter leaves
        /// those two methods as the only writers. Neither OnPropertyChanged nor the setters read
        /// it, so they behave the same way during deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// DataContractSerializer calls this before it reads any member; the attribute requires
        /// this void method shape taking a StreamingContext.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members, ChangeTracker included, have been read; the flag is cleared
            // first and tracking enabled second, so key setters called later on this row are
            // checked against the received state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called from HandleObjectStateChanging when the row moves to Deleted. This class declares
        /// no navigation properties and the body is empty; a derived class may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
