/*
 * Holds one serializable record keyed by Serie and Numero, with a large set of plain fields
 * (amounts, dates, codes and three parallel address blocks) that other code fills and reads. Every
 * data setter follows the same path: compare with the stored value, assign, then call
 * OnPropertyChanged, which moves the ChangeTracker to Modified, raises PropertyChanged and clears
 * PuedeCerrar. The ChangeTracker is created lazily and is shared state for the whole object: the
 * key guards, OnPropertyChanged and the Deleted handler all read it. The deserialization callbacks
 * run around data contract deserialization and switch change tracking on once it finishes.
 * CargaDescargaString is the only derived value, built on demand from two stored fields.
 */
using System;
using Globales;

namespace CalreNix
{
    #region Contexts
    /// <summary>
    /// Marked both [Serializable] and as a data contract with IsReference = true, so in a data
    /// contract graph one instance reached through several references is written once and restored
    /// as a single shared object. Only members carrying DataMemberAttribute travel under the data
    /// contract; PuedeCerrar, IsDeserializing and CargaDescargaString do not.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class AlbaranesVenta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as true for objects built with a constructor, and OnPropertyChanged sets it to
        /// false on every data property change; nothing in this class sets it back to true. It is
        /// not a data member, and DataContractSerializer creates objects without running field
        /// initializers, so a deserialized instance does not start from this true value.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// The setter is a bare assignment: it does not call OnPropertyChanged, raises no
        /// PropertyChanged event and leaves the ChangeTracker state alone, so writing this flag
        /// never marks the record as modified and never clears itself.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #region Primitive Properties
    
