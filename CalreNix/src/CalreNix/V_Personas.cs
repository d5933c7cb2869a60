/*
 * Holds one row of person data as a flat, serializable object. Apart from ChangeTracker and
 * PuedeCerrar, each property setter takes the same path: compare the new value with the stored
 * one, store it, then call OnPropertyChanged. That method moves the change tracker to Modified
 * unless the state is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Codigo is
 * the one property guarded as a key, and it refuses changes while tracking is on outside the Added
 * state. The ChangeTracker is created on first use and wired so that a switch to Deleted calls
 * ClearNavigationProperties. The deserialization callbacks bracket IsDeserializing and switch
 * tracking on once all members are read, so the key guard is active from then on.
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
    /// With IsReference=true the DataContractSerializer writes each instance once and refers back
    /// to it by id when it occurs again, so shared or cyclic references to the same object survive
    /// a round trip. Only members marked [DataMember] go through that serializer, so PuedeCerrar
    /// and IsDeserializing are not carried across. [Serializable] separately opts the type into
    /// runtime formatters, which work on the fields themselves rather than on these attributes.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference=true)]
	public class V_Personas: IObjectWithChangeTracker, INotifyPropertyChanged
	{
	    /// <summary>
	    /// Starts true and is set to false by OnPropertyChanged whenever a setter stores a
	    /// different value. Nothing in this class sets it back to true, so code that saves or
	    /// discards the edits must reset it. Assigning it raises no notification and does not touch
	    /// the tracker. It has no [DataMember], and the DataContractSerializer builds objects
	    /// without running field initializers, so an instance it creates does not start with the
	    /// true set here.
	    /// </summary>
	    public bool PuedeCerrar { get; set; } = true;
    	/// <summary>
    	/// Codigo is the only property whose setter guards against change. With tracking enabled
    	/// and any state but Added, assigning a different value throws InvalidOperationException
    	/// before the field is written. The old value then stays, no PropertyChanged fires and
    	/// PuedeCerrar is left as it was. Example: a tracked entity in a non-Added state holding
    	/// "A" ignores "A" and throws on "B". In Added it accepts "B" and goes through
    	/// OnPropertyChanged, which leaves Added in place.
    	/// </summary>
    	[DataMember()]
		public string Codigo
		{
			get { return _codigo; }
			set
			{
			    // An equal value returns before the key guard is consulted, so reassigning the
			    // current key on a tracked entity never throws.
			    if (_codigo != value)
			    {
			        // Both conditions must hold for the exception. With ChangeTrackingEnabled
			        // false, any state permits a new key. OnDeserializedMethod sets that flag to
			        // true, so after deserialization only Added entities can change their key.
			        if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
			        {
			            throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
			        }
			        _codigo = value;
			        OnPropertyChanged("Codigo");
			 }
			}
		}
		private string _codigo;
	
		/// <summary>
		/// String properties use the string != operator, which compares ordinally and
		/// case-sensitively. Changing "abc" to "ABC" counts as a change; assigning an equal string
		/// held in a different instance does not. Null and the empty string differ, so clearing a
		/// value from null to "" still marks the entity Modified and clears PuedeCerrar.
		/// </summary>
		[DataMember()]
		public string NombreCompleto
		{
			get { return _nombreCompleto; }
			set
			{
			    // Skipping equal assignments keeps a re-bind or a reload of the same value from
			    // marking the entity Modified, notifying listeners or clearing PuedeCerrar.
			    if (_nombreCompleto != value)
			    {
			_nombreCompleto = value;
			        OnPropertyChanged("NombreCompleto");
			 }
			}
		}
		private string _nombreCompleto;
	
		/// <summary>
		/// No setter here trims, validates or limits length. Text arrives in the field exactly as
		/// assigned, leading or trailing spaces included, and a value that differs only in those
		/// spaces is a change.
		/// </summary>
		[DataMember()]
		public string Razon_social
		{
			get { return _razon_social; }
			set
			{
			    if (_razon_social != value)
			    {
			_razon_social = value;
			        OnPropertyChanged("Razon_social");
			 }
			}
		}
		private string _razon_social;
	
		/// <summary>
		/// Nullable&lt;bool&gt; uses lifted comparison, so null and false are distinct values.
		/// Going from null to false raises a change and marks the entity Modified, while null to
		/// null does nothing. Readers must handle three states, because the setter never folds null
		/// into false.
		/// </summary>
		[DataMember()]
		public Nullable<bool> Persona_juridica
		{
			get { return _persona_juridica; }
			set
			{
			    if (_persona_juridica != value)
			    {
			_persona_juridica = value;
			        OnPropertyChanged("Persona_juridica");
			 }
			}
		}
		private Nullable<bool> _persona_juridica;
	
		/// <summary>
		/// A plain bool field starts false, so assigning false to a fresh instance returns early
		/// with no notification and no state change; only true reaches OnPropertyChanged. The
		/// nullable flags behave differently: their first false moves away from null and does count
		/// as a change.
		/// </summary>
		[DataMember()]
		public bool Socio
		{
			get { return _socio; }
			set
			{
			    if (_socio != value)
			    {
			_socio = value;
			        OnPropertyChanged("Socio");
			 }
			}
		}
		private bool _socio;
	
		/// <summary>
		/// Tercero is nullable while Socio, Cliente and Proveedor next to it are plain bool. Code
		/// that copies one group into the other has to choose what null becomes, because the
		/// compiler will not convert bool? to bool implicitly.
		/// </summary>
		[DataMember()]
		public Nullable<bool> Tercero
		{
			get { return _tercero; }
			set
			{
			    if (_tercero != value)
			    {
			_tercero = value;
			        OnPropertyChanged("Tercero");
			 }
			}
		}
		private Nullable<bool> _tercero;
	
		/// <summary>
		/// The flags Socio, Tercero, Cliente, Proveedor, Transportista and Representante are set
		/// independently. No setter reads or adjusts another flag, so any combination, including
		/// all false or all true, is stored as assigned and raises one notification per flag that
		/// actually changes.
		/// </summary>
		[DataMember()]
		public bool Cliente
		{
			get { return _cliente; }
			set
			{
			    if (_cliente != value)
			    {
			_cliente = value;
			        OnPropertyChanged("Cliente");
			 }
			}
		}
		private bool _cliente;
	
		[DataMember()]
		public bool Proveedor
		{
			get { return _proveedor; }
			set
			{
			    if (_proveedor != value)
			    {
			_proveedor = value;
			        OnPropertyChanged("Proveedor");
			 }
			}
		}
		private bool _proveedor;
	
		[DataMember()]
		public Nullable<bool> Es_acreedor
		{
			get { return _es_acreedor; }
			set
			{
			    if (_es_acreedor != value)
			    {
			_es_acreedor = value;
			        OnPropertyChanged("Es_acreedor");
			 }
			}
		}
		private Nullable<bool> _es_acreedor;
	
		[DataMember()]
		public bool Transportista
		{
			get { return _transportista; }
			set
			{
			    if (_transportista != value)
			    {
			_transportista = value;
			        OnPropertyChanged("Transportista");
			 }
			}
		}
		private bool _transportista;
	
		[DataMember()]
		public bool Representante
		{
			get { return _representante; }
			set
			{
			    if (_representante != value)
			    {
			_representante = value;
			        OnPropertyChanged("Representante");
			 }
			}
		}
		private bool _representante;
	
		[DataMember()]
		public bool Cliente_seccion_credito
		{
			get { return _cliente_seccion_credito; }
			set
			{
			    if (_cliente_seccion_credito != value)
			    {
			_cliente_seccion_credito = value;
			        OnPropertyChanged("Cliente_seccion_credito");
			 }
			}
		}
		private bool _cliente_seccion_credito;
	
		[DataMember()]
		public Nullable<bool> Safata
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
		private Nullable<bool> _safata;
	
		/// <summary>
		/// Nombre, Apellido1 and Apellido2 are stored apart from NombreCompleto. Changing a part
		/// neither rebuilds NombreCompleto nor raises a notification for it. A view bound to
		/// NombreCompleto keeps the old text until that property is assigned as well.
		/// </summary>
		[DataMember()]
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
	
		[DataMember()]
		public string Apellido1
		{
			get { return _apellido1; }
			set
			{
			    if (_apellido1 != value)
			    {
			_apellido1 = value;
			        OnPropertyChanged("Apellido1");
			 }
			}
		}
		private string _apellido1;
	
		[DataMember()]
		public string Apellido2
		{
			get { return _apellido2; }
			set
			{
			    if (_apellido2 != value)
			    {
			_apellido2 = value;
			        OnPropertyChanged("Apellido2");
			 }
			}
		}
		private string _apellido2;
	
		[DataMember()]
		public string Tipo_identificacion
		{
			get { return _tipo_identificacion; }
			set
			{
			    if (_tipo_identificacion != value)
			    {
			_tipo_identificacion = value;
			        OnPropertyChanged("Tipo_identificacion");
			 }
			}
		}
		private string _tipo_identificacion;
	
		/// <summary>
		/// Tipo_identificacion and Identificacion are two plain strings with no cross-check. The
		/// setter accepts an identifier whose shape does not match the stored type, and changing
		/// the type leaves the identifier untouched.
		/// </summary>
		[DataMember()]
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
	
		/// <summary>
		/// Nullable DateTime equality compares ticks only and ignores DateTimeKind. Replacing a
		/// Local value with a Utc value of the same ticks is not a change, so the stored Kind stays
		/// Local; a value one tick later is a change. The date properties that follow compare the
		/// same way.
		/// </summary>
		[DataMember()]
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
		/// Assigning any other property does not stamp this date. It changes only when a caller
		/// sets it, and setting it raises its own notification and marks the entity Modified like
		/// any other field.
		/// </summary>
		[DataMember()]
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
	
		/// <summary>
		/// Fecha_baja and Fecha_alta are independent; no setter checks that one comes after the
		/// other, so an earlier Fecha_baja than Fecha_alta is stored as given.
		/// </summary>
		[DataMember()]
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
	
		[DataMember()]
		public Nullable<System.DateTime> Fecha_nacimiento
		{
			get { return _fecha_nacimiento; }
			set
			{
			    if (_fecha_nacimiento != value)
			    {
			_fecha_nacimiento = value;
			        OnPropertyChanged("Fecha_nacimiento");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_nacimiento;
	
		/// <summary>
		/// Estado_codigo and Estado_descripcion are separate properties. Setting the code does not
		/// refresh the description, so the pair can disagree until both are assigned. The code is a
		/// byte?: 0 through 255, or null.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Estado_codigo
		{
			get { return _estado_codigo; }
			set
			{
			    if (_estado_codigo != value)
			    {
			_estado_codigo = value;
			        OnPropertyChanged("Estado_codigo");
			 }
			}
		}
		private Nullable<byte> _estado_codigo;
	
		[DataMember()]
		public Nullable<bool> Cliente_generico_tpv
		{
			get { return _cliente_generico_tpv; }
			set
			{
			    if (_cliente_generico_tpv != value)
			    {
			_cliente_generico_tpv = value;
			        OnPropertyChanged("Cliente_generico_tpv");
			 }
			}
		}
		private Nullable<bool> _cliente_generico_tpv;
	
		[DataMember()]
		public string Estado_descripcion
		{
			get { return _estado_descripcion; }
			set
			{
			    if (_estado_descripcion != value)
			    {
			_estado_descripcion = value;
			        OnPropertyChanged("Estado_descripcion");
			 }
			}
		}
		private string _estado_descripcion;
	
		/// <summary>
		/// As with the Estado pair, Estado_civil_codigo and Estado_civil_desc change independently.
		/// A listener watching only the code receives no event for the description, and the
		/// reverse.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Estado_civil_codigo
		{
			get { return _estado_civil_codigo; }
			set
			{
			    if (_estado_civil_codigo != value)
			    {
			_estado_civil_codigo = value;
			        OnPropertyChanged("Estado_civil_codigo");
			 }
			}
		}
		private Nullable<byte> _estado_civil_codigo;
	
		[DataMember()]
		public string Estado_civil_desc
		{
			get { return _estado_civil_desc; }
			set
			{
			    if (_estado_civil_desc != value)
			    {
			_estado_civil_desc = value;
			        OnPropertyChanged("Estado_civil_desc");
			 }
			}
		}
		private string _estado_civil_desc;
	
		[DataMember()]
		public Nullable<byte> Sexo_codigo
		{
			get { return _sexo_codigo; }
			set
			{
			    if (_sexo_codigo != value)
			    {
			_sexo_codigo = value;
			        OnPropertyChanged("Sexo_codigo");
			 }
			}
		}
		private Nullable<byte> _sexo_codigo;
	
		/// <summary>
		/// Nullable&lt;byte&gt; holds 0 to 255 or null. An int has to be cast to be assigned here,
		/// and in the default unchecked context (byte)256 gives 0 and (byte)300 gives 44. The
		/// setter stores whatever value the cast produced without complaint.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Hijos
		{
			get { return _hijos; }
			set
			{
			    if (_hijos != value)
			    {
			_hijos = value;
			        OnPropertyChanged("Hijos");
			 }
			}
		}
		private Nullable<byte> _hijos;
	
		/// <summary>
		/// Phone and mail strings are stored without any format check. A caller that needs
		/// normalized numbers or addresses must normalize them before assigning, otherwise "600 000
		/// 000" and "600000000" count as different values.
		/// </summary>
		[DataMember()]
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
	
		[DataMember()]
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
	
		[DataMember()]
		public string Movil
		{
			get { return _movil; }
			set
			{
			    if (_movil != value)
			    {
			_movil = value;
			        OnPropertyChanged("Movil");
			 }
			}
		}
		private string _movil;
	
		[DataMember()]
		public string Fax
		{
			get { return _fax; }
			set
			{
			    if (_fax != value)
			    {
			_fax = value;
			        OnPropertyChanged("Fax");
			 }
			}
		}
		private string _fax;
	
		/// <summary>
		/// Email1 and Email2 are two independent slots; nothing keeps them distinct or fills the
		/// second from the first, so the same text in both is stored twice.
		/// </summary>
		[DataMember()]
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
	
		[DataMember()]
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
	
		[DataMember()]
		public string Web
		{
			get { return _web; }
			set
			{
			    if (_web != value)
			    {
			_web = value;
			        OnPropertyChanged("Web");
			 }
			}
		}
		private string _web;
	
		[DataMember()]
		public string Cuenta_twitter
		{
			get { return _cuenta_twitter; }
			set
			{
			    if (_cuenta_twitter != value)
			    {
			_cuenta_twitter = value;
			        OnPropertyChanged("Cuenta_twitter");
			 }
			}
		}
		private string _cuenta_twitter;
	
		[DataMember()]
		public string Cuenta_facebook
		{
			get { return _cuenta_facebook; }
			set
			{
			    if (_cuenta_facebook != value)
			    {
			_cuenta_facebook = value;
			        OnPropertyChanged("Cuenta_facebook");
			 }
			}
		}
		private string _cuenta_facebook;
	
		/// <summary>
		/// short? spans -32768 to 32767 plus null. Negative values pass straight through, since the
		/// setter checks only whether the value differs from the stored one.
		/// </summary>
		[DataMember()]
		public Nullable<short> Grupo_iva_emitido
		{
			get { return _grupo_iva_emitido; }
			set
			{
			    if (_grupo_iva_emitido != value)
			    {
			_grupo_iva_emitido = value;
			        OnPropertyChanged("Grupo_iva_emitido");
			 }
			}
		}
		private Nullable<short> _grupo_iva_emitido;
	
		[DataMember()]
		public Nullable<short> Grupo_iva_recibido
		{
			get { return _grupo_iva_recibido; }
			set
			{
			    if (_grupo_iva_recibido != value)
			    {
			_grupo_iva_recibido = value;
			        OnPropertyChanged("Grupo_iva_recibido");
			 }
			}
		}
		private Nullable<short> _grupo_iva_recibido;
	
		/// <summary>
		/// Free text of any length is accepted. Each assignment of a different string, even one
		/// that only appends a character, marks the entity Modified and raises a notification, so a
		/// text box bound to it fires once per committed edit.
		/// </summary>
		[DataMember()]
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
	
		/// <summary>
		/// long? accepts any 64-bit value or null; the setter does no lookup, so a value with no
		/// matching record elsewhere is stored unchanged.
		/// </summary>
		[DataMember()]
		public Nullable<long> Cuenta_predeterminada
		{
			get { return _cuenta_predeterminada; }
			set
			{
			    if (_cuenta_predeterminada != value)
			    {
			_cuenta_predeterminada = value;
			        OnPropertyChanged("Cuenta_predeterminada");
			 }
			}
		}
		private Nullable<long> _cuenta_predeterminada;
	
		/// <summary>
		/// byte[] compares by reference. Assigning a new array with the same bytes counts as a
		/// change: it raises PropertyChanged and marks the entity Modified. Editing bytes inside
		/// the stored array raises nothing, because the setter never runs. The setter keeps the
		/// caller's array rather than a copy, so later writes to that array show through the
		/// getter.
		/// </summary>
		[DataMember()]
		public byte[] Bloqueo
		{
			get { return _bloqueo; }
			set
			{
			    if (_bloqueo != value)
			    {
			_bloqueo = value;
			        OnPropertyChanged("Bloqueo");
			 }
			}
		}
		private byte[] _bloqueo;
	
		[DataMember()]
		public string Codigo_barras
		{
			get { return _codigo_barras; }
			set
			{
			    if (_codigo_barras != value)
			    {
			_codigo_barras = value;
			        OnPropertyChanged("Codigo_barras");
			 }
			}
		}
		private string _codigo_barras;
	
		[DataMember()]
		public string Op_agricultura_eco
		{
			get { return _op_agricultura_eco; }
			set
			{
			    if (_op_agricultura_eco != value)
			    {
			_op_agricultura_eco = value;
			        OnPropertyChanged("Op_agricultura_eco");
			 }
			}
		}
		private string _op_agricultura_eco;
	
		/// <summary>
		/// Divisa is a short? code with no lookup here; a value with no match elsewhere is stored
		/// and raises a notification like any other.
		/// </summary>
		[DataMember()]
		public Nullable<short> Divisa
		{
			get { return _divisa; }
			set
			{
			    if (_divisa != value)
			    {
			_divisa = value;
			        OnPropertyChanged("Divisa");
			 }
			}
		}
		private Nullable<short> _divisa;
	
		/// <summary>
		/// The account strings for client and supplier are independent. Setting Cliente or
		/// Proveedor to false does not clear them, and clearing them does not touch the flags.
		/// </summary>
		[DataMember()]
		public string Cuenta_contable_cliente
		{
			get { return _cuenta_contable_cliente; }
			set
			{
			    if (_cuenta_contable_cliente != value)
			    {
			_cuenta_contable_cliente = value;
			        OnPropertyChanged("Cuenta_contable_cliente");
			 }
			}
		}
		private string _cuenta_contable_cliente;
	
		[DataMember()]
		public string Cuenta_contable_proveedor
		{
			get { return _cuenta_contable_proveedor; }
			set
			{
			    if (_cuenta_contable_proveedor != value)
			    {
			_cuenta_contable_proveedor = value;
			        OnPropertyChanged("Cuenta_contable_proveedor");
			 }
			}
		}
		private string _cuenta_contable_proveedor;
	
		[DataMember()]
		public string Fk_cc_efectos_pendientes_proveedor
		{
			get { return _fk_cc_efectos_pendientes_proveedor; }
			set
			{
			    if (_fk_cc_efectos_pendientes_proveedor != value)
			    {
			_fk_cc_efectos_pendientes_proveedor = value;
			        OnPropertyChanged("Fk_cc_efectos_pendientes_proveedor");
			 }
			}
		}
		private string _fk_cc_efectos_pendientes_proveedor;
	
		[DataMember()]
		public string Fk_cc_efectos_pendientes_cliente
		{
			get { return _fk_cc_efectos_pendientes_cliente; }
			set
			{
			    if (_fk_cc_efectos_pendientes_cliente != value)
			    {
			_fk_cc_efectos_pendientes_cliente = value;
			        OnPropertyChanged("Fk_cc_efectos_pendientes_cliente");
			 }
			}
		}
		private string _fk_cc_efectos_pendientes_cliente;
	
		/// <summary>
		/// Tarifa_habitual (byte?) and Tarifas_permitidas (string) are stored apart, and no setter
		/// checks that the first appears in the second.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Tarifa_habitual
		{
			get { return _tarifa_habitual; }
			set
			{
			    if (_tarifa_habitual != value)
			    {
			_tarifa_habitual = value;
			        OnPropertyChanged("Tarifa_habitual");
			 }
			}
		}
		private Nullable<byte> _tarifa_habitual;
	
		/// <summary>
		/// Tags is one string, not a list. The setter neither splits nor sorts it, so "a,b" and
		/// "b,a" are different values and swapping them counts as a change.
		/// </summary>
		[DataMember()]
		public string Tags
		{
			get { return _tags; }
			set
			{
			    if (_tags != value)
			    {
			_tags = value;
			        OnPropertyChanged("Tags");
			 }
			}
		}
		private string _tags;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_cont_ingresos
		{
			get { return _fk_grupo_cont_ingresos; }
			set
			{
			    if (_fk_grupo_cont_ingresos != value)
			    {
			_fk_grupo_cont_ingresos = value;
			        OnPropertyChanged("Fk_grupo_cont_ingresos");
			 }
			}
		}
		private Nullable<short> _fk_grupo_cont_ingresos;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_cont_gastos
		{
			get { return _fk_grupo_cont_gastos; }
			set
			{
			    if (_fk_grupo_cont_gastos != value)
			    {
			_fk_grupo_cont_gastos = value;
			        OnPropertyChanged("Fk_grupo_cont_gastos");
			 }
			}
		}
		private Nullable<short> _fk_grupo_cont_gastos;
	
		/// <summary>
		/// Fk_forma_pago_cliente and Fk_forma_pago_proveedor are int? values that the setter does
		/// not resolve. Any int, zero and negatives included, is stored and announced.
		/// </summary>
		[DataMember()]
		public Nullable<int> Fk_forma_pago_cliente
		{
			get { return _fk_forma_pago_cliente; }
			set
			{
			    if (_fk_forma_pago_cliente != value)
			    {
			_fk_forma_pago_cliente = value;
			        OnPropertyChanged("Fk_forma_pago_cliente");
			 }
			}
		}
		private Nullable<int> _fk_forma_pago_cliente;
	
		[DataMember()]
		public Nullable<int> Fk_forma_pago_proveedor
		{
			get { return _fk_forma_pago_proveedor; }
			set
			{
			    if (_fk_forma_pago_proveedor != value)
			    {
			_fk_forma_pago_proveedor = value;
			        OnPropertyChanged("Fk_forma_pago_proveedor");
			 }
			}
		}
		private Nullable<int> _fk_forma_pago_proveedor;
	
		[DataMember()]
		public string Nuestro_cod_proveedor
		{
			get { return _nuestro_cod_proveedor; }
			set
			{
			    if (_nuestro_cod_proveedor != value)
			    {
			_nuestro_cod_proveedor = value;
			        OnPropertyChanged("Nuestro_cod_proveedor");
			 }
			}
		}
		private string _nuestro_cod_proveedor;
	
		[DataMember()]
		public string Nuestro_cod_cliente
		{
			get { return _nuestro_cod_cliente; }
			set
			{
			    if (_nuestro_cod_cliente != value)
			    {
			_nuestro_cod_cliente = value;
			        OnPropertyChanged("Nuestro_cod_cliente");
			 }
			}
		}
		private string _nuestro_cod_cliente;
	
		[DataMember()]
		public string Fk_idioma
		{
			get { return _fk_idioma; }
			set
			{
			    if (_fk_idioma != value)
			    {
			_fk_idioma = value;
			        OnPropertyChanged("Fk_idioma");
			 }
			}
		}
		private string _fk_idioma;
	
		[DataMember()]
		public string Fk_incoterm
		{
			get { return _fk_incoterm; }
			set
			{
			    if (_fk_incoterm != value)
			    {
			_fk_incoterm = value;
			        OnPropertyChanged("Fk_incoterm");
			 }
			}
		}
		private string _fk_incoterm;
	
		/// <summary>
		/// Fk_representante1 and Representante1_nombre are separate fields, and the same holds for
		/// slots 2 to 5. Assigning the key does not fetch a name, so the name shown stays stale
		/// until it is assigned as well.
		/// </summary>
		[DataMember()]
		public string Fk_representante1
		{
			get { return _fk_representante1; }
			set
			{
			    if (_fk_representante1 != value)
			    {
			_fk_representante1 = value;
			        OnPropertyChanged("Fk_representante1");
			 }
			}
		}
		private string _fk_representante1;
	
		[DataMember()]
		public string Fk_representante2
		{
			get { return _fk_representante2; }
			set
			{
			    if (_fk_representante2 != value)
			    {
			_fk_representante2 = value;
			        OnPropertyChanged("Fk_representante2");
			 }
			}
		}
		private string _fk_representante2;
	
		/// <summary>
		/// Decimal equality ignores scale. With 5.0 stored, assigning 5.00 is equal, so the setter
		/// returns early and the stored value keeps its one-decimal scale; 5.01 is a change.
		/// Nothing limits the range or the sign.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Descuento_pp
		{
			get { return _descuento_pp; }
			set
			{
			    if (_descuento_pp != value)
			    {
			_descuento_pp = value;
			        OnPropertyChanged("Descuento_pp");
			 }
			}
		}
		private Nullable<decimal> _descuento_pp;
	
		/// <summary>
		/// Descuento_pp and Descuento_esp are independent; the setters do not combine or cap them,
		/// so both can hold large values at once.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Descuento_esp
		{
			get { return _descuento_esp; }
			set
			{
			    if (_descuento_esp != value)
			    {
			_descuento_esp = value;
			        OnPropertyChanged("Descuento_esp");
			 }
			}
		}
		private Nullable<decimal> _descuento_esp;
	
		/// <summary>
		/// Regimen_ss_codigo (byte?) and Regimen_ss (string) change independently, so the text is
		/// not derived from the code.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Regimen_ss_codigo
		{
			get { return _regimen_ss_codigo; }
			set
			{
			    if (_regimen_ss_codigo != value)
			    {
			_regimen_ss_codigo = value;
			        OnPropertyChanged("Regimen_ss_codigo");
			 }
			}
		}
		private Nullable<byte> _regimen_ss_codigo;
	
		[DataMember()]
		public string Regimen_ss
		{
			get { return _regimen_ss; }
			set
			{
			    if (_regimen_ss != value)
			    {
			_regimen_ss = value;
			        OnPropertyChanged("Regimen_ss");
			 }
			}
		}
		private string _regimen_ss;
	
		/// <summary>
		/// Tipo_facturacion and Tipo_facturacion_desc are kept apart, as are the _compras pair that
		/// follows. A change to a code leaves its description untouched until that is set too.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Tipo_facturacion
		{
			get { return _tipo_facturacion; }
			set
			{
			    if (_tipo_facturacion != value)
			    {
			_tipo_facturacion = value;
			        OnPropertyChanged("Tipo_facturacion");
			 }
			}
		}
		private Nullable<byte> _tipo_facturacion;
	
		[DataMember()]
		public string Tipo_facturacion_desc
		{
			get { return _tipo_facturacion_desc; }
			set
			{
			    if (_tipo_facturacion_desc != value)
			    {
			_tipo_facturacion_desc = value;
			        OnPropertyChanged("Tipo_facturacion_desc");
			 }
			}
		}
		private string _tipo_facturacion_desc;
	
		[DataMember()]
		public Nullable<byte> Tipo_facturacion_compras
		{
			get { return _tipo_facturacion_compras; }
			set
			{
			    if (_tipo_facturacion_compras != value)
			    {
			_tipo_facturacion_compras = value;
			        OnPropertyChanged("Tipo_facturacion_compras");
			 }
			}
		}
		private Nullable<byte> _tipo_facturacion_compras;
	
		[DataMember()]
		public string Tipo_facturacion_compras_desc
		{
			get { return _tipo_facturacion_compras_desc; }
			set
			{
			    if (_tipo_facturacion_compras_desc != value)
			    {
			_tipo_facturacion_compras_desc = value;
			        OnPropertyChanged("Tipo_facturacion_compras_desc");
			 }
			}
		}
		private string _tipo_facturacion_compras_desc;
	
		[DataMember()]
		public string Fk_transportista_habitual
		{
			get { return _fk_transportista_habitual; }
			set
			{
			    if (_fk_transportista_habitual != value)
			    {
			_fk_transportista_habitual = value;
			        OnPropertyChanged("Fk_transportista_habitual");
			 }
			}
		}
		private string _fk_transportista_habitual;
	
		/// <summary>
		/// Fk_portes and Desc_portes are both strings stored independently; a listener that shows
		/// the description must react to Desc_portes itself, not to the key.
		/// </summary>
		[DataMember()]
		public string Fk_portes
		{
			get { return _fk_portes; }
			set
			{
			    if (_fk_portes != value)
			    {
			_fk_portes = value;
			        OnPropertyChanged("Fk_portes");
			 }
			}
		}
		private string _fk_portes;
	
		[DataMember()]
		public string Desc_portes
		{
			get { return _desc_portes; }
			set
			{
			    if (_desc_portes != value)
			    {
			_desc_portes = value;
			        OnPropertyChanged("Desc_portes");
			 }
			}
		}
		private string _desc_portes;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_dto_cliente
		{
			get { return _fk_grupo_dto_cliente; }
			set
			{
			    if (_fk_grupo_dto_cliente != value)
			    {
			_fk_grupo_dto_cliente = value;
			        OnPropertyChanged("Fk_grupo_dto_cliente");
			 }
			}
		}
		private Nullable<short> _fk_grupo_dto_cliente;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_dto_proveedor
		{
			get { return _fk_grupo_dto_proveedor; }
			set
			{
			    if (_fk_grupo_dto_proveedor != value)
			    {
			_fk_grupo_dto_proveedor = value;
			        OnPropertyChanged("Fk_grupo_dto_proveedor");
			 }
			}
		}
		private Nullable<short> _fk_grupo_dto_proveedor;
	
		/// <summary>
		/// Fk_grupo_persona holds a single long?, while GruposPersona and NombresGruposPersona
		/// further down are strings. No setter keeps these in step with one another.
		/// </summary>
		[DataMember()]
		public Nullable<long> Fk_grupo_persona
		{
			get { return _fk_grupo_persona; }
			set
			{
			    if (_fk_grupo_persona != value)
			    {
			_fk_grupo_persona = value;
			        OnPropertyChanged("Fk_grupo_persona");
			 }
			}
		}
		private Nullable<long> _fk_grupo_persona;
	
		/// <summary>
		/// Dia_pago1, Dia_pago2 and Dia_pago3 are independent byte? values. The setters accept any
		/// 0–255 or null and do not order, deduplicate or check them against each other, so equal
		/// values in two slots are stored as given. The _prov set below follows the same rule.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Dia_pago1
		{
			get { return _dia_pago1; }
			set
			{
			    if (_dia_pago1 != value)
			    {
			_dia_pago1 = value;
			        OnPropertyChanged("Dia_pago1");
			 }
			}
		}
		private Nullable<byte> _dia_pago1;
	
		/// <summary>
		/// Codigo_externo is an ordinary string, not part of the key. Unlike Codigo, it can change
		/// in any tracking state without an exception.
		/// </summary>
		[DataMember()]
		public string Codigo_externo
		{
			get { return _codigo_externo; }
			set
			{
			    if (_codigo_externo != value)
			    {
			_codigo_externo = value;
			        OnPropertyChanged("Codigo_externo");
			 }
			}
		}
		private string _codigo_externo;
	
		[DataMember()]
		public Nullable<byte> Dia_pago2
		{
			get { return _dia_pago2; }
			set
			{
			    if (_dia_pago2 != value)
			    {
			_dia_pago2 = value;
			        OnPropertyChanged("Dia_pago2");
			 }
			}
		}
		private Nullable<byte> _dia_pago2;
	
		[DataMember()]
		public Nullable<byte> Dia_pago3
		{
			get { return _dia_pago3; }
			set
			{
			    if (_dia_pago3 != value)
			    {
			_dia_pago3 = value;
			        OnPropertyChanged("Dia_pago3");
			 }
			}
		}
		private Nullable<byte> _dia_pago3;
	
		[DataMember()]
		public Nullable<byte> Dia_pago_prov1
		{
			get { return _dia_pago_prov1; }
			set
			{
			    if (_dia_pago_prov1 != value)
			    {
			_dia_pago_prov1 = value;
			        OnPropertyChanged("Dia_pago_prov1");
			 }
			}
		}
		private Nullable<byte> _dia_pago_prov1;
	
		[DataMember()]
		public Nullable<byte> Dia_pago_prov2
		{
			get { return _dia_pago_prov2; }
			set
			{
			    if (_dia_pago_prov2 != value)
			    {
			_dia_pago_prov2 = value;
			        OnPropertyChanged("Dia_pago_prov2");
			 }
			}
		}
		private Nullable<byte> _dia_pago_prov2;
	
		[DataMember()]
		public Nullable<byte> Dia_pago_prov3
		{
			get { return _dia_pago_prov3; }
			set
			{
			    if (_dia_pago_prov3 != value)
			    {
			_dia_pago_prov3 = value;
			        OnPropertyChanged("Dia_pago_prov3");
			 }
			}
		}
		private Nullable<byte> _dia_pago_prov3;
	
		/// <summary>
		/// Despite its name this member is a bool, not a code, and like the other plain bool flags
		/// it starts false on a new instance.
		/// </summary>
		[DataMember()]
		public bool Codigo_socio_colaborador
		{
			get { return _codigo_socio_colaborador; }
			set
			{
			    if (_codigo_socio_colaborador != value)
			    {
			_codigo_socio_colaborador = value;
			        OnPropertyChanged("Codigo_socio_colaborador");
			 }
			}
		}
		private bool _codigo_socio_colaborador;
	
		[DataMember()]
		public string Fk_serie_liquidacion
		{
			get { return _fk_serie_liquidacion; }
			set
			{
			    if (_fk_serie_liquidacion != value)
			    {
			_fk_serie_liquidacion = value;
			        OnPropertyChanged("Fk_serie_liquidacion");
			 }
			}
		}
		private string _fk_serie_liquidacion;
	
		/// <summary>
		/// Changing this long? marks the whole entity Modified like any other property. The setter
		/// never increments it, so the code that advances it must read, add and assign. Example:
		/// reading 41 and assigning 42 raises one notification, while assigning 41 again raises
		/// none.
		/// </summary>
		[DataMember()]
		public Nullable<long> Contador_facturas_liq
		{
			get { return _contador_facturas_liq; }
			set
			{
			    if (_contador_facturas_liq != value)
			    {
			_contador_facturas_liq = value;
			        OnPropertyChanged("Contador_facturas_liq");
			 }
			}
		}
		private Nullable<long> _contador_facturas_liq;
	
		[DataMember()]
		public Nullable<short> Fk_cargo_habitual
		{
			get { return _fk_cargo_habitual; }
			set
			{
			    if (_fk_cargo_habitual != value)
			    {
			_fk_cargo_habitual = value;
			        OnPropertyChanged("Fk_cargo_habitual");
			 }
			}
		}
		private Nullable<short> _fk_cargo_habitual;
	
		/// <summary>
		/// Any decimal value or null is stored, with no bound or rounding. Aplicacion_IRPF next to
		/// it is an independent byte? and does not switch this value on or off.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Porcentaje_IRPF
		{
			get { return _porcentaje_IRPF; }
			set
			{
			    if (_porcentaje_IRPF != value)
			    {
			_porcentaje_IRPF = value;
			        OnPropertyChanged("Porcentaje_IRPF");
			 }
			}
		}
		private Nullable<decimal> _porcentaje_IRPF;
	
		[DataMember()]
		public Nullable<byte> Aplicacion_IRPF
		{
			get { return _aplicacion_IRPF; }
			set
			{
			    if (_aplicacion_IRPF != value)
			    {
			_aplicacion_IRPF = value;
			        OnPropertyChanged("Aplicacion_IRPF");
			 }
			}
		}
		private Nullable<byte> _aplicacion_IRPF;
	
		/// <summary>
		/// The nullable flag and Correo_electronico_facturas are independent; setting the flag to
		/// true does not require the mail string to be filled.
		/// </summary>
		[DataMember()]
		public Nullable<bool> Admite_factura_electronica
		{
			get { return _admite_factura_electronica; }
			set
			{
			    if (_admite_factura_electronica != value)
			    {
			_admite_factura_electronica = value;
			        OnPropertyChanged("Admite_factura_electronica");
			 }
			}
		}
		private Nullable<bool> _admite_factura_electronica;
	
		[DataMember()]
		public string Correo_electronico_facturas
		{
			get { return _correo_electronico_facturas; }
			set
			{
			    if (_correo_electronico_facturas != value)
			    {
			_correo_electronico_facturas = value;
			        OnPropertyChanged("Correo_electronico_facturas");
			 }
			}
		}
		private string _correo_electronico_facturas;
	
		[DataMember()]
		public string Ruta_transporte
		{
			get { return _ruta_transporte; }
			set
			{
			    if (_ruta_transporte != value)
			    {
			_ruta_transporte = value;
			        OnPropertyChanged("Ruta_transporte");
			 }
			}
		}
		private string _ruta_transporte;
	
		[DataMember()]
		public Nullable<byte> Tarifa_tpv
		{
			get { return _tarifa_tpv; }
			set
			{
			    if (_tarifa_tpv != value)
			    {
			_tarifa_tpv = value;
			        OnPropertyChanged("Tarifa_tpv");
			 }
			}
		}
		private Nullable<byte> _tarifa_tpv;
	
		[DataMember()]
		public string Fk_c_contable_cliente_tpv
		{
			get { return _fk_c_contable_cliente_tpv; }
			set
			{
			    if (_fk_c_contable_cliente_tpv != value)
			    {
			_fk_c_contable_cliente_tpv = value;
			        OnPropertyChanged("Fk_c_contable_cliente_tpv");
			 }
			}
		}
		private string _fk_c_contable_cliente_tpv;
	
		[DataMember()]
		public string Codigo_cliente_alralia
		{
			get { return _codigo_cliente_alralia; }
			set
			{
			    if (_codigo_cliente_alralia != value)
			    {
			_codigo_cliente_alralia = value;
			        OnPropertyChanged("Codigo_cliente_alralia");
			 }
			}
		}
		private string _codigo_cliente_alralia;
	
		[DataMember()]
		public string Fk_banco_habitual_cliente
		{
			get { return _fk_banco_habitual_cliente; }
			set
			{
			    if (_fk_banco_habitual_cliente != value)
			    {
			_fk_banco_habitual_cliente = value;
			        OnPropertyChanged("Fk_banco_habitual_cliente");
			 }
			}
		}
		private string _fk_banco_habitual_cliente;
	
		[DataMember()]
		public string Fk_banco_habitual_proveedor
		{
			get { return _fk_banco_habitual_proveedor; }
			set
			{
			    if (_fk_banco_habitual_proveedor != value)
			    {
			_fk_banco_habitual_proveedor = value;
			        OnPropertyChanged("Fk_banco_habitual_proveedor");
			 }
			}
		}
		private string _fk_banco_habitual_proveedor;
	
		[DataMember()]
		public string Num_carnet_aplicador
		{
			get { return _num_carnet_aplicador; }
			set
			{
			    if (_num_carnet_aplicador != value)
			    {
			_num_carnet_aplicador = value;
			        OnPropertyChanged("Num_carnet_aplicador");
			 }
			}
		}
		private string _num_carnet_aplicador;
	
		[DataMember()]
		public string Codigo_ropo
		{
			get { return _codigo_ropo; }
			set
			{
			    if (_codigo_ropo != value)
			    {
			_codigo_ropo = value;
			        OnPropertyChanged("Codigo_ropo");
			 }
			}
		}
		private string _codigo_ropo;
	
		/// <summary>
		/// Estado_tpv is a separate byte? from Estado_codigo. Changing one neither mirrors nor
		/// clears the other.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Estado_tpv
		{
			get { return _estado_tpv; }
			set
			{
			    if (_estado_tpv != value)
			    {
			_estado_tpv = value;
			        OnPropertyChanged("Estado_tpv");
			 }
			}
		}
		private Nullable<byte> _estado_tpv;
	
		[DataMember()]
		public string Codigo_autorizacion_eco
		{
			get { return _codigo_autorizacion_eco; }
			set
			{
			    if (_codigo_autorizacion_eco != value)
			    {
			_codigo_autorizacion_eco = value;
			        OnPropertyChanged("Codigo_autorizacion_eco");
			 }
			}
		}
		private string _codigo_autorizacion_eco;
	
		[DataMember()]
		public string Codigo_autorizacion_ria
		{
			get { return _codigo_autorizacion_ria; }
			set
			{
			    if (_codigo_autorizacion_ria != value)
			    {
			_codigo_autorizacion_ria = value;
			        OnPropertyChanged("Codigo_autorizacion_ria");
			 }
			}
		}
		private string _codigo_autorizacion_ria;
	
		[DataMember()]
		public string Id_agencia_aceite
		{
			get { return _id_agencia_aceite; }
			set
			{
			    if (_id_agencia_aceite != value)
			    {
			_id_agencia_aceite = value;
			        OnPropertyChanged("Id_agencia_aceite");
			 }
			}
		}
		private string _id_agencia_aceite;
	
		[DataMember()]
		public bool Albaran_valorado
		{
			get { return _albaran_valorado; }
			set
			{
			    if (_albaran_valorado != value)
			    {
			_albaran_valorado = value;
			        OnPropertyChanged("Albaran_valorado");
			 }
			}
		}
		private bool _albaran_valorado;
	
		[DataMember()]
		public string Codigo_mandato
		{
			get { return _codigo_mandato; }
			set
			{
			    if (_codigo_mandato != value)
			    {
			_codigo_mandato = value;
			        OnPropertyChanged("Codigo_mandato");
			 }
			}
		}
		private string _codigo_mandato;
	
		/// <summary>
		/// Codigo_mandato and Fecha_mandato are set separately. A new code does not stamp the date,
		/// so the date can refer to an earlier code until it is assigned.
		/// </summary>
		[DataMember()]
		public Nullable<System.DateTime> Fecha_mandato
		{
			get { return _fecha_mandato; }
			set
			{
			    if (_fecha_mandato != value)
			    {
			_fecha_mandato = value;
			        OnPropertyChanged("Fecha_mandato");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_mandato;
	
		/// <summary>
		/// The Fk_serie_ strings for sales and purchase documents are independent slots. Setting
		/// one leaves the others untouched, and each change is announced under its own name.
		/// </summary>
		[DataMember()]
		public string Fk_serie_fac_venta
		{
			get { return _fk_serie_fac_venta; }
			set
			{
			    if (_fk_serie_fac_venta != value)
			    {
			_fk_serie_fac_venta = value;
			        OnPropertyChanged("Fk_serie_fac_venta");
			 }
			}
		}
		private string _fk_serie_fac_venta;
	
		[DataMember()]
		public string Fk_serie_pres_venta
		{
			get { return _fk_serie_pres_venta; }
			set
			{
			    if (_fk_serie_pres_venta != value)
			    {
			_fk_serie_pres_venta = value;
			        OnPropertyChanged("Fk_serie_pres_venta");
			 }
			}
		}
		private string _fk_serie_pres_venta;
	
		[DataMember()]
		public string Fk_serie_ped_venta
		{
			get { return _fk_serie_ped_venta; }
			set
			{
			    if (_fk_serie_ped_venta != value)
			    {
			_fk_serie_ped_venta = value;
			        OnPropertyChanged("Fk_serie_ped_venta");
			 }
			}
		}
		private string _fk_serie_ped_venta;
	
		[DataMember()]
		public string Fk_serie_alb_venta
		{
			get { return _fk_serie_alb_venta; }
			set
			{
			    if (_fk_serie_alb_venta != value)
			    {
			_fk_serie_alb_venta = value;
			        OnPropertyChanged("Fk_serie_alb_venta");
			 }
			}
		}
		private string _fk_serie_alb_venta;
	
		[DataMember()]
		public string Fk_serie_ped_compra
		{
			get { return _fk_serie_ped_compra; }
			set
			{
			    if (_fk_serie_ped_compra != value)
			    {
			_fk_serie_ped_compra = value;
			        OnPropertyChanged("Fk_serie_ped_compra");
			 }
			}
		}
		private string _fk_serie_ped_compra;
	
		[DataMember()]
		public string Fk_serie_alb_compra
		{
			get { return _fk_serie_alb_compra; }
			set
			{
			    if (_fk_serie_alb_compra != value)
			    {
			_fk_serie_alb_compra = value;
			        OnPropertyChanged("Fk_serie_alb_compra");
			 }
			}
		}
		private string _fk_serie_alb_compra;
	
		[DataMember()]
		public string Fk_serie_fac_compra
		{
			get { return _fk_serie_fac_compra; }
			set
			{
			    if (_fk_serie_fac_compra != value)
			    {
			_fk_serie_fac_compra = value;
			        OnPropertyChanged("Fk_serie_fac_compra");
			 }
			}
		}
		private string _fk_serie_fac_compra;
	
		[DataMember()]
		public string Fk_serie_hoja_carga
		{
			get { return _fk_serie_hoja_carga; }
			set
			{
			    if (_fk_serie_hoja_carga != value)
			    {
			_fk_serie_hoja_carga = value;
			        OnPropertyChanged("Fk_serie_hoja_carga");
			 }
			}
		}
		private string _fk_serie_hoja_carga;
	
		/// <summary>
		/// A decimal? amount with no bound; zero, negative and null are all distinct values, so
		/// moving from null to 0 counts as a change.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Riesgo_concedido
		{
			get { return _riesgo_concedido; }
			set
			{
			    if (_riesgo_concedido != value)
			    {
			_riesgo_concedido = value;
			        OnPropertyChanged("Riesgo_concedido");
			 }
			}
		}
		private Nullable<decimal> _riesgo_concedido;
	
		[DataMember()]
		public bool Permiso_access_olives
		{
			get { return _permiso_access_olives; }
			set
			{
			    if (_permiso_access_olives != value)
			    {
			_permiso_access_olives = value;
			        OnPropertyChanged("Permiso_access_olives");
			 }
			}
		}
		private bool _permiso_access_olives;
	
		[DataMember()]
		public bool Usar_serie_habitual_factura_aut
		{
			get { return _usar_serie_habitual_factura_aut; }
			set
			{
			    if (_usar_serie_habitual_factura_aut != value)
			    {
			_usar_serie_habitual_factura_aut = value;
			        OnPropertyChanged("Usar_serie_habitual_factura_aut");
			 }
			}
		}
		private bool _usar_serie_habitual_factura_aut;
	
		/// <summary>
		/// Codigo_cyc, Fk_tipo_cyc, Desc_tipo_cyc and Fecha_cyc_ult_modif are four independent
		/// members. Changing the code does not stamp the date or refresh the description.
		/// </summary>
		[DataMember()]
		public string Codigo_cyc
		{
			get { return _codigo_cyc; }
			set
			{
			    if (_codigo_cyc != value)
			    {
			_codigo_cyc = value;
			        OnPropertyChanged("Codigo_cyc");
			 }
			}
		}
		private string _codigo_cyc;
	
		[DataMember()]
		public Nullable<int> Fk_tipo_cyc
		{
			get { return _fk_tipo_cyc; }
			set
			{
			    if (_fk_tipo_cyc != value)
			    {
			_fk_tipo_cyc = value;
			        OnPropertyChanged("Fk_tipo_cyc");
			 }
			}
		}
		private Nullable<int> _fk_tipo_cyc;
	
		[DataMember()]
		public string Desc_tipo_cyc
		{
			get { return _desc_tipo_cyc; }
			set
			{
			    if (_desc_tipo_cyc != value)
			    {
			_desc_tipo_cyc = value;
			        OnPropertyChanged("Desc_tipo_cyc");
			 }
			}
		}
		private string _desc_tipo_cyc;
	
		[DataMember()]
		public bool Ped_compra_valorado
		{
			get { return _ped_compra_valorado; }
			set
			{
			    if (_ped_compra_valorado != value)
			    {
			_ped_compra_valorado = value;
			        OnPropertyChanged("Ped_compra_valorado");
			 }
			}
		}
		private bool _ped_compra_valorado;
	
		[DataMember()]
		public Nullable<bool> No_mostrar_vencimientos
		{
			get { return _no_mostrar_vencimientos; }
			set
			{
			    if (_no_mostrar_vencimientos != value)
			    {
			_no_mostrar_vencimientos = value;
			        OnPropertyChanged("No_mostrar_vencimientos");
			 }
			}
		}
		private Nullable<bool> _no_mostrar_vencimientos;
	
		[DataMember()]
		public bool Ped_venta_valorado
		{
			get { return _ped_venta_valorado; }
			set
			{
			    if (_ped_venta_valorado != value)
			    {
			_ped_venta_valorado = value;
			        OnPropertyChanged("Ped_venta_valorado");
			 }
			}
		}
		private bool _ped_venta_valorado;
	
		/// <summary>
		/// The string is kept as assigned, with spaces and letter case intact. The same text
		/// written with different spacing or case is a different value and a change.
		/// </summary>
		[DataMember()]
		public string Iban_cliente
		{
			get { return _iban_cliente; }
			set
			{
			    if (_iban_cliente != value)
			    {
			_iban_cliente = value;
			        OnPropertyChanged("Iban_cliente");
			 }
			}
		}
		private string _iban_cliente;
	
		/// <summary>
		/// A non-nullable byte: it starts at 0 on a new instance and cannot be cleared to null, so
		/// "not set" and 0 are indistinguishable here.
		/// </summary>
		[DataMember()]
		public byte Tipo_impresion_documentos
		{
			get { return _tipo_impresion_documentos; }
			set
			{
			    if (_tipo_impresion_documentos != value)
			    {
			_tipo_impresion_documentos = value;
			        OnPropertyChanged("Tipo_impresion_documentos");
			 }
			}
		}
		private byte _tipo_impresion_documentos;
	
		[DataMember()]
		public bool Mostrar_dir_fiscal_facturas
		{
			get { return _mostrar_dir_fiscal_facturas; }
			set
			{
			    if (_mostrar_dir_fiscal_facturas != value)
			    {
			_mostrar_dir_fiscal_facturas = value;
			        OnPropertyChanged("Mostrar_dir_fiscal_facturas");
			 }
			}
		}
		private bool _mostrar_dir_fiscal_facturas;
	
		[DataMember()]
		public string Codigo_secundario
		{
			get { return _codigo_secundario; }
			set
			{
			    if (_codigo_secundario != value)
			    {
			_codigo_secundario = value;
			        OnPropertyChanged("Codigo_secundario");
			 }
			}
		}
		private string _codigo_secundario;
	
		[DataMember()]
		public string Representante1_nombre
		{
			get { return _representante1_nombre; }
			set
			{
			    if (_representante1_nombre != value)
			    {
			_representante1_nombre = value;
			        OnPropertyChanged("Representante1_nombre");
			 }
			}
		}
		private string _representante1_nombre;
	
		[DataMember()]
		public string Representante2_nombre
		{
			get { return _representante2_nombre; }
			set
			{
			    if (_representante2_nombre != value)
			    {
			_representante2_nombre = value;
			        OnPropertyChanged("Representante2_nombre");
			 }
			}
		}
		private string _representante2_nombre;
	
		[DataMember()]
		public string Iniciales
		{
			get { return _iniciales; }
			set
			{
			    if (_iniciales != value)
			    {
			_iniciales = value;
			        OnPropertyChanged("Iniciales");
			 }
			}
		}
		private string _iniciales;
	
		/// <summary>
		/// Codigo_bh_cliente (long?) and the three _entidad_bh_cliente strings are stored
		/// independently. Setting the code does not fill the entity fields.
		/// </summary>
		[DataMember()]
		public Nullable<long> Codigo_bh_cliente
		{
			get { return _codigo_bh_cliente; }
			set
			{
			    if (_codigo_bh_cliente != value)
			    {
			_codigo_bh_cliente = value;
			        OnPropertyChanged("Codigo_bh_cliente");
			 }
			}
		}
		private Nullable<long> _codigo_bh_cliente;
	
		[DataMember()]
		public string Entidad_bh_cliente
		{
			get { return _entidad_bh_cliente; }
			set
			{
			    if (_entidad_bh_cliente != value)
			    {
			_entidad_bh_cliente = value;
			        OnPropertyChanged("Entidad_bh_cliente");
			 }
			}
		}
		private string _entidad_bh_cliente;
	
		[DataMember()]
		public string Desc_entidad_bh_cliente
		{
			get { return _desc_entidad_bh_cliente; }
			set
			{
			    if (_desc_entidad_bh_cliente != value)
			    {
			_desc_entidad_bh_cliente = value;
			        OnPropertyChanged("Desc_entidad_bh_cliente");
			 }
			}
		}
		private string _desc_entidad_bh_cliente;
	
		[DataMember()]
		public string Dir_entidad_bh_cliente
		{
			get { return _dir_entidad_bh_cliente; }
			set
			{
			    if (_dir_entidad_bh_cliente != value)
			    {
			_dir_entidad_bh_cliente = value;
			        OnPropertyChanged("Dir_entidad_bh_cliente");
			 }
			}
		}
		private string _dir_entidad_bh_cliente;
	
		[DataMember()]
		public bool Mostrar_grado_documentos
		{
			get { return _mostrar_grado_documentos; }
			set
			{
			    if (_mostrar_grado_documentos != value)
			    {
			_mostrar_grado_documentos = value;
			        OnPropertyChanged("Mostrar_grado_documentos");
			 }
			}
		}
		private bool _mostrar_grado_documentos;
	
		/// <summary>
		/// The notification name is a literal equal to the declared identifier, including its
		/// non-ASCII letter. A listener that filters on PropertyName must use exactly the same
		/// spelling.
		/// </summary>
		[DataMember()]
		public bool Mostrar_añada_documentos
		{
			get { return _mostrar_añada_documentos; }
			set
			{
			    if (_mostrar_añada_documentos != value)
			    {
			_mostrar_añada_documentos = value;
			        OnPropertyChanged("Mostrar_añada_documentos");
			 }
			}
		}
		private bool _mostrar_añada_documentos;
	
		[DataMember()]
		public Nullable<bool> Mostrar_fecha_cad_documentos
		{
			get { return _mostrar_fecha_cad_documentos; }
			set
			{
			    if (_mostrar_fecha_cad_documentos != value)
			    {
			_mostrar_fecha_cad_documentos = value;
			        OnPropertyChanged("Mostrar_fecha_cad_documentos");
			 }
			}
		}
		private Nullable<bool> _mostrar_fecha_cad_documentos;
	
		[DataMember()]
		public string Dni_propietario_carnet_aplicador
		{
			get { return _dni_propietario_carnet_aplicador; }
			set
			{
			    if (_dni_propietario_carnet_aplicador != value)
			    {
			_dni_propietario_carnet_aplicador = value;
			        OnPropertyChanged("Dni_propietario_carnet_aplicador");
			 }
			}
		}
		private string _dni_propietario_carnet_aplicador;
	
		/// <summary>
		/// Like the other dates, this one is stored as given; no setter compares it with the
		/// current date or with any other field.
		/// </summary>
		[DataMember()]
		public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador
		{
			get { return _fecha_caducidad_carnet_aplicador; }
			set
			{
			    if (_fecha_caducidad_carnet_aplicador != value)
			    {
			_fecha_caducidad_carnet_aplicador = value;
			        OnPropertyChanged("Fecha_caducidad_carnet_aplicador");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_caducidad_carnet_aplicador;
	
		[DataMember()]
		public Nullable<bool> No_incluir_tesoreria
		{
			get { return _no_incluir_tesoreria; }
			set
			{
			    if (_no_incluir_tesoreria != value)
			    {
			_no_incluir_tesoreria = value;
			        OnPropertyChanged("No_incluir_tesoreria");
			 }
			}
		}
		private Nullable<bool> _no_incluir_tesoreria;
	
		/// <summary>
		/// Cliente_interno is a plain bool, independent of Cliente; setting it true does not set
		/// Cliente.
		/// </summary>
		[DataMember()]
		public bool Cliente_interno
		{
			get { return _cliente_interno; }
			set
			{
			    if (_cliente_interno != value)
			    {
			_cliente_interno = value;
			        OnPropertyChanged("Cliente_interno");
			 }
			}
		}
		private bool _cliente_interno;
	
		[DataMember()]
		public Nullable<byte> Idioma_reportes
		{
			get { return _idioma_reportes; }
			set
			{
			    if (_idioma_reportes != value)
			    {
			_idioma_reportes = value;
			        OnPropertyChanged("Idioma_reportes");
			 }
			}
		}
		private Nullable<byte> _idioma_reportes;
	
		[DataMember()]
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
		/// Fk_operario, NombreOperario and IdOperario are three separate strings with no link
		/// between their setters.
		/// </summary>
		[DataMember()]
		public string Fk_operario
		{
			get { return _fk_operario; }
			set
			{
			    if (_fk_operario != value)
			    {
			_fk_operario = value;
			        OnPropertyChanged("Fk_operario");
			 }
			}
		}
		private string _fk_operario;
	
		[DataMember()]
		public string NombreOperario
		{
			get { return _nombreOperario; }
			set
			{
			    if (_nombreOperario != value)
			    {
			_nombreOperario = value;
			        OnPropertyChanged("NombreOperario");
			 }
			}
		}
		private string _nombreOperario;
	
		[DataMember()]
		public string IdOperario
		{
			get { return _idOperario; }
			set
			{
			    if (_idOperario != value)
			    {
			_idOperario = value;
			        OnPropertyChanged("IdOperario");
			 }
			}
		}
		private string _idOperario;
	
		[DataMember()]
		public string Cuenta_contable_ventas
		{
			get { return _cuenta_contable_ventas; }
			set
			{
			    if (_cuenta_contable_ventas != value)
			    {
			_cuenta_contable_ventas = value;
			        OnPropertyChanged("Cuenta_contable_ventas");
			 }
			}
		}
		private string _cuenta_contable_ventas;
	
		[DataMember()]
		public string Cuenta_contable_compras
		{
			get { return _cuenta_contable_compras; }
			set
			{
			    if (_cuenta_contable_compras != value)
			    {
			_cuenta_contable_compras = value;
			        OnPropertyChanged("Cuenta_contable_compras");
			 }
			}
		}
		private string _cuenta_contable_compras;
	
		/// <summary>
		/// Entidad is a nullable bool and unrelated to the Entidad_bh_cliente string above.
		/// Assigning one never affects the other.
		/// </summary>
		[DataMember()]
		public Nullable<bool> Entidad
		{
			get { return _entidad; }
			set
			{
			    if (_entidad != value)
			    {
			_entidad = value;
			        OnPropertyChanged("Entidad");
			 }
			}
		}
		private Nullable<bool> _entidad;
	
		[DataMember()]
		public bool SSCC_propio_cliente
		{
			get { return _sSCC_propio_cliente; }
			set
			{
			    if (_sSCC_propio_cliente != value)
			    {
			_sSCC_propio_cliente = value;
			        OnPropertyChanged("SSCC_propio_cliente");
			 }
			}
		}
		private bool _sSCC_propio_cliente;
	
		/// <summary>
		/// Unlike its neighbours, this name begins in lowercase and the literal passed to
		/// OnPropertyChanged matches it. A case-sensitive filter on "Ventas_habitual_emcs" would
		/// miss the event.
		/// </summary>
		[DataMember()]
		public bool ventas_habitual_emcs
		{
			get { return _ventas_habitual_emcs; }
			set
			{
			    if (_ventas_habitual_emcs != value)
			    {
			_ventas_habitual_emcs = value;
			        OnPropertyChanged("ventas_habitual_emcs");
			 }
			}
		}
		private bool _ventas_habitual_emcs;
	
		[DataMember()]
		public Nullable<bool> Iva_criterio_caja
		{
			get { return _iva_criterio_caja; }
			set
			{
			    if (_iva_criterio_caja != value)
			    {
			_iva_criterio_caja = value;
			        OnPropertyChanged("Iva_criterio_caja");
			 }
			}
		}
		private Nullable<bool> _iva_criterio_caja;
	
		[DataMember()]
		public Nullable<bool> No_mostrar_lotes
		{
			get { return _no_mostrar_lotes; }
			set
			{
			    if (_no_mostrar_lotes != value)
			    {
			_no_mostrar_lotes = value;
			        OnPropertyChanged("No_mostrar_lotes");
			 }
			}
		}
		private Nullable<bool> _no_mostrar_lotes;
	
		/// <summary>
		/// A stored counter, not a generated one: assigning 10 after 9 announces a change, and
		/// reassigning 9 announces nothing. Nothing here checks that new values grow.
		/// </summary>
		[DataMember()]
		public Nullable<long> Ultimo_num_autofactura
		{
			get { return _ultimo_num_autofactura; }
			set
			{
			    if (_ultimo_num_autofactura != value)
			    {
			_ultimo_num_autofactura = value;
			        OnPropertyChanged("Ultimo_num_autofactura");
			 }
			}
		}
		private Nullable<long> _ultimo_num_autofactura;
	
		[DataMember()]
		public Nullable<int> Forma_pago_TPV
		{
			get { return _forma_pago_TPV; }
			set
			{
			    if (_forma_pago_TPV != value)
			    {
			_forma_pago_TPV = value;
			        OnPropertyChanged("Forma_pago_TPV");
			 }
			}
		}
		private Nullable<int> _forma_pago_TPV;
	
		[DataMember()]
		public string Fk_cc_retencion_desp_imp
		{
			get { return _fk_cc_retencion_desp_imp; }
			set
			{
			    if (_fk_cc_retencion_desp_imp != value)
			    {
			_fk_cc_retencion_desp_imp = value;
			        OnPropertyChanged("Fk_cc_retencion_desp_imp");
			 }
			}
		}
		private string _fk_cc_retencion_desp_imp;
	
		/// <summary>
		/// Fk_iva_forzado and Forzar_iva are set independently. The key can be stored while the
		/// flag is false or null, and the flag can be true with no key.
		/// </summary>
		[DataMember()]
		public Nullable<short> Fk_iva_forzado
		{
			get { return _fk_iva_forzado; }
			set
			{
			    if (_fk_iva_forzado != value)
			    {
			_fk_iva_forzado = value;
			        OnPropertyChanged("Fk_iva_forzado");
			 }
			}
		}
		private Nullable<short> _fk_iva_forzado;
	
		[DataMember()]
		public Nullable<bool> Forzar_iva
		{
			get { return _forzar_iva; }
			set
			{
			    if (_forzar_iva != value)
			    {
			_forzar_iva = value;
			        OnPropertyChanged("Forzar_iva");
			 }
			}
		}
		private Nullable<bool> _forzar_iva;
	
		/// <summary>
		/// Fk_pais and Desc_pais follow the key-and-text pattern seen elsewhere: the text is not
		/// derived from the key and has to be assigned on its own.
		/// </summary>
		[DataMember()]
		public Nullable<short> Fk_pais
		{
			get { return _fk_pais; }
			set
			{
			    if (_fk_pais != value)
			    {
			_fk_pais = value;
			        OnPropertyChanged("Fk_pais");
			 }
			}
		}
		private Nullable<short> _fk_pais;
	
		[DataMember()]
		public string Desc_pais
		{
			get { return _desc_pais; }
			set
			{
			    if (_desc_pais != value)
			    {
			_desc_pais = value;
			        OnPropertyChanged("Desc_pais");
			 }
			}
		}
		private string _desc_pais;
	
		[DataMember()]
		public Nullable<bool> Arquitecto
		{
			get { return _arquitecto; }
			set
			{
			    if (_arquitecto != value)
			    {
			_arquitecto = value;
			        OnPropertyChanged("Arquitecto");
			 }
			}
		}
		private Nullable<bool> _arquitecto;
	
		/// <summary>
		/// rpt_etiqueta_palet starts in lowercase and its notification literal matches that casing.
		/// Tipo_etiqueta_palet and Nombre_etiqueta_palet further down are independent members.
		/// </summary>
		[DataMember()]
		public string rpt_etiqueta_palet
		{
			get { return _rpt_etiqueta_palet; }
			set
			{
			    if (_rpt_etiqueta_palet != value)
			    {
			_rpt_etiqueta_palet = value;
			        OnPropertyChanged("rpt_etiqueta_palet");
			 }
			}
		}
		private string _rpt_etiqueta_palet;
	
		[DataMember()]
		public Nullable<bool> Constructor
		{
			get { return _constructor; }
			set
			{
			    if (_constructor != value)
			    {
			_constructor = value;
			        OnPropertyChanged("Constructor");
			 }
			}
		}
		private Nullable<bool> _constructor;
	
		[DataMember()]
		public Nullable<bool> Distribuidor
		{
			get { return _distribuidor; }
			set
			{
			    if (_distribuidor != value)
			    {
			_distribuidor = value;
			        OnPropertyChanged("Distribuidor");
			 }
			}
		}
		private Nullable<bool> _distribuidor;
	
		[DataMember()]
		public Nullable<bool> Promotor
		{
			get { return _promotor; }
			set
			{
			    if (_promotor != value)
			    {
			_promotor = value;
			        OnPropertyChanged("Promotor");
			 }
			}
		}
		private Nullable<bool> _promotor;
	
		[DataMember()]
		public Nullable<bool> Interiorista
		{
			get { return _interiorista; }
			set
			{
			    if (_interiorista != value)
			    {
			_interiorista = value;
			        OnPropertyChanged("Interiorista");
			 }
			}
		}
		private Nullable<bool> _interiorista;
	
		[DataMember()]
		public string Serie_su_factura
		{
			get { return _serie_su_factura; }
			set
			{
			    if (_serie_su_factura != value)
			    {
			_serie_su_factura = value;
			        OnPropertyChanged("Serie_su_factura");
			 }
			}
		}
		private string _serie_su_factura;
	
		[DataMember()]
		public Nullable<long> Ult_num_su_factura
		{
			get { return _ult_num_su_factura; }
			set
			{
			    if (_ult_num_su_factura != value)
			    {
			_ult_num_su_factura = value;
			        OnPropertyChanged("Ult_num_su_factura");
			 }
			}
		}
		private Nullable<long> _ult_num_su_factura;
	
		[DataMember()]
		public Nullable<byte> Tarifa_autoconsumo
		{
			get { return _tarifa_autoconsumo; }
			set
			{
			    if (_tarifa_autoconsumo != value)
			    {
			_tarifa_autoconsumo = value;
			        OnPropertyChanged("Tarifa_autoconsumo");
			 }
			}
		}
		private Nullable<byte> _tarifa_autoconsumo;
	
		/// <summary>
		/// DescTipoPersona and Fk_tipo_persona change independently, and either can be set first.
		/// </summary>
		[DataMember()]
		public string DescTipoPersona
		{
			get { return _descTipoPersona; }
			set
			{
			    if (_descTipoPersona != value)
			    {
			_descTipoPersona = value;
			        OnPropertyChanged("DescTipoPersona");
			 }
			}
		}
		private string _descTipoPersona;
	
		[DataMember()]
		public Nullable<int> Fk_tipo_persona
		{
			get { return _fk_tipo_persona; }
			set
			{
			    if (_fk_tipo_persona != value)
			    {
			_fk_tipo_persona = value;
			        OnPropertyChanged("Fk_tipo_persona");
			 }
			}
		}
		private Nullable<int> _fk_tipo_persona;
	
		/// <summary>
		/// int? with no lower bound: 0 and negative day counts are stored as given.
		/// </summary>
		[DataMember()]
		public Nullable<int> Dias_periodicidad_pedidos
		{
			get { return _dias_periodicidad_pedidos; }
			set
			{
			    if (_dias_periodicidad_pedidos != value)
			    {
			_dias_periodicidad_pedidos = value;
			        OnPropertyChanged("Dias_periodicidad_pedidos");
			 }
			}
		}
		private Nullable<int> _dias_periodicidad_pedidos;
	
		[DataMember()]
		public Nullable<System.DateTime> Fecha_cyc_ult_modif
		{
			get { return _fecha_cyc_ult_modif; }
			set
			{
			    if (_fecha_cyc_ult_modif != value)
			    {
			_fecha_cyc_ult_modif = value;
			        OnPropertyChanged("Fecha_cyc_ult_modif");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_cyc_ult_modif;
	
		/// <summary>
		/// Latitud and Longitud are independent decimal? values, so moving a point raises two
		/// notifications. The first one already sets the state to Modified and clears PuedeCerrar,
		/// and the second leaves those as they are.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Latitud
		{
			get { return _latitud; }
			set
			{
			    if (_latitud != value)
			    {
			_latitud = value;
			        OnPropertyChanged("Latitud");
			 }
			}
		}
		private Nullable<decimal> _latitud;
	
		[DataMember()]
		public Nullable<decimal> Longitud
		{
			get { return _longitud; }
			set
			{
			    if (_longitud != value)
			    {
			_longitud = value;
			        OnPropertyChanged("Longitud");
			 }
			}
		}
		private Nullable<decimal> _longitud;
	
		/// <summary>
		/// The _prov discounts are stored apart from Descuento_pp and Descuento_esp above; changing
		/// the client-side values leaves these untouched.
		/// </summary>
		[DataMember()]
		public Nullable<decimal> Descuento_pp_prov
		{
			get { return _descuento_pp_prov; }
			set
			{
			    if (_descuento_pp_prov != value)
			    {
			_descuento_pp_prov = value;
			        OnPropertyChanged("Descuento_pp_prov");
			 }
			}
		}
		private Nullable<decimal> _descuento_pp_prov;
	
		[DataMember()]
		public Nullable<decimal> Descuento_esp_prov
		{
			get { return _descuento_esp_prov; }
			set
			{
			    if (_descuento_esp_prov != value)
			    {
			_descuento_esp_prov = value;
			        OnPropertyChanged("Descuento_esp_prov");
			 }
			}
		}
		private Nullable<decimal> _descuento_esp_prov;
	
		/// <summary>
		/// Nombre_rep_legal, Nif_rep_legal, the two surnames and Sexo_rep_legal form a group of
		/// separate members. Each one changes and notifies on its own, and none is required by
		/// another.
		/// </summary>
		[DataMember()]
		public string Nombre_rep_legal
		{
			get { return _nombre_rep_legal; }
			set
			{
			    if (_nombre_rep_legal != value)
			    {
			_nombre_rep_legal = value;
			        OnPropertyChanged("Nombre_rep_legal");
			 }
			}
		}
		private string _nombre_rep_legal;
	
		[DataMember()]
		public string Nif_rep_legal
		{
			get { return _nif_rep_legal; }
			set
			{
			    if (_nif_rep_legal != value)
			    {
			_nif_rep_legal = value;
			        OnPropertyChanged("Nif_rep_legal");
			 }
			}
		}
		private string _nif_rep_legal;
	
		[DataMember()]
		public string Apellido1_rep_legal
		{
			get { return _apellido1_rep_legal; }
			set
			{
			    if (_apellido1_rep_legal != value)
			    {
			_apellido1_rep_legal = value;
			        OnPropertyChanged("Apellido1_rep_legal");
			 }
			}
		}
		private string _apellido1_rep_legal;
	
		[DataMember()]
		public string Apellido2_rep_legal
		{
			get { return _apellido2_rep_legal; }
			set
			{
			    if (_apellido2_rep_legal != value)
			    {
			_apellido2_rep_legal = value;
			        OnPropertyChanged("Apellido2_rep_legal");
			 }
			}
		}
		private string _apellido2_rep_legal;
	
		[DataMember()]
		public Nullable<byte> Sexo_rep_legal
		{
			get { return _sexo_rep_legal; }
			set
			{
			    if (_sexo_rep_legal != value)
			    {
			_sexo_rep_legal = value;
			        OnPropertyChanged("Sexo_rep_legal");
			 }
			}
		}
		private Nullable<byte> _sexo_rep_legal;
	
		[DataMember()]
		public Nullable<System.DateTime> Ult_fecha_firma_LOPD
		{
			get { return _ult_fecha_firma_LOPD; }
			set
			{
			    if (_ult_fecha_firma_LOPD != value)
			    {
			_ult_fecha_firma_LOPD = value;
			        OnPropertyChanged("Ult_fecha_firma_LOPD");
			 }
			}
		}
		private Nullable<System.DateTime> _ult_fecha_firma_LOPD;
	
		/// <summary>
		/// Fk_empresa is an int? with no lookup here, and 0 is a distinct value from null.
		/// </summary>
		[DataMember()]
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
		private Nullable<int> _fk_empresa;
	
		[DataMember()]
		public string Mod_190_clave_percepcion
		{
			get { return _mod_190_clave_percepcion; }
			set
			{
			    if (_mod_190_clave_percepcion != value)
			    {
			_mod_190_clave_percepcion = value;
			        OnPropertyChanged("Mod_190_clave_percepcion");
			 }
			}
		}
		private string _mod_190_clave_percepcion;
	
		[DataMember()]
		public string Mod_190_subclave_percepcion
		{
			get { return _mod_190_subclave_percepcion; }
			set
			{
			    if (_mod_190_subclave_percepcion != value)
			    {
			_mod_190_subclave_percepcion = value;
			        OnPropertyChanged("Mod_190_subclave_percepcion");
			 }
			}
		}
		private string _mod_190_subclave_percepcion;
	
		/// <summary>
		/// Dias_cierre_semanal and Dia_preferente_visita_comercial are strings that the setters do
		/// not parse, so any text fits and differently formatted but equivalent text counts as a
		/// change.
		/// </summary>
		[DataMember()]
		public string Dias_cierre_semanal
		{
			get { return _dias_cierre_semanal; }
			set
			{
			    if (_dias_cierre_semanal != value)
			    {
			_dias_cierre_semanal = value;
			        OnPropertyChanged("Dias_cierre_semanal");
			 }
			}
		}
		private string _dias_cierre_semanal;
	
		[DataMember()]
		public string Dia_preferente_visita_comercial
		{
			get { return _dia_preferente_visita_comercial; }
			set
			{
			    if (_dia_preferente_visita_comercial != value)
			    {
			_dia_preferente_visita_comercial = value;
			        OnPropertyChanged("Dia_preferente_visita_comercial");
			 }
			}
		}
		private string _dia_preferente_visita_comercial;
	
		/// <summary>
		/// The two Hora_preferente_visita_comercial_ values are independent byte? members with the
		/// 0–255 range; no setter checks them against each other.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Hora_preferente_visita_comercial_1
		{
			get { return _hora_preferente_visita_comercial_1; }
			set
			{
			    if (_hora_preferente_visita_comercial_1 != value)
			    {
			_hora_preferente_visita_comercial_1 = value;
			        OnPropertyChanged("Hora_preferente_visita_comercial_1");
			 }
			}
		}
		private Nullable<byte> _hora_preferente_visita_comercial_1;
	
		[DataMember()]
		public Nullable<byte> Hora_preferente_visita_comercial_2
		{
			get { return _hora_preferente_visita_comercial_2; }
			set
			{
			    if (_hora_preferente_visita_comercial_2 != value)
			    {
			_hora_preferente_visita_comercial_2 = value;
			        OnPropertyChanged("Hora_preferente_visita_comercial_2");
			 }
			}
		}
		private Nullable<byte> _hora_preferente_visita_comercial_2;
	
		[DataMember()]
		public string Ampliacion_horario_visita_comercial
		{
			get { return _ampliacion_horario_visita_comercial; }
			set
			{
			    if (_ampliacion_horario_visita_comercial != value)
			    {
			_ampliacion_horario_visita_comercial = value;
			        OnPropertyChanged("Ampliacion_horario_visita_comercial");
			 }
			}
		}
		private string _ampliacion_horario_visita_comercial;
	
		/// <summary>
		/// Any int or null is stored; the setter does not compare it with Dias_periodicidad_pedidos
		/// or any other interval.
		/// </summary>
		[DataMember()]
		public Nullable<int> Frecuencia_preferente_visita_comercial
		{
			get { return _frecuencia_preferente_visita_comercial; }
			set
			{
			    if (_frecuencia_preferente_visita_comercial != value)
			    {
			_frecuencia_preferente_visita_comercial = value;
			        OnPropertyChanged("Frecuencia_preferente_visita_comercial");
			 }
			}
		}
		private Nullable<int> _frecuencia_preferente_visita_comercial;
	
		[DataMember()]
		public string Comentarios_visita_comercial
		{
			get { return _comentarios_visita_comercial; }
			set
			{
			    if (_comentarios_visita_comercial != value)
			    {
			_comentarios_visita_comercial = value;
			        OnPropertyChanged("Comentarios_visita_comercial");
			 }
			}
		}
		private string _comentarios_visita_comercial;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_comision_cliente
		{
			get { return _fk_grupo_comision_cliente; }
			set
			{
			    if (_fk_grupo_comision_cliente != value)
			    {
			_fk_grupo_comision_cliente = value;
			        OnPropertyChanged("Fk_grupo_comision_cliente");
			 }
			}
		}
		private Nullable<short> _fk_grupo_comision_cliente;
	
		[DataMember()]
		public Nullable<short> Fk_grupo_comision_proveedor
		{
			get { return _fk_grupo_comision_proveedor; }
			set
			{
			    if (_fk_grupo_comision_proveedor != value)
			    {
			_fk_grupo_comision_proveedor = value;
			        OnPropertyChanged("Fk_grupo_comision_proveedor");
			 }
			}
		}
		private Nullable<short> _fk_grupo_comision_proveedor;
	
		[DataMember()]
		public Nullable<int> Dias_entrega_ped_compra
		{
			get { return _dias_entrega_ped_compra; }
			set
			{
			    if (_dias_entrega_ped_compra != value)
			    {
			_dias_entrega_ped_compra = value;
			        OnPropertyChanged("Dias_entrega_ped_compra");
			 }
			}
		}
		private Nullable<int> _dias_entrega_ped_compra;
	
		[DataMember()]
		public string Codigo_plant_precios_cosecha
		{
			get { return _codigo_plant_precios_cosecha; }
			set
			{
			    if (_codigo_plant_precios_cosecha != value)
			    {
			_codigo_plant_precios_cosecha = value;
			        OnPropertyChanged("Codigo_plant_precios_cosecha");
			 }
			}
		}
		private string _codigo_plant_precios_cosecha;
	
		[DataMember()]
		public Nullable<byte> Tipo_etiqueta_palet
		{
			get { return _tipo_etiqueta_palet; }
			set
			{
			    if (_tipo_etiqueta_palet != value)
			    {
			_tipo_etiqueta_palet = value;
			        OnPropertyChanged("Tipo_etiqueta_palet");
			 }
			}
		}
		private Nullable<byte> _tipo_etiqueta_palet;
	
		[DataMember()]
		public string Emcs_idioma
		{
			get { return _emcs_idioma; }
			set
			{
			    if (_emcs_idioma != value)
			    {
			_emcs_idioma = value;
			        OnPropertyChanged("Emcs_idioma");
			 }
			}
		}
		private string _emcs_idioma;
	
		/// <summary>
		/// Emcs_Tipo_emcs and the Emcs_ strings around it are separate members with no
		/// cross-validation in their setters.
		/// </summary>
		[DataMember()]
		public Nullable<byte> Emcs_Tipo_emcs
		{
			get { return _emcs_Tipo_emcs; }
			set
			{
			    if (_emcs_Tipo_emcs != value)
			    {
			_emcs_Tipo_emcs = value;
			        OnPropertyChanged("Emcs_Tipo_emcs");
			 }
			}
		}
		private Nullable<byte> _emcs_Tipo_emcs;
	
		[DataMember()]
		public string Emcs_tipo_destino_interno
		{
			get { return _emcs_tipo_destino_interno; }
			set
			{
			    if (_emcs_tipo_destino_interno != value)
			    {
			_emcs_tipo_destino_interno = value;
			        OnPropertyChanged("Emcs_tipo_destino_interno");
			 }
			}
		}
		private string _emcs_tipo_destino_interno;
	
		[DataMember()]
		public string Emcs_tipo_destino_intra
		{
			get { return _emcs_tipo_destino_intra; }
			set
			{
			    if (_emcs_tipo_destino_intra != value)
			    {
			_emcs_tipo_destino_intra = value;
			        OnPropertyChanged("Emcs_tipo_destino_intra");
			 }
			}
		}
		private string _emcs_tipo_destino_intra;
	
		[DataMember()]
		public Nullable<bool> Usuario_intranet
		{
			get { return _usuario_intranet; }
			set
			{
			    if (_usuario_intranet != value)
			    {
			_usuario_intranet = value;
			        OnPropertyChanged("Usuario_intranet");
			 }
			}
		}
		private Nullable<bool> _usuario_intranet;
	
		[DataMember()]
		public string Fk_contacto_admin
		{
			get { return _fk_contacto_admin; }
			set
			{
			    if (_fk_contacto_admin != value)
			    {
			_fk_contacto_admin = value;
			        OnPropertyChanged("Fk_contacto_admin");
			 }
			}
		}
		private string _fk_contacto_admin;
	
		[DataMember()]
		public string Nombre_contacto_admin
		{
			get { return _nombre_contacto_admin; }
			set
			{
			    if (_nombre_contacto_admin != value)
			    {
			_nombre_contacto_admin = value;
			        OnPropertyChanged("Nombre_contacto_admin");
			 }
			}
		}
		private string _nombre_contacto_admin;
	
		[DataMember()]
		public Nullable<bool> Elaborador
		{
			get { return _elaborador; }
			set
			{
			    if (_elaborador != value)
			    {
			_elaborador = value;
			        OnPropertyChanged("Elaborador");
			 }
			}
		}
		private Nullable<bool> _elaborador;
	
		[DataMember()]
		public Nullable<bool> Envasador
		{
			get { return _envasador; }
			set
			{
			    if (_envasador != value)
			    {
			_envasador = value;
			        OnPropertyChanged("Envasador");
			 }
			}
		}
		private Nullable<bool> _envasador;
	
		[DataMember()]
		public Nullable<bool> Comercializador
		{
			get { return _comercializador; }
			set
			{
			    if (_comercializador != value)
			    {
			_comercializador = value;
			        OnPropertyChanged("Comercializador");
			 }
			}
		}
		private Nullable<bool> _comercializador;
	
		/// <summary>
		/// This date is stored only when assigned. Changes to other properties do not touch it, so
		/// it records only what the caller puts there.
		/// </summary>
		[DataMember()]
		public Nullable<System.DateTime> Fecha_modificacion_web
		{
			get { return _fecha_modificacion_web; }
			set
			{
			    if (_fecha_modificacion_web != value)
			    {
			_fecha_modificacion_web = value;
			        OnPropertyChanged("Fecha_modificacion_web");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_modificacion_web;
	
		[DataMember()]
		public string Registro_sanitario
		{
			get { return _registro_sanitario; }
			set
			{
			    if (_registro_sanitario != value)
			    {
			_registro_sanitario = value;
			        OnPropertyChanged("Registro_sanitario");
			 }
			}
		}
		private string _registro_sanitario;
	
		[DataMember()]
		public Nullable<bool> Certificador
		{
			get { return _certificador; }
			set
			{
			    if (_certificador != value)
			    {
			_certificador = value;
			        OnPropertyChanged("Certificador");
			 }
			}
		}
		private Nullable<bool> _certificador;
	
		[DataMember()]
		public string Entidad_certificadora
		{
			get { return _entidad_certificadora; }
			set
			{
			    if (_entidad_certificadora != value)
			    {
			_entidad_certificadora = value;
			        OnPropertyChanged("Entidad_certificadora");
			 }
			}
		}
		private string _entidad_certificadora;
	
		[DataMember()]
		public string Info_relevante_produccion
		{
			get { return _info_relevante_produccion; }
			set
			{
			    if (_info_relevante_produccion != value)
			    {
			_info_relevante_produccion = value;
			        OnPropertyChanged("Info_relevante_produccion");
			 }
			}
		}
		private string _info_relevante_produccion;
	
		[DataMember()]
		public string Nombre_etiqueta_caja
		{
			get { return _nombre_etiqueta_caja; }
			set
			{
			    if (_nombre_etiqueta_caja != value)
			    {
			_nombre_etiqueta_caja = value;
			        OnPropertyChanged("Nombre_etiqueta_caja");
			 }
			}
		}
		private string _nombre_etiqueta_caja;
	
		[DataMember()]
		public string Nombre_etiqueta_caja_clarisoft
		{
			get { return _nombre_etiqueta_caja_clarisoft; }
			set
			{
			    if (_nombre_etiqueta_caja_clarisoft != value)
			    {
			_nombre_etiqueta_caja_clarisoft = value;
			        OnPropertyChanged("Nombre_etiqueta_caja_clarisoft");
			 }
			}
		}
		private string _nombre_etiqueta_caja_clarisoft;
	
		[DataMember()]
		public string Nombre_etiqueta_palet
		{
			get { return _nombre_etiqueta_palet; }
			set
			{
			    if (_nombre_etiqueta_palet != value)
			    {
			_nombre_etiqueta_palet = value;
			        OnPropertyChanged("Nombre_etiqueta_palet");
			 }
			}
		}
		private string _nombre_etiqueta_palet;
	
		[DataMember()]
		public string Nombre_etiqueta_palet_clarisoft
		{
			get { return _nombre_etiqueta_palet_clarisoft; }
			set
			{
			    if (_nombre_etiqueta_palet_clarisoft != value)
			    {
			_nombre_etiqueta_palet_clarisoft = value;
			        OnPropertyChanged("Nombre_etiqueta_palet_clarisoft");
			 }
			}
		}
		private string _nombre_etiqueta_palet_clarisoft;
	
		[DataMember()]
		public string Firmafy_nombre
		{
			get { return _firmafy_nombre; }
			set
			{
			    if (_firmafy_nombre != value)
			    {
			_firmafy_nombre = value;
			        OnPropertyChanged("Firmafy_nombre");
			 }
			}
		}
		private string _firmafy_nombre;
	
		[DataMember()]
		public string Firmafy_nif
		{
			get { return _firmafy_nif; }
			set
			{
			    if (_firmafy_nif != value)
			    {
			_firmafy_nif = value;
			        OnPropertyChanged("Firmafy_nif");
			 }
			}
		}
		private string _firmafy_nif;
	
		[DataMember()]
		public string Firmafy_cargo
		{
			get { return _firmafy_cargo; }
			set
			{
			    if (_firmafy_cargo != value)
			    {
			_firmafy_cargo = value;
			        OnPropertyChanged("Firmafy_cargo");
			 }
			}
		}
		private string _firmafy_cargo;
	
		[DataMember()]
		public string Firmafy_email
		{
			get { return _firmafy_email; }
			set
			{
			    if (_firmafy_email != value)
			    {
			_firmafy_email = value;
			        OnPropertyChanged("Firmafy_email");
			 }
			}
		}
		private string _firmafy_email;
	
		[DataMember()]
		public string Firmafy_telefono
		{
			get { return _firmafy_telefono; }
			set
			{
			    if (_firmafy_telefono != value)
			    {
			_firmafy_telefono = value;
			        OnPropertyChanged("Firmafy_telefono");
			 }
			}
		}
		private string _firmafy_telefono;
	
		[DataMember()]
		public Nullable<byte> Firmafy_tipo_notificacion
		{
			get { return _firmafy_tipo_notificacion; }
			set
			{
			    if (_firmafy_tipo_notificacion != value)
			    {
			_firmafy_tipo_notificacion = value;
			        OnPropertyChanged("Firmafy_tipo_notificacion");
			 }
			}
		}
		private Nullable<byte> _firmafy_tipo_notificacion;
	
		[DataMember()]
		public string Firmafy_cif
		{
			get { return _firmafy_cif; }
			set
			{
			    if (_firmafy_cif != value)
			    {
			_firmafy_cif = value;
			        OnPropertyChanged("Firmafy_cif");
			 }
			}
		}
		private string _firmafy_cif;
	
		[DataMember()]
		public string Firmafy_empresa
		{
			get { return _firmafy_empresa; }
			set
			{
			    if (_firmafy_empresa != value)
			    {
			_firmafy_empresa = value;
			        OnPropertyChanged("Firmafy_empresa");
			 }
			}
		}
		private string _firmafy_empresa;
	
		[DataMember()]
		public Nullable<System.DateTime> Fecha_cambio_pw_web
		{
			get { return _fecha_cambio_pw_web; }
			set
			{
			    if (_fecha_cambio_pw_web != value)
			    {
			_fecha_cambio_pw_web = value;
			        OnPropertyChanged("Fecha_cambio_pw_web");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_cambio_pw_web;
	
		/// <summary>
		/// A nullable flag that the setters of this class do not consult; storing true does not
		/// block any other property change.
		/// </summary>
		[DataMember()]
		public Nullable<bool> No_facturar
		{
			get { return _no_facturar; }
			set
			{
			    if (_no_facturar != value)
			    {
			_no_facturar = value;
			        OnPropertyChanged("No_facturar");
			 }
			}
		}
		private Nullable<bool> _no_facturar;
	
		[DataMember()]
		public string Tarifas_permitidas
		{
			get { return _tarifas_permitidas; }
			set
			{
			    if (_tarifas_permitidas != value)
			    {
			_tarifas_permitidas = value;
			        OnPropertyChanged("Tarifas_permitidas");
			 }
			}
		}
		private string _tarifas_permitidas;
	
		[DataMember()]
		public string Clasificacion
		{
			get { return _clasificacion; }
			set
			{
			    if (_clasificacion != value)
			    {
			_clasificacion = value;
			        OnPropertyChanged("Clasificacion");
			 }
			}
		}
		private string _clasificacion;
	
		/// <summary>
		/// GruposPersona and NombresGruposPersona are parallel strings with no check that their
		/// contents line up.
		/// </summary>
		[DataMember()]
		public string GruposPersona
		{
			get { return _gruposPersona; }
			set
			{
			    if (_gruposPersona != value)
			    {
			_gruposPersona = value;
			        OnPropertyChanged("GruposPersona");
			 }
			}
		}
		private string _gruposPersona;
	
		[DataMember()]
		public string NombresGruposPersona
		{
			get { return _nombresGruposPersona; }
			set
			{
			    if (_nombresGruposPersona != value)
			    {
			_nombresGruposPersona = value;
			        OnPropertyChanged("NombresGruposPersona");
			 }
			}
		}
		private string _nombresGruposPersona;
	
		[DataMember()]
		public Nullable<bool> No_confidencial
		{
			get { return _no_confidencial; }
			set
			{
			    if (_no_confidencial != value)
			    {
			_no_confidencial = value;
			        OnPropertyChanged("No_confidencial");
			 }
			}
		}
		private Nullable<bool> _no_confidencial;
	
		[DataMember()]
		public Nullable<bool> Generar_edi_hoja_carga
		{
			get { return _generar_edi_hoja_carga; }
			set
			{
			    if (_generar_edi_hoja_carga != value)
			    {
			_generar_edi_hoja_carga = value;
			        OnPropertyChanged("Generar_edi_hoja_carga");
			 }
			}
		}
		private Nullable<bool> _generar_edi_hoja_carga;
	
		[DataMember()]
		public Nullable<bool> Dtos_monedero
		{
			get { return _dtos_monedero; }
			set
			{
			    if (_dtos_monedero != value)
			    {
			_dtos_monedero = value;
			        OnPropertyChanged("Dtos_monedero");
			 }
			}
		}
		private Nullable<bool> _dtos_monedero;
	
		[DataMember()]
		public Nullable<System.DateTime> Fecha_cad_op_agri_eco
		{
			get { return _fecha_cad_op_agri_eco; }
			set
			{
			    if (_fecha_cad_op_agri_eco != value)
			    {
			_fecha_cad_op_agri_eco = value;
			        OnPropertyChanged("Fecha_cad_op_agri_eco");
			 }
			}
		}
		private Nullable<System.DateTime> _fecha_cad_op_agri_eco;
	
		[DataMember()]
		public Nullable<bool> Lote_km0_prioritario
		{
			get { return _lote_km0_prioritario; }
			set
			{
			    if (_lote_km0_prioritario != value)
			    {
			_lote_km0_prioritario = value;
			        OnPropertyChanged("Lote_km0_prioritario");
			 }
			}
		}
		private Nullable<bool> _lote_km0_prioritario;
	
		[DataMember()]
		public Nullable<bool> Firma_digital_tpv
		{
			get { return _firma_digital_tpv; }
			set
			{
			    if (_firma_digital_tpv != value)
			    {
			_firma_digital_tpv = value;
			        OnPropertyChanged("Firma_digital_tpv");
			 }
			}
		}
		private Nullable<bool> _firma_digital_tpv;
	
		[DataMember()]
		public Nullable<bool> Firma_digital_tpv_alb
		{
			get { return _firma_digital_tpv_alb; }
			set
			{
			    if (_firma_digital_tpv_alb != value)
			    {
			_firma_digital_tpv_alb = value;
			        OnPropertyChanged("Firma_digital_tpv_alb");
			 }
			}
		}
		private Nullable<bool> _firma_digital_tpv_alb;
	
		/// <summary>
		/// Matricula_habitual, Conductor_nombre_habitual and Conductor_dni_habitual are stored
		/// independently with no format checks.
		/// </summary>
		[DataMember()]
		public string Matricula_habitual
		{
			get { return _matricula_habitual; }
			set
			{
			    if (_matricula_habitual != value)
			    {
			_matricula_habitual = value;
			        OnPropertyChanged("Matricula_habitual");
			 }
			}
		}
		private string _matricula_habitual;
	
		[DataMember()]
		public string Conductor_nombre_habitual
		{
			get { return _conductor_nombre_habitual; }
			set
			{
			    if (_conductor_nombre_habitual != value)
			    {
			_conductor_nombre_habitual = value;
			        OnPropertyChanged("Conductor_nombre_habitual");
			 }
			}
		}
		private string _conductor_nombre_habitual;
	
		[DataMember()]
		public string Conductor_dni_habitual
		{
			get { return _conductor_dni_habitual; }
			set
			{
			    if (_conductor_dni_habitual != value)
			    {
			_conductor_dni_habitual = value;
			        OnPropertyChanged("Conductor_dni_habitual");
			 }
			}
		}
		private string _conductor_dni_habitual;
	
		[DataMember()]
		public string Id_regepa
		{
			get { return _id_regepa; }
			set
			{
			    if (_id_regepa != value)
			    {
			_id_regepa = value;
			        OnPropertyChanged("Id_regepa");
			 }
			}
		}
		private string _id_regepa;
	
		[DataMember()]
		public Nullable<bool> No_calcular_otros_impuestos_pv
		{
			get { return _no_calcular_otros_impuestos_pv; }
			set
			{
			    if (_no_calcular_otros_impuestos_pv != value)
			    {
			_no_calcular_otros_impuestos_pv = value;
			        OnPropertyChanged("No_calcular_otros_impuestos_pv");
			 }
			}
		}
		private Nullable<bool> _no_calcular_otros_impuestos_pv;
	
		[DataMember()]
		public Nullable<bool> Activar_envio_seres
		{
			get { return _activar_envio_seres; }
			set
			{
			    if (_activar_envio_seres != value)
			    {
			_activar_envio_seres = value;
			        OnPropertyChanged("Activar_envio_seres");
			 }
			}
		}
		private Nullable<bool> _activar_envio_seres;
	
		[DataMember()]
		public string Codigo_bp_SAP
		{
			get { return _codigo_bp_SAP; }
			set
			{
			    if (_codigo_bp_SAP != value)
			    {
			_codigo_bp_SAP = value;
			        OnPropertyChanged("Codigo_bp_SAP");
			 }
			}
		}
		private string _codigo_bp_SAP;
	
		[DataMember()]
		public string Codigo_rea
		{
			get { return _codigo_rea; }
			set
			{
			    if (_codigo_rea != value)
			    {
			_codigo_rea = value;
			        OnPropertyChanged("Codigo_rea");
			 }
			}
		}
		private string _codigo_rea;
	
		[DataMember()]
		public string Fk_representante3
		{
			get { return _fk_representante3; }
			set
			{
			    if (_fk_representante3 != value)
			    {
			_fk_representante3 = value;
			        OnPropertyChanged("Fk_representante3");
			 }
			}
		}
		private string _fk_representante3;
	
		[DataMember()]
		public string Fk_representante4
		{
			get { return _fk_representante4; }
			set
			{
			    if (_fk_representante4 != value)
			    {
			_fk_representante4 = value;
			        OnPropertyChanged("Fk_representante4");
			 }
			}
		}
		private string _fk_representante4;
	
		[DataMember()]
		public string Fk_representante5
		{
			get { return _fk_representante5; }
			set
			{
			    if (_fk_representante5 != value)
			    {
			_fk_representante5 = value;
			        OnPropertyChanged("Fk_representante5");
			 }
			}
		}
		private string _fk_representante5;
	
		[DataMember()]
		public string Representante3_nombre
		{
			get { return _representante3_nombre; }
			set
			{
			    if (_representante3_nombre != value)
			    {
			_representante3_nombre = value;
			        OnPropertyChanged("Representante3_nombre");
			 }
			}
		}
		private string _representante3_nombre;
	
		[DataMember()]
		public string Representante4_nombre
		{
			get { return _representante4_nombre; }
			set
			{
			    if (_representante4_nombre != value)
			    {
			_representante4_nombre = value;
			        OnPropertyChanged("Representante4_nombre");
			 }
			}
		}
		private string _representante4_nombre;
	
		[DataMember()]
		public string Representante5_nombre
		{
			get { return _representante5_nombre; }
			set
			{
			    if (_representante5_nombre != value)
			    {
			_representante5_nombre = value;
			        OnPropertyChanged("Representante5_nombre");
			 }
			}
		}
		private string _representante5_nombre;
	
		/// <summary>
		/// A plain bool that starts false; the setter enforces nothing about other fields when it
		/// is true.
		/// </summary>
		[DataMember()]
		public bool Venta_campo_su_ref_obligatoria
		{
			get { return _venta_campo_su_ref_obligatoria; }
			set
			{
			    if (_venta_campo_su_ref_obligatoria != value)
			    {
			_venta_campo_su_ref_obligatoria = value;
			        OnPropertyChanged("Venta_campo_su_ref_obligatoria");
			 }
			}
		}
		private bool _venta_campo_su_ref_obligatoria;
	
		/// <summary>
		/// Nullable Guid compares by value. Guid.Empty and null are different, so going from null
		/// to Guid.Empty is a change, while assigning a new Guid with the same value is not.
		/// </summary>
		[DataMember()]
		public Nullable<System.Guid> Envio_codigo
		{
			get { return _envio_codigo; }
			set
			{
			    if (_envio_codigo != value)
			    {
			_envio_codigo = value;
			        OnPropertyChanged("Envio_codigo");
			 }
			}
		}
		private Nullable<System.Guid> _envio_codigo;
	
		/// <summary>
		/// The Envio_ and Fiscal_ groups are two parallel sets of flat members. Copying one block
		/// into the other raises one event per field that actually differs, and nothing for fields
		/// that are already equal.
		/// </summary>
		[DataMember()]
		public string Envio_via_publica
		{
			get { return _envio_via_publica; }
			set
			{
			    if (_envio_via_publica != value)
			    {
			_envio_via_publica = value;
			        OnPropertyChanged("Envio_via_publica");
			 }
			}
		}
		private string _envio_via_publica;
	
		[DataMember()]
		public string Envio_dir_descripcion
		{
			get { return _envio_dir_descripcion; }
			set
			{
			    if (_envio_dir_descripcion != value)
			    {
			_envio_dir_descripcion = value;
			        OnPropertyChanged("Envio_dir_descripcion");
			 }
			}
		}
		private string _envio_dir_descripcion;
	
		[DataMember()]
		public string Envio_direccion
		{
			get { return _envio_direccion; }
			set
			{
			    if (_envio_direccion != value)
			    {
			_envio_direccion = value;
			        OnPropertyChanged("Envio_direccion");
			 }
			}
		}
		private string _envio_direccion;
	
		[DataMember()]
		public string Envio_numero
		{
			get { return _envio_numero; }
			set
			{
			    if (_envio_numero != value)
			    {
			_envio_numero = value;
			        OnPropertyChanged("Envio_numero");
			 }
			}
		}
		private string _envio_numero;
	
		[DataMember()]
		public string Envio_piso
		{
			get { return _envio_piso; }
			set
			{
			    if (_envio_piso != value)
			    {
			_envio_piso = value;
			        OnPropertyChanged("Envio_piso");
			 }
			}
		}
		private string _envio_piso;
	
		[DataMember()]
		public string Envio_puerta
		{
			get { return _envio_puerta; }
			set
			{
			    if (_envio_puerta != value)
			    {
			_envio_puerta = value;
			        OnPropertyChanged("Envio_puerta");
			 }
			}
		}
		private string _envio_puerta;
	
		[DataMember()]
		public string Envio_municipio
		{
			get { return _envio_municipio; }
			set
			{
			    if (_envio_municipio != value)
			    {
			_envio_municipio = value;
			        OnPropertyChanged("Envio_municipio");
			 }
			}
		}
		private string _envio_municipio;
	
		[DataMember()]
		public string Envio_codigo_postal
		{
			get { return _envio_codigo_postal; }
			set
			{
			    if (_envio_codigo_postal != value)
			    {
			_envio_codigo_postal = value;
			        OnPropertyChanged("Envio_codigo_postal");
			 }
			}
		}
		private string _envio_codigo_postal;
	
		[DataMember()]
		public string Envio_comarca
		{
			get { return _envio_comarca; }
			set
			{
			    if (_envio_comarca != value)
			    {
			_envio_comarca = value;
			        OnPropertyChanged("Envio_comarca");
			 }
			}
		}
		private string _envio_comarca;
	
		[DataMember()]
		public string Envio_provincia
		{
			get { return _envio_provincia; }
			set
			{
			    if (_envio_provincia != value)
			    {
			_envio_provincia = value;
			        OnPropertyChanged("Envio_provincia");
			 }
			}
		}
		private string _envio_provincia;
	
		[DataMember()]
		public string Fiscal_via_publica
		{
			get { return _fiscal_via_publica; }
			set
			{
			    if (_fiscal_via_publica != value)
			    {
			_fiscal_via_publica = value;
			        OnPropertyChanged("Fiscal_via_publica");
			 }
			}
		}
		private string _fiscal_via_publica;
	
		[DataMember()]
		public string Fiscal_dir_descripcion
		{
			get { return _fiscal_dir_descripcion; }
			set
			{
			    if (_fiscal_dir_descripcion != value)
			    {
			_fiscal_dir_descripcion = value;
			        OnPropertyChanged("Fiscal_dir_descripcion");
			 }
			}
		}
		private string _fiscal_dir_descripcion;
	
		/// <summary>
		/// Fiscal_codigo sits among the Fiscal_ strings but is a Guid?, compared by value as
		/// Envio_codigo is.
		/// </summary>
		[DataMember()]
		public Nullable<System.Guid> Fiscal_codigo
		{
			get { return _fiscal_codigo; }
			set
			{
			    if (_fiscal_codigo != value)
			    {
			_fiscal_codigo = value;
			        OnPropertyChanged("Fiscal_codigo");
			 }
			}
		}
		private Nullable<System.Guid> _fiscal_codigo;
	
		[DataMember()]
		public string Fiscal_direccion
		{
			get { return _fiscal_direccion; }
			set
			{
			    if (_fiscal_direccion != value)
			    {
			_fiscal_direccion = value;
			        OnPropertyChanged("Fiscal_direccion");
			 }
			}
		}
		private string _fiscal_direccion;
	
		[DataMember()]
		public string Fiscal_numero
		{
			get { return _fiscal_numero; }
			set
			{
			    if (_fiscal_numero != value)
			    {
			_fiscal_numero = value;
			        OnPropertyChanged("Fiscal_numero");
			 }
			}
		}
		private string _fiscal_numero;
	
		[DataMember()]
		public string Fiscal_piso
		{
			get { return _fiscal_piso; }
			set
			{
			    if (_fiscal_piso != value)
			    {
			_fiscal_piso = value;
			        OnPropertyChanged("Fiscal_piso");
			 }
			}
		}
		private string _fiscal_piso;
	
		[DataMember()]
		public string Fiscal_puerta
		{
			get { return _fiscal_puerta; }
			set
			{
			    if (_fiscal_puerta != value)
			    {
			_fiscal_puerta = value;
			        OnPropertyChanged("Fiscal_puerta");
			 }
			}
		}
		private string _fiscal_puerta;
	
		[DataMember()]
		public string Fiscal_municipio
		{
			get { return _fiscal_municipio; }
			set
			{
			    if (_fiscal_municipio != value)
			    {
			_fiscal_municipio = value;
			        OnPropertyChanged("Fiscal_municipio");
			 }
			}
		}
		private string _fiscal_municipio;
	
		[DataMember()]
		public string Fiscal_codigo_postal
		{
			get { return _fiscal_codigo_postal; }
			set
			{
			    if (_fiscal_codigo_postal != value)
			    {
			_fiscal_codigo_postal = value;
			        OnPropertyChanged("Fiscal_codigo_postal");
			 }
			}
		}
		private string _fiscal_codigo_postal;
	
		[DataMember()]
		public string Fiscal_comarca
		{
			get { return _fiscal_comarca; }
			set
			{
			    if (_fiscal_comarca != value)
			    {
			_fiscal_comarca = value;
			        OnPropertyChanged("Fiscal_comarca");
			 }
			}
		}
		private string _fiscal_comarca;
	
		[DataMember()]
		public string Fiscal_provincia
		{
			get { return _fiscal_provincia; }
			set
			{
			    if (_fiscal_provincia != value)
			    {
			_fiscal_provincia = value;
			        OnPropertyChanged("Fiscal_provincia");
			 }
			}
		}
		private string _fiscal_provincia;
	
		[DataMember()]
		public string Fiscal_pais
		{
			get { return _fiscal_pais; }
			set
			{
			    if (_fiscal_pais != value)
			    {
			_fiscal_pais = value;
			        OnPropertyChanged("Fiscal_pais");
			 }
			}
		}
		private string _fiscal_pais;
	
		/// <summary>
		/// No length or case check: "es", "ES" and "ESP" are all accepted as given, and going from
		/// "es" to "ES" counts as a change. Fiscal_pais is stored apart and is not derived from
		/// this value.
		/// </summary>
		[DataMember()]
		public string Fiscal_pais_iso2
		{
			get { return _fiscal_pais_iso2; }
			set
			{
			    if (_fiscal_pais_iso2 != value)
			    {
			_fiscal_pais_iso2 = value;
			        OnPropertyChanged("Fiscal_pais_iso2");
			 }
			}
		}
		private string _fiscal_pais_iso2;
	
		[DataMember()]
		public string Fiscal_telefono
		{
			get { return _fiscal_telefono; }
			set
			{
			    if (_fiscal_telefono != value)
			    {
			_fiscal_telefono = value;
			        OnPropertyChanged("Fiscal_telefono");
			 }
			}
		}
		private string _fiscal_telefono;
	
		/// <summary>
		/// Fiscal_fk_municipio (Guid?) and Fiscal_municipio (string) are independent; setting the
		/// key does not fill in the name.
		/// </summary>
		[DataMember()]
		public Nullable<System.Guid> Fiscal_fk_municipio
		{
			get { return _fiscal_fk_municipio; }
			set
			{
			    if (_fiscal_fk_municipio != value)
			    {
			_fiscal_fk_municipio = value;
			        OnPropertyChanged("Fiscal_fk_municipio");
			 }
			}
		}
		private Nullable<System.Guid> _fiscal_fk_municipio;
	
		[DataMember()]
		public Nullable<bool> Cliente_puntual_tpv
		{
			get { return _cliente_puntual_tpv; }
			set
			{
			    if (_cliente_puntual_tpv != value)
			    {
			_cliente_puntual_tpv = value;
			        OnPropertyChanged("Cliente_puntual_tpv");
			 }
			}
		}
		private Nullable<bool> _cliente_puntual_tpv;
	
		/// <summary>
		/// The last member is a non-nullable byte that starts at 0. Assigning 0 to a fresh instance
		/// changes nothing and raises no event.
		/// </summary>
		[DataMember()]
		public byte Formato_envio_seres
		{
			get { return _formato_envio_seres; }
			set
			{
			    if (_formato_envio_seres != value)
			    {
			_formato_envio_seres = value;
			        OnPropertyChanged("Formato_envio_seres");
			 }
			}
		}
		private byte _formato_envio_seres;
	
		/// <summary>
		/// Every data setter calls this method only after it has stored a new value. It sets the
		/// tracker to Modified unless the entity is Added or Deleted, notifies subscribers, and
		/// finally clears PuedeCerrar. Reading ChangeTracker here creates a tracker on first use.
		/// The check ignores ChangeTrackingEnabled, so the state moves even while tracking is off.
		/// An override that skips the base call leaves the state and PuedeCerrar unchanged.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
		    // Added and Deleted are left alone so that an edit does not turn a pending insert into
		    // an update or undo a pending delete. Example: Unchanged becomes Modified, Modified
		    // stays Modified, and Added stays Added.
		    if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		    {
		        // The state is updated before subscribers are called, so a handler that reads
		        // ChangeTracker.State during the event already sees Modified.
		        ChangeTracker.State = ObjectState.Modified;
		    }
		    // The private event field is null when nobody has subscribed, and this check keeps the
		    // call from throwing in that case.
		    if (_propertyChanged != null)
		    {
		        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		    // PuedeCerrar is cleared last, so handlers running inside the event still see its
		    // previous value.
		    PuedeCerrar = false;
		}

		
		/// <summary>
		/// Raises PropertyChanged only; it leaves the tracker state and PuedeCerrar untouched. This
		/// class defines no navigation properties that call it, but being protected virtual it is
		/// open to derived types.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
		    if (_propertyChanged != null)
		    {
		        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		}

		#region ChangeTracking
		

		/// <summary>
		/// The event is implemented explicitly. Code holding a V_Personas reference must cast to
		/// INotifyPropertyChanged to subscribe, and both add and remove forward to the private
		/// field below.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
		    add { _propertyChanged += value; }
		    remove { _propertyChanged -= value; }
		}
		/// <summary>
		/// Holds the combined delegate of all subscribers. It is invoked directly by the two
		/// notifying methods above.
		/// </summary>
		private event PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Stays null until the ChangeTracker getter creates a tracker or the setter assigns one.
		/// The getter never returns null.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// [XmlIgnore] keeps the tracker out of XmlSerializer output, while [DataMember] still
		/// includes it for the DataContractSerializer, so only the latter carries tracking state
		/// across a round trip.
		/// </summary>
		[DataMember()]
		[XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
		        // Lazy creation means the first setter call, or any read of ChangeTracker, builds
		        // a tracker and subscribes HandleObjectStateChanging. From then on, a switch to
		        // Deleted reaches ClearNavigationProperties.
		        if (_changeTracker == null)
		        {
		            _changeTracker = new ObjectChangeTracker();
		            _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		        }
		        return _changeTracker;
			}
		    // Assigning null is allowed; the next read then builds a fresh tracker, so code that
		    // keeps the old instance is no longer watching this entity.
		    set
			{
			    // Detaching from the old tracker first means that only the current tracker can
			    // trigger ClearNavigationProperties. This includes a tracker that was created
			    // lazily by an earlier getter call. Without it, a replaced tracker moving to
			    // Deleted would still clear this entity.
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
		/// Runs only through the tracker's ObjectStateChanging event and acts only on a move to
		/// Deleted. The Modified state written by OnPropertyChanged passes through it without
		/// effect.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    if (e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties(); 
		    }
		}
		
		/// <summary>
		/// True only between OnDeserializingMethod and OnDeserializedMethod. Derived code can read
		/// it, but only the two callbacks can set it.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// Called by the serializer before any member is read, so IsDeserializing is already true
		/// while the property setters run.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		/// <summary>
		/// Called after all members are set. It clears the flag, then enables tracking on the
		/// current tracker, creating one if none was read. From this point the Codigo guard applies
		/// to any state other than Added.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary>
		/// Empty here, so moving to Deleted clears nothing on this class. Being protected virtual,
		/// it lets a derived type supply the clearing that HandleObjectStateChanging triggers.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		
		}
		#endregion
	
	}

}
