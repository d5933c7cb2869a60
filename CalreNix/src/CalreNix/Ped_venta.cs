/*
 * Holds the columns of a sales-order record as a partial class that reports changes through
 * OnPropertyChanged and, for key and code columns, through ChangeTracker. Most setters share one
 * shape: return early when the new value equals the old one, check or record tracking state, store
 * the value, then raise the event. Serie and Numero refuse changes once tracking is on and the
 * state is not Added. Code setters record the prior value and drop a related object whose Codigo
 * no longer matches, except while IsDeserializing is set. The KnownType list lets a data-contract
 * serializer accept the related types it names.
 */
using BelteFen;
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CalreNix
{
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(FT_canales))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Ped_venta_impuestos))]
    [KnownType(typeof(Ped_venta_ivas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Zonas_reparto))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Ped_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones
    {
        /// <summary>
        /// PuedeCerrar has no [DataMember] and does not call OnPropertyChanged, so PropertyChanged
        /// listeners are not told when it changes.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set
            {
                // Stores without an equality test; assigning the current value has no side effect
                // because nothing else runs.
                this._PuedeCerrar = value;
            }
        }
        private bool _PuedeCerrar;

        /// <summary>
        /// Serie is one of two key members, with Numero, as the exception texts state. Unlike the
        /// code setters below, it passes no prior value to ChangeTracker.RecordOriginalValue.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String inequality is ordinal and case-sensitive, so "a" to "A" counts as a
                // change and reaches the key guard. Assigning the value already held skips
                // everything, so it never throws, even on a tracked object.
                if (_serie != value)
                {
                    // Throws only when tracking is enabled and the state is anything other than
                    // Added. Example: a tracked object in another state holding "A" throws on
                    // Serie = "B". With tracking off, or in Added, the same assignment goes
                    // through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // While IsDeserializing is set, Series_pedidos_venta is kept even if its Serie
                    // differs. This stops members filled in during deserialization from clearing
                    // one another, whatever order they arrive in.
                    if (!IsDeserializing)
                    {
                        // Drops the related series only when it exists and its Serie differs.
                        // Example: related Serie "A" with new value "B" sets it to null, while new
                        // value "A" keeps it. A new null also drops a related object whose Serie
                        // is not null.
                        if (Series_pedidos_venta != null && Series_pedidos_venta.Serie != value)
                        {
                            Series_pedidos_venta = null;
                        }
                    }
                    // The field is written after the related object is cleared and before
                    // notification, so PropertyChanged handlers read the new value.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Second key member, with the same guard as Serie. There is no related object to
        /// reconcile, so the setter only checks, stores and notifies.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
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
        /// Nullable comparison: null to null is no change, and null to a date or back is a change.
        /// DateTime equality compares ticks and ignores Kind, so the same instant with a different
        /// Kind raises no notification.
        /// </summary>
        [DataMember]
        public System.Nullable<global::System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora;

        [DataMember]
        public System.Nullable<global::System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_real;

        /// <summary>
        /// Code setter pattern. The old value goes to ChangeTracker.RecordOriginalValue before
        /// anything is overwritten, so the recorded value is the one held before this assignment.
        /// Then a Persona whose Codigo differs is dropped (except while deserializing), the field
        /// is written and PropertyChanged fires.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
                    if (!IsDeserializing)
                    {
                        // Example: Persona.Codigo "C1" with new code "C2" nulls Persona. Setting
                        // the code to null also nulls it, since a non-null Codigo differs from
                        // null.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;

        /// <summary>
        /// The code is held in Divisa but reconciled against Divisa1.Codigo. Keep that pairing when
        /// renaming either member, or the wrong object is unlinked.
        /// </summary>
        [DataMember]
        public global::System.Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                // Nullable<short> comparison is lifted: null against 5 differs and null against
                // null does not. Clearing a code that is already empty records nothing and raises
                // nothing.
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    if (!IsDeserializing)
                    {
                        // With a null new value, any Divisa1 whose Codigo has a value is dropped,
                        // because lifted inequality with null is true.
                        if (Divisa1 != null && Divisa1.Codigo != value)
                        {
                            Divisa1 = null;
                        }
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        private global::System.Nullable<short> _divisa;

        /// <summary>
        /// Reconciled against Formas_de_pago.Codigo; the recording and clearing order matches the
        /// other code setters.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    if (!IsDeserializing)
                    {
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private global::System.Nullable<int> _forma_pago;

        /// <summary>
        /// Reconciled against Formas_envio.Codigo in the same way as Forma_pago.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    if (!IsDeserializing)
                    {
                        if (Formas_envio != null && Formas_envio.Codigo != value)
                        {
                            Formas_envio = null;
                        }
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private global::System.Nullable<int> _forma_envio;

        /// <summary>
        /// Nullable byte, so any value from 0 to 255 or null is stored. No range check is made
        /// here, and the three Dia_pago values are not checked against one another.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Dia_pago1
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
        private global::System.Nullable<byte> _dia_pago1;

        [DataMember]
        public System.Nullable<byte> Dia_pago2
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
        private global::System.Nullable<byte> _dia_pago2;

        [DataMember]
        public System.Nullable<byte> Dia_pago3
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
        private global::System.Nullable<byte> _dia_pago3;

        /// <summary>
        /// Checked against Persona4. Across this class the pairings are Codigo_cliente with
        /// Persona, Fk_destinatario with Persona1, Representante1 with Persona2, Representante2
        /// with Persona3 and Codigo_transportista with Persona4. Swapping a pairing would unlink
        /// the wrong object.
        /// </summary>
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    if (!IsDeserializing)
                    {
                        if (this.Persona4 != null && this.Persona4.Codigo != value)
                        {
                            this.Persona4 = null;
                        }
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;

        /// <summary>
        /// Plain string with no related object; it only stores and notifies.
        /// </summary>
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
        private string _matricula;

        /// <summary>
        /// Reconciled against Persona2.Codigo; see the pairings listed at Codigo_transportista.
        /// </summary>
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    if (!IsDeserializing)
                    {
                        if (this.Persona2 != null && this.Persona2.Codigo != value)
                        {
                            this.Persona2 = null;
                        }
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;

        /// <summary>
        /// Reconciled against Persona3.Codigo; see the pairings listed at Codigo_transportista.
        /// </summary>
        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    if (!IsDeserializing)
                    {
                        if (this.Persona3 != null && this.Persona3.Codigo != value)
                        {
                            this.Persona3 = null;
                        }
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;

        /// <summary>
        /// Stored as given with no range or sign check. Null and 0 are distinct values, and moving
        /// between them raises PropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private global::System.Nullable<decimal> _dto_pp;

        /// <summary>
        /// Same handling as Dto_pp: no validation, only equality, store and notify.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private global::System.Nullable<decimal> _dto_esp;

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
        private string _su_referencia;

        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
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

        [DataMember]
        public string Notas_factura
        {
            get { return _notas_factura; }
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
        /// Inequality on byte[] compares references. A new array with identical bytes is still
        /// stored and notified, while changing bytes inside the held array raises nothing.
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
        private byte[] _bloqueo;

        /// <summary>
        /// The string code Porte shares its name with the Porte type in the KnownType list. The
        /// related object checked is Porte1, whose Codigo must match or Porte1 is dropped.
        /// </summary>
        [DataMember]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    if (!IsDeserializing)
                    {
                        if (Porte1 != null && Porte1.Codigo != value)
                        {
                            Porte1 = null;
                        }
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        private string _porte;

        /// <summary>
        /// Plain flag. Setting it does not touch Ped_venta_ivas or any other member here.
        /// </summary>
        [DataMember]
        public bool Ivas_modificados
        {
            get { return _ivas_modificados; }
            set
            {
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        private bool _ivas_modificados;

        /// <summary>
        /// Plain flag, handled like Ivas_modificados.
        /// </summary>
        [DataMember]
        public bool Impuestos_modificados
        {
            get { return _impuestos_modificados; }
            set
            {
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;

        /// <summary>
        /// The setter stores the value as given. It does not compare it with, or derive it from,
        /// the _Total_* fields at the end of the class.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private global::System.Nullable<decimal> _total_factura;

        [DataMember]
        public System.Nullable<decimal> Total_cobrar_pagar
        {
            get { return _total_cobrar_pagar; }
            set
            {
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        private global::System.Nullable<decimal> _total_cobrar_pagar;

        /// <summary>
        /// Unlike Fk_direccion_destinatario, these two address Guids pass no original value to
        /// ChangeTracker and reconcile no related object. They only store and notify.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Guid? _codigo_direccion_fiscal;

        [DataMember]
        public Guid? Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Guid? _codigo_direccion_envio;

        /// <summary>
        /// Non-nullable int, so it holds 0 until set. A Centro whose Codigo differs from the new
        /// number is dropped, except while deserializing.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        /// <summary>
        /// Id carries neither the key guard of Serie and Numero nor a RecordOriginalValue call. It
        /// can therefore be reassigned in any tracking state.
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

        /// <summary>
        /// Plain audit strings and a nullable creation date. They are stored as given and are not
        /// filled in by these setters.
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
        public System.Nullable<global::System.DateTime> Fecha_creacion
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
        private global::System.Nullable<global::System.DateTime> _fecha_creacion;

        /// <summary>
        /// Reconciled against Incoterm.Codigo in the common code-setter order.
        /// </summary>
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
                    {
                        if (Incoterm != null && Incoterm.Codigo != value)
                        {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        private string _fk_incoterm;

        [DataMember]
        public System.Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private global::System.Nullable<decimal> _peso_bruto;

        [DataMember]
        public System.Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private global::System.Nullable<decimal> _peso_neto;

        /// <summary>
        /// Reconciled against Persona1.Codigo; see the pairings listed at Codigo_transportista.
        /// </summary>
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }
        private string _fk_destinatario;

        [DataMember]
        public Guid? Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                // Guid? inequality is lifted, so null to null is no change.
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        // Personas_direcciones is dropped when its Codigo differs, including when
                        // the new value is null.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }
        private Guid? _fk_direccion_destinatario;

        [DataMember]
        public string Cae_destinatario
        {
            get { return _cae_destinatario; }
            set
            {
                if (_cae_destinatario != value)
                {
                    _cae_destinatario = value;
                    OnPropertyChanged("Cae_destinatario");
                }
            }
        }
        private string _cae_destinatario;

        /// <summary>
        /// Nullable byte with no range check; it only stores and notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private global::System.Nullable<byte> _tarifa;


        [DataMember]
        public System.Nullable<global::System.DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_prevista_entrega;

        /// <summary>
        /// Reconciled against Cuentas_banco_empresa.Codigo; the prior code is recorded first, as in
        /// the other code setters.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;

        /// <summary>
        /// Three states: null, true and false. A change from null to false is a change and raises
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Valorado
        {
            get { return _valorado; }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private global::System.Nullable<bool> _valorado;

        #region Miembros de uso interno
        /// <summary>
        /// A public field, not a property. Writing it raises no PropertyChanged and records nothing
        /// in ChangeTracker. It starts false on construction, and it is the only field in this
        /// region marked [DataMember].
        /// </summary>
        [DataMember]
        public bool _Aux_no_validar_estoc = false;
        /// <summary>
        /// The five totals are public fields with no [DataMember], no change notification and no
        /// change tracking. Writes to them are invisible to PropertyChanged listeners and do not
        /// update Total_factura or Total_cobrar_pagar.
        /// </summary>
        public System.Nullable<decimal> _Total_impuestos;
        public System.Nullable<decimal> _Total_irpf;
        public System.Nullable<decimal> _Total_recargo;
        public System.Nullable<decimal> _Total_iva;
        public System.Nullable<decimal> _Total_base;
        #endregion Miembros de uso interno
    }
}