        /// <summary>
        /// First half of the composite key; together with Numero it is the only property whose
        /// setter refuses changes once the object is tracked outside the Added state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive, so changing "a" to "A"
                // counts as a change while reassigning an equal string does nothing, not even the
                // key check below. Going from null to "" also counts as a change.
                if (_serie != value)
                {
                    // Reading ChangeTracker creates a tracker if none exists yet. With tracking
                    // enabled, only an Added object may change its key; for example a tracked
                    // object in Modified state throws here when Serie moves from "A" to "B".
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The throw above comes before this assignment, so a rejected value leaves the
                    // stored key untouched and no notification is raised.
                    _serie = value;
                    // Notifying after the assignment means PropertyChanged listeners already read
                    // the new value.
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second half of the composite key; a long that defaults to 0 for a new object, guarded
        /// the same way as Serie.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Example: with Numero at 5 and the object tracked as Modified, assigning 5 again
                // passes this test as equal and returns quietly, while assigning 6 reaches the
                // guard and throws.
                if (_numero != value)
                {
                    // Same rule as for Serie: outside the Added state, a key change only goes
                    // through while ChangeTrackingEnabled is false.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Three-state flag: null, false and true are distinct, and the lifted != below treats null
        /// to false as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Bascula
        {
            get
            {
                return _bascula;
            }
            set
            {
                // Lifted inequality on Nullable<bool>: null versus null is equal, null versus a
                // value is unequal, two values compare normally. This is the pattern for every
                // nullable property in the class.
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        /// <summary>
        /// Nullable int with no range check; any int or null is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Nullable short; values outside the short range cannot reach this setter because the type
        /// itself limits them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;
    
        /// <summary>
        /// Nullable DateTime. DateTime equality compares ticks only, so replacing a value with one
        /// of the same ticks but a different Kind is treated as no change and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                // Example: a stored 10:00:00 replaced by 10:00:00.001 differs by ticks and
                // notifies; the same instant reassigned does not.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Stored independently of Fecha_hora; no setter in this class copies one date field into
        /// another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// Separate nullable date; Hora below is a string, and neither setter keeps the two in
        /// step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// Kept as text, not as a time value, so no parsing or format check happens on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hora
        {
            get
            {
                return _hora;
            }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
    
        /// <summary>
        /// Stored as text; setting it does not change Nombre_cliente or any other client field, so
        /// callers keep those in step themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_cliente
        {
            get
            {
                return _codigo_cliente;
            }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
        /// <summary>
        /// Nullable short alongside the text field Desc_divisa; the two are set independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Divisa
        {
            get
            {
                return _divisa;
            }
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
        /// Nullable int paired in name with Desc_forma_pago; neither setter looks up or updates the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Forma_pago
        {
            get
            {
                return _forma_pago;
            }
            set
            {
                if (_forma_pago != value)
                {
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Forma_envio
        {
            get
            {
                return _forma_envio;
            }
            set
            {
                if (_forma_envio != value)
                {
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private Nullable<int> _forma_envio;
    
        /// <summary>
        /// Nullable byte, so only 0 to 255 or null fit; the setter adds no further range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Dia_pago1
        {
            get
            {
                return _dia_pago1;
            }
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
        /// Same byte storage and comparison as Dia_pago1, with no ordering rule between the three
        /// day fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Dia_pago2
        {
            get
            {
                return _dia_pago2;
            }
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
        /// Third byte day field; like the other two, its value is not checked against the first and
        /// second.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Dia_pago3
        {
            get
            {
                return _dia_pago3;
            }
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
        /// Nullable Guid; Guid equality compares all sixteen bytes, so any differing Guid notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get
            {
                return _codigo_direccion_fiscal;
            }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_fiscal;
    
        /// <summary>
        /// Second nullable Guid field, independent of Codigo_direccion_fiscal; the Envio_* text
        /// fields further down are not refreshed when it changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get
            {
                return _codigo_direccion_envio;
            }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_envio;
    
        /// <summary>
        /// Text code kept apart from Nombre_transportista; changing one leaves the other as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_transportista
        {
            get
            {
                return _codigo_transportista;
            }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
        /// <summary>
        /// First of five text fields of this kind; each has its own Nombre_representanteN and
        /// Importe_comisionN, and no setter links them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante1
        {
            get
            {
                return _representante1;
            }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante2
        {
            get
            {
                return _representante2;
            }
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
    
        /// <summary>
        /// Nullable decimal. Decimal equality ignores scale, so assigning 5.00m over a stored 5.0m
        /// is seen as equal: nothing is assigned and the old scale is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Dto_pp
        {
            get
            {
                return _dto_pp;
            }
            set
            {
                // Example: 5.0m to 5.5m differs and notifies; 5.0m to 5.00m is equal, so the
                // stored value still prints as 5.0.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;
    
        /// <summary>
        /// Same decimal comparison rule as Dto_pp; no range check, so negative or above-100 values
        /// are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Dto_esp
        {
            get
            {
                return _dto_esp;
            }
            set
            {
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private Nullable<decimal> _dto_esp;
    
        /// <summary>
        /// Free text; null, empty and whitespace are all stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Free text with no length limit enforced in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notas_internas
        {
            get
            {
                return _notas_internas;
            }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        /// <summary>
        /// Free text stored independently of Notas_internas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notas_factura
        {
            get
            {
                return _notas_factura;
            }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
    
        /// <summary>
        /// Byte array compared by reference below, not by content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bloqueo
        {
            get
            {
                return _bloqueo;
            }
            set
            {
                // Array inequality compares references: assigning a new array with identical bytes
                // counts as a change and notifies, while editing the stored array's elements in
                // place raises nothing and leaves the tracker state as it was, because the setter
                // is never reached.
                if (_bloqueo != value)
                {
                    // The caller's array itself is kept, not a copy, so later writes through the
                    // caller's reference show up here.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        /// <summary>
        /// Text field separate from Envio_horario_entrega further down; the two are not
        /// synchronized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Horario_entrega
        {
            get
            {
                return _horario_entrega;
            }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        private string _horario_entrega;
    
        /// <summary>
        /// Nullable date with no ordering rule against Fecha_limite_entrega or any other date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_recogida
        {
            get
            {
                return _fecha_recogida;
            }
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_recogida;
    
        /// <summary>
        /// Nullable date; the setter does not check it against Fecha or Fecha_recogida.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_limite_entrega
        {
            get
            {
                return _fecha_limite_entrega;
            }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_entrega;
    
        /// <summary>
        /// Nullable date independent of Fecha_limite_entrega and Fecha_prevista_entrega.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_entrega_concreta
        {
            get
            {
                return _fecha_entrega_concreta;
            }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega_concreta;
    
        /// <summary>
        /// Nullable int with no link to the delivery dates; changing it recomputes no date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Dias_entrega
        {
            get
            {
                return _dias_entrega;
            }
            set
            {
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
        private Nullable<int> _dias_entrega;
    
        /// <summary>
        /// Text kept apart from Fk_incoterm and Desc_incoterm; all three are set independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_incoterm_extension
        {
            get
            {
                return _desc_incoterm_extension;
            }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
        private string _desc_incoterm_extension;
    
        /// <summary>
        /// Single string; any internal structure is up to the callers, since the setter only stores
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contenedores
        {
            get
            {
                return _contenedores;
            }
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }
        private string _contenedores;
    
        /// <summary>
        /// Single string, stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Precintos
        {
            get
            {
                return _precintos;
            }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
        private string _precintos;
    
        /// <summary>
        /// Text copy that does not follow Forma_pago; the two can disagree if only one is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_forma_pago
        {
            get
            {
                return _desc_forma_pago;
            }
            set
            {
                if (_desc_forma_pago != value)
                {
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
        private string _desc_forma_pago;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_divisa
        {
            get
            {
                return _desc_divisa;
            }
            set
            {
                if (_desc_divisa != value)
                {
                    _desc_divisa = value;
                    OnPropertyChanged("Desc_divisa");
                }
            }
        }
        private string _desc_divisa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_forma_envio
        {
            get
            {
                return _desc_forma_envio;
            }
            set
            {
                if (_desc_forma_envio != value)
                {
                    _desc_forma_envio = value;
                    OnPropertyChanged("Desc_forma_envio");
                }
            }
        }
        private string _desc_forma_envio;
    
        /// <summary>
        /// Free text, compared ordinally like every string in the class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Not derived from Codigo_cliente; both must be set by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_cliente
        {
            get
            {
                return _nombre_cliente;
            }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
    
        /// <summary>
        /// Text field separate from Fito_num_carnet_aplicador further down; no setter copies
        /// between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Num_carnet_aplicador_ficha_persona
        {
            get
            {
                return _num_carnet_aplicador_ficha_persona;
            }
            set
            {
                if (_num_carnet_aplicador_ficha_persona != value)
                {
                    _num_carnet_aplicador_ficha_persona = value;
                    OnPropertyChanged("Num_carnet_aplicador_ficha_persona");
                }
            }
        }
        private string _num_carnet_aplicador_ficha_persona;
    
        /// <summary>
        /// Nullable byte whose values are not checked here; any byte is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_impresion_documentos
        {
            get
            {
                return _tipo_impresion_documentos;
            }
            set
            {
                if (_tipo_impresion_documentos != value)
                {
                    _tipo_impresion_documentos = value;
                    OnPropertyChanged("Tipo_impresion_documentos");
                }
            }
        }
        private Nullable<byte> _tipo_impresion_documentos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_representante1
        {
            get
            {
                return _nombre_representante1;
            }
            set
            {
                if (_nombre_representante1 != value)
                {
                    _nombre_representante1 = value;
                    OnPropertyChanged("Nombre_representante1");
                }
            }
        }
        private string _nombre_representante1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_representante2
        {
            get
            {
                return _nombre_representante2;
            }
            set
            {
                if (_nombre_representante2 != value)
                {
                    _nombre_representante2 = value;
                    OnPropertyChanged("Nombre_representante2");
                }
            }
        }
        private string _nombre_representante2;
    
        /// <summary>
        /// Stored total, not a sum of the Importe_* fields; setting those fields does not update
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_identificacion_cliente
        {
            get
            {
                return _tipo_identificacion_cliente;
            }
            set
            {
                if (_tipo_identificacion_cliente != value)
                {
                    _tipo_identificacion_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_cliente");
                }
            }
        }
        private string _tipo_identificacion_cliente;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion_cliente
        {
            get
            {
                return _identificacion_cliente;
            }
            set
            {
                if (_identificacion_cliente != value)
                {
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
        private string _identificacion_cliente;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nuestro_cod_cliente
        {
            get
            {
                return _nuestro_cod_cliente;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tags_cliente
        {
            get
            {
                return _tags_cliente;
            }
            set
            {
                if (_tags_cliente != value)
                {
                    _tags_cliente = value;
                    OnPropertyChanged("Tags_cliente");
                }
            }
        }
        private string _tags_cliente;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Non-nullable int, so it defaults to 0 on a new object and can never be null; the
        /// comparison below is plain int inequality.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// First of three text fields prefixed Dev_; Dev_numero is also a string, unlike the long
        /// Numero key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dev_serie
        {
            get
            {
                return _dev_serie;
            }
            set
            {
                if (_dev_serie != value)
                {
                    _dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }
        private string _dev_serie;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dev_numero
        {
            get
            {
                return _dev_numero;
            }
            set
            {
                if (_dev_numero != value)
                {
                    _dev_numero = value;
                    OnPropertyChanged("Dev_numero");
                }
            }
        }
        private string _dev_numero;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dev_descripcion
        {
            get
            {
                return _dev_descripcion;
            }
            set
            {
                if (_dev_descripcion != value)
                {
                    _dev_descripcion = value;
                    OnPropertyChanged("Dev_descripcion");
                }
            }
        }
        private string _dev_descripcion;
    
        /// <summary>
        /// Nullable short independent of the text Desc_motivo_devolucion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fk_mot_devolucion
        {
            get
            {
                return _fk_mot_devolucion;
            }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }
        private Nullable<short> _fk_mot_devolucion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_portes
        {
            get
            {
                return _desc_portes;
            }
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
        /// Text stored independently of Desc_portes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Porte
        {
            get
            {
                return _porte;
            }
            set
            {
                if (_porte != value)
                {
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        private string _porte;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cae
        {
            get
            {
                return _cae;
            }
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
    
        /// <summary>
        /// Held as a string, unlike most other Fk_ fields, which are numbers or Guids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_incoterm
        {
            get
            {
                return _fk_incoterm;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_incoterm
        {
            get
            {
                return _desc_incoterm;
            }
            set
            {
                if (_desc_incoterm != value)
                {
                    _desc_incoterm = value;
                    OnPropertyChanged("Desc_incoterm");
                }
            }
        }
        private string _desc_incoterm;
    
        /// <summary>
        /// Nullable decimal, not compared with Peso_neto; the setter accepts a gross weight below
        /// the net one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Peso_bruto
        {
            get
            {
                return _peso_bruto;
            }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
    
        /// <summary>
        /// Same decimal comparison as Peso_bruto, so a change of scale alone does not notify.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Peso_neto
        {
            get
            {
                return _peso_neto;
            }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_motivo_devolucion
        {
            get
            {
                return _desc_motivo_devolucion;
            }
            set
            {
                if (_desc_motivo_devolucion != value)
                {
                    _desc_motivo_devolucion = value;
                    OnPropertyChanged("Desc_motivo_devolucion");
                }
            }
        }
        private string _desc_motivo_devolucion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Iban_empresa
        {
            get
            {
                return _iban_empresa;
            }
            set
            {
                if (_iban_empresa != value)
                {
                    _iban_empresa = value;
                    OnPropertyChanged("Iban_empresa");
                }
            }
        }
        private string _iban_empresa;
    
        /// <summary>
        /// Non-nullable byte, defaulting to 0 on a new object; any byte is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Estado_facturacion
        {
            get
            {
                return _estado_facturacion;
            }
            set
            {
                if (_estado_facturacion != value)
                {
                    _estado_facturacion = value;
                    OnPropertyChanged("Estado_facturacion");
                }
            }
        }
        private byte _estado_facturacion;
    
        /// <summary>
        /// Paired in name with Numero_hoja_carga, but unlike the carga_descarga pair no combined
        /// text is built from them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_hoja_carga
        {
            get
            {
                return _serie_hoja_carga;
            }
            set
            {
                if (_serie_hoja_carga != value)
                {
                    _serie_hoja_carga = value;
                    OnPropertyChanged("Serie_hoja_carga");
                }
            }
        }
        private string _serie_hoja_carga;
    
        /// <summary>
        /// Nullable long, set independently of Serie_hoja_carga and of the Guid
        /// Fk_hoja_carga_cabecera.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Numero_hoja_carga
        {
            get
            {
                return _numero_hoja_carga;
            }
            set
            {
                if (_numero_hoja_carga != value)
                {
                    _numero_hoja_carga = value;
                    OnPropertyChanged("Numero_hoja_carga");
                }
            }
        }
        private Nullable<long> _numero_hoja_carga;
    
        /// <summary>
        /// Nullable flag; reading code has to handle null as a third case besides true and false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Valorado
        {
            get
            {
                return _valorado;
            }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private Nullable<bool> _valorado;
    
        /// <summary>
        /// Nullable decimal stored as given; nothing here multiplies it by Precio_medio.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_medio
        {
            get
            {
                return _precio_medio;
            }
            set
            {
                if (_precio_medio != value)
                {
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
        private Nullable<decimal> _precio_medio;
    
        /// <summary>
        /// Nullable int count stored as given, not counted from any collection in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Numero_lineas
        {
            get
            {
                return _numero_lineas;
            }
            set
            {
                if (_numero_lineas != value)
                {
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
        private Nullable<int> _numero_lineas;
    
        /// <summary>
        /// Stored amount; no setter in the class derives Importe_base or Total_factura from this or
        /// the discount fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_bruto
        {
            get
            {
                return _importe_bruto;
            }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
        /// <summary>
        /// Nullable decimal stored as given; the two discount amounts are not summed here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// First of five commission amounts, each set independently of its Representante field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision1
        {
            get
            {
                return _importe_comision1;
            }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision2
        {
            get
            {
                return _importe_comision2;
            }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private Nullable<decimal> _importe_comision2;
    
        /// <summary>
        /// Stored amount, not recomputed when the gross or discount amounts change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        /// <summary>
        /// Nullable decimal stored as given, with no rate applied in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        /// <summary>
        /// Nullable int held as a raw number; no enum or range check applies on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Estado_asociado
        {
            get
            {
                return _estado_asociado;
            }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private Nullable<int> _estado_asociado;
    
        /// <summary>
        /// Nullable flag, separate from Recoger_banco_empresa further down.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Recoger_banco_cliente
        {
            get
            {
                return _recoger_banco_cliente;
            }
            set
            {
                if (_recoger_banco_cliente != value)
                {
                    _recoger_banco_cliente = value;
                    OnPropertyChanged("Recoger_banco_cliente");
                }
            }
        }
        private Nullable<bool> _recoger_banco_cliente;
    
        /// <summary>
        /// Text stored without any format or checksum check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Iban_cliente
        {
            get
            {
                return _iban_cliente;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Entidad_bh_cliente
        {
            get
            {
                return _entidad_bh_cliente;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_entidad_bh_cliente
        {
            get
            {
                return _desc_entidad_bh_cliente;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dir_entidad_bh_cliente
        {
            get
            {
                return _dir_entidad_bh_cliente;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Mostrar_grado_documentos
        {
            get
            {
                return _mostrar_grado_documentos;
            }
            set
            {
                if (_mostrar_grado_documentos != value)
                {
                    _mostrar_grado_documentos = value;
                    OnPropertyChanged("Mostrar_grado_documentos");
                }
            }
        }
        private Nullable<bool> _mostrar_grado_documentos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Mostrar_añada_documentos
        {
            get
            {
                return _mostrar_añada_documentos;
            }
            set
            {
                if (_mostrar_añada_documentos != value)
                {
                    _mostrar_añada_documentos = value;
                    OnPropertyChanged("Mostrar_añada_documentos");
                }
            }
        }
        private Nullable<bool> _mostrar_añada_documentos;
    
        /// <summary>
        /// Nullable int totals, set by callers and not computed from line data here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Total_pales
        {
            get
            {
                return _total_pales;
            }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
        private Nullable<int> _total_pales;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Total_bultos
        {
            get
            {
                return _total_bultos;
            }
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
        private Nullable<int> _total_bultos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Total_cantidad
        {
            get
            {
                return _total_cantidad;
            }
            set
            {
                if (_total_cantidad != value)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }
        private Nullable<decimal> _total_cantidad;
    
        /// <summary>
        /// Nullable flag that the class does not tie to NecesitaCarnetFito; each is set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> HayFitosanitarios
        {
            get
            {
                return _hayFitosanitarios;
            }
            set
            {
                if (_hayFitosanitarios != value)
                {
                    _hayFitosanitarios = value;
                    OnPropertyChanged("HayFitosanitarios");
                }
            }
        }
        private Nullable<bool> _hayFitosanitarios;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> NecesitaCarnetFito
        {
            get
            {
                return _necesitaCarnetFito;
            }
            set
            {
                if (_necesitaCarnetFito != value)
                {
                    _necesitaCarnetFito = value;
                    OnPropertyChanged("NecesitaCarnetFito");
                }
            }
        }
        private Nullable<bool> _necesitaCarnetFito;
    
        /// <summary>
        /// Text field separate from Fecha_presentacion_EMCS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Cliente_interno
        {
            get
            {
                return _cliente_interno;
            }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;
                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        private Nullable<bool> _cliente_interno;
    
        /// <summary>
        /// Plain text; the class fills in neither the creating user nor Fecha_creacion by itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Nullable DateTime set by callers; OnPropertyChanged does not stamp it or
        /// Fecha_modificacion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Nullable flag with no link to Fk_grupo_tpv or Fk_cierre_caja.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Tpv
        {
            get
            {
                return _tpv;
            }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        private Nullable<bool> _tpv;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_presentacion_EMCS
        {
            get
            {
                return _fecha_presentacion_EMCS;
            }
            set
            {
                if (_fecha_presentacion_EMCS != value)
                {
                    _fecha_presentacion_EMCS = value;
                    OnPropertyChanged("Fecha_presentacion_EMCS");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_presentacion_EMCS;
    
        /// <summary>
        /// Nullable byte with no check against a set of known values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Idioma_reportes
        {
            get
            {
                return _idioma_reportes;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acta_m_observaciones
        {
            get
            {
                return _acta_m_observaciones;
            }
            set
            {
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
        private string _acta_m_observaciones;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acta_m_rep_vendedor
        {
            get
            {
                return _acta_m_rep_vendedor;
            }
            set
            {
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
        private string _acta_m_rep_vendedor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acta_m_rep_comprador
        {
            get
            {
                return _acta_m_rep_comprador;
            }
            set
            {
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
        private string _acta_m_rep_comprador;
    
        /// <summary>
        /// Nullable date, set independently of the other Acta_m_ text fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Acta_m_fecha
        {
            get
            {
                return _acta_m_fecha;
            }
            set
            {
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _acta_m_fecha;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Conductor_nombre
        {
            get
            {
                return _conductor_nombre;
            }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_nombre;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Conductor_dni
        {
            get
            {
                return _conductor_dni;
            }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        private string _conductor_dni;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_tarjeta
        {
            get
            {
                return _numero_tarjeta;
            }
            set
            {
                if (_numero_tarjeta != value)
                {
                    _numero_tarjeta = value;
                    OnPropertyChanged("Numero_tarjeta");
                }
            }
        }
        private string _numero_tarjeta;
    
        /// <summary>
        /// Nullable flag; as with every nullable flag here, null is distinct from false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> No_mostrar_lotes
        {
            get
            {
                return _no_mostrar_lotes;
            }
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
        /// Guid identifier that, unlike Serie and Numero, has no key guard: it can be changed in
        /// any tracker state, and changing it marks the object Modified like any other field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// Series half of the pair read by CargaDescargaString; assigning it raises PropertyChanged
        /// only under this property's own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_carga_descarga
        {
            get
            {
                return _serie_carga_descarga;
            }
            set
            {
                if (_serie_carga_descarga != value)
                {
                    _serie_carga_descarga = value;
                    OnPropertyChanged("Serie_carga_descarga");
                }
            }
        }
        private string _serie_carga_descarga;
    
        /// <summary>
        /// Number half of the pair read by CargaDescargaString; while it is null that property
        /// returns null whatever the series holds.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Numero_carga_descarga
        {
            get
            {
                return _numero_carga_descarga;
            }
            set
            {
                if (_numero_carga_descarga != value)
                {
                    _numero_carga_descarga = value;
                    OnPropertyChanged("Numero_carga_descarga");
                }
            }
        }
        private Nullable<long> _numero_carga_descarga;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Persona_contacto
        {
            get
            {
                return _persona_contacto;
            }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_grupo_tpv
        {
            get
            {
                return _fk_grupo_tpv;
            }
            set
            {
                if (_fk_grupo_tpv != value)
                {
                    _fk_grupo_tpv = value;
                    OnPropertyChanged("Fk_grupo_tpv");
                }
            }
        }
        private Nullable<int> _fk_grupo_tpv;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_grupo_tpv
        {
            get
            {
                return _desc_grupo_tpv;
            }
            set
            {
                if (_desc_grupo_tpv != value)
                {
                    _desc_grupo_tpv = value;
                    OnPropertyChanged("Desc_grupo_tpv");
                }
            }
        }
        private string _desc_grupo_tpv;
    
        /// <summary>
        /// Nullable Guid set independently of Serie_hoja_carga and Numero_hoja_carga.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Fk_hoja_carga_cabecera
        {
            get
            {
                return _fk_hoja_carga_cabecera;
            }
            set
            {
                if (_fk_hoja_carga_cabecera != value)
                {
                    _fk_hoja_carga_cabecera = value;
                    OnPropertyChanged("Fk_hoja_carga_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_hoja_carga_cabecera;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Autoconsumo
        {
            get
            {
                return _autoconsumo;
            }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_control
        {
            get
            {
                return _fecha_control;
            }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_control;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_chep
        {
            get
            {
                return _codigo_chep;
            }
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
    
        /// <summary>
        /// Nullable byte stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tarifa
        {
            get
            {
                return _tarifa;
            }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private Nullable<byte> _tarifa;
    
        /// <summary>
        /// Non-nullable bool, so a new object starts at false and null cannot be stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Mostrar_fecha_cad_documentos
        {
            get
            {
                return _mostrar_fecha_cad_documentos;
            }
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
        /// Nullable Guid stored as given, not validated against anything.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get
            {
                return _fk_cierre_caja;
            }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre_caja;
    
        /// <summary>
        /// Nullable byte; the class does not apply it to round any decimal field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Decimales_precio
        {
            get
            {
                return _decimales_precio;
            }
            set
            {
                if (_decimales_precio != value)
                {
                    _decimales_precio = value;
                    OnPropertyChanged("Decimales_precio");
                }
            }
        }
        private Nullable<byte> _decimales_precio;
    
        /// <summary>
        /// Nullable long stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Fk_doc_transporte
        {
            get
            {
                return _fk_doc_transporte;
            }
            set
            {
                if (_fk_doc_transporte != value)
                {
                    _fk_doc_transporte = value;
                    OnPropertyChanged("Fk_doc_transporte");
                }
            }
        }
        private Nullable<long> _fk_doc_transporte;
    
        /// <summary>
        /// Nullable decimal independent of Peso_bruto; the two are not kept equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Peso_bruto_arc
        {
            get
            {
                return _peso_bruto_arc;
            }
            set
            {
                if (_peso_bruto_arc != value)
                {
                    _peso_bruto_arc = value;
                    OnPropertyChanged("Peso_bruto_arc");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_arc;
    
        /// <summary>
        /// String field with no link to Nombre_destinatario.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_destinatario
        {
            get
            {
                return _fk_destinatario;
            }
            set
            {
                if (_fk_destinatario != value)
                {
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }
        private string _fk_destinatario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_destinatario
        {
            get
            {
                return _nombre_destinatario;
            }
            set
            {
                if (_nombre_destinatario != value)
                {
                    _nombre_destinatario = value;
                    OnPropertyChanged("Nombre_destinatario");
                }
            }
        }
        private string _nombre_destinatario;
    
        /// <summary>
        /// Nullable date independent of Fecha_entrega_concreta and Fecha_limite_entrega.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get
            {
                return _fecha_prevista_entrega;
            }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_entrega;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_ropo_ficha_persona
        {
            get
            {
                return _codigo_ropo_ficha_persona;
            }
            set
            {
                if (_codigo_ropo_ficha_persona != value)
                {
                    _codigo_ropo_ficha_persona = value;
                    OnPropertyChanged("Codigo_ropo_ficha_persona");
                }
            }
        }
        private string _codigo_ropo_ficha_persona;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get
            {
                return _fecha_integracion;
            }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_integracion;
    
        /// <summary>
        /// Nullable flag separate from Recoger_banco_cliente.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Recoger_banco_empresa
        {
            get
            {
                return _recoger_banco_empresa;
            }
            set
            {
                if (_recoger_banco_empresa != value)
                {
                    _recoger_banco_empresa = value;
                    OnPropertyChanged("Recoger_banco_empresa");
                }
            }
        }
        private Nullable<bool> _recoger_banco_empresa;
    
        /// <summary>
        /// Third of five parallel text fields; 3 to 5 follow the same pattern as 1 and 2 with no
        /// cross-checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante3
        {
            get
            {
                return _representante3;
            }
            set
            {
                if (_representante3 != value)
                {
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        private string _representante3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante4
        {
            get
            {
                return _representante4;
            }
            set
            {
                if (_representante4 != value)
                {
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        private string _representante4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante5
        {
            get
            {
                return _representante5;
            }
            set
            {
                if (_representante5 != value)
                {
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        private string _representante5;
    
        /// <summary>
        /// Commission amounts 3 to 5 are compared and stored like the others, with decimal scale
        /// ignored by the equality test.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision3
        {
            get
            {
                return _importe_comision3;
            }
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private Nullable<decimal> _importe_comision3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision4
        {
            get
            {
                return _importe_comision4;
            }
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;
                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
        private Nullable<decimal> _importe_comision4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision5
        {
            get
            {
                return _importe_comision5;
            }
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;
                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
        private Nullable<decimal> _importe_comision5;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_representante3
        {
            get
            {
                return _nombre_representante3;
            }
            set
            {
                if (_nombre_representante3 != value)
                {
                    _nombre_representante3 = value;
                    OnPropertyChanged("Nombre_representante3");
                }
            }
        }
        private string _nombre_representante3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_representante4
        {
            get
            {
                return _nombre_representante4;
            }
            set
            {
                if (_nombre_representante4 != value)
                {
                    _nombre_representante4 = value;
                    OnPropertyChanged("Nombre_representante4");
                }
            }
        }
        private string _nombre_representante4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre_representante5
        {
            get
            {
                return _nombre_representante5;
            }
            set
            {
                if (_nombre_representante5 != value)
                {
                    _nombre_representante5 = value;
                    OnPropertyChanged("Nombre_representante5");
                }
            }
        }
        private string _nombre_representante5;
    
        /// <summary>
        /// Nullable int, unlike most Fiscal_ fields, which are text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fiscal_id_numero
        {
            get
            {
                return _fiscal_id_numero;
            }
            set
            {
                if (_fiscal_id_numero != value)
                {
                    _fiscal_id_numero = value;
                    OnPropertyChanged("Fiscal_id_numero");
                }
            }
        }
        private Nullable<int> _fiscal_id_numero;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_comarca
        {
            get
            {
                return _fiscal_comarca;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_id_empresa1
        {
            get
            {
                return _fiscal_id_empresa1;
            }
            set
            {
                if (_fiscal_id_empresa1 != value)
                {
                    _fiscal_id_empresa1 = value;
                    OnPropertyChanged("Fiscal_id_empresa1");
                }
            }
        }
        private string _fiscal_id_empresa1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_id_empresa2
        {
            get
            {
                return _fiscal_id_empresa2;
            }
            set
            {
                if (_fiscal_id_empresa2 != value)
                {
                    _fiscal_id_empresa2 = value;
                    OnPropertyChanged("Fiscal_id_empresa2");
                }
            }
        }
        private string _fiscal_id_empresa2;
    
        /// <summary>
        /// Nullable int mirroring Fiscal_id_numero for the Envio_ block; the two are independent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Envio_id_numero
        {
            get
            {
                return _envio_id_numero;
            }
            set
            {
                if (_envio_id_numero != value)
                {
                    _envio_id_numero = value;
                    OnPropertyChanged("Envio_id_numero");
                }
            }
        }
        private Nullable<int> _envio_id_numero;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_comarca
        {
            get
            {
                return _envio_comarca;
            }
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
        /// Start of the Consig_ block of text fields; none of their setters touches the Fiscal_ or
        /// Envio_ blocks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_dir_descripcion
        {
            get
            {
                return _consig_dir_descripcion;
            }
            set
            {
                if (_consig_dir_descripcion != value)
                {
                    _consig_dir_descripcion = value;
                    OnPropertyChanged("Consig_dir_descripcion");
                }
            }
        }
        private string _consig_dir_descripcion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_via_publica
        {
            get
            {
                return _consig_via_publica;
            }
            set
            {
                if (_consig_via_publica != value)
                {
                    _consig_via_publica = value;
                    OnPropertyChanged("Consig_via_publica");
                }
            }
        }
        private string _consig_via_publica;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_direccion
        {
            get
            {
                return _consig_direccion;
            }
            set
            {
                if (_consig_direccion != value)
                {
                    _consig_direccion = value;
                    OnPropertyChanged("Consig_direccion");
                }
            }
        }
        private string _consig_direccion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_codigo_postal
        {
            get
            {
                return _consig_codigo_postal;
            }
            set
            {
                if (_consig_codigo_postal != value)
                {
                    _consig_codigo_postal = value;
                    OnPropertyChanged("Consig_codigo_postal");
                }
            }
        }
        private string _consig_codigo_postal;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_municipio
        {
            get
            {
                return _consig_municipio;
            }
            set
            {
                if (_consig_municipio != value)
                {
                    _consig_municipio = value;
                    OnPropertyChanged("Consig_municipio");
                }
            }
        }
        private string _consig_municipio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_comarca
        {
            get
            {
                return _consig_comarca;
            }
            set
            {
                if (_consig_comarca != value)
                {
                    _consig_comarca = value;
                    OnPropertyChanged("Consig_comarca");
                }
            }
        }
        private string _consig_comarca;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_provincia
        {
            get
            {
                return _consig_provincia;
            }
            set
            {
                if (_consig_provincia != value)
                {
                    _consig_provincia = value;
                    OnPropertyChanged("Consig_provincia");
                }
            }
        }
        private string _consig_provincia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_pais
        {
            get
            {
                return _consig_pais;
            }
            set
            {
                if (_consig_pais != value)
                {
                    _consig_pais = value;
                    OnPropertyChanged("Consig_pais");
                }
            }
        }
        private string _consig_pais;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_cae
        {
            get
            {
                return _consig_cae;
            }
            set
            {
                if (_consig_cae != value)
                {
                    _consig_cae = value;
                    OnPropertyChanged("Consig_cae");
                }
            }
        }
        private string _consig_cae;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_warehouse
        {
            get
            {
                return _consig_warehouse;
            }
            set
            {
                if (_consig_warehouse != value)
                {
                    _consig_warehouse = value;
                    OnPropertyChanged("Consig_warehouse");
                }
            }
        }
        private string _consig_warehouse;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consig_rc
        {
            get
            {
                return _consig_rc;
            }
            set
            {
                if (_consig_rc != value)
                {
                    _consig_rc = value;
                    OnPropertyChanged("Consig_rc");
                }
            }
        }
        private string _consig_rc;
    
        /// <summary>
        /// Start of the Fiscal_ block: text parts plus numeric or Guid foreign keys, all stored
        /// without validation or lookup.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_razon_social
        {
            get
            {
                return _fiscal_razon_social;
            }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_razon_social;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_identificacion
        {
            get
            {
                return _fiscal_identificacion;
            }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_identificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_tipo_identificacion
        {
            get
            {
                return _fiscal_tipo_identificacion;
            }
            set
            {
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }
        private string _fiscal_tipo_identificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_vat
        {
            get
            {
                return _fiscal_vat;
            }
            set
            {
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        private string _fiscal_vat;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_dir_descripcion
        {
            get
            {
                return _fiscal_dir_descripcion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_via_publica
        {
            get
            {
                return _fiscal_via_publica;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_direccion
        {
            get
            {
                return _fiscal_direccion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_numero
        {
            get
            {
                return _fiscal_numero;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_piso
        {
            get
            {
                return _fiscal_piso;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_puerta
        {
            get
            {
                return _fiscal_puerta;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_bloque
        {
            get
            {
                return _fiscal_bloque;
            }
            set
            {
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }
        private string _fiscal_bloque;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_escalera
        {
            get
            {
                return _fiscal_escalera;
            }
            set
            {
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }
        private string _fiscal_escalera;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_direccion2
        {
            get
            {
                return _fiscal_direccion2;
            }
            set
            {
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }
        private string _fiscal_direccion2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_codigo_postal
        {
            get
            {
                return _fiscal_codigo_postal;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_municipio
        {
            get
            {
                return _fiscal_municipio;
            }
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
        /// Nullable Guid set independently of the Fiscal_municipio text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Fiscal_fk_municipio
        {
            get
            {
                return _fiscal_fk_municipio;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_provincia
        {
            get
            {
                return _fiscal_provincia;
            }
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
        /// Text, while the matching Fiscal_fk_pais is a nullable short.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_fk_provincia
        {
            get
            {
                return _fiscal_fk_provincia;
            }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_fk_provincia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_pais
        {
            get
            {
                return _fiscal_pais;
            }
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
        /// Nullable short alongside the Fiscal_pais text; either can be null while the other is
        /// set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fiscal_fk_pais
        {
            get
            {
                return _fiscal_fk_pais;
            }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private Nullable<short> _fiscal_fk_pais;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_telefono
        {
            get
            {
                return _fiscal_telefono;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_email
        {
            get
            {
                return _fiscal_email;
            }
            set
            {
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        private string _fiscal_email;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_cae
        {
            get
            {
                return _fiscal_cae;
            }
            set
            {
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }
        private string _fiscal_cae;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_rc
        {
            get
            {
                return _fiscal_rc;
            }
            set
            {
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }
        private string _fiscal_rc;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_warehouse
        {
            get
            {
                return _fiscal_warehouse;
            }
            set
            {
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }
        private string _fiscal_warehouse;
    
        /// <summary>
        /// Stored as a whole string; changing any Fiscal_ part does not rebuild it, so it can drift
        /// from the parts unless callers reset it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fiscal_direccion_completa
        {
            get
            {
                return _fiscal_direccion_completa;
            }
            set
            {
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        private string _fiscal_direccion_completa;
    
        /// <summary>
        /// Start of the Envio_ block, parallel to the Fiscal_ block field for field, with extra
        /// fields such as Envio_gln_receptor and Envio_codigo_chep.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_dir_descripcion
        {
            get
            {
                return _envio_dir_descripcion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_via_publica
        {
            get
            {
                return _envio_via_publica;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_direccion
        {
            get
            {
                return _envio_direccion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_numero
        {
            get
            {
                return _envio_numero;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_piso
        {
            get
            {
                return _envio_piso;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_puerta
        {
            get
            {
                return _envio_puerta;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_bloque
        {
            get
            {
                return _envio_bloque;
            }
            set
            {
                if (_envio_bloque != value)
                {
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }
        private string _envio_bloque;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_escalera
        {
            get
            {
                return _envio_escalera;
            }
            set
            {
                if (_envio_escalera != value)
                {
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }
        private string _envio_escalera;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_direccion2
        {
            get
            {
                return _envio_direccion2;
            }
            set
            {
                if (_envio_direccion2 != value)
                {
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }
        private string _envio_direccion2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_codigo_postal
        {
            get
            {
                return _envio_codigo_postal;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_municipio
        {
            get
            {
                return _envio_municipio;
            }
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
        /// Nullable Guid independent of the Envio_municipio text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Envio_fk_municipio
        {
            get
            {
                return _envio_fk_municipio;
            }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _envio_fk_municipio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_provincia
        {
            get
            {
                return _envio_provincia;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_fk_provincia
        {
            get
            {
                return _envio_fk_provincia;
            }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }
        private string _envio_fk_provincia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_pais
        {
            get
            {
                return _envio_pais;
            }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
    
        /// <summary>
        /// Nullable short independent of the Envio_pais text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Envio_fk_pais
        {
            get
            {
                return _envio_fk_pais;
            }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_telefono
        {
            get
            {
                return _envio_telefono;
            }
            set
            {
                if (_envio_telefono != value)
                {
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }
        private string _envio_telefono;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_email
        {
            get
            {
                return _envio_email;
            }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_cae
        {
            get
            {
                return _envio_cae;
            }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
        private string _envio_cae;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_rc
        {
            get
            {
                return _envio_rc;
            }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
        private string _envio_rc;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_warehouse
        {
            get
            {
                return _envio_warehouse;
            }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
        private string _envio_warehouse;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_vat
        {
            get
            {
                return _envio_vat;
            }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_vat;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_horario_entrega
        {
            get
            {
                return _envio_horario_entrega;
            }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_horario_entrega;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_gln_receptor
        {
            get
            {
                return _envio_gln_receptor;
            }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_gln_receptor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_codigo_chep
        {
            get
            {
                return _envio_codigo_chep;
            }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
        private string _envio_codigo_chep;
    
        /// <summary>
        /// Stored whole and not rebuilt from the Envio_ parts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Envio_direccion_completa
        {
            get
            {
                return _envio_direccion_completa;
            }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        private string _envio_direccion_completa;
    
        /// <summary>
        /// Start of the Fito_ block: person, date and address fields, stored like the others with
        /// no checks between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_num_carnet_aplicador
        {
            get
            {
                return _fito_num_carnet_aplicador;
            }
            set
            {
                if (_fito_num_carnet_aplicador != value)
                {
                    _fito_num_carnet_aplicador = value;
                    OnPropertyChanged("Fito_num_carnet_aplicador");
                }
            }
        }
        private string _fito_num_carnet_aplicador;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_dni_propietario_carnet
        {
            get
            {
                return _fito_dni_propietario_carnet;
            }
            set
            {
                if (_fito_dni_propietario_carnet != value)
                {
                    _fito_dni_propietario_carnet = value;
                    OnPropertyChanged("Fito_dni_propietario_carnet");
                }
            }
        }
        private string _fito_dni_propietario_carnet;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_codigo_ropo
        {
            get
            {
                return _fito_codigo_ropo;
            }
            set
            {
                if (_fito_codigo_ropo != value)
                {
                    _fito_codigo_ropo = value;
                    OnPropertyChanged("Fito_codigo_ropo");
                }
            }
        }
        private string _fito_codigo_ropo;
    
        /// <summary>
        /// Nullable dates in this block carry no ordering rule among themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fito_fecha_reto
        {
            get
            {
                return _fito_fecha_reto;
            }
            set
            {
                if (_fito_fecha_reto != value)
                {
                    _fito_fecha_reto = value;
                    OnPropertyChanged("Fito_fecha_reto");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_reto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fito_fecha_exp_anawin
        {
            get
            {
                return _fito_fecha_exp_anawin;
            }
            set
            {
                if (_fito_fecha_exp_anawin != value)
                {
                    _fito_fecha_exp_anawin = value;
                    OnPropertyChanged("Fito_fecha_exp_anawin");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_exp_anawin;
    
        /// <summary>
        /// Nullable date; the class does not compare it with Fecha or any other date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fito_fecha_caducidad_carnet
        {
            get
            {
                return _fito_fecha_caducidad_carnet;
            }
            set
            {
                if (_fito_fecha_caducidad_carnet != value)
                {
                    _fito_fecha_caducidad_carnet = value;
                    OnPropertyChanged("Fito_fecha_caducidad_carnet");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_caducidad_carnet;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_nombre_propietario
        {
            get
            {
                return _fito_nombre_propietario;
            }
            set
            {
                if (_fito_nombre_propietario != value)
                {
                    _fito_nombre_propietario = value;
                    OnPropertyChanged("Fito_nombre_propietario");
                }
            }
        }
        private string _fito_nombre_propietario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_identificacion_explotacion
        {
            get
            {
                return _fito_identificacion_explotacion;
            }
            set
            {
                if (_fito_identificacion_explotacion != value)
                {
                    _fito_identificacion_explotacion = value;
                    OnPropertyChanged("Fito_identificacion_explotacion");
                }
            }
        }
        private string _fito_identificacion_explotacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_dir_descripcion
        {
            get
            {
                return _fito_dir_descripcion;
            }
            set
            {
                if (_fito_dir_descripcion != value)
                {
                    _fito_dir_descripcion = value;
                    OnPropertyChanged("Fito_dir_descripcion");
                }
            }
        }
        private string _fito_dir_descripcion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_via_publica
        {
            get
            {
                return _fito_via_publica;
            }
            set
            {
                if (_fito_via_publica != value)
                {
                    _fito_via_publica = value;
                    OnPropertyChanged("Fito_via_publica");
                }
            }
        }
        private string _fito_via_publica;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_direccion
        {
            get
            {
                return _fito_direccion;
            }
            set
            {
                if (_fito_direccion != value)
                {
                    _fito_direccion = value;
                    OnPropertyChanged("Fito_direccion");
                }
            }
        }
        private string _fito_direccion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_numero
        {
            get
            {
                return _fito_numero;
            }
            set
            {
                if (_fito_numero != value)
                {
                    _fito_numero = value;
                    OnPropertyChanged("Fito_numero");
                }
            }
        }
        private string _fito_numero;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_piso
        {
            get
            {
                return _fito_piso;
            }
            set
            {
                if (_fito_piso != value)
                {
                    _fito_piso = value;
                    OnPropertyChanged("Fito_piso");
                }
            }
        }
        private string _fito_piso;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_puerta
        {
            get
            {
                return _fito_puerta;
            }
            set
            {
                if (_fito_puerta != value)
                {
                    _fito_puerta = value;
                    OnPropertyChanged("Fito_puerta");
                }
            }
        }
        private string _fito_puerta;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_bloque
        {
            get
            {
                return _fito_bloque;
            }
            set
            {
                if (_fito_bloque != value)
                {
                    _fito_bloque = value;
                    OnPropertyChanged("Fito_bloque");
                }
            }
        }
        private string _fito_bloque;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_escalera
        {
            get
            {
                return _fito_escalera;
            }
            set
            {
                if (_fito_escalera != value)
                {
                    _fito_escalera = value;
                    OnPropertyChanged("Fito_escalera");
                }
            }
        }
        private string _fito_escalera;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_direccion2
        {
            get
            {
                return _fito_direccion2;
            }
            set
            {
                if (_fito_direccion2 != value)
                {
                    _fito_direccion2 = value;
                    OnPropertyChanged("Fito_direccion2");
                }
            }
        }
        private string _fito_direccion2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_codigo_postal
        {
            get
            {
                return _fito_codigo_postal;
            }
            set
            {
                if (_fito_codigo_postal != value)
                {
                    _fito_codigo_postal = value;
                    OnPropertyChanged("Fito_codigo_postal");
                }
            }
        }
        private string _fito_codigo_postal;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_municipio
        {
            get
            {
                return _fito_municipio;
            }
            set
            {
                if (_fito_municipio != value)
                {
                    _fito_municipio = value;
                    OnPropertyChanged("Fito_municipio");
                }
            }
        }
        private string _fito_municipio;
    
        /// <summary>
        /// Nullable Guid set independently of the Fito_municipio text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Fito_fk_municipio
        {
            get
            {
                return _fito_fk_municipio;
            }
            set
            {
                if (_fito_fk_municipio != value)
                {
                    _fito_fk_municipio = value;
                    OnPropertyChanged("Fito_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fito_fk_municipio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_provincia
        {
            get
            {
                return _fito_provincia;
            }
            set
            {
                if (_fito_provincia != value)
                {
                    _fito_provincia = value;
                    OnPropertyChanged("Fito_provincia");
                }
            }
        }
        private string _fito_provincia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_fk_provincia
        {
            get
            {
                return _fito_fk_provincia;
            }
            set
            {
                if (_fito_fk_provincia != value)
                {
                    _fito_fk_provincia = value;
                    OnPropertyChanged("Fito_fk_provincia");
                }
            }
        }
        private string _fito_fk_provincia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_pais
        {
            get
            {
                return _fito_pais;
            }
            set
            {
                if (_fito_pais != value)
                {
                    _fito_pais = value;
                    OnPropertyChanged("Fito_pais");
                }
            }
        }
        private string _fito_pais;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fito_fk_pais
        {
            get
            {
                return _fito_fk_pais;
            }
            set
            {
                if (_fito_fk_pais != value)
                {
                    _fito_fk_pais = value;
                    OnPropertyChanged("Fito_fk_pais");
                }
            }
        }
        private Nullable<short> _fito_fk_pais;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_telefono
        {
            get
            {
                return _fito_telefono;
            }
            set
            {
                if (_fito_telefono != value)
                {
                    _fito_telefono = value;
                    OnPropertyChanged("Fito_telefono");
                }
            }
        }
        private string _fito_telefono;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_email
        {
            get
            {
                return _fito_email;
            }
            set
            {
                if (_fito_email != value)
                {
                    _fito_email = value;
                    OnPropertyChanged("Fito_email");
                }
            }
        }
        private string _fito_email;
    
        /// <summary>
        /// Stored whole; changes to the Fito_ address parts do not update it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fito_direccion_completa
        {
            get
            {
                return _fito_direccion_completa;
            }
            set
            {
                if (_fito_direccion_completa != value)
                {
                    _fito_direccion_completa = value;
                    OnPropertyChanged("Fito_direccion_completa");
                }
            }
        }
        private string _fito_direccion_completa;

        #endregion
        #region Change Tracking
    
        #region ChangeTracking Methods
        /// <summary>
        /// Called by every data property setter after it stores the new value. It moves an
        /// unchanged or modified object to Modified, leaves Added and Deleted as they are, raises
        /// PropertyChanged, then clears PuedeCerrar. Reading ChangeTracker creates a tracker if
        /// none exists. Data contract deserialization assigns data members through their setters,
        /// so this also runs while an object is being read back.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are preserved so that editing a new record does not turn it into
            // an update, and editing a deleted one does not revive it. Example: Added stays Added
            // after any edit, while Unchanged becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate is null, so the check avoids a
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // This runs after the handlers return, so a handler still reads the old PuedeCerrar
            // value while it runs. It is cleared even when the tracker state was left as Added or
            // Deleted.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only: it neither changes the tracker state nor clears
        /// PuedeCerrar, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers have to go through an
        /// INotifyPropertyChanged reference; add and remove forward to the private delegate field.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            } 
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Private delegate behind the explicit event; both raise methods read it directly.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;	
        #endregion
    
	    /// <summary>
	    /// Carried under the data contract, so the tracker and its state travel with the object,
	    /// while XmlIgnore keeps XmlSerializer from writing it.
	    /// </summary>
	    [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so callers never see null from this getter, even after
                // the setter was given null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Each tracker this object holds gets exactly one HandleObjectStateChanging
                    // subscription, here or in the setter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the subscription: the old tracker stops calling this
            // object's handler, so it can no longer clear navigation properties for it.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted and stored; the next read of the getter then builds a fresh
                // tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
	
        /// <summary>
        /// Reacts to state changes announced by the current tracker; only the move to Deleted
        /// triggers work here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so deleting does nothing
                // further unless a subclass overrides it.
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Deserialization Methods
    
        /// <summary>
        /// Invoked by the serializer before members are read, so IsDeserializing is true while the
        /// data member setters run.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Reset first, so by the time tracking is switched on the flag already reads false.
            IsDeserializing = false;
            // Tracking is switched on only after every member is restored, so key properties can
            // be written during deserialization and are guarded only afterwards. The getter
            // creates a tracker if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// True only between the two deserialization callbacks; the setter is private, so only
        /// those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion
        #region Navigation Property Change Tracking
        /// <summary>
        /// Virtual and empty here; it is called only from HandleObjectStateChanging when the state
        /// becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        /// <summary>
        /// Computed on every read, not stored or serialized, and no setter raises PropertyChanged
        /// under this name, so bound views do not refresh it on their own when its inputs change.
        /// </summary>
        public string CargaDescargaString
        {
            get
            {
                // Extensores.HasValue decides whether the series counts as present; the number is
                // checked only when it does.
                if(Extensores.HasValue(this.Serie_carga_descarga))
                {
                    // A null number means no result even when a series is present.
                    if(this.Numero_carga_descarga.HasValue)
                    {
                        // Example: Serie_carga_descarga "A" and Numero_carga_descarga 15 give
                        // "A/15"; the long is formatted with its default ToString.
                        return string.Format("{0}/{1}", this.Serie_carga_descarga, this.Numero_carga_descarga);
                    }
                }

                // Returned whenever either part is missing, so callers get null rather than a
                // partial text such as "A/".
                return null;
            }
        }

    }
    #endregion
}
