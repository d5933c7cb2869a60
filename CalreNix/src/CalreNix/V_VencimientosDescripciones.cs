/*
 * Holds one flat record of document numbers, dates, amounts, account codes, bank details and
 * fiscal address text as a self-tracking object that can be data-bound and sent through
 * DataContract serialization. Every property setter ends in OnPropertyChanged, which moves the
 * ChangeTracker from Unchanged to Modified, raises PropertyChanged for bound listeners and clears
 * PuedeCerrar. The ChangeTracker is created on first read, and HandleObjectStateChanging is
 * attached whenever one is created or assigned, so a move to Deleted calls
 * ClearNavigationProperties. Deserialization sets IsDeserializing for its duration and ends by
 * switching change tracking on. From then on the key property id can only change while the object
 * is in the Added state.
 */
using CalreNix;
using Globales;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// There is no constructor, so PuedeCerrar starts true from its initializer and every other
    /// field starts at its type default (null, false or 0). IsReference = true makes the
    /// DataContract serializer write each instance once and refer back to it on later occurrences,
    /// which keeps shared references to the same row intact in a serialized graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_VencimientosDescripciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This member and the ones down to Aux_contrapartida_original store and notify on every
        /// assignment, with no equality check. Writing false over false still runs
        /// OnPropertyChanged, marks an Unchanged tracker Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool AnularRestante
        {
            get { return _anularRestante; }
            set { _anularRestante = value; OnPropertyChanged("AnularRestante"); }
        }
        private bool _anularRestante;
        /// <summary>
        /// Same unconditional pattern as AnularRestante: assigning the value it already holds still
        /// counts as an edit for tracking and for PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; OnPropertyChanged("IsChecked"); }
        }
        private bool _isChecked;
        /// <summary>
        /// Starts false, and only an explicit assignment changes it; no other member in this class
        /// derives or updates it.
        /// </summary>
        [DataMember]
        public bool IsConciliado
        {
            get { return _IsConciliado; }
            set { _IsConciliado = value; OnPropertyChanged("IsConciliado"); }
        }
        private bool _IsConciliado;

        /// <summary>
        /// Nullable with no check, so assigning null over null still raises "Apuntador" and still
        /// moves the tracker state.
        /// </summary>
        [DataMember]
        public int? Apuntador
        {
            get { return _Apuntador; }
            set { _Apuntador = value; OnPropertyChanged("Apuntador"); }
        }
        private int? _Apuntador;

        /// <summary>
        /// This is separate from Numero_asiento further down. The two names differ only in letter
        /// case, and each has its own backing field and its own data-member name, so setting one
        /// never changes the other. This setter notifies on every assignment, while the other
        /// notifies only on a real change.
        /// </summary>
        [DataMember]
        public int? Numero_Asiento
        {
            get { return _Numero_Asiento; }
            set
            {
                _Numero_Asiento = value;
                OnPropertyChanged("Numero_Asiento");
            }
        }
        private int? _Numero_Asiento;

        /// <summary>
        /// Unconditional setter like the members above it, raising "IsAñadido" even when the flag
        /// already holds the value assigned.
        /// </summary>
        [DataMember]
        public bool IsAñadido
        {
            get { return _isAñadido; }
            set
            {
                _isAñadido = value;
                OnPropertyChanged("IsAñadido");
            }
        }
        private bool _isAñadido;

        /// <summary>
        /// Nullable short, stored without comparison; null is a valid value and is reported like
        /// any other.
        /// </summary>
        [DataMember]
        public short? Aux_num_grupo
        {
            get { return _aux_num_grupo; }
            set { _aux_num_grupo = value; OnPropertyChanged("Aux_num_grupo"); }
        }
        private short? _aux_num_grupo;
        /// <summary>
        /// Non-nullable decimal, so it reads 0m until assigned. It is never null, unlike the
        /// Nullable&lt;decimal&gt; amounts below.
        /// </summary>
        [DataMember]
        public decimal Aux_importe_cobrar_pagar
        {
            get { return _aux_importe_cobrar_pagar; }
            set { _aux_importe_cobrar_pagar = value; OnPropertyChanged("Aux_importe_cobrar_pagar"); }
        }
        private decimal _aux_importe_cobrar_pagar;
        /// <summary>
        /// Stored as given with no check; null and empty text are both accepted and both raise the
        /// notification.
        /// </summary>
        [DataMember]
        public string Aux_contrapartida_original
        {
            get { return _aux_contrapartida_original; }
            set { _aux_contrapartida_original = value; OnPropertyChanged("Aux_contrapartida_original"); }
        }
        private string _aux_contrapartida_original;
        /// <summary>
        /// Plain flag outside the notification scheme. Its setter neither raises PropertyChanged
        /// nor touches the tracker, which lets OnPropertyChanged assign it without recursing. It
        /// has no DataMember, so the DataContract serializer does not carry it.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        /// <summary>
        /// Starts true on construction and becomes false after the first store through any
        /// notifying setter. Only an explicit assignment puts it back to true. The DataContract
        /// serializer builds objects without running field initializers, so a deserialized copy
        /// starts at false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Key property. The equality test comes first, so assigning the id already held is a no-op
        /// that never throws, even on a tracked object in the Unchanged state.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. For
                    // example, after deserialization OnDeserializedMethod has enabled tracking, so
                    // giving a new id to an Unchanged or Modified object throws. An object whose
                    // tracker state is Added, or whose tracking is off, accepts the new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored only after the guard passes, so a rejected change keeps
                    // the old key and raises no event.
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// From here to the end of the region, every setter compares before storing. With lifted
        /// Nullable&lt;int&gt; comparison, null against null is equal and raises nothing, while
        /// null to 5 or 5 to null counts as a change and notifies.
        /// </summary>
        [DataMember]
        public Nullable<int> Grupo_vencimientos
        {
            get { return _grupo_vencimientos; }
            set
            {
                if (_grupo_vencimientos != value)
                {
                    _grupo_vencimientos = value;
                    OnPropertyChanged("Grupo_vencimientos");
                }
            }
        }
        private Nullable<int> _grupo_vencimientos;

        /// <summary>
        /// Decimal equality ignores scale. Assigning 1.00m when 1.0m is stored compares equal, so
        /// the field keeps 1.0m, no event fires and the tracker state does not move.
        /// </summary>
        [DataMember]
        public Nullable<decimal> cobro_pago
        {
            get { return _cobro_pago; }
            set
            {
                if (_cobro_pago != value)
                {
                    _cobro_pago = value;
                    OnPropertyChanged("cobro_pago");
                }
            }
        }
        private Nullable<decimal> _cobro_pago;

        /// <summary>
        /// Non-nullable bool, false until set. Because the setter compares first, only a real flip
        /// from false to true or back raises "Cerrado".
        /// </summary>
        [DataMember]
        public bool Cerrado
        {
            get { return _cerrado; }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private bool _cerrado;

        /// <summary>
        /// String != compares the characters, not the object references, so a different instance
        /// with the same text counts as no change. Null and the empty string compare unequal, so
        /// switching between them does notify.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if(_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        /// <summary>
        /// Same value comparison as SerieTipoDoc; letter case matters, so "a" to "A" counts as a
        /// change.
        /// </summary>
        [DataMember]
        public string serie_documento
        {
            get { return _serie_documento; }
            set
            {
                if (_serie_documento != value)
                {
                    _serie_documento = value;
                    OnPropertyChanged("serie_documento");
                }
            }
        }
        private string _serie_documento;

        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        private string _concepto;

        /// <summary>
        /// Nullable long. Null and 0 are different values here, so replacing null with 0 raises
        /// "numero_documento".
        /// </summary>
        [DataMember]
        public Nullable<long> numero_documento
        {
            get { return _numero_documento; }
            set
            {
                if (_numero_documento != value)
                {
                    _numero_documento = value;
                    OnPropertyChanged("numero_documento");
                }
            }
        }
        private Nullable<long> _numero_documento;

        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. Assigning the same instant with
        /// a different Kind is skipped, and the stored value keeps its original Kind.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> fecha_documento
        {
            get { return _fecha_documento; }
            set
            {
                if (_fecha_documento != value)
                {
                    _fecha_documento = value;
                    OnPropertyChanged("fecha_documento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_documento;

        /// <summary>
        /// Same ticks-only comparison as fecha_documento. The time-of-day part takes part in the
        /// comparison, so the same date at a different hour counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("fecha_vencimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_vencimiento;

        /// <summary>
        /// Plain string reference to another record; nothing here checks that it exists or matches
        /// desc_persona.
        /// </summary>
        [DataMember]
        public string fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public Nullable<decimal> importe_cobrado
        {
            get { return _importe_cobrado; }
            set
            {
                if (_importe_cobrado != value)
                {
                    _importe_cobrado = value;
                    OnPropertyChanged("importe_cobrado");
                }
            }
        }
        private Nullable<decimal> _importe_cobrado;

        /// <summary>
        /// Same scale-blind decimal comparison as cobro_pago. No relation to importe_cobrado or
        /// cobro_pago is computed or enforced in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> importe_vencimiento
        {
            get { return _importe_vencimiento; }
            set
            {
                if (_importe_vencimiento != value)
                {
                    _importe_vencimiento = value;
                    OnPropertyChanged("importe_vencimiento");
                }
            }
        }
        private Nullable<decimal> _importe_vencimiento;

        /// <summary>
        /// Nullable short code; the matching text lives separately in desc_divisa, which this
        /// setter does not update.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    _fk_divisa = value;
                    OnPropertyChanged("fk_divisa");
                }
            }
        }
        private Nullable<short> _fk_divisa;

        [DataMember]
        public Nullable<int> fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    _fk_forma_pago = value;
                    OnPropertyChanged("fk_forma_pago");
                }
            }
        }
        private Nullable<int> _fk_forma_pago;

        /// <summary>
        /// Nullable Guid, compared by value, so an equal Guid created separately counts as no
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_pago
        {
            get { return _fk_pago; }
            set
            {
                if (_fk_pago != value)
                {
                    _fk_pago = value;
                    OnPropertyChanged("fk_pago");
                }
            }
        }
        private Nullable<System.Guid> _fk_pago;

        [DataMember]
        public string observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("observaciones");
                }
            }
        }
        private string _observaciones;

        /// <summary>
        /// Setting this code does not refresh Desc_documentacion_tipo. The two are stored and
        /// notified independently, so callers that change one keep the other in step themselves.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_tipo_documentacion
        {
            get { return _fk_tipo_documentacion; }
            set
            {
                if (_fk_tipo_documentacion != value)
                {
                    _fk_tipo_documentacion = value;
                    OnPropertyChanged("Fk_tipo_documentacion");
                }
            }
        }
        private Nullable<short> _fk_tipo_documentacion;


        [DataMember]
        public string Desc_documentacion_tipo
        {
            get { return _desc_documentacion_tipo; }
            set
            {
                if (_desc_documentacion_tipo != value)
                {
                    _desc_documentacion_tipo=value;
                    OnPropertyChanged("Desc_documentacion_tipo");
                }
            }
        }
        private string _desc_documentacion_tipo;

        /// <summary>
        /// Text kept beside the numeric cobro_pago but not derived from it; each raises only its
        /// own property name.
        /// </summary>
        [DataMember]
        public string desc_cobro_pago

        {
            get { return _desc_cobro_pago; }
            set
            {
                if (_desc_cobro_pago != value)
                {
                    _desc_cobro_pago=value;
                    OnPropertyChanged("desc_cobro_pago");
                }
            }
        }
        private string _desc_cobro_pago;

        /// <summary>
        /// Independent of the Cerrado flag; flipping Cerrado leaves this text as it was.
        /// </summary>
        [DataMember]
        public string desc_cerrado
        {
            get { return _desc_cerrado; }
            set
            {
                if (_desc_cerrado != value)
                {
                    _desc_cerrado = value;
                    OnPropertyChanged("desc_cerrado");
                }
            }
        }
        private string _desc_cerrado;

        /// <summary>
        /// Three states: null, true and false. Moving from null to false is a change and notifies,
        /// even though false is the bool default.
        /// </summary>
        [DataMember]
        public Nullable<bool> Vencido
        {
            get { return _vencido; }
            set
            {
                if (_vencido != value)
                {
                    _vencido = value;
                    OnPropertyChanged("Vencido");
                }
            }
        }
        private Nullable<bool> _vencido;

        /// <summary>
        /// Nullable long. The comparison treats 0 and null as different, so clearing a value to
        /// null notifies.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_sepa_cabecera
        {
            get { return _fk_sepa_cabecera; }
            set
            {
                if (_fk_sepa_cabecera != value)
                {
                    _fk_sepa_cabecera = value;
                    OnPropertyChanged("Fk_sepa_cabecera");
                }
            }
        }
        private Nullable<long> _fk_sepa_cabecera;

        [DataMember]
        public string desc_persona
        {
            get { return _desc_persona; }
            set
            {
                if (_desc_persona != value)
                {
                    _desc_persona = value;
                    OnPropertyChanged("desc_persona");
                }
            }
        }
        private string _desc_persona;

        [DataMember]
        public string desc_divisa
        {
            get { return _desc_divisa; }
            set
            {
                if (_desc_divisa != value)
                {
                    _desc_divisa = value;
                    OnPropertyChanged("desc_divisa");
                }
            }
        }
        private string _desc_divisa;

        [DataMember]
        public string desc_forma_pago
        {
            get { return _desc_forma_pago; }
            set
            {
                if (_desc_forma_pago != value)
                {
                    _desc_forma_pago = value;
                    OnPropertyChanged("desc_forma_pago");
                }
            }
        }
        private string _desc_forma_pago;

        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;

        [DataMember]
        public string nif_persona
        {
            get { return _nif_persona; }
            set
            {
                if (_nif_persona != value)
                {
                    _nif_persona = value;
                    OnPropertyChanged("nif_persona");
                }
            }
        }
        private string _nif_persona;

        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;

        [DataMember]
        public string Fk_cc_cliente
        {
            get { return _fk_cc_cliente; }
            set
            {
                if (_fk_cc_cliente != value)
                {
                    _fk_cc_cliente = value;
                    OnPropertyChanged("Fk_cc_cliente");
                }
            }
        }
        private string _fk_cc_cliente;

        [DataMember]
        public string Fk_cc_contrapartida
        {
            get { return _fk_cc_contrapartida; }
            set
            {
                if (_fk_cc_contrapartida != value)
                {
                    _fk_cc_contrapartida = value;
                    OnPropertyChanged("Fk_cc_contrapartida");
                }
            }
        }
        private string _fk_cc_contrapartida;

        /// <summary>
        /// Stored as given with no format check; any text, including null, is accepted.
        /// </summary>
        [DataMember]
        public string Cuenta_empresa_Iban
        {
            get { return _cuenta_empresa_Iban; }
            set
            {
                if (_cuenta_empresa_Iban != value)
                {
                    _cuenta_empresa_Iban = value;
                    OnPropertyChanged("Cuenta_empresa_Iban");
                }
            }
        }
        private string _cuenta_empresa_Iban;

        /// <summary>
        /// Same ticks-only DateTime comparison as the other date properties.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion_contable
        {
            get { return _fecha_integracion_contable; }
            set
            {
                if (_fecha_integracion_contable != value)
                {
                    _fecha_integracion_contable = value;
                    OnPropertyChanged("Fecha_integracion_contable");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_integracion_contable;

        /// <summary>
        /// Counterpart of Numero_Asiento above, which differs only in case. This one notifies only
        /// when the value actually changes.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_asiento
        {
            get { return _numero_asiento; }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;
                    OnPropertyChanged("Numero_asiento");
                }
            }
        }
        private Nullable<int> _numero_asiento;

        [DataMember]
        public string Fk_cuenta_contable_gastos
        {
            get { return _fk_cuenta_contable_gastos; }
            set
            {
                if (_fk_cuenta_contable_gastos != value)
                {
                    _fk_cuenta_contable_gastos = value;
                    OnPropertyChanged("Fk_cuenta_contable_gastos");
                }
            }
        }
        private string _fk_cuenta_contable_gastos;

        /// <summary>
        /// Nullable decimal compared without regard to scale, like cobro_pago.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_gastos
        {
            get { return _importe_gastos; }
            set
            {
                if (_importe_gastos != value)
                {
                    _importe_gastos = value;
                    OnPropertyChanged("Importe_gastos");
                }
            }
        }
        private Nullable<decimal> _importe_gastos;

        /// <summary>
        /// Non-nullable bool with change detection, so only a real flip raises "No_contabilizar".
        /// </summary>
        [DataMember]
        public bool No_contabilizar
        {
            get { return _no_contabilizar; }
            set
            {
                if (_no_contabilizar != value)
                {
                    _no_contabilizar = value;
                    OnPropertyChanged("No_contabilizar");
                }
            }
        }
        private bool _no_contabilizar;

        /// <summary>
        /// Nullable long, unlike the string-typed Fk_cc_cliente; the two are separate fields with
        /// nothing linking them.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_cuenta_cliente
        {
            get { return _fk_cuenta_cliente; }
            set
            {
                if (_fk_cuenta_cliente != value)
                {
                    _fk_cuenta_cliente = value;
                    OnPropertyChanged("Fk_cuenta_cliente");
                }
            }
        }
        private Nullable<long> _fk_cuenta_cliente;

        [DataMember]
        public Nullable<System.DateTime> Fecha_cobro_pago
        {
            get { return _fecha_cobro_pago; }
            set
            {
                if (_fecha_cobro_pago != value)
                {
                    _fecha_cobro_pago = value;
                    OnPropertyChanged("Fecha_cobro_pago");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cobro_pago;

        [DataMember]
        public string Entidad_persona
        {
            get { return _entidad_persona; }
            set
            {
                if (_entidad_persona != value)
                {
                    _entidad_persona=value;
                    OnPropertyChanged("Entidad_persona");
                }
            }
        }
        private string _entidad_persona;

        [DataMember]
        public string Oficina_persona
        {
            get { return _oficina_persona; }
            set
            {
                if (_oficina_persona != value)
                {
                    _oficina_persona = value;
                    OnPropertyChanged("Oficina_persona");
                }
            }
        }
        private string _oficina_persona;

        [DataMember]
        public string Dc_persona
        {
            get { return _dc_persona; }
            set
            {
                if (_dc_persona != value)
                {
                    _dc_persona = value;
                    OnPropertyChanged("Dc_persona");
                }
            }
        }
        private string _dc_persona;

        [DataMember]
        public string Cuenta_persona
        {
            get { return _cuenta_persona; }
            set
            {
                if (_cuenta_persona != value)
                {
                    _cuenta_persona = value;
                    OnPropertyChanged("Cuenta_persona");
                }
            }
        }
        private string _cuenta_persona;

        /// <summary>
        /// Stored independently of Entidad_persona, Oficina_persona, Dc_persona and Cuenta_persona;
        /// no value here is built from the others.
        /// </summary>
        [DataMember]
        public string Iban_persona
        {
            get { return _iban_persona; }
            set
            {
                if (_iban_persona != value)
                {
                    _iban_persona = value;
                    OnPropertyChanged("Iban_persona");
                }
            }
        }
        private string _iban_persona;

        [DataMember]
        public string Swift_persona
        {
            get { return _swift_persona; }
            set
            {
                if (_swift_persona != value)
                {
                    _swift_persona = value;
                    OnPropertyChanged("Swift_persona");
                }
            }
        }
        private string _swift_persona;

        [DataMember]
        public string Sepa_serie
        {
            get { return _sepa_serie; }
            set
            {
                if (_sepa_serie != value)
                {
                    _sepa_serie = value;
                    OnPropertyChanged("Sepa_serie");
                }
            }
        }
        private string _sepa_serie;

        /// <summary>
        /// Nullable long. Together with Sepa_serie it is stored as given, and neither setter
        /// updates the other.
        /// </summary>
        [DataMember]
        public Nullable<long> Sepa_numero
        {
            get { return _sepa_numero; }
            set
            {
                if (_sepa_numero != value)
                {
                    _sepa_numero = value;
                    OnPropertyChanged("Sepa_numero");
                }
            }
        }
        private Nullable<long> _sepa_numero;

        [DataMember]
        public string Desc_banco_empresa
        {
            get { return this._desc_banco_empresa; }
            set
            {
                if (this._desc_banco_empresa != value)
                {
                    this._desc_banco_empresa=value;
                    OnPropertyChanged("Desc_banco_empresa");
                }
            }
        }
        private string _desc_banco_empresa;

        /// <summary>
        /// Nullable long with the usual lifted comparison; null to a number and back both notify.
        /// </summary>
        [DataMember]
        public Nullable<long> Num_registro_caja
        {
            get { return _num_registro_caja; }
            set
            {
                if (_num_registro_caja != value)
                {
                    _num_registro_caja= value;
                    OnPropertyChanged("Num_registro_caja");
                }
            }
        }
        private Nullable<long> _num_registro_caja;

        [DataMember]
        public string Su_ref
        {
            get { return _su_ref; }
            set
            {
                if (_su_ref != value)
                {
                    _su_ref = value;
                    OnPropertyChanged("Su_ref");
                }
            }
        }
        private string _su_ref;

        [DataMember]
        public string Serie_fac_proveedor
        {
            get { return _serie_fac_proveedor; }
            set
            {
                if (_serie_fac_proveedor != value)
                {
                    _serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }
        private string _serie_fac_proveedor;

        [DataMember]
        public Nullable<long> Numero_fac_proveedor
        {
            get { return _numero_fac_proveedor; }
            set
            {
                if (_numero_fac_proveedor != value)
                {
                    _numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            }
        }
        private Nullable<long> _numero_fac_proveedor;

        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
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

        [DataMember]
        public string Nombre_representante
        {
            get { return _nombre_representante; }
            set
            {
                if (_nombre_representante != value)
                {
                    _nombre_representante = value;
                    OnPropertyChanged("Nombre_representante");
                }
            }
        }
        private string _nombre_representante;

        [DataMember]
        public Nullable<int> Fk_Seccion
        {
            get { return _fk_Seccion; }
            set
            {
                if (_fk_Seccion != value)
                {
                    _fk_Seccion = value;
                    OnPropertyChanged("Fk_Seccion");
                }
            }
        }
        private Nullable<int> _fk_Seccion;

        [DataMember]
        public Nullable<int> Fk_Campaña
        {
            get { return _fk_Campaña; }
            set
            {
                if (_fk_Campaña != value)
                {
                    _fk_Campaña = value;
                    OnPropertyChanged("Fk_Campaña");
                }
            }
        }
        private Nullable<int> _fk_Campaña;

        [DataMember]
        public string Desc_banco_cliente
        {
            get { return _desc_banco_cliente; }
            set
            {
                if (_desc_banco_cliente != value)
                {
                    _desc_banco_cliente = value;
                    OnPropertyChanged("Desc_banco_cliente");
                }
            }
        }
        private string _desc_banco_cliente;

        [DataMember]
        public string Expedientes
        {
            get { return _expedientes; }
            set
            {
                if (_expedientes != value)
                {
                    _expedientes = value;
                    OnPropertyChanged("Expedientes");
                }
            }
        }
        private string _expedientes;

        /// <summary>
        /// Importe_irpf, Importe_base and Importe_iva are stored separately. No total or
        /// consistency between them is computed in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf= value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;

        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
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

        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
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

        [DataMember]
        public string Fk_serie_pago_cuenta
        {
            get { return _fk_serie_pago_cuenta; }
            set
            {
                if (_fk_serie_pago_cuenta != value)
                {
                    _fk_serie_pago_cuenta = value;
                    OnPropertyChanged("Fk_serie_pago_cuenta");
                }
            }
        }
        private string _fk_serie_pago_cuenta;

        [DataMember]
        public Nullable<long> Fk_numero_pago_cuenta
        {
            get { return _fk_numero_pago_cuenta; }
            set
            {
                if (_fk_numero_pago_cuenta != value)
                {
                    _fk_numero_pago_cuenta = value;
                    OnPropertyChanged("Fk_numero_pago_cuenta");
                }
            }
        }
        private Nullable<long> _fk_numero_pago_cuenta;

        /// <summary>
        /// Setting the code leaves Desc_iva untouched; each raises only its own name.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_codigo_iva
        {
            get { return _fk_codigo_iva; }
            set
            {
                if (_fk_codigo_iva != value)
                {
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        private Nullable<short> _fk_codigo_iva;

        [DataMember]
        public string Desc_iva
        {
            get { return _desc_iva; }
            set
            {
                if (_desc_iva != value)
                {
                    _desc_iva=value;
                    OnPropertyChanged("Desc_iva");
                }
            }
        }
        private string _desc_iva;

        /// <summary>
        /// Same ticks-only comparison as the other dates, so only a different instant counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_scredit
        {
            get { return _fecha_scredit; }
            set
            {
                if (_fecha_scredit != value)
                {
                    _fecha_scredit = value;
                    OnPropertyChanged("Fecha_scredit");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_scredit;

        /// <summary>
        /// Nullable decimal compared without regard to scale; null means no value, which is
        /// distinct from 0.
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

        [DataMember]
        public Nullable<System.DateTime> Pago_cuenta_fecha
        {
            get { return _pago_cuenta_fecha; }
            set
            {
                if (_pago_cuenta_fecha != value)
                {
                    _pago_cuenta_fecha = value;
                    OnPropertyChanged("Pago_cuenta_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _pago_cuenta_fecha;

        [DataMember]
        public string Pago_cuenta_texto
        {
            get { return _pago_cuenta_texto; }
            set
            {
                if (_pago_cuenta_texto != value)
                {
                    _pago_cuenta_texto = value;
                    OnPropertyChanged("Pago_cuenta_texto");
                }
            }
        }
        private string _pago_cuenta_texto;

        /// <summary>
        /// Three-state flag like Vencido; null to false counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> LiqTieneIrpf
        {
            get { return _liqTieneIrpf; }
            set
            {
                if (_liqTieneIrpf != value)
                {
                    _liqTieneIrpf = value;
                    OnPropertyChanged("LiqTieneIrpf");
                }
            }
        }
        private Nullable<bool> _liqTieneIrpf;

        /// <summary>
        /// Stored independently of Importe_irpf and Importe_base; nothing here derives it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {
                    _importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }
        private Nullable<decimal> _importe_ret_despues_imp;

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
        /// Each fiscal address part from here down is an independent string. Changing one raises
        /// only its own name and leaves the others as they were.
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

        [DataMember]
        public string Fiscal_municipio
        {
            get { return _fiscal_municipio; }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio= value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;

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
        /// Last primitive member. Same compare-then-notify pattern, with null and any int treated
        /// as different.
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

        #endregion

        #region Navigation Properties
        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Shared tail of every setter above. Added and Deleted are left as they are, so a new row
        /// stays an insert and a removed row stays a delete. Any other state, including one already
        /// Modified, is set to Modified. This method does not read IsDeserializing or
        /// ChangeTrackingEnabled itself, so whatever the tracker's State setter does with that
        /// assignment applies on every store.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            // The event is null while nothing has subscribed; in that case only the tracker state
            // and PuedeCerrar are affected.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the handlers return, so a PropertyChanged handler that sets
            // PuedeCerrar to true is overwritten here.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Notification-only counterpart of OnPropertyChanged. It raises PropertyChanged but leaves
        /// both the tracker state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Holds the subscribers. It is private and exposed only through the explicit interface
        /// event below, so code must treat the object as INotifyPropertyChanged to subscribe.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Explicit implementation that forwards add and remove to the private field, so binding
        /// code that works through INotifyPropertyChanged reaches the same handler list both On
        /// methods invoke.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region IObjectWithChangeTracker Members

        /// <summary>
        /// Marked as a data member so the tracker state travels with the object through
        /// DataContract serialization. XmlSerializer skips it because of XmlIgnore.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read, including the ones in OnPropertyChanged and the id
                // setter, gives the object a tracker. The handler is attached at the same moment,
                // so transitions to Deleted are seen from the first state change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches from the outgoing tracker first, so the replaced tracker no longer
                // calls this object's handler.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted. The next read of ChangeTracker then creates a fresh tracker
                // and attaches the handler.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a transition into Deleted; every other new state passes through without
        /// effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so this call does nothing
                // unless a derived class overrides it.
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// True only between the two serialization callbacks below. Derived classes can read it,
        /// and only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Invoked by the serializer before any member is read in, so IsDeserializing is already
        /// true while members are being restored.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Invoked after every member, the serialized tracker included, has been restored.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;

            // Reading ChangeTracker creates a tracker if the stream carried none. Tracking is then
            // switched on, so the id guard applies to the deserialized object from here on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }



        #endregion

        #region Misc

        /// <summary>
        /// Has nothing to clear, as the Navigation Properties region is empty. It is virtual so a
        /// subclass can release related objects when the object moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion
    }
}
