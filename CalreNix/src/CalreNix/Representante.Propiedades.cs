/*
 * Holds the scalar data of a Representante and the change-tracking logic that every setter relies
 * on. Each setter compares the incoming value with its backing field. Only when they differ does
 * it store the value and call OnPropertyChanged, which marks the shared ObjectChangeTracker as
 * Modified unless it is Added or Deleted, raises INotifyPropertyChanged and clears PuedeCerrar.
 * Codigo alone refuses changes, and only while tracking is on and the state is not Added. The
 * tracker is created lazily on first read and is switched on again after data-contract
 * deserialization, and a move to Deleted calls ClearNavigationProperties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    public partial class Representante : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// DataContractSerializer reads and writes every [DataMember] property here, this one
        /// included, through its getter and setter. Deserializing an entity therefore runs the
        /// setters, and so OnPropertyChanged, for each member whose incoming value differs from the
        /// field's default. Codigo is the only setter with a guard. Every other setter accepts
        /// null, empty or out-of-range values without any check.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            // Returns the stored key unchanged. No trimming or case folding happens on the way in
            // or out, so callers that compare codes must apply their own rules.
            get { return _codigo; }
            set
            {
                // String inequality here is ordinal and case-sensitive, so going from "A1" to "a1"
                // counts as a change. Assigning an equal string is skipped entirely, so assigning
                // the current key again never reaches the guard below, even on a tracked entity.
                if (_codigo != value)
                {
                    // Reading ChangeTracker creates the tracker on first use, so this test never
                    // sees null. The key can change freely in two cases: while
                    // ChangeTrackingEnabled is false, or while the state is Added. In every other
                    // tracked state the assignment is refused.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before the field is written, so a refused assignment
                        // leaves Codigo, the tracker state and PuedeCerrar exactly as they were.
                        // Callers that edit the key of a loaded entity must catch
                        // InvalidOperationException or turn tracking off first.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // The field is written first, so PropertyChanged handlers already read the new
                    // key. For an Added entity this call leaves the state Added.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Null on a new instance, so the first non-null assignment always counts as a change and
        /// clears PuedeCerrar.
        /// </summary>
        private string _codigo;

        [DataMember]
        public string Razon_social
        {
            // Getters here return the field without computing or defaulting anything, so a string
            // that was never set reads as null, not as an empty string.
            get { return _razon_social; }
            // Assigning the value already held returns without notifying. Re-binding a form to
            // unchanged data therefore neither marks a tracked entity Modified nor clears
            // PuedeCerrar. Every setter that follows repeats this compare, store, notify shape.
            set { if (_razon_social != value) { _razon_social = value; OnPropertyChanged("Razon_social"); } }
        }
        private string _razon_social;

        /// <summary>
        /// bool? uses lifted equality: null differs from both false and true, so changing a loaded
        /// null to false is reported as a change. Readers must handle three states. The
        /// non-nullable flags that follow start false and can never be null.
        /// </summary>
        [DataMember]
        public bool? Persona_juridica
        {
            // HasValue false covers both never set and explicitly cleared; this class does not
            // tell the two apart.
            get { return _persona_juridica; }
            set { if (_persona_juridica != value) { _persona_juridica = value; OnPropertyChanged("Persona_juridica"); } }
        }
        private bool? _persona_juridica;

        /// <summary>
        /// Socio, Cliente, Proveedor, Transportista, Representante1 and Cliente_seccion_credito are
        /// independent flags. Nothing here stops several of them being true together or all of them
        /// being false. Each starts false, so assigning false on a new instance raises nothing and
        /// leaves PuedeCerrar true.
        /// </summary>
        [DataMember]
        public bool Socio
        {
            get { return _socio; }
            set { if (_socio != value) { _socio = value; OnPropertyChanged("Socio"); } }
        }
        private bool _socio;

        [DataMember]
        public bool Cliente
        {
            get { return _cliente; }
            set { if (_cliente != value) { _cliente = value; OnPropertyChanged("Cliente"); } }
        }
        private bool _cliente;

        [DataMember]
        public bool Proveedor
        {
            get { return _proveedor; }
            set { if (_proveedor != value) { _proveedor = value; OnPropertyChanged("Proveedor"); } }
        }
        private bool _proveedor;

        [DataMember]
        public bool Transportista
        {
            get { return _transportista; }
            set { if (_transportista != value) { _transportista = value; OnPropertyChanged("Transportista"); } }
        }
        private bool _transportista;

        [DataMember]
        public bool Representante1
        {
            get { return _representante1; }
            // The string literal passed to OnPropertyChanged is the only link between this setter
            // and its notification. Listeners that filter on PropertyName see "Representante1", so
            // a rename must update the literal too or those listeners will wait for a name that
            // never arrives.
            set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } }
        }
        private bool _representante1;

        [DataMember]
        public bool Cliente_seccion_credito
        {
            get { return _cliente_seccion_credito; }
            set { if (_cliente_seccion_credito != value) { _cliente_seccion_credito = value; OnPropertyChanged("Cliente_seccion_credito"); } }
        }
        private bool _cliente_seccion_credito;

        /// <summary>
        /// Nombre, Apellido1 and Apellido2 are stored separately, and no combined value is derived
        /// here. Filling all three on a tracked entity raises three PropertyChanged events. The
        /// first moves the state to Modified, and the next two write Modified again without
        /// altering it.
        /// </summary>
        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } }
        }
        private string _nombre;

        [DataMember]
        public string Apellido1
        {
            get { return _apellido1; }
            set { if (_apellido1 != value) { _apellido1 = value; OnPropertyChanged("Apellido1"); } }
        }
        private string _apellido1;

        [DataMember]
        public string Apellido2
        {
            get { return _apellido2; }
            set { if (_apellido2 != value) { _apellido2 = value; OnPropertyChanged("Apellido2"); } }
        }
        private string _apellido2;

        /// <summary>
        /// Tipo_identificacion and Identificacion are not cross-checked: changing one neither
        /// clears nor validates the other. A caller that changes the type must also update
        /// Identificacion if the two must agree.
        /// </summary>
        [DataMember]
        public string Tipo_identificacion
        {
            get { return _tipo_identificacion; }
            set { if (_tipo_identificacion != value) { _tipo_identificacion = value; OnPropertyChanged("Tipo_identificacion"); } }
        }
        private string _tipo_identificacion;

        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } }
        }
        private string _identificacion;

        /// <summary>
        /// DateTime? equality compares ticks only and ignores DateTimeKind. Replacing a Local value
        /// with a Utc value that has the same ticks raises nothing, while a value one tick apart is
        /// a change. Null differs from every date, DateTime.MinValue included.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta
        {
            // No time-zone conversion happens on read or write; the value comes back with whatever
            // Kind it was stored with.
            get { return _fecha_alta; }
            set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } }
        }
        private DateTime? _fecha_alta;

        /// <summary>
        /// Fecha_modificacion is never stamped automatically: neither OnPropertyChanged nor any
        /// setter writes it. It changes only when a caller assigns it, and that assignment is
        /// itself tracked like any other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } }
        }
        private DateTime? _fecha_modificacion;

        /// <summary>
        /// No order among Fecha_alta, Fecha_modificacion and Fecha_baja is enforced. A Fecha_baja
        /// earlier than Fecha_alta is stored and read back as given.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_baja
        {
            get { return _fecha_baja; }
            set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } }
        }
        private DateTime? _fecha_baja;

        [DataMember]
        public DateTime? Fecha_nacimiento
        {
            get { return _fecha_nacimiento; }
            set { if (_fecha_nacimiento != value) { _fecha_nacimiento = value; OnPropertyChanged("Fecha_nacimiento"); } }
        }
        private DateTime? _fecha_nacimiento;

        /// <summary>
        /// Estado_codigo and Estado_descripcion are separate members, and the text is not looked up
        /// from the number, so they agree only if callers set both. byte? holds null or 0 to 255. A
        /// wider integer needs an explicit cast, which wraps in an unchecked context: 300 becomes
        /// 44.
        /// </summary>
        [DataMember]
        public byte? Estado_codigo
        {
            // Returns the raw byte?; callers that need the matching text must read
            // Estado_descripcion separately.
            get { return _estado_codigo; }
            set { if (_estado_codigo != value) { _estado_codigo = value; OnPropertyChanged("Estado_codigo"); } }
        }
        private byte? _estado_codigo;

        [DataMember]
        public string Estado_descripcion
        {
            get { return _estado_descripcion; }
            set { if (_estado_descripcion != value) { _estado_descripcion = value; OnPropertyChanged("Estado_descripcion"); } }
        }
        private string _estado_descripcion;

        [DataMember]
        public byte? Estado_civil_codigo
        {
            get { return _estado_civil_codigo; }
            set { if (_estado_civil_codigo != value) { _estado_civil_codigo = value; OnPropertyChanged("Estado_civil_codigo"); } }
        }
        private byte? _estado_civil_codigo;

        /// <summary>
        /// Estado_civil_codigo and Estado_civil_desc notify one at a time. Between the two
        /// assignments, a listener can observe the number already updated while the text still
        /// holds its previous value.
        /// </summary>
        [DataMember]
        public string Estado_civil_desc
        {
            get { return _estado_civil_desc; }
            set { if (_estado_civil_desc != value) { _estado_civil_desc = value; OnPropertyChanged("Estado_civil_desc"); } }
        }
        private string _estado_civil_desc;

        [DataMember]
        public byte? Sexo_codigo
        {
            get { return _sexo_codigo; }
            set { if (_sexo_codigo != value) { _sexo_codigo = value; OnPropertyChanged("Sexo_codigo"); } }
        }
        private byte? _sexo_codigo;

        /// <summary>
        /// Hijos is a byte?, so null and 0 are different values. Setting 0 on a new instance, whose
        /// field is null, raises a change and clears PuedeCerrar. The largest value it can hold is
        /// 255.
        /// </summary>
        [DataMember]
        public byte? Hijos
        {
            get { return _hijos; }
            set { if (_hijos != value) { _hijos = value; OnPropertyChanged("Hijos"); } }
        }
        private byte? _hijos;

        /// <summary>
        /// The telephone and fax strings that follow are free text with no format check or
        /// normalisation. "123" and " 123" differ, so assigning one over the other marks the entity
        /// Modified.
        /// </summary>
        [DataMember]
        public string Telefono_particular
        {
            get { return _telefono_particular; }
            set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } }
        }
        private string _telefono_particular;

        [DataMember]
        public string Telefono_trabajo
        {
            get { return _telefono_trabajo; }
            set { if (_telefono_trabajo != value) { _telefono_trabajo = value; OnPropertyChanged("Telefono_trabajo"); } }
        }
        private string _telefono_trabajo;

        [DataMember]
        public string Movil
        {
            get { return _movil; }
            set { if (_movil != value) { _movil = value; OnPropertyChanged("Movil"); } }
        }
        private string _movil;

        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set { if (_fax != value) { _fax = value; OnPropertyChanged("Fax"); } }
        }
        private string _fax;

        /// <summary>
        /// Email1 and Email2 are independent: clearing Email1 does not move Email2 into it, and
        /// both may hold the same text.
        /// </summary>
        [DataMember]
        public string Email1
        {
            get { return _email1; }
            set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } }
        }
        private string _email1;

        [DataMember]
        public string Email2
        {
            get { return _email2; }
            set { if (_email2 != value) { _email2 = value; OnPropertyChanged("Email2"); } }
        }
        private string _email2;

        [DataMember]
        public string Web
        {
            get { return _web; }
            set { if (_web != value) { _web = value; OnPropertyChanged("Web"); } }
        }
        private string _web;

        [DataMember]
        public string Cuenta_twitter
        {
            get { return _cuenta_twitter; }
            set { if (_cuenta_twitter != value) { _cuenta_twitter = value; OnPropertyChanged("Cuenta_twitter"); } }
        }
        private string _cuenta_twitter;

        [DataMember]
        public string Cuenta_facebook
        {
            get { return _cuenta_facebook; }
            set { if (_cuenta_facebook != value) { _cuenta_facebook = value; OnPropertyChanged("Cuenta_facebook"); } }
        }
        private string _cuenta_facebook;

        /// <summary>
        /// short? accepts null or -32768 to 32767, and negative values are not rejected.
        /// Grupo_iva_emitido and Grupo_iva_recibido are stored and notified separately, so setting
        /// one leaves the other as it was, null included.
        /// </summary>
        [DataMember]
        public short? Grupo_iva_emitido
        {
            get { return _grupo_iva_emitido; }
            set { if (_grupo_iva_emitido != value) { _grupo_iva_emitido = value; OnPropertyChanged("Grupo_iva_emitido"); } }
        }
        private short? _grupo_iva_emitido;

        [DataMember]
        public short? Grupo_iva_recibido
        {
            get { return _grupo_iva_recibido; }
            set { if (_grupo_iva_recibido != value) { _grupo_iva_recibido = value; OnPropertyChanged("Grupo_iva_recibido"); } }
        }
        private short? _grupo_iva_recibido;

        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } }
        }
        private string _notas;

        /// <summary>
        /// Cuenta_predeterminada is a long?, while the Cuenta_contable_ members further down are
        /// strings. The class relates none of them, and setting any one leaves the others
        /// unchanged.
        /// </summary>
        [DataMember]
        public long? Cuenta_predeterminada
        {
            get { return _cuenta_predeterminada; }
            set { if (_cuenta_predeterminada != value) { _cuenta_predeterminada = value; OnPropertyChanged("Cuenta_predeterminada"); } }
        }
        private long? _cuenta_predeterminada;

        /// <summary>
        /// For byte[] the != test compares array references, not contents. Assigning a new array
        /// with the same bytes is a change and notifies. Writing into the array already stored
        /// never reaches the setter, so the tracker state and PuedeCerrar stay as they were.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            // The getter hands out the stored array itself, so writes made through the returned
            // reference change this entity's data directly.
            get { return _bloqueo; }
            set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } }
        }
        private byte[] _bloqueo;

        /// <summary>
        /// Codigo_barras is stored as given, with no length or check-digit test, and is independent
        /// of Codigos_ean further down.
        /// </summary>
        [DataMember]
        public string Codigo_barras
        {
            get { return _codigo_barras; }
            set { if (_codigo_barras != value) { _codigo_barras = value; OnPropertyChanged("Codigo_barras"); } }
        }
        private string _codigo_barras;

        [DataMember]
        public string Op_agricultura_eco
        {
            get { return _op_agricultura_eco; }
            // Op_agricultura_eco is kept apart from Codigo_autorizacion_eco and
            // Fecha_cad_op_agri_eco. Changing it clears neither, and neither is required for it to
            // be set.
            set { if (_op_agricultura_eco != value) { _op_agricultura_eco = value; OnPropertyChanged("Op_agricultura_eco"); } }
        }
        private string _op_agricultura_eco;

        /// <summary>
        /// Divisa is a short? with no link to other members. Assigning null over any number is a
        /// change, and so is assigning a number over null.
        /// </summary>
        [DataMember]
        public short? Divisa
        {
            get { return _divisa; }
            set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } }
        }
        private short? _divisa;

        /// <summary>
        /// Cuenta_contable_cliente and Cuenta_contable_proveedor are separate strings and are not
        /// gated by the Cliente or Proveedor flags. Either can be filled whatever those flags hold.
        /// </summary>
        [DataMember]
        public string Cuenta_contable_cliente
        {
            get { return _cuenta_contable_cliente; }
            set { if (_cuenta_contable_cliente != value) { _cuenta_contable_cliente = value; OnPropertyChanged("Cuenta_contable_cliente"); } }
        }
        private string _cuenta_contable_cliente;

        [DataMember]
        public string Cuenta_contable_proveedor
        {
            get { return _cuenta_contable_proveedor; }
            set { if (_cuenta_contable_proveedor != value) { _cuenta_contable_proveedor = value; OnPropertyChanged("Cuenta_contable_proveedor"); } }
        }
        private string _cuenta_contable_proveedor;

        /// <summary>
        /// Tarifa_habitual, Tarifa_tpv, Tarifa_habitual_compras and Tarifa_autoconsumo are
        /// independent byte? values. None of them is checked against the Tarifas_permitidas string
        /// declared further down.
        /// </summary>
        [DataMember]
        public byte? Tarifa_habitual
        {
            get { return _tarifa_habitual; }
            set { if (_tarifa_habitual != value) { _tarifa_habitual = value; OnPropertyChanged("Tarifa_habitual"); } }
        }
        private byte? _tarifa_habitual;

        /// <summary>
        /// Tags is one string compared as a whole; any splitting into parts happens elsewhere.
        /// Changing a single part means assigning a new string, which notifies once.
        /// </summary>
        [DataMember]
        public string Tags
        {
            get { return _tags; }
            set { if (_tags != value) { _tags = value; OnPropertyChanged("Tags"); } }
        }
        private string _tags;

        /// <summary>
        /// Each Fk_ property stores a raw key value only. Setting one loads, clears or validates no
        /// related object, and OnPropertyChanged treats it like any other scalar. Their types vary
        /// (short?, int?, long? or string), so null is a distinct state from zero or an empty
        /// string for every one of them.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_cont_ingresos
        {
            get { return _fk_grupo_cont_ingresos; }
            set { if (_fk_grupo_cont_ingresos != value) { _fk_grupo_cont_ingresos = value; OnPropertyChanged("Fk_grupo_cont_ingresos"); } }
        }
        private short? _fk_grupo_cont_ingresos;

        [DataMember]
        public short? Fk_grupo_cont_gastos
        {
            get { return _fk_grupo_cont_gastos; }
            set { if (_fk_grupo_cont_gastos != value) { _fk_grupo_cont_gastos = value; OnPropertyChanged("Fk_grupo_cont_gastos"); } }
        }
        private short? _fk_grupo_cont_gastos;

        /// <summary>
        /// int? ranges from -2147483648 to 2147483647. 0 and null differ, so changing one into the
        /// other is a tracked change.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago_cliente
        {
            get { return _fk_forma_pago_cliente; }
            set { if (_fk_forma_pago_cliente != value) { _fk_forma_pago_cliente = value; OnPropertyChanged("Fk_forma_pago_cliente"); } }
        }
        private int? _fk_forma_pago_cliente;

        [DataMember]
        public int? Fk_forma_pago_proveedor
        {
            get { return _fk_forma_pago_proveedor; }
            set { if (_fk_forma_pago_proveedor != value) { _fk_forma_pago_proveedor = value; OnPropertyChanged("Fk_forma_pago_proveedor"); } }
        }
        private int? _fk_forma_pago_proveedor;

        /// <summary>
        /// Nuestro_cod_proveedor and Nuestro_cod_cliente are independent strings. Filling either
        /// does not require the matching Proveedor or Cliente flag to be true.
        /// </summary>
        [DataMember]
        public string Nuestro_cod_proveedor
        {
            get { return _nuestro_cod_proveedor; }
            set { if (_nuestro_cod_proveedor != value) { _nuestro_cod_proveedor = value; OnPropertyChanged("Nuestro_cod_proveedor"); } }
        }
        private string _nuestro_cod_proveedor;

        [DataMember]
        public string Nuestro_cod_cliente
        {
            get { return _nuestro_cod_cliente; }
            set { if (_nuestro_cod_cliente != value) { _nuestro_cod_cliente = value; OnPropertyChanged("Nuestro_cod_cliente"); } }
        }
        private string _nuestro_cod_cliente;

        /// <summary>
        /// Fk_idioma is a string and Idioma_reportes further down is a byte?. Neither is derived
        /// from the other, and changing one leaves the other intact.
        /// </summary>
        [DataMember]
        public string Fk_idioma
        {
            get { return _fk_idioma; }
            set { if (_fk_idioma != value) { _fk_idioma = value; OnPropertyChanged("Fk_idioma"); } }
        }
        private string _fk_idioma;

        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set { if (_fk_incoterm != value) { _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } }
        }
        private string _fk_incoterm;

        /// <summary>
        /// Fk_representante1 to Fk_representante5 are five separate string slots, the last three
        /// declared near the end. No uniqueness or order is enforced, so one value may sit in
        /// several slots, this record's own Codigo included.
        /// </summary>
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set { if (_fk_representante1 != value) { _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } }
        }
        private string _fk_representante1;

        [DataMember]
        public string Fk_representante2
        {
            get { return _fk_representante2; }
            set { if (_fk_representante2 != value) { _fk_representante2 = value; OnPropertyChanged("Fk_representante2"); } }
        }
        private string _fk_representante2;

        /// <summary>
        /// decimal equality ignores trailing zeros: 5.0m equals 5.00m. Assigning 5.00m over a
        /// stored 5.0m therefore raises nothing, and the field keeps 5.0m with its original scale.
        /// No range is applied, so negatives and values above 100 are stored.
        /// </summary>
        [DataMember]
        public decimal? Descuento_pp
        {
            get { return _descuento_pp; }
            set { if (_descuento_pp != value) { _descuento_pp = value; OnPropertyChanged("Descuento_pp"); } }
        }
        private decimal? _descuento_pp;

        /// <summary>
        /// Descuento_esp is not combined with Descuento_pp anywhere in this class.
        /// Descuento_pp_prov and Descuento_esp_prov, declared later, are separate members too.
        /// </summary>
        [DataMember]
        public decimal? Descuento_esp
        {
            get { return _descuento_esp; }
            set { if (_descuento_esp != value) { _descuento_esp = value; OnPropertyChanged("Descuento_esp"); } }
        }
        private decimal? _descuento_esp;

        /// <summary>
        /// Regimen_ss_codigo and Regimen_ss form another byte?-and-string pair with no
        /// synchronisation here; each notifies on its own.
        /// </summary>
        [DataMember]
        public byte? Regimen_ss_codigo
        {
            get { return _regimen_ss_codigo; }
            set { if (_regimen_ss_codigo != value) { _regimen_ss_codigo = value; OnPropertyChanged("Regimen_ss_codigo"); } }
        }
        private byte? _regimen_ss_codigo;

        [DataMember]
        public string Regimen_ss
        {
            get { return _regimen_ss; }
            set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } }
        }
        private string _regimen_ss;

        /// <summary>
        /// Tipo_facturacion with Tipo_facturacion_desc, and Tipo_facturacion_compras with its _desc
        /// further down, are two independent pairs. Changing either pair leaves the other as it
        /// was.
        /// </summary>
        [DataMember]
        public byte? Tipo_facturacion
        {
            get { return _tipo_facturacion; }
            set { if (_tipo_facturacion != value) { _tipo_facturacion = value; OnPropertyChanged("Tipo_facturacion"); } }
        }
        private byte? _tipo_facturacion;

        [DataMember]
        public string Tipo_facturacion_desc
        {
            get { return _tipo_facturacion_desc; }
            set { if (_tipo_facturacion_desc != value) { _tipo_facturacion_desc = value; OnPropertyChanged("Tipo_facturacion_desc"); } }
        }
        private string _tipo_facturacion_desc;

        [DataMember]
        public string Fk_transportista_habitual
        {
            get { return _fk_transportista_habitual; }
            set { if (_fk_transportista_habitual != value) { _fk_transportista_habitual = value; OnPropertyChanged("Fk_transportista_habitual"); } }
        }
        private string _fk_transportista_habitual;

        /// <summary>
        /// Fk_transportista_habitual, Fk_portes and Ruta_transporte are related only by name. Each
        /// may be set or null without affecting the others.
        /// </summary>
        [DataMember]
        public string Fk_portes
        {
            get { return _fk_portes; }
            set { if (_fk_portes != value) { _fk_portes = value; OnPropertyChanged("Fk_portes"); } }
        }
        private string _fk_portes;

        /// <summary>
        /// Fk_grupo_dto_cliente and Fk_grupo_dto_proveedor are separate short? keys. Neither is
        /// cleared when the Cliente or Proveedor flag is switched off.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_dto_cliente
        {
            get { return _fk_grupo_dto_cliente; }
            set { if (_fk_grupo_dto_cliente != value) { _fk_grupo_dto_cliente = value; OnPropertyChanged("Fk_grupo_dto_cliente"); } }
        }
        private short? _fk_grupo_dto_cliente;

        [DataMember]
        public short? Fk_grupo_dto_proveedor
        {
            get { return _fk_grupo_dto_proveedor; }
            set { if (_fk_grupo_dto_proveedor != value) { _fk_grupo_dto_proveedor = value; OnPropertyChanged("Fk_grupo_dto_proveedor"); } }
        }
        private short? _fk_grupo_dto_proveedor;

        /// <summary>
        /// Fk_grupo_persona is the only Fk_ member typed long?, so it holds up to
        /// 9223372036854775807. Null still differs from 0.
        /// </summary>
        [DataMember]
        public long? Fk_grupo_persona
        {
            get { return _fk_grupo_persona; }
            set { if (_fk_grupo_persona != value) { _fk_grupo_persona = value; OnPropertyChanged("Fk_grupo_persona"); } }
        }
        private long? _fk_grupo_persona;

        /// <summary>
        /// Dia_pago1, Dia_pago2 and Dia_pago3 each accept null or 0 to 255 with no ordering check,
        /// so Dia_pago2 may be below Dia_pago1. Declaring Codigo_externo between them changes
        /// nothing: without Order values, DataContractSerializer writes members alphabetically.
        /// </summary>
        [DataMember]
        public byte? Dia_pago1
        {
            get { return _dia_pago1; }
            set { if (_dia_pago1 != value) { _dia_pago1 = value; OnPropertyChanged("Dia_pago1"); } }
        }
        private byte? _dia_pago1;

        [DataMember]
        public string Codigo_externo
        {
            get { return _codigo_externo; }
            set { if (_codigo_externo != value) { _codigo_externo = value; OnPropertyChanged("Codigo_externo"); } }
        }
        private string _codigo_externo;

        [DataMember]
        public byte? Dia_pago2
        {
            get { return _dia_pago2; }
            set { if (_dia_pago2 != value) { _dia_pago2 = value; OnPropertyChanged("Dia_pago2"); } }
        }
        private byte? _dia_pago2;

        [DataMember]
        public byte? Dia_pago3
        {
            get { return _dia_pago3; }
            set { if (_dia_pago3 != value) { _dia_pago3 = value; OnPropertyChanged("Dia_pago3"); } }
        }
        private byte? _dia_pago3;

        /// <summary>
        /// Codigo_socio_colaborador is a non-nullable bool, not a string. It starts false and can
        /// only hold true or false.
        /// </summary>
        [DataMember]
        public bool Codigo_socio_colaborador
        {
            get { return _codigo_socio_colaborador; }
            set { if (_codigo_socio_colaborador != value) { _codigo_socio_colaborador = value; OnPropertyChanged("Codigo_socio_colaborador"); } }
        }
        private bool _codigo_socio_colaborador;

        /// <summary>
        /// Fk_serie_liquidacion and Contador_facturas_liq are stored separately; changing the
        /// series does not reset the counter.
        /// </summary>
        [DataMember]
        public string Fk_serie_liquidacion
        {
            get { return _fk_serie_liquidacion; }
            set { if (_fk_serie_liquidacion != value) { _fk_serie_liquidacion = value; OnPropertyChanged("Fk_serie_liquidacion"); } }
        }
        private string _fk_serie_liquidacion;

        /// <summary>
        /// The setter stores whatever number it is given and never increments Contador_facturas_liq
        /// itself. Producing the next value is up to the caller.
        /// </summary>
        [DataMember]
        public long? Contador_facturas_liq
        {
            get { return _contador_facturas_liq; }
            set { if (_contador_facturas_liq != value) { _contador_facturas_liq = value; OnPropertyChanged("Contador_facturas_liq"); } }
        }
        private long? _contador_facturas_liq;

        [DataMember]
        public short? Fk_cargo_habitual
        {
            get { return _fk_cargo_habitual; }
            set { if (_fk_cargo_habitual != value) { _fk_cargo_habitual = value; OnPropertyChanged("Fk_cargo_habitual"); } }
        }
        private short? _fk_cargo_habitual;

        /// <summary>
        /// Porcentaje_IRPF and Aplicacion_IRPF do not depend on each other here. A percentage may
        /// be present with Aplicacion_IRPF null, or the reverse, and the percentage has no bounds.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje_IRPF
        {
            get { return _porcentaje_IRPF; }
            set { if (_porcentaje_IRPF != value) { _porcentaje_IRPF = value; OnPropertyChanged("Porcentaje_IRPF"); } }
        }
        private decimal? _porcentaje_IRPF;

        [DataMember]
        public byte? Aplicacion_IRPF
        {
            get { return _aplicacion_IRPF; }
            set { if (_aplicacion_IRPF != value) { _aplicacion_IRPF = value; OnPropertyChanged("Aplicacion_IRPF"); } }
        }
        private byte? _aplicacion_IRPF;

        /// <summary>
        /// Admite_factura_electronica is stored on its own. Setting it to false leaves
        /// Correo_electronico_facturas and Canal_factura_electronica untouched.
        /// </summary>
        [DataMember]
        public bool? Admite_factura_electronica
        {
            get { return _admite_factura_electronica; }
            set { if (_admite_factura_electronica != value) { _admite_factura_electronica = value; OnPropertyChanged("Admite_factura_electronica"); } }
        }
        private bool? _admite_factura_electronica;

        [DataMember]
        public string Correo_electronico_facturas
        {
            get { return _correo_electronico_facturas; }
            set { if (_correo_electronico_facturas != value) { _correo_electronico_facturas = value; OnPropertyChanged("Correo_electronico_facturas"); } }
        }
        private string _correo_electronico_facturas;

        [DataMember]
        public string Ruta_transporte
        {
            get { return _ruta_transporte; }
            set { if (_ruta_transporte != value) { _ruta_transporte = value; OnPropertyChanged("Ruta_transporte"); } }
        }
        private string _ruta_transporte;

        [DataMember]
        public byte? Tarifa_tpv
        {
            get { return _tarifa_tpv; }
            set { if (_tarifa_tpv != value) { _tarifa_tpv = value; OnPropertyChanged("Tarifa_tpv"); } }
        }
        private byte? _tarifa_tpv;

        [DataMember]
        public string Fk_c_contable_cliente_tpv
        {
            get { return _fk_c_contable_cliente_tpv; }
            set { if (_fk_c_contable_cliente_tpv != value) { _fk_c_contable_cliente_tpv = value; OnPropertyChanged("Fk_c_contable_cliente_tpv"); } }
        }
        private string _fk_c_contable_cliente_tpv;

        [DataMember]
        public string Codigo_cliente_alralia
        {
            get { return _codigo_cliente_alralia; }
            set { if (_codigo_cliente_alralia != value) { _codigo_cliente_alralia = value; OnPropertyChanged("Codigo_cliente_alralia"); } }
        }
        private string _codigo_cliente_alralia;

        /// <summary>
        /// Fk_banco_habitual_cliente and Fk_banco_habitual_proveedor are independent strings and
        /// may hold the same value.
        /// </summary>
        [DataMember]
        public string Fk_banco_habitual_cliente
        {
            get { return _fk_banco_habitual_cliente; }
            set { if (_fk_banco_habitual_cliente != value) { _fk_banco_habitual_cliente = value; OnPropertyChanged("Fk_banco_habitual_cliente"); } }
        }
        private string _fk_banco_habitual_cliente;

        [DataMember]
        public string Fk_banco_habitual_proveedor
        {
            get { return _fk_banco_habitual_proveedor; }
            set { if (_fk_banco_habitual_proveedor != value) { _fk_banco_habitual_proveedor = value; OnPropertyChanged("Fk_banco_habitual_proveedor"); } }
        }
        private string _fk_banco_habitual_proveedor;

        /// <summary>
        /// Num_carnet_aplicador, Dni_propietario_carnet_aplicador and
        /// Fecha_caducidad_carnet_aplicador are related only by name. The date is never compared
        /// with the current time here, so a past date is stored and read back like any other.
        /// </summary>
        [DataMember]
        public string Num_carnet_aplicador
        {
            get { return _num_carnet_aplicador; }
            set { if (_num_carnet_aplicador != value) { _num_carnet_aplicador = value; OnPropertyChanged("Num_carnet_aplicador"); } }
        }
        private string _num_carnet_aplicador;

        [DataMember]
        public byte? Estado_tpv
        {
            get { return _estado_tpv; }
            set { if (_estado_tpv != value) { _estado_tpv = value; OnPropertyChanged("Estado_tpv"); } }
        }
        private byte? _estado_tpv;

        /// <summary>
        /// Codigo_autorizacion_eco and Codigo_autorizacion_ria are separate strings with no shared
        /// format check.
        /// </summary>
        [DataMember]
        public string Codigo_autorizacion_eco
        {
            get { return _codigo_autorizacion_eco; }
            set { if (_codigo_autorizacion_eco != value) { _codigo_autorizacion_eco = value; OnPropertyChanged("Codigo_autorizacion_eco"); } }
        }
        private string _codigo_autorizacion_eco;

        [DataMember]
        public string Codigo_autorizacion_ria
        {
            get { return _codigo_autorizacion_ria; }
            set { if (_codigo_autorizacion_ria != value) { _codigo_autorizacion_ria = value; OnPropertyChanged("Codigo_autorizacion_ria"); } }
        }
        private string _codigo_autorizacion_ria;

        [DataMember]
        public string Id_agencia_aceite
        {
            get { return _id_agencia_aceite; }
            set { if (_id_agencia_aceite != value) { _id_agencia_aceite = value; OnPropertyChanged("Id_agencia_aceite"); } }
        }
        private string _id_agencia_aceite;

        /// <summary>
        /// Non-nullable flags such as Albaran_valorado always carry a value. When a deserialized
        /// payload omits the member, the setter is not called and the field keeps false.
        /// </summary>
        [DataMember]
        public bool Albaran_valorado
        {
            get { return _albaran_valorado; }
            set { if (_albaran_valorado != value) { _albaran_valorado = value; OnPropertyChanged("Albaran_valorado"); } }
        }
        private bool _albaran_valorado;

        /// <summary>
        /// Codigo_mandato and Fecha_mandato are set independently; a code with no date, or a date
        /// with no code, is accepted.
        /// </summary>
        [DataMember]
        public string Codigo_mandato
        {
            get { return _codigo_mandato; }
            set { if (_codigo_mandato != value) { _codigo_mandato = value; OnPropertyChanged("Codigo_mandato"); } }
        }
        private string _codigo_mandato;

        [DataMember]
        public DateTime? Fecha_mandato
        {
            get { return _fecha_mandato; }
            set { if (_fecha_mandato != value) { _fecha_mandato = value; OnPropertyChanged("Fecha_mandato"); } }
        }
        private DateTime? _fecha_mandato;

        /// <summary>
        /// The eight Fk_serie_ strings from here to Fk_serie_hoja_carga have no shared default or
        /// fallback in this class. An unset one stays null rather than taking another's value, and
        /// Usar_serie_habitual_factura_aut further down does not fill them.
        /// </summary>
        [DataMember]
        public string Fk_serie_fac_venta
        {
            get { return _fk_serie_fac_venta; }
            set { if (_fk_serie_fac_venta != value) { _fk_serie_fac_venta = value; OnPropertyChanged("Fk_serie_fac_venta"); } }
        }
        private string _fk_serie_fac_venta;

        [DataMember]
        public string Fk_serie_pres_venta
        {
            get { return _fk_serie_pres_venta; }
            set { if (_fk_serie_pres_venta != value) { _fk_serie_pres_venta = value; OnPropertyChanged("Fk_serie_pres_venta"); } }
        }
        private string _fk_serie_pres_venta;

        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set { if (_fk_serie_ped_venta != value) { _fk_serie_ped_venta = value; OnPropertyChanged("Fk_serie_ped_venta"); } }
        }
        private string _fk_serie_ped_venta;

        [DataMember]
        public string Fk_serie_alb_venta
        {
            get { return _fk_serie_alb_venta; }
            set { if (_fk_serie_alb_venta != value) { _fk_serie_alb_venta = value; OnPropertyChanged("Fk_serie_alb_venta"); } }
        }
        private string _fk_serie_alb_venta;

        [DataMember]
        public string Fk_serie_ped_compra
        {
            get { return _fk_serie_ped_compra; }
            set { if (_fk_serie_ped_compra != value) { _fk_serie_ped_compra = value; OnPropertyChanged("Fk_serie_ped_compra"); } }
        }
        private string _fk_serie_ped_compra;

        [DataMember]
        public string Fk_serie_alb_compra
        {
            get { return _fk_serie_alb_compra; }
            set { if (_fk_serie_alb_compra != value) { _fk_serie_alb_compra = value; OnPropertyChanged("Fk_serie_alb_compra"); } }
        }
        private string _fk_serie_alb_compra;

        [DataMember]
        public string Fk_serie_fac_compra
        {
            get { return _fk_serie_fac_compra; }
            set { if (_fk_serie_fac_compra != value) { _fk_serie_fac_compra = value; OnPropertyChanged("Fk_serie_fac_compra"); } }
        }
        private string _fk_serie_fac_compra;

        [DataMember]
        public string Fk_serie_hoja_carga
        {
            get { return _fk_serie_hoja_carga; }
            set { if (_fk_serie_hoja_carga != value) { _fk_serie_hoja_carga = value; OnPropertyChanged("Fk_serie_hoja_carga"); } }
        }
        private string _fk_serie_hoja_carga;

        /// <summary>
        /// Riesgo_concedido is only stored; no balance is computed against it here. Null differs
        /// from 0m, so clearing a zero to null is a change.
        /// </summary>
        [DataMember]
        public decimal? Riesgo_concedido
        {
            get { return _riesgo_concedido; }
            set { if (_riesgo_concedido != value) { _riesgo_concedido = value; OnPropertyChanged("Riesgo_concedido"); } }
        }
        private decimal? _riesgo_concedido;

        [DataMember]
        public bool Permiso_access_olives
        {
            get { return _permiso_access_olives; }
            set { if (_permiso_access_olives != value) { _permiso_access_olives = value; OnPropertyChanged("Permiso_access_olives"); } }
        }
        private bool _permiso_access_olives;

        [DataMember]
        public bool Usar_serie_habitual_factura_aut
        {
            get { return _usar_serie_habitual_factura_aut; }
            set { if (_usar_serie_habitual_factura_aut != value) { _usar_serie_habitual_factura_aut = value; OnPropertyChanged("Usar_serie_habitual_factura_aut"); } }
        }
        private bool _usar_serie_habitual_factura_aut;

        /// <summary>
        /// Codigo_cyc and Fk_tipo_cyc are set independently; a code may be stored without a type,
        /// or the reverse.
        /// </summary>
        [DataMember]
        public string Codigo_cyc
        {
            get { return _codigo_cyc; }
            set { if (_codigo_cyc != value) { _codigo_cyc = value; OnPropertyChanged("Codigo_cyc"); } }
        }
        private string _codigo_cyc;

        [DataMember]
        public int? Fk_tipo_cyc
        {
            get { return _fk_tipo_cyc; }
            set { if (_fk_tipo_cyc != value) { _fk_tipo_cyc = value; OnPropertyChanged("Fk_tipo_cyc"); } }
        }
        private int? _fk_tipo_cyc;

        [DataMember]
        public bool Ped_compra_valorado
        {
            get { return _ped_compra_valorado; }
            set { if (_ped_compra_valorado != value) { _ped_compra_valorado = value; OnPropertyChanged("Ped_compra_valorado"); } }
        }
        private bool _ped_compra_valorado;

        [DataMember]
        public bool Ped_venta_valorado
        {
            get { return _ped_venta_valorado; }
            set { if (_ped_venta_valorado != value) { _ped_venta_valorado = value; OnPropertyChanged("Ped_venta_valorado"); } }
        }
        private bool _ped_venta_valorado;

        [DataMember]
        public byte? Tarifa_habitual_compras
        {
            get { return _tarifa_habitual_compras; }
            set { if (_tarifa_habitual_compras != value) { _tarifa_habitual_compras = value; OnPropertyChanged("Tarifa_habitual_compras"); } }
        }
        private byte? _tarifa_habitual_compras;

        /// <summary>
        /// Tipo_impresion_documentos is a non-nullable byte. It starts at 0 on a new instance, can
        /// never be null, and stays 0 if a deserialized payload omits it.
        /// </summary>
        [DataMember]
        public byte Tipo_impresion_documentos
        {
            get { return _tipo_impresion_documentos; }
            set { if (_tipo_impresion_documentos != value) { _tipo_impresion_documentos = value; OnPropertyChanged("Tipo_impresion_documentos"); } }
        }
        private byte _tipo_impresion_documentos;

        [DataMember]
        public string Vat
        {
            get { return _vat; }
            set { if (_vat != value) { _vat = value; OnPropertyChanged("Vat"); } }
        }
        private string _vat;

        /// <summary>
        /// The two Fk_cc_efectos_pendientes_ strings are separate keys; neither is filled from the
        /// other or from the Cuenta_contable_ members.
        /// </summary>
        [DataMember]
        public string Fk_cc_efectos_pendientes_cliente
        {
            get { return _fk_cc_efectos_pendientes_cliente; }
            set { if (_fk_cc_efectos_pendientes_cliente != value) { _fk_cc_efectos_pendientes_cliente = value; OnPropertyChanged("Fk_cc_efectos_pendientes_cliente"); } }
        }
        private string _fk_cc_efectos_pendientes_cliente;

        [DataMember]
        public string Fk_cc_efectos_pendientes_proveedor
        {
            get { return _fk_cc_efectos_pendientes_proveedor; }
            set { if (_fk_cc_efectos_pendientes_proveedor != value) { _fk_cc_efectos_pendientes_proveedor = value; OnPropertyChanged("Fk_cc_efectos_pendientes_proveedor"); } }
        }
        private string _fk_cc_efectos_pendientes_proveedor;

        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set { if (_codigo_secundario != value) { _codigo_secundario = value; OnPropertyChanged("Codigo_secundario"); } }
        }
        private string _codigo_secundario;

        /// <summary>
        /// Es_acreedor is a bool? kept apart from the non-nullable Proveedor flag. The two are
        /// never reconciled, so any combination of them can be stored.
        /// </summary>
        [DataMember]
        public bool? Es_acreedor
        {
            get { return _es_acreedor; }
            set { if (_es_acreedor != value) { _es_acreedor = value; OnPropertyChanged("Es_acreedor"); } }
        }
        private bool? _es_acreedor;

        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# accepts. The literal passed to
        /// OnPropertyChanged uses the same spelling, so listeners must match it character for
        /// character, ñ included.
        /// </summary>
        [DataMember]
        public bool Mostrar_añada_documentos
        {
            get { return _mostrar_añada_documentos; }
            set { if (_mostrar_añada_documentos != value) { _mostrar_añada_documentos = value; OnPropertyChanged("Mostrar_añada_documentos"); } }
        }
        private bool _mostrar_añada_documentos;

        [DataMember]
        public bool Mostrar_grado_documentos
        {
            get { return _mostrar_grado_documentos; }
            set { if (_mostrar_grado_documentos != value) { _mostrar_grado_documentos = value; OnPropertyChanged("Mostrar_grado_documentos"); } }
        }
        private bool _mostrar_grado_documentos;

        /// <summary>
        /// Dias_entrega and Dias_entrega_ped_compra further down are unrelated int? values;
        /// negative counts are accepted.
        /// </summary>
        [DataMember]
        public int? Dias_entrega
        {
            get { return _dias_entrega; }
            set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } }
        }
        private int? _dias_entrega;

        [DataMember]
        public bool? Tercero
        {
            get { return _tercero; }
            set { if (_tercero != value) { _tercero = value; OnPropertyChanged("Tercero"); } }
        }
        private bool? _tercero;

        [DataMember]
        public string Id_regepa
        {
            get { return _id_regepa; }
            set { if (_id_regepa != value) { _id_regepa = value; OnPropertyChanged("Id_regepa"); } }
        }
        private string _id_regepa;

        [DataMember]
        public string Dni_propietario_carnet_aplicador
        {
            get { return _dni_propietario_carnet_aplicador; }
            set { if (_dni_propietario_carnet_aplicador != value) { _dni_propietario_carnet_aplicador = value; OnPropertyChanged("Dni_propietario_carnet_aplicador"); } }
        }
        private string _dni_propietario_carnet_aplicador;

        [DataMember]
        public DateTime? Fecha_caducidad_carnet_aplicador
        {
            get { return _fecha_caducidad_carnet_aplicador; }
            set { if (_fecha_caducidad_carnet_aplicador != value) { _fecha_caducidad_carnet_aplicador = value; OnPropertyChanged("Fecha_caducidad_carnet_aplicador"); } }
        }
        private DateTime? _fecha_caducidad_carnet_aplicador;

        [DataMember]
        public bool Mostrar_dir_fiscal_facturas
        {
            get { return _mostrar_dir_fiscal_facturas; }
            set { if (_mostrar_dir_fiscal_facturas != value) { _mostrar_dir_fiscal_facturas = value; OnPropertyChanged("Mostrar_dir_fiscal_facturas"); } }
        }
        private bool _mostrar_dir_fiscal_facturas;

        /// <summary>
        /// Flags with negated names, such as No_mostrar_vencimientos, No_incluir_tesoreria and
        /// No_mostrar_lotes, are stored as given. Null is a third state distinct from false, and
        /// this class does not fold it into either.
        /// </summary>
        [DataMember]
        public bool? No_mostrar_vencimientos
        {
            get { return _no_mostrar_vencimientos; }
            set { if (_no_mostrar_vencimientos != value) { _no_mostrar_vencimientos = value; OnPropertyChanged("No_mostrar_vencimientos"); } }
        }
        private bool? _no_mostrar_vencimientos;

        /// <summary>
        /// Cliente_generico_tpv and Cliente_puntual_tpv near the end are separate bool? flags;
        /// nothing prevents both being true.
        /// </summary>
        [DataMember]
        public bool? Cliente_generico_tpv
        {
            get { return _cliente_generico_tpv; }
            set { if (_cliente_generico_tpv != value) { _cliente_generico_tpv = value; OnPropertyChanged("Cliente_generico_tpv"); } }
        }
        private bool? _cliente_generico_tpv;

        /// <summary>
        /// Numeracion_SSCC_externa (bool?) and SSCC_Propio_Cliente (bool) further down are
        /// independent. Only the second defaults to false; this one starts null.
        /// </summary>
        [DataMember]
        public bool? Numeracion_SSCC_externa
        {
            get { return _numeracion_SSCC_externa; }
            set { if (_numeracion_SSCC_externa != value) { _numeracion_SSCC_externa = value; OnPropertyChanged("Numeracion_SSCC_externa"); } }
        }
        private bool? _numeracion_SSCC_externa;

        [DataMember]
        public bool? No_incluir_tesoreria
        {
            get { return _no_incluir_tesoreria; }
            set { if (_no_incluir_tesoreria != value) { _no_incluir_tesoreria = value; OnPropertyChanged("No_incluir_tesoreria"); } }
        }
        private bool? _no_incluir_tesoreria;

        [DataMember]
        public bool Cliente_interno
        {
            get { return _cliente_interno; }
            set { if (_cliente_interno != value) { _cliente_interno = value; OnPropertyChanged("Cliente_interno"); } }
        }
        private bool _cliente_interno;

        [DataMember]
        public byte? Idioma_reportes
        {
            get { return _idioma_reportes; }
            set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } }
        }
        private byte? _idioma_reportes;

        /// <summary>
        /// Usuario, Usuario_web and the bool? Usuario_intranet are separate members with no link
        /// between them in this class.
        /// </summary>
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } }
        }
        private string _usuario;

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set { if (_fk_operario != value) { _fk_operario = value; OnPropertyChanged("Fk_operario"); } }
        }
        private string _fk_operario;

        [DataMember]
        public string Info_relevante_produccion
        {
            get { return _info_relevante_produccion; }
            set { if (_info_relevante_produccion != value) { _info_relevante_produccion = value; OnPropertyChanged("Info_relevante_produccion"); } }
        }
        private string _info_relevante_produccion;

        [DataMember]
        public string Cuenta_contable_ventas
        {
            get { return _cuenta_contable_ventas; }
            set { if (_cuenta_contable_ventas != value) { _cuenta_contable_ventas = value; OnPropertyChanged("Cuenta_contable_ventas"); } }
        }
        private string _cuenta_contable_ventas;

        [DataMember]
        public string Cuenta_contable_compras
        {
            get { return _cuenta_contable_compras; }
            set { if (_cuenta_contable_compras != value) { _cuenta_contable_compras = value; OnPropertyChanged("Cuenta_contable_compras"); } }
        }
        private string _cuenta_contable_compras;

        [DataMember]
        public short? Fk_pais
        {
            get { return _fk_pais; }
            set { if (_fk_pais != value) { _fk_pais = value; OnPropertyChanged("Fk_pais"); } }
        }
        private short? _fk_pais;

        [DataMember]
        public bool? Entidad
        {
            get { return _entidad; }
            set { if (_entidad != value) { _entidad = value; OnPropertyChanged("Entidad"); } }
        }
        private bool? _entidad;

        [DataMember]
        public bool SSCC_Propio_Cliente
        {
            get { return _sSCC_Propio_Cliente; }
            set { if (_sSCC_Propio_Cliente != value) { _sSCC_Propio_Cliente = value; OnPropertyChanged("SSCC_Propio_Cliente"); } }
        }
        private bool _sSCC_Propio_Cliente;

        /// <summary>
        /// This property's name starts with a lowercase letter, and the literal passed to
        /// OnPropertyChanged keeps that casing. Binding paths and PropertyName comparisons are
        /// case-sensitive, so they must use the name as written. The same holds for
        /// rpt_etiqueta_palet.
        /// </summary>
        [DataMember]
        public bool ventas_habitual_emcs
        {
            get { return _ventas_habitual_emcs; }
            set { if (_ventas_habitual_emcs != value) { _ventas_habitual_emcs = value; OnPropertyChanged("ventas_habitual_emcs"); } }
        }
        private bool _ventas_habitual_emcs;

        [DataMember]
        public bool? Iva_criterio_caja
        {
            get { return _iva_criterio_caja; }
            set { if (_iva_criterio_caja != value) { _iva_criterio_caja = value; OnPropertyChanged("Iva_criterio_caja"); } }
        }
        private bool? _iva_criterio_caja;

        /// <summary>
        /// Forzar_iva does not gate Fk_iva_forzado: either may be set without the other. Setting
        /// Forzar_iva to false leaves Fk_iva_forzado as it was.
        /// </summary>
        [DataMember]
        public bool? Forzar_iva
        {
            get { return _forzar_iva; }
            set { if (_forzar_iva != value) { _forzar_iva = value; OnPropertyChanged("Forzar_iva"); } }
        }
        private bool? _forzar_iva;

        [DataMember]
        public short? Fk_iva_forzado
        {
            get { return _fk_iva_forzado; }
            set { if (_fk_iva_forzado != value) { _fk_iva_forzado = value; OnPropertyChanged("Fk_iva_forzado"); } }
        }
        private short? _fk_iva_forzado;

        [DataMember]
        public string Fk_cc_retencion_desp_imp
        {
            get { return _fk_cc_retencion_desp_imp; }
            set { if (_fk_cc_retencion_desp_imp != value) { _fk_cc_retencion_desp_imp = value; OnPropertyChanged("Fk_cc_retencion_desp_imp"); } }
        }
        private string _fk_cc_retencion_desp_imp;

        [DataMember]
        public bool? No_mostrar_lotes
        {
            get { return _no_mostrar_lotes; }
            set { if (_no_mostrar_lotes != value) { _no_mostrar_lotes = value; OnPropertyChanged("No_mostrar_lotes"); } }
        }
        private bool? _no_mostrar_lotes;

        /// <summary>
        /// Forma_pago_TPV is an int? unrelated to Fk_forma_pago_cliente; both may differ or
        /// coincide.
        /// </summary>
        [DataMember]
        public int? Forma_pago_TPV
        {
            get { return _forma_pago_TPV; }
            set { if (_forma_pago_TPV != value) { _forma_pago_TPV = value; OnPropertyChanged("Forma_pago_TPV"); } }
        }
        private int? _forma_pago_TPV;

        /// <summary>
        /// Ultimo_num_autofactura, like Ult_num_su_factura and Ultima_etiqueta_safata further down,
        /// is a long? that the setter only stores. Nothing here advances it, so the caller must
        /// compute and assign the next number.
        /// </summary>
        [DataMember]
        public long? Ultimo_num_autofactura
        {
            get { return _ultimo_num_autofactura; }
            set { if (_ultimo_num_autofactura != value) { _ultimo_num_autofactura = value; OnPropertyChanged("Ultimo_num_autofactura"); } }
        }
        private long? _ultimo_num_autofactura;

        [DataMember]
        public byte? Tipo_facturacion_compras
        {
            get { return _tipo_facturacion_compras; }
            set { if (_tipo_facturacion_compras != value) { _tipo_facturacion_compras = value; OnPropertyChanged("Tipo_facturacion_compras"); } }
        }
        private byte? _tipo_facturacion_compras;

        [DataMember]
        public string Tipo_facturacion_compras_desc
        {
            get { return _tipo_facturacion_compras_desc; }
            set { if (_tipo_facturacion_compras_desc != value) { _tipo_facturacion_compras_desc = value; OnPropertyChanged("Tipo_facturacion_compras_desc"); } }
        }
        private string _tipo_facturacion_compras_desc;

        /// <summary>
        /// Arquitecto, Constructor, Distribuidor, Promotor and Interiorista are five independent
        /// bool? flags, each null, false or true. Code that tests them must decide how to treat
        /// null, for example with GetValueOrDefault(), which turns null into false.
        /// </summary>
        [DataMember]
        public bool? Arquitecto
        {
            get { return _arquitecto; }
            set { if (_arquitecto != value) { _arquitecto = value; OnPropertyChanged("Arquitecto"); } }
        }
        private bool? _arquitecto;

        [DataMember]
        public bool? Constructor
        {
            get { return _constructor; }
            set { if (_constructor != value) { _constructor = value; OnPropertyChanged("Constructor"); } }
        }
        private bool? _constructor;

        [DataMember]
        public bool? Distribuidor
        {
            get { return _distribuidor; }
            set { if (_distribuidor != value) { _distribuidor = value; OnPropertyChanged("Distribuidor"); } }
        }
        private bool? _distribuidor;

        [DataMember]
        public bool? Promotor
        {
            get { return _promotor; }
            set { if (_promotor != value) { _promotor = value; OnPropertyChanged("Promotor"); } }
        }
        private bool? _promotor;

        [DataMember]
        public bool? Interiorista
        {
            get { return _interiorista; }
            set { if (_interiorista != value) { _interiorista = value; OnPropertyChanged("Interiorista"); } }
        }
        private bool? _interiorista;

        /// <summary>
        /// rpt_etiqueta_palet, Tipo_etiqueta_palet, Nombre_etiqueta_palet and the byte[] logo
        /// members are separate. Setting one neither clears nor selects any other.
        /// </summary>
        [DataMember]
        public string rpt_etiqueta_palet
        {
            get { return _rpt_etiqueta_palet; }
            set { if (_rpt_etiqueta_palet != value) { _rpt_etiqueta_palet = value; OnPropertyChanged("rpt_etiqueta_palet"); } }
        }
        private string _rpt_etiqueta_palet;

        /// <summary>
        /// Changing Serie_su_factura does not reset Ult_num_su_factura, so a number stored under
        /// one series survives a change of series.
        /// </summary>
        [DataMember]
        public string Serie_su_factura
        {
            get { return _serie_su_factura; }
            set { if (_serie_su_factura != value) { _serie_su_factura = value; OnPropertyChanged("Serie_su_factura"); } }
        }
        private string _serie_su_factura;

        [DataMember]
        public long? Ult_num_su_factura
        {
            get { return _ult_num_su_factura; }
            set { if (_ult_num_su_factura != value) { _ult_num_su_factura = value; OnPropertyChanged("Ult_num_su_factura"); } }
        }
        private long? _ult_num_su_factura;

        [DataMember]
        public byte? Tarifa_autoconsumo
        {
            get { return _tarifa_autoconsumo; }
            set { if (_tarifa_autoconsumo != value) { _tarifa_autoconsumo = value; OnPropertyChanged("Tarifa_autoconsumo"); } }
        }
        private byte? _tarifa_autoconsumo;

        /// <summary>
        /// Valoracion and Interes are byte? values with no scale enforced; null and anything from 0
        /// to 255 are accepted.
        /// </summary>
        [DataMember]
        public byte? Valoracion
        {
            get { return _valoracion; }
            set { if (_valoracion != value) { _valoracion = value; OnPropertyChanged("Valoracion"); } }
        }
        private byte? _valoracion;

        [DataMember]
        public byte? Interes
        {
            get { return _interes; }
            set { if (_interes != value) { _interes = value; OnPropertyChanged("Interes"); } }
        }
        private byte? _interes;

        /// <summary>
        /// Fk_tipo_persona is an int? with no tie to the Persona_juridica flag; either may be set
        /// without the other.
        /// </summary>
        [DataMember]
        public int? Fk_tipo_persona
        {
            get { return _fk_tipo_persona; }
            set { if (_fk_tipo_persona != value) { _fk_tipo_persona = value; OnPropertyChanged("Fk_tipo_persona"); } }
        }
        private int? _fk_tipo_persona;

        [DataMember]
        public int? Dias_periodicidad_pedidos
        {
            get { return _dias_periodicidad_pedidos; }
            set { if (_dias_periodicidad_pedidos != value) { _dias_periodicidad_pedidos = value; OnPropertyChanged("Dias_periodicidad_pedidos"); } }
        }
        private int? _dias_periodicidad_pedidos;

        /// <summary>
        /// Setting Safata to false or null does not reset Ultima_etiqueta_safata; the stored number
        /// survives toggling the flag.
        /// </summary>
        [DataMember]
        public bool? Safata
        {
            get { return _safata; }
            set { if (_safata != value) { _safata = value; OnPropertyChanged("Safata"); } }
        }
        private bool? _safata;

        [DataMember]
        public long? Ultima_etiqueta_safata
        {
            get { return _ultima_etiqueta_safata; }
            set { if (_ultima_etiqueta_safata != value) { _ultima_etiqueta_safata = value; OnPropertyChanged("Ultima_etiqueta_safata"); } }
        }
        private long? _ultima_etiqueta_safata;

        /// <summary>
        /// Fecha_cyc_ult_modif is not refreshed when Codigo_cyc or Fk_tipo_cyc change; it moves
        /// only when assigned directly.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cyc_ult_modif
        {
            get { return _fecha_cyc_ult_modif; }
            set { if (_fecha_cyc_ult_modif != value) { _fecha_cyc_ult_modif = value; OnPropertyChanged("Fecha_cyc_ult_modif"); } }
        }
        private DateTime? _fecha_cyc_ult_modif;

        [DataMember]
        public decimal? Descuento_pp_prov
        {
            get { return _descuento_pp_prov; }
            set { if (_descuento_pp_prov != value) { _descuento_pp_prov = value; OnPropertyChanged("Descuento_pp_prov"); } }
        }
        private decimal? _descuento_pp_prov;

        [DataMember]
        public decimal? Descuento_esp_prov
        {
            get { return _descuento_esp_prov; }
            set { if (_descuento_esp_prov != value) { _descuento_esp_prov = value; OnPropertyChanged("Descuento_esp_prov"); } }
        }
        private decimal? _descuento_esp_prov;

        /// <summary>
        /// Firma_digital_tpv and Firma_digital_tpv_alb are independent bool? flags; neither implies
        /// the other.
        /// </summary>
        [DataMember]
        public bool? Firma_digital_tpv
        {
            get { return _firma_digital_tpv; }
            set { if (_firma_digital_tpv != value) { _firma_digital_tpv = value; OnPropertyChanged("Firma_digital_tpv"); } }
        }
        private bool? _firma_digital_tpv;

        [DataMember]
        public bool? Firma_digital_tpv_alb
        {
            get { return _firma_digital_tpv_alb; }
            set { if (_firma_digital_tpv_alb != value) { _firma_digital_tpv_alb = value; OnPropertyChanged("Firma_digital_tpv_alb"); } }
        }
        private bool? _firma_digital_tpv_alb;

        [DataMember]
        public bool? Mostrar_fecha_cad_documentos
        {
            get { return _mostrar_fecha_cad_documentos; }
            set { if (_mostrar_fecha_cad_documentos != value) { _mostrar_fecha_cad_documentos = value; OnPropertyChanged("Mostrar_fecha_cad_documentos"); } }
        }
        private bool? _mostrar_fecha_cad_documentos;

        /// <summary>
        /// Nif_rep_legal and Nombre_rep_legal, together with the later Apellido1_rep_legal,
        /// Apellido2_rep_legal and Sexo_rep_legal, are scattered through the declarations and form
        /// no unit in code. Each is assigned and notified on its own.
        /// </summary>
        [DataMember]
        public string Nif_rep_legal
        {
            get { return _nif_rep_legal; }
            set { if (_nif_rep_legal != value) { _nif_rep_legal = value; OnPropertyChanged("Nif_rep_legal"); } }
        }
        private string _nif_rep_legal;

        [DataMember]
        public string Nombre_rep_legal
        {
            get { return _nombre_rep_legal; }
            set { if (_nombre_rep_legal != value) { _nombre_rep_legal = value; OnPropertyChanged("Nombre_rep_legal"); } }
        }
        private string _nombre_rep_legal;

        /// <summary>
        /// Ult_fecha_firma_LOPD compares like the other DateTime? members: Kind is ignored, and
        /// null is a distinct value.
        /// </summary>
        [DataMember]
        public DateTime? Ult_fecha_firma_LOPD
        {
            get { return _ult_fecha_firma_LOPD; }
            set { if (_ult_fecha_firma_LOPD != value) { _ult_fecha_firma_LOPD = value; OnPropertyChanged("Ult_fecha_firma_LOPD"); } }
        }
        private DateTime? _ult_fecha_firma_LOPD;

        /// <summary>
        /// The five Portal_Def strings are stored independently and none has a default; an unset
        /// one stays null.
        /// </summary>
        [DataMember]
        public string Portal_DefRepresentante
        {
            get { return _portal_DefRepresentante; }
            set { if (_portal_DefRepresentante != value) { _portal_DefRepresentante = value; OnPropertyChanged("Portal_DefRepresentante"); } }
        }
        private string _portal_DefRepresentante;

        [DataMember]
        public string Portal_DefEmpresa
        {
            get { return _portal_DefEmpresa; }
            set { if (_portal_DefEmpresa != value) { _portal_DefEmpresa = value; OnPropertyChanged("Portal_DefEmpresa"); } }
        }
        private string _portal_DefEmpresa;

        [DataMember]
        public string Portal_DefCliente
        {
            get { return _portal_DefCliente; }
            set { if (_portal_DefCliente != value) { _portal_DefCliente = value; OnPropertyChanged("Portal_DefCliente"); } }
        }
        private string _portal_DefCliente;

        [DataMember]
        public string Portal_DefBBDD
        {
            get { return _portal_DefBBDD; }
            set { if (_portal_DefBBDD != value) { _portal_DefBBDD = value; OnPropertyChanged("Portal_DefBBDD"); } }
        }
        private string _portal_DefBBDD;

        [DataMember]
        public string Portal_DefBBDD_Aux
        {
            get { return _portal_DefBBDD_Aux; }
            set { if (_portal_DefBBDD_Aux != value) { _portal_DefBBDD_Aux = value; OnPropertyChanged("Portal_DefBBDD_Aux"); } }
        }
        private string _portal_DefBBDD_Aux;

        [DataMember]
        public int? MailJetID
        {
            get { return _mailJetID; }
            set { if (_mailJetID != value) { _mailJetID = value; OnPropertyChanged("MailJetID"); } }
        }
        private int? _mailJetID;

        [DataMember]
        public string Dias_cierre_semanal
        {
            get { return _dias_cierre_semanal; }
            set { if (_dias_cierre_semanal != value) { _dias_cierre_semanal = value; OnPropertyChanged("Dias_cierre_semanal"); } }
        }
        private string _dias_cierre_semanal;

        /// <summary>
        /// The day member here is a string while the two Hora_ members are byte?. Nothing orders
        /// Hora_preferente_visita_comercial_1 before _2 or bounds either below 255, and
        /// Frecuencia_preferente_visita_comercial is an unchecked int?.
        /// </summary>
        [DataMember]
        public string Dia_preferente_visita_comercial
        {
            get { return _dia_preferente_visita_comercial; }
            set { if (_dia_preferente_visita_comercial != value) { _dia_preferente_visita_comercial = value; OnPropertyChanged("Dia_preferente_visita_comercial"); } }
        }
        private string _dia_preferente_visita_comercial;

        [DataMember]
        public byte? Hora_preferente_visita_comercial_1
        {
            get { return _hora_preferente_visita_comercial_1; }
            set { if (_hora_preferente_visita_comercial_1 != value) { _hora_preferente_visita_comercial_1 = value; OnPropertyChanged("Hora_preferente_visita_comercial_1"); } }
        }
        private byte? _hora_preferente_visita_comercial_1;

        [DataMember]
        public byte? Hora_preferente_visita_comercial_2
        {
            get { return _hora_preferente_visita_comercial_2; }
            set { if (_hora_preferente_visita_comercial_2 != value) { _hora_preferente_visita_comercial_2 = value; OnPropertyChanged("Hora_preferente_visita_comercial_2"); } }
        }
        private byte? _hora_preferente_visita_comercial_2;

        [DataMember]
        public string Ampliacion_horario_visita_comercial
        {
            get { return _ampliacion_horario_visita_comercial; }
            set { if (_ampliacion_horario_visita_comercial != value) { _ampliacion_horario_visita_comercial = value; OnPropertyChanged("Ampliacion_horario_visita_comercial"); } }
        }
        private string _ampliacion_horario_visita_comercial;

        [DataMember]
        public int? Frecuencia_preferente_visita_comercial
        {
            get { return _frecuencia_preferente_visita_comercial; }
            set { if (_frecuencia_preferente_visita_comercial != value) { _frecuencia_preferente_visita_comercial = value; OnPropertyChanged("Frecuencia_preferente_visita_comercial"); } }
        }
        private int? _frecuencia_preferente_visita_comercial;

        [DataMember]
        public string Comentarios_visita_comercial
        {
            get { return _comentarios_visita_comercial; }
            set { if (_comentarios_visita_comercial != value) { _comentarios_visita_comercial = value; OnPropertyChanged("Comentarios_visita_comercial"); } }
        }
        private string _comentarios_visita_comercial;

        /// <summary>
        /// This group mirrors the visita_comercial group member for member: a day string, two byte?
        /// values, a string, an int? and a comment string. The two groups are stored and notified
        /// independently.
        /// </summary>
        [DataMember]
        public string Dia_preferente_preventa_telf
        {
            get { return _dia_preferente_preventa_telf; }
            set { if (_dia_preferente_preventa_telf != value) { _dia_preferente_preventa_telf = value; OnPropertyChanged("Dia_preferente_preventa_telf"); } }
        }
        private string _dia_preferente_preventa_telf;

        [DataMember]
        public byte? Hora_preferente_preventa_telf_1
        {
            get { return _hora_preferente_preventa_telf_1; }
            set { if (_hora_preferente_preventa_telf_1 != value) { _hora_preferente_preventa_telf_1 = value; OnPropertyChanged("Hora_preferente_preventa_telf_1"); } }
        }
        private byte? _hora_preferente_preventa_telf_1;

        [DataMember]
        public byte? Hora_preferente_preventa_telf_2
        {
            get { return _hora_preferente_preventa_telf_2; }
            set { if (_hora_preferente_preventa_telf_2 != value) { _hora_preferente_preventa_telf_2 = value; OnPropertyChanged("Hora_preferente_preventa_telf_2"); } }
        }
        private byte? _hora_preferente_preventa_telf_2;

        [DataMember]
        public string Ampliacion_horario_preventa_telf
        {
            get { return _ampliacion_horario_preventa_telf; }
            set { if (_ampliacion_horario_preventa_telf != value) { _ampliacion_horario_preventa_telf = value; OnPropertyChanged("Ampliacion_horario_preventa_telf"); } }
        }
        private string _ampliacion_horario_preventa_telf;

        [DataMember]
        public int? Frecuencia_preferente_preventa_telf
        {
            get { return _frecuencia_preferente_preventa_telf; }
            set { if (_frecuencia_preferente_preventa_telf != value) { _frecuencia_preferente_preventa_telf = value; OnPropertyChanged("Frecuencia_preferente_preventa_telf"); } }
        }
        private int? _frecuencia_preferente_preventa_telf;

        [DataMember]
        public string Comentarios_preventa_telf
        {
            get { return _comentarios_preventa_telf; }
            set { if (_comentarios_preventa_telf != value) { _comentarios_preventa_telf = value; OnPropertyChanged("Comentarios_preventa_telf"); } }
        }
        private string _comentarios_preventa_telf;

        /// <summary>
        /// Representante_master is a plain bool; storing true has no effect beyond the usual
        /// notification.
        /// </summary>
        [DataMember]
        public bool Representante_master
        {
            get { return _representante_master; }
            set { if (_representante_master != value) { _representante_master = value; OnPropertyChanged("Representante_master"); } }
        }
        private bool _representante_master;

        [DataMember]
        public short? Mail_port
        {
            get { return _mail_port; }
            set { if (_mail_port != value) { _mail_port = value; OnPropertyChanged("Mail_port"); } }
        }
        private short? _mail_port;

        [DataMember]
        public string Mail_host
        {
            get { return _mail_host; }
            set { if (_mail_host != value) { _mail_host = value; OnPropertyChanged("Mail_host"); } }
        }
        private string _mail_host;

        [DataMember]
        public string Mail_username
        {
            get { return _mail_username; }
            set { if (_mail_username != value) { _mail_username = value; OnPropertyChanged("Mail_username"); } }
        }
        private string _mail_username;

        [DataMember]
        public string Mail_password
        {
            get { return _mail_password; }
            set { if (_mail_password != value) { _mail_password = value; OnPropertyChanged("Mail_password"); } }
        }
        private string _mail_password;

        [DataMember]
        public bool? Mail_servidor_conexion_segura
        {
            get { return _mail_servidor_conexion_segura; }
            set { if (_mail_servidor_conexion_segura != value) { _mail_servidor_conexion_segura = value; OnPropertyChanged("Mail_servidor_conexion_segura"); } }
        }
        private bool? _mail_servidor_conexion_segura;

        /// <summary>
        /// Mails_envio_prepedidos_online is a single string compared as a whole; any splitting into
        /// parts happens outside this class.
        /// </summary>
        [DataMember]
        public string Mails_envio_prepedidos_online
        {
            get { return _mails_envio_prepedidos_online; }
            set { if (_mails_envio_prepedidos_online != value) { _mails_envio_prepedidos_online = value; OnPropertyChanged("Mails_envio_prepedidos_online"); } }
        }
        private string _mails_envio_prepedidos_online;

        [DataMember]
        public string CodigoNewsletter
        {
            get { return _codigoNewsletter; }
            set { if (_codigoNewsletter != value) { _codigoNewsletter = value; OnPropertyChanged("CodigoNewsletter"); } }
        }
        private string _codigoNewsletter;

        /// <summary>
        /// Notas_internas, Notas and Notas_albaranes_facturas are three independent text members;
        /// none is copied into another.
        /// </summary>
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } }
        }
        private string _notas_internas;

        [DataMember]
        public string Fk_codigo_transportista_agrupado
        {
            get { return _fk_codigo_transportista_agrupado; }
            set { if (_fk_codigo_transportista_agrupado != value) { _fk_codigo_transportista_agrupado = value; OnPropertyChanged("Fk_codigo_transportista_agrupado"); } }
        }
        private string _fk_codigo_transportista_agrupado;

        /// <summary>
        /// Precio_liquidacion_transportista is a decimal? compared by value, so assigning 1.50m
        /// over 1.5m raises nothing. It is unrelated to Fk_codigo_transportista_agrupado, declared
        /// just above.
        /// </summary>
        [DataMember]
        public decimal? Precio_liquidacion_transportista
        {
            get { return _precio_liquidacion_transportista; }
            set { if (_precio_liquidacion_transportista != value) { _precio_liquidacion_transportista = value; OnPropertyChanged("Precio_liquidacion_transportista"); } }
        }
        private decimal? _precio_liquidacion_transportista;

        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set { if (_fk_empresa != value) { _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } }
        }
        private int? _fk_empresa;

        /// <summary>
        /// Mod_190_clave_percepcion and Mod_190_subclave_percepcion are independent strings; a
        /// subclave may be stored with no clave.
        /// </summary>
        [DataMember]
        public string Mod_190_clave_percepcion
        {
            get { return _mod_190_clave_percepcion; }
            set { if (_mod_190_clave_percepcion != value) { _mod_190_clave_percepcion = value; OnPropertyChanged("Mod_190_clave_percepcion"); } }
        }
        private string _mod_190_clave_percepcion;

        [DataMember]
        public string Mod_190_subclave_percepcion
        {
            get { return _mod_190_subclave_percepcion; }
            set { if (_mod_190_subclave_percepcion != value) { _mod_190_subclave_percepcion = value; OnPropertyChanged("Mod_190_subclave_percepcion"); } }
        }
        private string _mod_190_subclave_percepcion;

        /// <summary>
        /// Fk_grupo_comision_cliente and Fk_grupo_comision_proveedor are separate short? keys, set
        /// without reference to the Cliente and Proveedor flags.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_comision_cliente
        {
            get { return _fk_grupo_comision_cliente; }
            set { if (_fk_grupo_comision_cliente != value) { _fk_grupo_comision_cliente = value; OnPropertyChanged("Fk_grupo_comision_cliente"); } }
        }
        private short? _fk_grupo_comision_cliente;

        [DataMember]
        public short? Fk_grupo_comision_proveedor
        {
            get { return _fk_grupo_comision_proveedor; }
            set { if (_fk_grupo_comision_proveedor != value) { _fk_grupo_comision_proveedor = value; OnPropertyChanged("Fk_grupo_comision_proveedor"); } }
        }
        private short? _fk_grupo_comision_proveedor;

        /// <summary>
        /// Auto_gen_ped_venta_si_ped_compra is only stored. Assigning it triggers nothing beyond
        /// the usual state change, event and PuedeCerrar reset.
        /// </summary>
        [DataMember]
        public bool? Auto_gen_ped_venta_si_ped_compra
        {
            get { return _auto_gen_ped_venta_si_ped_compra; }
            set { if (_auto_gen_ped_venta_si_ped_compra != value) { _auto_gen_ped_venta_si_ped_compra = value; OnPropertyChanged("Auto_gen_ped_venta_si_ped_compra"); } }
        }
        private bool? _auto_gen_ped_venta_si_ped_compra;

        [DataMember]
        public bool? No_confidencial
        {
            get { return _no_confidencial; }
            set { if (_no_confidencial != value) { _no_confidencial = value; OnPropertyChanged("No_confidencial"); } }
        }
        private bool? _no_confidencial;

        [DataMember]
        public int? Dias_entrega_ped_compra
        {
            get { return _dias_entrega_ped_compra; }
            set { if (_dias_entrega_ped_compra != value) { _dias_entrega_ped_compra = value; OnPropertyChanged("Dias_entrega_ped_compra"); } }
        }
        private int? _dias_entrega_ped_compra;

        [DataMember]
        public short? Fk_do
        {
            get { return _fk_do; }
            set { if (_fk_do != value) { _fk_do = value; OnPropertyChanged("Fk_do"); } }
        }
        private short? _fk_do;

        /// <summary>
        /// Expedientes_auditor and Expedientes_auditor_master are independent bool? flags; the
        /// second may be true while the first is false or null.
        /// </summary>
        [DataMember]
        public bool? Expedientes_auditor
        {
            get { return _expedientes_auditor; }
            set { if (_expedientes_auditor != value) { _expedientes_auditor = value; OnPropertyChanged("Expedientes_auditor"); } }
        }
        private bool? _expedientes_auditor;

        [DataMember]
        public bool? Expedientes_auditor_master
        {
            get { return _expedientes_auditor_master; }
            set { if (_expedientes_auditor_master != value) { _expedientes_auditor_master = value; OnPropertyChanged("Expedientes_auditor_master"); } }
        }
        private bool? _expedientes_auditor_master;

        /// <summary>
        /// Transporte_nuestro is a bool? with no effect on Fk_transportista_habitual or
        /// Matricula_habitual; each is stored on its own.
        /// </summary>
        [DataMember]
        public bool? Transporte_nuestro
        {
            get { return _transporte_nuestro; }
            set { if (_transporte_nuestro != value) { _transporte_nuestro = value; OnPropertyChanged("Transporte_nuestro"); } }
        }
        private bool? _transporte_nuestro;

        [DataMember]
        public string Codigo_plant_precios_cosecha
        {
            get { return _codigo_plant_precios_cosecha; }
            set { if (_codigo_plant_precios_cosecha != value) { _codigo_plant_precios_cosecha = value; OnPropertyChanged("Codigo_plant_precios_cosecha"); } }
        }
        private string _codigo_plant_precios_cosecha;

        [DataMember]
        public string Apellido1_rep_legal
        {
            get { return _apellido1_rep_legal; }
            set { if (_apellido1_rep_legal != value) { _apellido1_rep_legal = value; OnPropertyChanged("Apellido1_rep_legal"); } }
        }
        private string _apellido1_rep_legal;

        [DataMember]
        public string Apellido2_rep_legal
        {
            get { return _apellido2_rep_legal; }
            set { if (_apellido2_rep_legal != value) { _apellido2_rep_legal = value; OnPropertyChanged("Apellido2_rep_legal"); } }
        }
        private string _apellido2_rep_legal;

        [DataMember]
        public byte? Sexo_rep_legal
        {
            get { return _sexo_rep_legal; }
            set { if (_sexo_rep_legal != value) { _sexo_rep_legal = value; OnPropertyChanged("Sexo_rep_legal"); } }
        }
        private byte? _sexo_rep_legal;

        /// <summary>
        /// Fk_codigo_socio and Fk_codigo_transportista are strings independent of the Socio and
        /// Transportista flags. A value here does not set those flags, and clearing the flags does
        /// not erase these keys.
        /// </summary>
        [DataMember]
        public string Fk_codigo_cooperativa
        {
            get { return _fk_codigo_cooperativa; }
            set { if (_fk_codigo_cooperativa != value) { _fk_codigo_cooperativa = value; OnPropertyChanged("Fk_codigo_cooperativa"); } }
        }
        private string _fk_codigo_cooperativa;

        [DataMember]
        public string Fk_codigo_socio
        {
            get { return _fk_codigo_socio; }
            set { if (_fk_codigo_socio != value) { _fk_codigo_socio = value; OnPropertyChanged("Fk_codigo_socio"); } }
        }
        private string _fk_codigo_socio;

        [DataMember]
        public string Fk_codigo_transportista
        {
            get { return _fk_codigo_transportista; }
            set { if (_fk_codigo_transportista != value) { _fk_codigo_transportista = value; OnPropertyChanged("Fk_codigo_transportista"); } }
        }
        private string _fk_codigo_transportista;

        [DataMember]
        public bool? Newsletter_wc
        {
            get { return _newsletter_wc; }
            set { if (_newsletter_wc != value) { _newsletter_wc = value; OnPropertyChanged("Newsletter_wc"); } }
        }
        private bool? _newsletter_wc;

        /// <summary>
        /// No_efectuar_liq_inmediata and Fk_forma_pago_liq_inmediata are not linked; the key may be
        /// set while the flag is true, false or null.
        /// </summary>
        [DataMember]
        public bool? No_efectuar_liq_inmediata
        {
            get { return _no_efectuar_liq_inmediata; }
            set { if (_no_efectuar_liq_inmediata != value) { _no_efectuar_liq_inmediata = value; OnPropertyChanged("No_efectuar_liq_inmediata"); } }
        }
        private bool? _no_efectuar_liq_inmediata;

        [DataMember]
        public int? Fk_forma_pago_liq_inmediata
        {
            get { return _fk_forma_pago_liq_inmediata; }
            set { if (_fk_forma_pago_liq_inmediata != value) { _fk_forma_pago_liq_inmediata = value; OnPropertyChanged("Fk_forma_pago_liq_inmediata"); } }
        }
        private int? _fk_forma_pago_liq_inmediata;

        /// <summary>
        /// Emcs_idioma, Emcs_Tipo_emcs and the two Emcs_tipo_destino strings are four separate
        /// members, and ventas_habitual_emcs is a further, unrelated bool.
        /// </summary>
        [DataMember]
        public string Emcs_idioma
        {
            get { return _emcs_idioma; }
            set { if (_emcs_idioma != value) { _emcs_idioma = value; OnPropertyChanged("Emcs_idioma"); } }
        }
        private string _emcs_idioma;

        [DataMember]
        public byte? Emcs_Tipo_emcs
        {
            get { return _emcs_Tipo_emcs; }
            set { if (_emcs_Tipo_emcs != value) { _emcs_Tipo_emcs = value; OnPropertyChanged("Emcs_Tipo_emcs"); } }
        }
        private byte? _emcs_Tipo_emcs;

        [DataMember]
        public string Emcs_tipo_destino_interno
        {
            get { return _emcs_tipo_destino_interno; }
            set { if (_emcs_tipo_destino_interno != value) { _emcs_tipo_destino_interno = value; OnPropertyChanged("Emcs_tipo_destino_interno"); } }
        }
        private string _emcs_tipo_destino_interno;

        [DataMember]
        public string Emcs_tipo_destino_intra
        {
            get { return _emcs_tipo_destino_intra; }
            set { if (_emcs_tipo_destino_intra != value) { _emcs_tipo_destino_intra = value; OnPropertyChanged("Emcs_tipo_destino_intra"); } }
        }
        private string _emcs_tipo_destino_intra;

        /// <summary>
        /// Dia_pago_prov1 to Dia_pago_prov3 match Dia_pago1 to Dia_pago3 in type and in their lack
        /// of checks. The two triples are never compared with each other.
        /// </summary>
        [DataMember]
        public byte? Dia_pago_prov1
        {
            get { return _dia_pago_prov1; }
            set { if (_dia_pago_prov1 != value) { _dia_pago_prov1 = value; OnPropertyChanged("Dia_pago_prov1"); } }
        }
        private byte? _dia_pago_prov1;

        [DataMember]
        public byte? Dia_pago_prov2
        {
            get { return _dia_pago_prov2; }
            set { if (_dia_pago_prov2 != value) { _dia_pago_prov2 = value; OnPropertyChanged("Dia_pago_prov2"); } }
        }
        private byte? _dia_pago_prov2;

        [DataMember]
        public byte? Dia_pago_prov3
        {
            get { return _dia_pago_prov3; }
            set { if (_dia_pago_prov3 != value) { _dia_pago_prov3 = value; OnPropertyChanged("Dia_pago_prov3"); } }
        }
        private byte? _dia_pago_prov3;

        [DataMember]
        public string Punto_operacional
        {
            get { return _punto_operacional; }
            set { if (_punto_operacional != value) { _punto_operacional = value; OnPropertyChanged("Punto_operacional"); } }
        }
        private string _punto_operacional;

        /// <summary>
        /// The capital C in Fk_Centro is carried into the backing field and into the notification
        /// literal, so listeners must use that exact casing.
        /// </summary>
        [DataMember]
        public int? Fk_Centro
        {
            get { return _fk_Centro; }
            set { if (_fk_Centro != value) { _fk_Centro = value; OnPropertyChanged("Fk_Centro"); } }
        }
        private int? _fk_Centro;

        /// <summary>
        /// Generar_edi_hoja_carga and Enviar_edi_hoja_carga are separate bool? flags, and
        /// Transformar_lote_edi is a byte?. Nothing here requires one to be set before another.
        /// </summary>
        [DataMember]
        public bool? Generar_edi_hoja_carga
        {
            get { return _generar_edi_hoja_carga; }
            set { if (_generar_edi_hoja_carga != value) { _generar_edi_hoja_carga = value; OnPropertyChanged("Generar_edi_hoja_carga"); } }
        }
        private bool? _generar_edi_hoja_carga;

        [DataMember]
        public string Codigo_ropo
        {
            get { return _codigo_ropo; }
            set { if (_codigo_ropo != value) { _codigo_ropo = value; OnPropertyChanged("Codigo_ropo"); } }
        }
        private string _codigo_ropo;

        [DataMember]
        public byte? Tipo_etiqueta_palet
        {
            get { return _tipo_etiqueta_palet; }
            set { if (_tipo_etiqueta_palet != value) { _tipo_etiqueta_palet = value; OnPropertyChanged("Tipo_etiqueta_palet"); } }
        }
        private byte? _tipo_etiqueta_palet;

        [DataMember]
        public bool? Usuario_intranet
        {
            get { return _usuario_intranet; }
            set { if (_usuario_intranet != value) { _usuario_intranet = value; OnPropertyChanged("Usuario_intranet"); } }
        }
        private bool? _usuario_intranet;

        [DataMember]
        public string Fk_contacto_admin
        {
            get { return _fk_contacto_admin; }
            set { if (_fk_contacto_admin != value) { _fk_contacto_admin = value; OnPropertyChanged("Fk_contacto_admin"); } }
        }
        private string _fk_contacto_admin;

        [DataMember]
        public string Usuario_web
        {
            get { return _usuario_web; }
            set { if (_usuario_web != value) { _usuario_web = value; OnPropertyChanged("Usuario_web"); } }
        }
        private string _usuario_web;

        /// <summary>
        /// Elaborador, Envasador, Comercializador and Certificador are further independent bool?
        /// flags. Certificador is not linked to Entidad_certificadora or Entidad.
        /// </summary>
        [DataMember]
        public bool? Elaborador
        {
            get { return _elaborador; }
            set { if (_elaborador != value) { _elaborador = value; OnPropertyChanged("Elaborador"); } }
        }
        private bool? _elaborador;

        [DataMember]
        public bool? Envasador
        {
            get { return _envasador; }
            set { if (_envasador != value) { _envasador = value; OnPropertyChanged("Envasador"); } }
        }
        private bool? _envasador;

        [DataMember]
        public bool? Comercializador
        {
            get { return _comercializador; }
            set { if (_comercializador != value) { _comercializador = value; OnPropertyChanged("Comercializador"); } }
        }
        private bool? _comercializador;

        /// <summary>
        /// Fecha_modificacion_web is separate from Fecha_modificacion, and neither is stamped
        /// automatically.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion_web
        {
            get { return _fecha_modificacion_web; }
            set { if (_fecha_modificacion_web != value) { _fecha_modificacion_web = value; OnPropertyChanged("Fecha_modificacion_web"); } }
        }
        private DateTime? _fecha_modificacion_web;

        [DataMember]
        public string Registro_sanitario
        {
            get { return _registro_sanitario; }
            set { if (_registro_sanitario != value) { _registro_sanitario = value; OnPropertyChanged("Registro_sanitario"); } }
        }
        private string _registro_sanitario;

        [DataMember]
        public bool? Certificador
        {
            get { return _certificador; }
            set { if (_certificador != value) { _certificador = value; OnPropertyChanged("Certificador"); } }
        }
        private bool? _certificador;

        [DataMember]
        public string Entidad_certificadora
        {
            get { return _entidad_certificadora; }
            set { if (_entidad_certificadora != value) { _entidad_certificadora = value; OnPropertyChanged("Entidad_certificadora"); } }
        }
        private string _entidad_certificadora;

        /// <summary>
        /// Codigos_ean is a single string compared as a whole; any list format inside it is handled
        /// elsewhere.
        /// </summary>
        [DataMember]
        public string Codigos_ean
        {
            get { return _codigos_ean; }
            set { if (_codigos_ean != value) { _codigos_ean = value; OnPropertyChanged("Codigos_ean"); } }
        }
        private string _codigos_ean;

        [DataMember]
        public bool? Enviar_edi_hoja_carga
        {
            get { return _enviar_edi_hoja_carga; }
            set { if (_enviar_edi_hoja_carga != value) { _enviar_edi_hoja_carga = value; OnPropertyChanged("Enviar_edi_hoja_carga"); } }
        }
        private bool? _enviar_edi_hoja_carga;

        [DataMember]
        public byte? Transformar_lote_edi
        {
            get { return _transformar_lote_edi; }
            set { if (_transformar_lote_edi != value) { _transformar_lote_edi = value; OnPropertyChanged("Transformar_lote_edi"); } }
        }
        private byte? _transformar_lote_edi;

        /// <summary>
        /// The four Nombre_etiqueta_ strings are separate. The suffixed variants do not fall back
        /// to Nombre_etiqueta_caja or Nombre_etiqueta_palet when null.
        /// </summary>
        [DataMember]
        public string Nombre_etiqueta_caja
        {
            get { return _nombre_etiqueta_caja; }
            set { if (_nombre_etiqueta_caja != value) { _nombre_etiqueta_caja = value; OnPropertyChanged("Nombre_etiqueta_caja"); } }
        }
        private string _nombre_etiqueta_caja;

        [DataMember]
        public string Nombre_etiqueta_palet
        {
            get { return _nombre_etiqueta_palet; }
            set { if (_nombre_etiqueta_palet != value) { _nombre_etiqueta_palet = value; OnPropertyChanged("Nombre_etiqueta_palet"); } }
        }
        private string _nombre_etiqueta_palet;

        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft
        {
            get { return _nombre_etiqueta_caja_clarisoft; }
            set { if (_nombre_etiqueta_caja_clarisoft != value) { _nombre_etiqueta_caja_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_caja_clarisoft"); } }
        }
        private string _nombre_etiqueta_caja_clarisoft;

        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft
        {
            get { return _nombre_etiqueta_palet_clarisoft; }
            set { if (_nombre_etiqueta_palet_clarisoft != value) { _nombre_etiqueta_palet_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_palet_clarisoft"); } }
        }
        private string _nombre_etiqueta_palet_clarisoft;

        [DataMember]
        public bool? Dtos_monedero
        {
            get { return _dtos_monedero; }
            set { if (_dtos_monedero != value) { _dtos_monedero = value; OnPropertyChanged("Dtos_monedero"); } }
        }
        private bool? _dtos_monedero;

        /// <summary>
        /// Latitud and Longitud are decimal? values with no range check. Because decimal equality
        /// ignores scale, replacing 40.5m with 40.50m raises nothing and the stored scale is kept.
        /// </summary>
        [DataMember]
        public decimal? Latitud
        {
            get { return _latitud; }
            set { if (_latitud != value) { _latitud = value; OnPropertyChanged("Latitud"); } }
        }
        private decimal? _latitud;

        [DataMember]
        public decimal? Longitud
        {
            get { return _longitud; }
            set { if (_longitud != value) { _longitud = value; OnPropertyChanged("Longitud"); } }
        }
        private decimal? _longitud;

        /// <summary>
        /// Fecha_cad_op_agri_eco is not compared with today or tied to Op_agricultura_eco; each is
        /// stored independently.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cad_op_agri_eco
        {
            get { return _fecha_cad_op_agri_eco; }
            set { if (_fecha_cad_op_agri_eco != value) { _fecha_cad_op_agri_eco = value; OnPropertyChanged("Fecha_cad_op_agri_eco"); } }
        }
        private DateTime? _fecha_cad_op_agri_eco;

        [DataMember]
        public string Firmafy_nombre
        {
            get { return _firmafy_nombre; }
            set { if (_firmafy_nombre != value) { _firmafy_nombre = value; OnPropertyChanged("Firmafy_nombre"); } }
        }
        private string _firmafy_nombre;

        [DataMember]
        public string Firmafy_nif
        {
            get { return _firmafy_nif; }
            set { if (_firmafy_nif != value) { _firmafy_nif = value; OnPropertyChanged("Firmafy_nif"); } }
        }
        private string _firmafy_nif;

        [DataMember]
        public string Firmafy_cargo
        {
            get { return _firmafy_cargo; }
            set { if (_firmafy_cargo != value) { _firmafy_cargo = value; OnPropertyChanged("Firmafy_cargo"); } }
        }
        private string _firmafy_cargo;

        [DataMember]
        public string Firmafy_email
        {
            get { return _firmafy_email; }
            set { if (_firmafy_email != value) { _firmafy_email = value; OnPropertyChanged("Firmafy_email"); } }
        }
        private string _firmafy_email;

        [DataMember]
        public string Firmafy_telefono
        {
            get { return _firmafy_telefono; }
            set { if (_firmafy_telefono != value) { _firmafy_telefono = value; OnPropertyChanged("Firmafy_telefono"); } }
        }
        private string _firmafy_telefono;

        [DataMember]
        public byte? Firmafy_tipo_notificacion
        {
            get { return _firmafy_tipo_notificacion; }
            set { if (_firmafy_tipo_notificacion != value) { _firmafy_tipo_notificacion = value; OnPropertyChanged("Firmafy_tipo_notificacion"); } }
        }
        private byte? _firmafy_tipo_notificacion;

        [DataMember]
        public string Firmafy_cif
        {
            get { return _firmafy_cif; }
            set { if (_firmafy_cif != value) { _firmafy_cif = value; OnPropertyChanged("Firmafy_cif"); } }
        }
        private string _firmafy_cif;

        [DataMember]
        public string Firmafy_empresa
        {
            get { return _firmafy_empresa; }
            set { if (_firmafy_empresa != value) { _firmafy_empresa = value; OnPropertyChanged("Firmafy_empresa"); } }
        }
        private string _firmafy_empresa;

        /// <summary>
        /// Lote_km0_prioritario and No_facturar are independent bool? flags. This class gives
        /// neither any effect beyond being stored and notified.
        /// </summary>
        [DataMember]
        public bool? Lote_km0_prioritario
        {
            get { return _lote_km0_prioritario; }
            set { if (_lote_km0_prioritario != value) { _lote_km0_prioritario = value; OnPropertyChanged("Lote_km0_prioritario"); } }
        }
        private bool? _lote_km0_prioritario;

        [DataMember]
        public bool? No_facturar
        {
            get { return _no_facturar; }
            set { if (_no_facturar != value) { _no_facturar = value; OnPropertyChanged("No_facturar"); } }
        }
        private bool? _no_facturar;

        /// <summary>
        /// Tarifas_permitidas is one string. The byte? tarifa members are not checked against it,
        /// so a Tarifa_habitual missing from this text is still accepted.
        /// </summary>
        [DataMember]
        public string Tarifas_permitidas
        {
            get { return _tarifas_permitidas; }
            set { if (_tarifas_permitidas != value) { _tarifas_permitidas = value; OnPropertyChanged("Tarifas_permitidas"); } }
        }
        private string _tarifas_permitidas;

        [DataMember]
        public DateTime? Fecha_cambio_pw_web
        {
            get { return _fecha_cambio_pw_web; }
            set { if (_fecha_cambio_pw_web != value) { _fecha_cambio_pw_web = value; OnPropertyChanged("Fecha_cambio_pw_web"); } }
        }
        private DateTime? _fecha_cambio_pw_web;

        [DataMember]
        public string Notas_albaranes_facturas
        {
            get { return _notas_albaranes_facturas; }
            set { if (_notas_albaranes_facturas != value) { _notas_albaranes_facturas = value; OnPropertyChanged("Notas_albaranes_facturas"); } }
        }
        private string _notas_albaranes_facturas;

        /// <summary>
        /// Fecha_ultima_liq_intereses, Fk_cc_intereses and Intereses_sin_irpf are set separately;
        /// nothing advances the date when the others change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_ultima_liq_intereses
        {
            get { return _fecha_ultima_liq_intereses; }
            set { if (_fecha_ultima_liq_intereses != value) { _fecha_ultima_liq_intereses = value; OnPropertyChanged("Fecha_ultima_liq_intereses"); } }
        }
        private DateTime? _fecha_ultima_liq_intereses;

        [DataMember]
        public string Fk_cc_intereses
        {
            get { return _fk_cc_intereses; }
            set { if (_fk_cc_intereses != value) { _fk_cc_intereses = value; OnPropertyChanged("Fk_cc_intereses"); } }
        }
        private string _fk_cc_intereses;

        [DataMember]
        public bool? Intereses_sin_irpf
        {
            get { return _intereses_sin_irpf; }
            set { if (_intereses_sin_irpf != value) { _intereses_sin_irpf = value; OnPropertyChanged("Intereses_sin_irpf"); } }
        }
        private bool? _intereses_sin_irpf;

        /// <summary>
        /// The seven Ropo_propietario_ strings are separate from Codigo_ropo and from each other.
        /// None is validated or defaulted here.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_razon_fiscal
        {
            get { return _ropo_propietario_razon_fiscal; }
            set { if (_ropo_propietario_razon_fiscal != value) { _ropo_propietario_razon_fiscal = value; OnPropertyChanged("Ropo_propietario_razon_fiscal"); } }
        }
        private string _ropo_propietario_razon_fiscal;

        [DataMember]
        public string Ropo_propietario_direccion
        {
            get { return _ropo_propietario_direccion; }
            set { if (_ropo_propietario_direccion != value) { _ropo_propietario_direccion = value; OnPropertyChanged("Ropo_propietario_direccion"); } }
        }
        private string _ropo_propietario_direccion;

        [DataMember]
        public string Ropo_propietario_email
        {
            get { return _ropo_propietario_email; }
            set { if (_ropo_propietario_email != value) { _ropo_propietario_email = value; OnPropertyChanged("Ropo_propietario_email"); } }
        }
        private string _ropo_propietario_email;

        [DataMember]
        public string Ropo_propietario_telefono
        {
            get { return _ropo_propietario_telefono; }
            set { if (_ropo_propietario_telefono != value) { _ropo_propietario_telefono = value; OnPropertyChanged("Ropo_propietario_telefono"); } }
        }
        private string _ropo_propietario_telefono;

        [DataMember]
        public string Ropo_propietario_codigo_postal
        {
            get { return _ropo_propietario_codigo_postal; }
            set { if (_ropo_propietario_codigo_postal != value) { _ropo_propietario_codigo_postal = value; OnPropertyChanged("Ropo_propietario_codigo_postal"); } }
        }
        private string _ropo_propietario_codigo_postal;

        [DataMember]
        public string Ropo_propietario_municipio
        {
            get { return _ropo_propietario_municipio; }
            set { if (_ropo_propietario_municipio != value) { _ropo_propietario_municipio = value; OnPropertyChanged("Ropo_propietario_municipio"); } }
        }
        private string _ropo_propietario_municipio;

        [DataMember]
        public string Ropo_propietario_pais
        {
            get { return _ropo_propietario_pais; }
            set { if (_ropo_propietario_pais != value) { _ropo_propietario_pais = value; OnPropertyChanged("Ropo_propietario_pais"); } }
        }
        private string _ropo_propietario_pais;

        [DataMember]
        public bool? Albaran_tpv_imp_alt
        {
            get { return _albaran_tpv_imp_alt; }
            set { if (_albaran_tpv_imp_alt != value) { _albaran_tpv_imp_alt = value; OnPropertyChanged("Albaran_tpv_imp_alt"); } }
        }
        private bool? _albaran_tpv_imp_alt;

        /// <summary>
        /// Matricula_habitual, Conductor_nombre_habitual and Conductor_dni_habitual are free
        /// strings stored independently, with no format check.
        /// </summary>
        [DataMember]
        public string Matricula_habitual
        {
            get { return _matricula_habitual; }
            set { if (_matricula_habitual != value) { _matricula_habitual = value; OnPropertyChanged("Matricula_habitual"); } }
        }
        private string _matricula_habitual;

        [DataMember]
        public string Conductor_nombre_habitual
        {
            get { return _conductor_nombre_habitual; }
            set { if (_conductor_nombre_habitual != value) { _conductor_nombre_habitual = value; OnPropertyChanged("Conductor_nombre_habitual"); } }
        }
        private string _conductor_nombre_habitual;

        [DataMember]
        public string Conductor_dni_habitual
        {
            get { return _conductor_dni_habitual; }
            set { if (_conductor_dni_habitual != value) { _conductor_dni_habitual = value; OnPropertyChanged("Conductor_dni_habitual"); } }
        }
        private string _conductor_dni_habitual;

        /// <summary>
        /// Fk_serie_fs and Fk_serie_rec_fs behave like the other series keys: an unset one stays
        /// null rather than inheriting a value.
        /// </summary>
        [DataMember]
        public string Fk_serie_fs
        {
            get { return _fk_serie_fs; }
            set { if (_fk_serie_fs != value) { _fk_serie_fs = value; OnPropertyChanged("Fk_serie_fs"); } }
        }
        private string _fk_serie_fs;

        [DataMember]
        public string Fk_serie_rec_fs
        {
            get { return _fk_serie_rec_fs; }
            set { if (_fk_serie_rec_fs != value) { _fk_serie_rec_fs = value; OnPropertyChanged("Fk_serie_rec_fs"); } }
        }
        private string _fk_serie_rec_fs;

        /// <summary>
        /// The four Gln_ strings are independent and unchecked; each holds exactly what was
        /// assigned.
        /// </summary>
        [DataMember]
        public string Gln_destino_mensaje
        {
            get { return _gln_destino_mensaje; }
            set { if (_gln_destino_mensaje != value) { _gln_destino_mensaje = value; OnPropertyChanged("Gln_destino_mensaje"); } }
        }
        private string _gln_destino_mensaje;

        [DataMember]
        public string Gln_pagador
        {
            get { return _gln_pagador; }
            set { if (_gln_pagador != value) { _gln_pagador = value; OnPropertyChanged("Gln_pagador"); } }
        }
        private string _gln_pagador;

        [DataMember]
        public string Gln_factura
        {
            get { return _gln_factura; }
            set { if (_gln_factura != value) { _gln_factura = value; OnPropertyChanged("Gln_factura"); } }
        }
        private string _gln_factura;

        [DataMember]
        public string Gln_departamento
        {
            get { return _gln_departamento; }
            set { if (_gln_departamento != value) { _gln_departamento = value; OnPropertyChanged("Gln_departamento"); } }
        }
        private string _gln_departamento;

        [DataMember]
        public bool? No_calcular_otros_impuestos_pv
        {
            get { return _no_calcular_otros_impuestos_pv; }
            set { if (_no_calcular_otros_impuestos_pv != value) { _no_calcular_otros_impuestos_pv = value; OnPropertyChanged("No_calcular_otros_impuestos_pv"); } }
        }
        private bool? _no_calcular_otros_impuestos_pv;

        /// <summary>
        /// Activar_envio_seres does not gate Formato_envio_seres at the end, which is a
        /// non-nullable byte starting at 0 whatever this flag holds.
        /// </summary>
        [DataMember]
        public bool? Activar_envio_seres
        {
            get { return _activar_envio_seres; }
            set { if (_activar_envio_seres != value) { _activar_envio_seres = value; OnPropertyChanged("Activar_envio_seres"); } }
        }
        private bool? _activar_envio_seres;

        [DataMember]
        public string Codigo_bp_SAP
        {
            get { return _codigo_bp_SAP; }
            set { if (_codigo_bp_SAP != value) { _codigo_bp_SAP = value; OnPropertyChanged("Codigo_bp_SAP"); } }
        }
        private string _codigo_bp_SAP;

        [DataMember]
        public string Codigo_rea
        {
            get { return _codigo_rea; }
            set { if (_codigo_rea != value) { _codigo_rea = value; OnPropertyChanged("Codigo_rea"); } }
        }
        private string _codigo_rea;

        /// <summary>
        /// Fk_representante3 to Fk_representante5 extend the earlier slots with the same string
        /// type and the same lack of uniqueness checks.
        /// </summary>
        [DataMember]
        public string Fk_representante3
        {
            get { return _fk_representante3; }
            set { if (_fk_representante3 != value) { _fk_representante3 = value; OnPropertyChanged("Fk_representante3"); } }
        }
        private string _fk_representante3;

        [DataMember]
        public string Fk_representante4
        {
            get { return _fk_representante4; }
            set { if (_fk_representante4 != value) { _fk_representante4 = value; OnPropertyChanged("Fk_representante4"); } }
        }
        private string _fk_representante4;

        [DataMember]
        public string Fk_representante5
        {
            get { return _fk_representante5; }
            set { if (_fk_representante5 != value) { _fk_representante5 = value; OnPropertyChanged("Fk_representante5"); } }
        }
        private string _fk_representante5;

        /// <summary>
        /// The logo members compare by array reference, like Bloqueo. Editing bytes inside the
        /// stored array raises nothing, while assigning a fresh copy always notifies, even when its
        /// contents match.
        /// </summary>
        [DataMember]
        public byte[] Logo_etiqueta_palet
        {
            get { return _logo_etiqueta_palet; }
            set { if (_logo_etiqueta_palet != value) { _logo_etiqueta_palet = value; OnPropertyChanged("Logo_etiqueta_palet"); } }
        }
        private byte[] _logo_etiqueta_palet;

        [DataMember]
        public byte[] Logo_etiqueta_palet_largo
        {
            get { return _logo_etiqueta_palet_largo; }
            set { if (_logo_etiqueta_palet_largo != value) { _logo_etiqueta_palet_largo = value; OnPropertyChanged("Logo_etiqueta_palet_largo"); } }
        }
        private byte[] _logo_etiqueta_palet_largo;

        /// <summary>
        /// Venta_campo_su_ref_obligatoria is a non-nullable bool that starts false; storing it
        /// enforces nothing inside this class.
        /// </summary>
        [DataMember]
        public bool Venta_campo_su_ref_obligatoria
        {
            get { return _venta_campo_su_ref_obligatoria; }
            set { if (_venta_campo_su_ref_obligatoria != value) { _venta_campo_su_ref_obligatoria = value; OnPropertyChanged("Venta_campo_su_ref_obligatoria"); } }
        }
        private bool _venta_campo_su_ref_obligatoria;

        /// <summary>
        /// Cantidad_minima_pedido and Importe_minimo_pedido are separate decimal? values. No
        /// quantity or total is checked against them here, and null differs from 0m.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_minima_pedido
        {
            get { return _cantidad_minima_pedido; }
            set { if (_cantidad_minima_pedido != value) { _cantidad_minima_pedido = value; OnPropertyChanged("Cantidad_minima_pedido"); } }
        }
        private decimal? _cantidad_minima_pedido;

        [DataMember]
        public decimal? Importe_minimo_pedido
        {
            get { return _importe_minimo_pedido; }
            set { if (_importe_minimo_pedido != value) { _importe_minimo_pedido = value; OnPropertyChanged("Importe_minimo_pedido"); } }
        }
        private decimal? _importe_minimo_pedido;

        [DataMember]
        public byte? Canal_factura_electronica
        {
            get { return _canal_factura_electronica; }
            set { if (_canal_factura_electronica != value) { _canal_factura_electronica = value; OnPropertyChanged("Canal_factura_electronica"); } }
        }
        private byte? _canal_factura_electronica;

        /// <summary>
        /// The three Dir3_ strings are stored independently and are not required by
        /// Canal_factura_electronica or Admite_factura_electronica in this class.
        /// </summary>
        [DataMember]
        public string Dir3_oficina_contable
        {
            get { return _dir3_oficina_contable; }
            set { if (_dir3_oficina_contable != value) { _dir3_oficina_contable = value; OnPropertyChanged("Dir3_oficina_contable"); } }
        }
        private string _dir3_oficina_contable;

        [DataMember]
        public string Dir3_organo_gestor
        {
            get { return _dir3_organo_gestor; }
            set { if (_dir3_organo_gestor != value) { _dir3_organo_gestor = value; OnPropertyChanged("Dir3_organo_gestor"); } }
        }
        private string _dir3_organo_gestor;

        [DataMember]
        public string Dir3_unidad_tramitadora
        {
            get { return _dir3_unidad_tramitadora; }
            set { if (_dir3_unidad_tramitadora != value) { _dir3_unidad_tramitadora = value; OnPropertyChanged("Dir3_unidad_tramitadora"); } }
        }
        private string _dir3_unidad_tramitadora;

        /// <summary>
        /// Sin_deca is a non-nullable bool that starts false and, like the other plain flags,
        /// changes only when assigned.
        /// </summary>
        [DataMember]
        public bool Sin_deca
        {
            get { return _sin_deca; }
            set { if (_sin_deca != value) { _sin_deca = value; OnPropertyChanged("Sin_deca"); } }
        }
        private bool _sin_deca;

        [DataMember]
        public bool? Cliente_puntual_tpv
        {
            get { return _cliente_puntual_tpv; }
            set { if (_cliente_puntual_tpv != value) { _cliente_puntual_tpv = value; OnPropertyChanged("Cliente_puntual_tpv"); } }
        }
        private bool? _cliente_puntual_tpv;

        /// <summary>
        /// The last scalar member. Like Tipo_impresion_documentos it is a non-nullable byte, so an
        /// omitted member leaves 0 after deserialization.
        /// </summary>
        [DataMember]
        public byte Formato_envio_seres
        {
            get { return _formato_envio_seres; }
            set { if (_formato_envio_seres != value) { _formato_envio_seres = value; OnPropertyChanged("Formato_envio_seres"); } }
        }
        private byte _formato_envio_seres;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Central notifier for every scalar setter: it updates the tracker state, raises
        /// PropertyChanged and clears PuedeCerrar, in that order. Setters call it only after
        /// storing a different value, so each call reflects a real change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone, so a late property write neither turns a new
            // entity into Modified nor pulls a Deleted one back. The test does not consult
            // ChangeTrackingEnabled, so the state is written on every change whether tracking is
            // on or off.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Example: when Notas changes on a loaded entity whose state is neither Added nor
                // Deleted, the entity becomes Modified. A second change writes Modified again,
                // leaving the state unchanged.
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is null until someone subscribes, so raising the event without this
            // test would throw NullReferenceException on an entity nobody observes.
            if (_propertyChanged != null)
            {
                // Raised after the state update, so a handler that reads ChangeTracker.State
                // already sees Modified. It runs synchronously on the setter's thread. An
                // exception from a handler reaches the setter's caller with the field and state
                // already changed and PuedeCerrar not yet cleared.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared last, on every real change, Added and Deleted entities included. Nothing in
            // this class sets it back to true; that is left to code that assigns PuedeCerrar
            // directly.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched, so a change reported through it neither marks the entity Modified
        /// nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, as binding engines use, not as a public member of
        /// Representante. Its add and remove accessors forward to the private delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Adding the same handler twice subscribes it twice, so it runs twice per change; one
            // removal leaves one subscription in place.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private multicast delegate behind the interface event; subscribers accumulate here and
        /// are invoked in subscription order.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until the first read of ChangeTracker, or until its setter assigns a tracker, for
        /// example during deserialization.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// [DataMember] lets DataContractSerializer carry the tracker, and with it the object's
        /// state, along with the scalar members, while [XmlIgnore] keeps XmlSerializer from writing
        /// it. Because the class uses IsReference = true, a Representante reached twice in a graph
        /// is written once and referenced after that.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees that every read returns a non-null tracker with the
                // state handler already attached. This is what lets the setters and
                // OnPropertyChanged use ChangeTracker without null checks.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed right after creation, so state changes made through this tracker
                    // reach HandleObjectStateChanging from the first read onward.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker first stops it from calling
                // HandleObjectStateChanging on this entity after the swap; otherwise both trackers
                // could trigger ClearNavigationProperties. During deserialization, a tracker
                // created lazily by an earlier setter is replaced here by the incoming one.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null may be assigned and leaves no subscription. The next read of ChangeTracker
                // then builds a fresh tracker and subscribes to it.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Acts only on a move to Deleted, where it calls ClearNavigationProperties; every other
        /// new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True from the OnDeserializing callback until OnDeserialized, that is, while the
        /// serializer is assigning members. The private setter keeps other code from changing it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the serializer before it assigns any member of this instance.
            IsDeserializing = true;
        }

        /// <summary>
        /// DataContractSerializer builds the object without running constructors or field
        /// initializers. On a deserialized instance every field, including the one behind
        /// PuedeCerrar, therefore starts at its type default before members are assigned.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Reset before tracking is enabled, so IsDeserializing is already false when
            // ChangeTrackingEnabled becomes true.
            IsDeserializing = false;
            // Tracking is switched on only after all members are in place, so from here on the
            // Codigo guard refuses key changes unless the state is Added. The tracker read here is
            // the deserialized one, or a lazily created one if the payload carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called when the state moves to Deleted. Its body here is empty, so in this class
        /// deletion clears nothing; a derived type may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
