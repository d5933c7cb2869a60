/*
 * Holds one flat row of person-and-group data whose serializable properties carry their own change
 * state. Each data property's setter compares the incoming value with the stored one. Only on a
 * real difference does it store the value and call OnPropertyChanged, which moves the
 * ObjectChangeTracker to Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. The two key members, Codigo_grupo and Codigo, reject changes while tracking is
 * enabled and the state is anything but Added. The tracker is created lazily on first read and is
 * subscribed so that a move to Deleted calls ClearNavigationProperties. Deserialization callbacks
 * bracket the load with IsDeserializing and switch tracking on once every member has been read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary> 
    /// <see cref="V_PersonasGrupos"/> Actuarà como entitat i DTO 
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_PersonasGrupos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Not a data member, so DataContract serialization neither writes nor reads it. Every
        /// OnPropertyChanged call sets it to false, and nothing in this class sets it back to true.
        /// Assigning a value equal to the stored one leaves it alone, because the setter returns
        /// before reaching OnPropertyChanged.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// First key member. As an int, an unset instance holds 0. The setter compares values
        /// before it checks the key guard, so assigning the current value is always accepted, even
        /// on a tracked entity in a locked state. Only a real change reaches the guard and can
        /// throw.
        /// </summary>
        [DataMember]
        public int Codigo_grupo
        {
            get { return _codigo_grupo; }
            set
            {
                if (_codigo_grupo != value)
                {
                    // Key rule: a change passes only when tracking is off or the state is Added.
                    // Example: tracking on, state not Added, value 5 → 7 throws here before the
                    // field is written. The value stays 5, no PropertyChanged fires and the state
                    // is left alone. The same change in state Added goes through, and
                    // OnPropertyChanged keeps the state Added. Reading ChangeTracker here creates
                    // a tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_grupo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Written only after the guard, so a rejected change leaves the entity exactly
                    // as it was.
                    _codigo_grupo = value;
                    // Called after the store, so handlers that read Codigo_grupo back from the
                    // sender see the new value.
                    OnPropertyChanged("Codigo_grupo");
                }
            }
        }
        /// <summary>
        /// Assigning this field directly instead of through the property would bypass both the key
        /// guard and the notification.
        /// </summary>
        private int _codigo_grupo;
    
        /// <summary>
        /// Not part of the key, so it can change in any tracker state, and a change on a tracked
        /// entity that is neither Added nor Deleted marks it Modified. String != compares by value
        /// and ordinally: "A" to "a" is a change, while the same text in a different string
        /// instance is not.
        /// </summary>
        [DataMember]
        public string Desc_grupo
        {
            get { return _desc_grupo; }
            set
            {
                if (_desc_grupo != value)
                {
                    _desc_grupo = value;
                    OnPropertyChanged("Desc_grupo");
                }
            }
        }
        private string _desc_grupo;
    
        /// <summary>
        /// Second key member, guarded like Codigo_grupo. Because strings compare by value,
        /// replacing null with "" counts as a change and throws on a tracked entity that is not
        /// Added. Reassigning an equal string obtained elsewhere passes the outer check as no
        /// change and never throws.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The same guard as Codigo_grupo, so both key members are frozen together.
                    // Changing either one while tracking is on and the state is not Added throws
                    // and leaves every field untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only after the guard, keeping the rule that a throwing assignment
                    // changes nothing.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// When the value differs, the setter stores it and passes the literal name
        /// "NombreCompleto" to OnPropertyChanged. That string must stay identical to the property
        /// name, or listeners that filter PropertyChanged by name will miss the update.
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
    
        /// <summary>
        /// Stored independently of the name parts and of NombreCompleto. Setting it raises only its
        /// own notification, and none of the other text members is recomputed from it.
        /// </summary>
        [DataMember]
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
        /// Three-valued. To the lifted != operator, null, false and true are all distinct. So null
        /// → false is a change that fires PropertyChanged and clears PuedeCerrar, while false →
        /// false does nothing.
        /// </summary>
        [DataMember]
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
        /// <summary>
        /// Starts as null, not false, on a new instance, so code reading it must handle HasValue
        /// being false.
        /// </summary>
        private Nullable<bool> _persona_juridica;
    
        /// <summary>
        /// Plain bool with default false. Assigning false to a fresh instance is no change, so no
        /// event fires and PuedeCerrar stays as it was. Assigning true does both.
        /// </summary>
        [DataMember]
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
        /// Nullable bool: true → null is a change like any other, so clearing the flag to "unknown"
        /// also marks the entity Modified.
        /// </summary>
        [DataMember]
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
        /// Flipping the flag runs OnPropertyChanged once. Assigning true twice in a row runs it
        /// only the first time, because the second comparison finds the values equal.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Cliente. Nothing here keeps the two flags consistent, so both, either or
        /// neither can be true.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool that can remain null even when related non-nullable flags such as
        /// Proveedor are set. Callers must choose how to treat null.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable, so it is never null. A deserialized payload that lacks this member leaves
        /// the default false in place.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Kept separate from the Fk_representante members and the Representante…_nombre members.
        /// Setting this flag does not touch them.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Same change-then-notify path as the other bool flags. Only a transition between true and
        /// false produces an event.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Moving between any two of null, false and true fires the event. Repeating
        /// the current value, including null to null, does not.
        /// </summary>
        [DataMember]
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
        /// Changing this member does not rebuild NombreCompleto or raise a notification for it.
        /// Each text member is stored and announced on its own.
        /// </summary>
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
    
        /// <summary>
        /// Like Nombre, an independent string. Whitespace is significant in the comparison, so "X"
        /// and "X " differ and the change fires.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Apellido1. Clearing it to null after it held text is a change and marks a
        /// tracked entity Modified.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// No validation against Identificacion: any string, including null or empty, is accepted
        /// regardless of what the other member holds.
        /// </summary>
        [DataMember]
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
        /// Stored exactly as given, with no trimming or case folding. "a1" and "A1" count as
        /// different values and trigger a notification.
        /// </summary>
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
    
        /// <summary>
        /// Nullable DateTime compared by ticks. DateTimeKind is ignored, so the same clock reading
        /// marked Local or Utc counts as equal and fires nothing. Two values one tick apart differ.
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
        /// Not set automatically when other members change. OnPropertyChanged only updates the
        /// tracker state and PuedeCerrar, so any timestamp here comes from outside code.
        /// </summary>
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
    
        /// <summary>
        /// No ordering is enforced against Fecha_alta. A value earlier than that date is stored as
        /// given.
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
    
        /// <summary>
        /// No range check beyond what DateTime itself allows. null means unset, and moving between
        /// null and a date is a change.
        /// </summary>
        [DataMember]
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
        /// Nullable byte, so the range is 0–255. Estado_descripcion is a separate member and is not
        /// refreshed when this code changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with the usual three-state comparison. null → true and false → true both
        /// fire.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text paired by name with Estado_codigo but stored on its own. Writing one never writes
        /// or notifies the other.
        /// </summary>
        [DataMember]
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
        /// Nullable byte. An unchecked cast of 256 to byte wraps to 0, so out-of-range input can
        /// arrive as a small valid-looking value before it reaches this setter.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Estado_civil_codigo. The two can disagree unless the caller sets both.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte with no list of allowed codes here. Any value 0–255 is stored.
        /// </summary>
        [DataMember]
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
        /// Nullable byte, so the largest storable value is 255. Going from 2 to 3 fires once, and
        /// assigning 3 again does not.
        /// </summary>
        [DataMember]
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
        /// Stored as text, so leading zeros and a leading '+' survive. There is no normalization:
        /// "12 34" and "1234" are different values and the change fires.
        /// </summary>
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
    
        /// <summary>
        /// Same text-as-given rule as Telefono_particular. null and "" are distinct, so clearing
        /// with one after the other still counts as a change.
        /// </summary>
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
        /// Plain string member with no format check.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member. The comparison is ordinal and case-sensitive like every string
        /// member here.
        /// </summary>
        [DataMember]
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
        /// Compared case-sensitively, so changing only the letter case of an address still marks a
        /// tracked entity Modified.
        /// </summary>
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
    
        /// <summary>
        /// Independent of Email1. Nothing prevents both holding the same text.
        /// </summary>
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
    
        /// <summary>
        /// Stored verbatim, with no scheme or host validation.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim. Any leading symbol is kept exactly as supplied.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim, with the same change-then-notify path.
        /// </summary>
        [DataMember]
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
        /// Nullable short, range −32768 to 32767. Moving from null to 0 is a change even though 0
        /// is the numeric default.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Paired by name with Grupo_iva_emitido but stored independently. Neither setter reads the
        /// other.
        /// </summary>
        [DataMember]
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
        /// Free text of any length. Equal-length strings are compared character by character, so
        /// the cost of the check grows with the text.
        /// </summary>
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
    
        /// <summary>
        /// Nullable long. Assigning the same number boxed from another source compares by value, so
        /// it does not fire.
        /// </summary>
        [DataMember]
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
        /// Arrays compare by reference here. Assigning a new array with the same bytes counts as a
        /// change and fires, while assigning the same array instance does not. The getter returns
        /// the stored array itself, so editing it in place changes the entity without passing
        /// through the setter, leaving the tracker and PuedeCerrar untouched.
        /// </summary>
        [DataMember]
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
        /// <summary>
        /// Holds whatever array instance was last assigned or deserialized, or null by default.
        /// </summary>
        private byte[] _bloqueo;
    
        /// <summary>
        /// Text member compared ordinally. Leading zeros in the string are preserved.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text with no format check. Fecha_cad_op_agri_eco is separate and not updated
        /// by this setter.
        /// </summary>
        [DataMember]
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
        /// Nullable short with no lookup or range check beyond the type's limits.
        /// </summary>
        [DataMember]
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
        /// Independent of Cuenta_contable_proveedor, Cuenta_contable_ventas and the other account
        /// strings. Each is set and notified separately.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored on its own and not derived from the customer-side account string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text member. Nothing here checks that it matches any existing record.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of the _proveedor variant above. Changing one never touches the other.
        /// </summary>
        [DataMember]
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
        /// Nullable byte, range 0–255. Tarifa_tpv and Tarifa_autoconsumo are separate members.
        /// </summary>
        [DataMember]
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
        /// A single string. Any list inside it is neither split nor parsed by this class, so
        /// reordering items changes the string and fires a notification.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable short, stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of the income-side member above.
        /// </summary>
        [DataMember]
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
        /// Nullable int. Moving from 0 to null is a change, since null and 0 are different values.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Fk_forma_pago_cliente and of Forma_pago_TPV.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string with the ordinal comparison.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Nuestro_cod_proveedor.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key with no lookup. Idioma_reportes and Emcs_idioma are separate members.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given, with no validation against any fixed list.
        /// </summary>
        [DataMember]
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
        /// Key text only. Representante1_nombre is not filled or refreshed when this changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Same as Fk_representante1. The name text for it lives in Representante2_nombre and must
        /// be set separately.
        /// </summary>
        [DataMember]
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
        /// Nullable decimal. Decimal equality ignores trailing zeros, so 5.0 → 5.00 is not a change
        /// and fires nothing. No range is enforced, so 150 or −5 is stored as given.
        /// </summary>
        [DataMember]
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
        /// Same decimal rules as Descuento_pp. 0 → 0.00 is not a change, while null → 0 is.
        /// </summary>
        [DataMember]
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
        /// Nullable byte code. Regimen_ss is a separate text member and is not synchronized.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored independently of Regimen_ss_codigo.
        /// </summary>
        [DataMember]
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
        /// Nullable byte. Tipo_facturacion_desc is not recomputed when this changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text stored on its own. The caller keeps it consistent with Tipo_facturacion.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Tipo_facturacion, with the same nullable-byte rules.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Paired by name with Tipo_facturacion_compras but not linked in code.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key, independent of the Transportista flag.
        /// </summary>
        [DataMember]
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
        /// String key. Desc_portes is not looked up from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored text, independent of Fk_portes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable short, stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of the customer-side member above.
        /// </summary>
        [DataMember]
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
        /// Nullable long. GruposPersona and NombresGruposPersona are separate string members and
        /// are not derived from it.
        /// </summary>
        [DataMember]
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
        /// Nullable byte. Any value from 0 to 255 is stored as given, and no ordering against
        /// Dia_pago2 or Dia_pago3 is checked.
        /// </summary>
        [DataMember]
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
        /// Plain string with the ordinal comparison.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Dia_pago1 and Dia_pago3. Equal or repeated values across the three are
        /// allowed.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Same nullable-byte rules as the other Dia_pago members.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Separate from the Dia_pago members above, with its own notification name.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable byte with no cross-check.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable byte with no cross-check.
        /// </summary>
        [DataMember]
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
        /// Declared as bool, so it holds only true or false, defaulting to false.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key, stored as given.
        /// </summary>
        [DataMember]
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
        /// Nullable long that this class never increments. It changes only when a caller assigns a
        /// new number, and each distinct assignment fires once.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable short, stored as given.
        /// </summary>
        [DataMember]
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
        /// Nullable decimal with no range check. 15 and 15.00 compare equal, so switching between
        /// them fires nothing.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte code, independent of Porcentaje_IRPF.
        /// </summary>
        [DataMember]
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
        /// Nullable bool. Correo_electronico_facturas is not required or cleared when this flag
        /// changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim, with no address validation.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string with the ordinal comparison.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte, separate from Tarifa_habitual.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key, stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member following the same setter pattern.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Fk_banco_habitual_proveedor and of Iban_cliente.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of the customer-side member above.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given. Fecha_caducidad_carnet_aplicador and Dni_propietario_carnet_aplicador
        /// are separate members.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
        /// Nullable byte, independent of Estado_codigo.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member, independent of Codigo_autorizacion_eco.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool defaulting to false. Only a true/false flip fires.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given. Fecha_mandato is separate and not set alongside it.
        /// </summary>
        [DataMember]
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
        /// Nullable DateTime compared by ticks, with Kind ignored.
        /// </summary>
        [DataMember]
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
        /// One of several series keys, each with its own setter and notification name. Setting one
        /// never changes another.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key for the purchase side.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent series key.
        /// </summary>
        [DataMember]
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
        /// Nullable decimal with no range check. Negative values are stored as given, and
        /// scale-only changes such as 100 → 100.00 do not fire.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool defaulting to false.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool. Nothing in this class reads it, so its effect lies with the callers
        /// that do.
        /// </summary>
        [DataMember]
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
        /// Stored as given. Fk_tipo_cyc and Desc_tipo_cyc are separate members.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable int. Desc_tipo_cyc is not looked up from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text, not derived from Fk_tipo_cyc.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool, separate from Ped_venta_valorado.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool, so null is a third state distinct from false.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool, separate from Ped_compra_valorado.
        /// </summary>
        [DataMember]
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
        /// Stored verbatim. Spaces and letter case are kept, so two spellings of the same account
        /// differ and fire.
        /// </summary>
        [DataMember]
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
        /// Non-nullable byte defaulting to 0. Assigning 0 to a fresh instance is no change, so it
        /// neither fires nor clears PuedeCerrar.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool defaulting to false.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member, independent of Codigo.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text kept apart from Fk_representante1. Changing that key does not update this name.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text kept apart from Fk_representante2.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given, not derived from Nombre or the surname members.
        /// </summary>
        [DataMember]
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
        /// Nullable long, independent of the Entidad_bh_cliente strings.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given. Desc_entidad_bh_cliente and Dir_entidad_bh_cliente are not looked up
        /// from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Non-nullable bool defaulting to false.
        /// </summary>
        [DataMember]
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
        /// The identifier contains a non-ASCII letter. The name string passed to OnPropertyChanged
        /// contains the same letter, and the two must stay identical for name-based listeners to
        /// match.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool, unlike the neighbouring non-nullable Mostrar_ flags, so it can also be
        /// null.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as given, independent of Num_carnet_aplicador.
        /// </summary>
        [DataMember]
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
        /// Nullable DateTime with no check against the current date.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
        /// Non-nullable bool defaulting to false.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte code, separate from the string Fk_idioma.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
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
        /// String key. NombreOperario and IdOperario are separate and not filled from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text, not derived from Fk_operario.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of the other account strings.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of Cuenta_contable_ventas.
        /// </summary>
        [DataMember]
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
        /// Nullable bool, a different member from the string Entidad_bh_cliente.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// The backing field is spelled _sSCC_propio_cliente, with a lowercase first letter. The
        /// notification still passes the property's own name.
        /// </summary>
        [DataMember]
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
        /// The property name starts with a lowercase letter, and the string passed to
        /// OnPropertyChanged matches it exactly, so renaming one requires renaming the other.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
        /// Nullable long that this class never advances. Callers assign each new number, and each
        /// distinct value fires once.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable int, separate from Fk_forma_pago_cliente.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key, stored as given.
        /// </summary>
        [DataMember]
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
        /// Nullable short that stays independent of Forzar_iva. Nothing requires one to be set when
        /// the other is.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Setting it true does not check or fill Fk_iva_forzado.
        /// </summary>
        [DataMember]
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
        /// Nullable short. Desc_pais and Fiscal_pais are separate and not refreshed from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
        /// The property name starts with a lowercase letter, and its notification string repeats it
        /// exactly. It is a string member separate from Tipo_etiqueta_palet and
        /// Nombre_etiqueta_palet.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// A property that happens to be named Constructor. It is not a C# constructor and follows
        /// the same setter pattern as the other nullable bools.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string. Ult_num_su_factura is separate and not reset when this changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable long, assigned only by callers.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte, separate from Tarifa_habitual and Tarifa_tpv.
        /// </summary>
        [DataMember]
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
        /// Text not derived from Fk_tipo_persona.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable int. DescTipoPersona is not refreshed when this changes.
        /// </summary>
        [DataMember]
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
        /// Nullable int with no lower bound, so 0 or negative values are stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable DateTime, not updated automatically when Codigo_cyc or Fk_tipo_cyc change.
        /// </summary>
        [DataMember]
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
        /// Nullable decimal with no range check. 41.5 and 41.50 compare equal, so reformatting the
        /// same number fires nothing.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Same decimal rules as Latitud, independent of it.
        /// </summary>
        [DataMember]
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
        /// Separate from Descuento_pp, with the same decimal equality rules.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Separate from Descuento_esp.
        /// </summary>
        [DataMember]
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
        /// One of a group of string members set one by one, each raising its own notification.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim with no format check.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte, separate from Sexo_codigo.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable DateTime compared by ticks.
        /// </summary>
        [DataMember]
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
        /// Nullable int, stored as given.
        /// </summary>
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
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// String code stored as given. Mod_190_subclave_percepcion is independent.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
        /// A single string. Whatever day list it holds is not parsed here.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text, not as a date or day type.
        /// </summary>
        [DataMember]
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
        /// Nullable byte. Nothing restricts it beyond 0–255, and it is not ordered against
        /// Hora_preferente_visita_comercial_2.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable byte.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
        /// Nullable int with no range check.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Free text. Equal-length values are compared character by character.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable short, independent of the supplier-side member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable short.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable int with no lower bound.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte, a separate member from the string rpt_etiqueta_palet.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String code, independent of Fk_idioma and Idioma_reportes.
        /// </summary>
        [DataMember]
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
        /// Nullable byte, stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Fecha_cambio_pw_web is not touched when it changes.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String key. Nombre_contacto_admin is not filled from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Elaborador, Envasador and Comercializador are independent, so any
        /// combination can be set.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable bool.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable bool.
        /// </summary>
        [DataMember]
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
        /// Nullable DateTime, not set automatically by any setter here.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Entidad_certificadora is neither required nor cleared with it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Free text stored verbatim.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// String member independent of its variant below.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of rpt_etiqueta_palet and Tipo_etiqueta_palet.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// First of a group of string members that share a name prefix. Each is set and notified
        /// separately, and nothing keeps the group complete.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim with no address validation.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim as text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable byte in the same prefixed group, stored as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored verbatim.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable DateTime compared by ticks.
        /// </summary>
        [DataMember]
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
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// A single string. Any list inside it is not parsed here.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
        /// A string, not a collection, and not derived from Fk_grupo_persona. Reordering any items
        /// inside it changes the text and fires.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent of GruposPersona. The two can fall out of step unless both are assigned.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable DateTime, not checked against Op_agricultura_eco.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool, independent of Firma_digital_tpv_alb.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent nullable bool.
        /// </summary>
        [DataMember]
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
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string with no format check.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool. Formato_envio_seres is a separate non-nullable byte.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Plain string member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Third of the extra representative keys. Representante3_nombre is not filled from it.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent key string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent key string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text set separately from Fk_representante3.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text set separately from Fk_representante4.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text set separately from Fk_representante5.
        /// </summary>
        [DataMember]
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
        /// Non-nullable bool. This class only stores it and enforces nothing based on it.
        /// </summary>
        [DataMember]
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
        /// Nullable Guid compared by value. A separately created Guid with the same value counts as
        /// equal and fires nothing.
        /// </summary>
        [DataMember]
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
        /// The Envio_ strings form a group of independent members. Changing one never updates
        /// another, and each raises its own notification.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string in the Envio_ group.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string in the Envio_ group.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text, so values such as "12B" are kept as given.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string. It is not linked to any Guid member.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text, so leading zeros survive.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// The Fiscal_ strings mirror the Envio_ group but are stored separately. Nothing copies
        /// between the two groups.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
        /// Nullable Guid compared by value, independent of Envio_codigo.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text, separate from Fiscal_fk_municipio. Neither is derived from the other.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text, so leading zeros survive.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Independent string.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Text, independent of Fk_pais, Desc_pais and Fiscal_pais_iso2.
        /// </summary>
        [DataMember]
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
        /// Stored verbatim with no length or case check, so "es" and "ES" differ and fire.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Stored as text.
        /// </summary>
        [DataMember]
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
        /// Nullable Guid compared by value, not looked up from Fiscal_municipio.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Nullable bool with three distinct states.
        /// </summary>
        [DataMember]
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
        /// Non-nullable byte defaulting to 0. Assigning 0 to a fresh instance is no change and
        /// fires nothing.
        /// </summary>
        [DataMember]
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

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Shared sink for every data setter, reached only after a real change has been stored. It
        /// updates the tracker state first, then notifies listeners, then clears PuedeCerrar.
        /// Handlers therefore see PuedeCerrar as it was before this change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new entity does not turn it
            // into a plain Modified one, and editing a deleted one does not revive it. This method
            // does not itself consult ChangeTrackingEnabled. Whether the assignment takes effect
            // while tracking is off is up to ObjectChangeTracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Any other state becomes Modified. This may raise ObjectStateChanging, but
                // HandleObjectStateChanging acts only on Deleted, so this line never clears
                // navigation properties.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null and notification is skipped. The state
            // change above has already happened either way.
            if (_propertyChanged != null)
            {
                // Sends this instance as sender with the exact name string the setter passed.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after listeners run, so any handler that reads PuedeCerrar still sees its
            // earlier value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it changes neither the tracker
        /// state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface, as data binding does, rather than through the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit event, invoked only by the two notification methods
        /// above.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with DataContract but excluded from XmlSerializer. The getter never returns
        /// null, because a null field is replaced by a fresh tracker on read.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, often from a setter's guard or OnPropertyChanged,
                // builds the tracker, so callers never have to create one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribes so that a move to Deleted clears navigation properties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker first, so a replaced tracker stops calling back into
                // this entity.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. The field stays null until the next read, which
                // creates and subscribes a new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a transition to Deleted. All other state changes are ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Delegates to the overridable hook, which is empty in this class.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below. Nothing else in this class
        /// reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read, marking the load as in progress.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members have been read. The setters therefore ran earlier with whatever
        /// tracker state existed at that time, and any member they actually changed already cleared
        /// PuedeCerrar.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Turns tracking on only after loading. From this point, changing Codigo_grupo or
            // Codigo throws unless the state is Added. Reading ChangeTracker here creates a
            // tracker if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Hook called when the tracker moves to Deleted. It does nothing here, and derived types
        /// override it to drop their references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
