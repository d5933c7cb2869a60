/*
 * Holds one flat row of values, each exposed as a property that the data contract serializer reads
 * and writes and that reports its changes. Every [DataMember] setter compares the new value with
 * the stored one. Only when they differ does it store the value and call OnPropertyChanged, which
 * marks the attached ObjectChangeTracker as Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The id and Linea setters also refuse a change while
 * tracking is enabled and the state is anything but Added. The change tracker is created lazily on
 * first read, and the deserialization callbacks switch tracking on once a serialized copy has been
 * rebuilt, so key edits made after that are checked.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it afterwards, so an object reached twice in the same graph comes back as one shared
    /// instance rather than two copies.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class V_VencimientosDescripcionesLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        
        /// <summary>
        /// Not a [DataMember], so the data contract serializer neither writes nor reads it. It
        /// starts true from the field initializer, and OnPropertyChanged sets it to false after any
        /// tracked property actually changes. It therefore stays true only while no such change has
        /// happened since it was last set to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Assigning the backing field directly skips the equality test and OnPropertyChanged,
            // which is what lets OnPropertyChanged assign this property without calling itself
            // again.
            set { this._PuedeCerrar = value; }
        }
        /// <summary>
        /// On reading, the data contract serializer assigns each [DataMember] property through its
        /// setter, so the same comparison, tracker and notification code runs then as on a normal
        /// assignment.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                // Guid comparison is by value, so assigning the current id again returns here
                // without looking at the tracker; an unchanged key never throws.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. With
                    // tracking enabled and the state Unchanged, Modified or Deleted, a new Guid
                    // reaches the throw and _id keeps its old value; with tracking off or the
                    // state Added, the change goes through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before OnPropertyChanged runs, so handlers that read id
                    // inside the PropertyChanged event already see the new value.
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<int> Grupo_vencimientos
        {
            get { return _grupo_vencimientos; }
            set
            {
                // The comparison between nullable values treats null as different from 0, so
                // moving from null to 0 counts as a change and raises the event, while two nulls
                // or two equal numbers count as equal and do nothing.
                if (_grupo_vencimientos != value)
                {
                    _grupo_vencimientos = value;
                    OnPropertyChanged("Grupo_vencimientos");
                }
            }
        }
        private Nullable<int> _grupo_vencimientos;
    
        [DataMember]
        public Nullable<decimal> cobro_pago
        {
            get { return _cobro_pago; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is not
                // treated as a change: nothing is raised and the stored value keeps its old scale.
                if (_cobro_pago != value)
                {
                    _cobro_pago = value;
                    OnPropertyChanged("cobro_pago");
                }
            }
        }
        private Nullable<decimal> _cobro_pago;
    
        [DataMember]
        public bool Cerrado
        {
            get { return _cerrado; }
            set
            {
                // A new instance starts at false, so assigning false first raises nothing and
                // leaves the tracker alone; only a move to true calls OnPropertyChanged.
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private bool _cerrado;
    
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // String != compares contents ordinally and case-sensitively, and it treats null
                // as distinct from an empty string. Switching between null and "", or from "abc"
                // to "ABC", therefore counts as an edit and marks the row Modified.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    // The name passed here must match the property name exactly, since
                    // PropertyChanged listeners match on it; each setter in this class passes its
                    // own name.
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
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
    
        [DataMember]
        public Nullable<System.DateTime> fecha_documento
        {
            get { return _fecha_documento; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a value
                // that differs only in Kind is not a change and raises nothing.
                if (_fecha_documento != value)
                {
                    _fecha_documento = value;
                    OnPropertyChanged("fecha_documento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_documento;
    
        [DataMember]
        public Nullable<System.DateTime> fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set
            {
                // Clearing the date to null differs from any stored date, so it is recorded as a
                // change, and the reverse holds when a date is first set.
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("fecha_vencimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_vencimiento;
    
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
    
        [DataMember]
        public Nullable<decimal> importe_vencimiento
        {
            get { return _importe_vencimiento; }
            set
            {
                // Example: with 100m stored, assigning 100.00m does nothing, assigning 100.01m
                // stores it and marks an Unchanged row Modified, and assigning null also counts as
                // a change.
                if (_importe_vencimiento != value)
                {
                    _importe_vencimiento = value;
                    OnPropertyChanged("importe_vencimiento");
                }
            }
        }
        private Nullable<decimal> _importe_vencimiento;
    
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
    
        [DataMember]
        public Nullable<System.Guid> fk_pago
        {
            get { return _fk_pago; }
            set
            {
                // A nullable Guid compares by value when both sides are set, and null differs from
                // every Guid, so setting or clearing it is a change.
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
                    _desc_documentacion_tipo = value;
                    OnPropertyChanged("Desc_documentacion_tipo");
                }
            }
        }
        private string _desc_documentacion_tipo;
    
        [DataMember]
        public string desc_cobro_pago
        {
            get { return _desc_cobro_pago; }
            set
            {
                if (_desc_cobro_pago != value)
                {
                    _desc_cobro_pago = value;
                    OnPropertyChanged("desc_cobro_pago");
                }
            }
        }
        private string _desc_cobro_pago;
    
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
        /// Nullable&lt;bool&gt; has three states, null, false and true; any move between two of
        /// them is a change, and only assigning the same state is ignored.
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
    
        [DataMember]
        public Nullable<decimal> Importe_gastos
        {
            get { return _importe_gastos; }
            set
            {
                // Like the other nullable amounts, going from null to 0 here is a change and
                // clears PuedeCerrar even though the numeric amount is zero either way.
                if (_importe_gastos != value)
                {
                    _importe_gastos = value;
                    OnPropertyChanged("Importe_gastos");
                }
            }
        }
        private Nullable<decimal> _importe_gastos;
    
        /// <summary>
        /// Non-nullable, so a new row holds false; the first assignment of true is the first one
        /// that fires a notification.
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
                    _entidad_persona = value;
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
        /// Nullable&lt;long&gt; follows the same rule as the other nullable numbers: equal values
        /// or two nulls are ignored, and anything else is stored and reported.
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
            get { return _desc_banco_empresa; }
            set
            {
                if (_desc_banco_empresa != value)
                {
                    _desc_banco_empresa = value;
                    OnPropertyChanged("Desc_banco_empresa");
                }
            }
        }
        private string _desc_banco_empresa;
    
        [DataMember]
        public Nullable<long> Num_registro_caja
        {
            get { return _num_registro_caja; }
            set
            {
                if (_num_registro_caja != value)
                {
                    _num_registro_caja = value;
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
    
        /// <summary>
        /// The property name contains a non-ASCII letter, and the same spelling is passed to
        /// OnPropertyChanged, so listeners must match it exactly as written.
        /// </summary>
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

        /// <summary>
        /// Linea has the same key guard as id; these two are the only properties here whose change
        /// is refused once the object is tracked and not Added.
        /// </summary>
        [DataMember]
        public Int16 Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Example: on a tracked row in Modified state, setting Linea from 1 to 2
                    // throws and leaves 1 in place, while on an Added row the same assignment is
                    // stored and reported.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        /// <summary>
        /// Int16, so a value above 32767 or below -32768 can only reach this setter through an
        /// explicit narrowing cast by the caller.
        /// </summary>
        private Int16 _linea;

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
        private string _articulo;

        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;

        [DataMember]
        public string Expediente_serie
        {
            get { return _expediente_serie; }
            set
            {
                if (_expediente_serie != value)
                {
                    _expediente_serie = value;
                    OnPropertyChanged("Expediente_serie");
                }
            }
        }
        private string _expediente_serie;

        /// <summary>
        /// Unlike most numbers here it is not nullable, so the row cannot hold "no value" in it; a
        /// new instance holds 0, and assigning 0 raises nothing.
        /// </summary>
        [DataMember]
        public long Expediente_numero
        {
            get { return _expediente_numero; }
            set
            {
                if (_expediente_numero != value)
                {
                    _expediente_numero = value;
                    OnPropertyChanged("Expediente_numero");
                }
            }
        }
        private long _expediente_numero;

        /// <summary>
        /// Null and a set Guid differ, so linking or unlinking this reference is reported like any
        /// other edit.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;

        /// <summary>
        /// Each Fiscal_ string uses the same ordinal, case-sensitive comparison, so trimming
        /// whitespace or changing letter case in the caller counts as an edit and marks the row
        /// Modified.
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
                    _fiscal_municipio = value;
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
        /// Runs after each real change to a [DataMember] property, in three steps: update the
        /// tracker state, notify listeners, and clear PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // A row already marked Added or Deleted keeps that mark instead of being downgraded to
            // Modified, and any other state becomes Modified. For example, an Unchanged row whose
            // Concepto goes from "A" to "B" becomes Modified, while the same edit on an Added row
            // leaves it Added. The state is assigned whether or not ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null test covers the case where no one has subscribed, since invoking an event
            // with no handlers attached would throw NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // This runs last, so a PropertyChanged handler that reads PuedeCerrar during the event
            // still sees the value from before this change.
            PuedeCerrar = false;

        }

        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, unlike
        /// OnPropertyChanged; it is protected virtual, so a derived class can call or override it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference; add and remove forward to _propertyChanged, which is
        /// the event both notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The private event holds the subscriber list and is not a [DataMember], so subscribers
        /// are not written by the data contract serializer.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Serialized with the data contract, so a copy carries its tracker along, but XmlIgnore
        /// makes XmlSerializer skip it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                // Created lazily on first read, so every setter and OnPropertyChanged can use
                // ChangeTracker without a null check; the new tracker is wired to
                // HandleObjectStateChanging before it is returned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;            
            }
            set
            {
                // Detaching from the old tracker before replacing it stops a discarded tracker
                // from still calling into this object when its state changes.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted here; the next read of ChangeTracker then builds and wires a
                // fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only a move to Deleted is acted on: it calls ClearNavigationProperties, which is empty
        /// in this class, so the clearing comes from whatever a derived class overrides it with.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, so derived code can
        /// read it to tell assignments made by the serializer from ordinary ones.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it starts assigning members, which marks the start of
        /// that window.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on here, after every member has been assigned, so from this
            // point a change to id or Linea on a copy that is not Added throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here; because it is protected virtual, a derived class can supply the clearing
        /// that HandleObjectStateChanging requests when the state becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

        /// <summary>
        /// Does nothing beyond the field initializers, which run first. A new instance therefore
        /// has PuedeCerrar true, no tracker until one is read, and every other member at its type
        /// default.
        /// </summary>
        public V_VencimientosDescripcionesLineas()
        {

        }

        /// <summary>
        /// The data contract serializer creates objects without running constructors or field
        /// initializers, and this field is not a [DataMember], so a deserialized copy holds false
        /// here until something sets it.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
