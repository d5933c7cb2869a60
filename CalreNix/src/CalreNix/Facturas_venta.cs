/*
 * Holds part of the sales-invoice entity Facturas_venta: extra working fields and the scalar
 * properties. Each property setter does nothing when the new value equals the stored one;
 * otherwise it stores the value and passes the property's name to OnPropertyChanged. Serie and
 * Numero are key properties, so their setters throw once change tracking is enabled and the object
 * is no longer in the Added state. Setters for codes that match a related object first record the
 * old value through ChangeTracker (Serie does not). Unless IsDeserializing is set, they then drop
 * that related object if its Codigo (or Serie) no longer matches the new value.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
    using System.Reflection.Emit;
    using System.Data.Entity;
    using System.Collections.ObjectModel;
    using BelteFen;
    using System.Transactions;

    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Facturas_venta_impuestos))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Facturas_venta_ivas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Facturas_venta_fp))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Finca))]
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {
        #region Primitive Properties

        #region Campos adicionales
        /// <summary>
        /// Private field marked DataMember, so under a data contract the serializer reads and
        /// writes the field itself rather than going through a property.
        /// </summary>
        [DataMemberAttribute()]
        private string _Fk_cc_contrapartida;

        /// <summary>
        /// ObservableCollection raises its own change events when items are added or removed, so
        /// replacing the whole collection is the only case that needs a property-level
        /// notification.
        /// </summary>
        [DataMemberAttribute()]
        private ObservableCollection<SerieNumeroDTO> _ListFactSimplCab;

        /// <summary>
        /// Unlike the fields around it, this one has no DataMember attribute, so a data-contract
        /// serialization of the entity leaves it out.
        /// </summary>
        private string _LinkFacturaDescripcion;

        /// <summary>
        /// Marked DataMember with XmlIgnore as well, so it takes part in data-contract
        /// serialization but is excluded from XmlSerializer output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        private ObservableCollection<cartera_vencimientos> _vencimientos;

        /// <summary>
        /// Same attribute pair as _vencimientos: included in the data contract, excluded from
        /// XmlSerializer output.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        private ObservableCollection<FacturaMinificadaDTO> _ListFacturasAvanzadas;

        #region Serie a integrar
        /// <summary>
        /// Public field with no setter logic: writing it raises no OnPropertyChanged and records
        /// nothing in ChangeTracker, so anything bound to it does not refresh on its own.
        /// </summary>
        public string _SerieAIntegrar;
        #endregion

        #region Serie a integrar
        /// <summary>
        /// A separate string from _SerieAIntegrar; the two are read and written independently and
        /// nothing here keeps them in step.
        /// </summary>
        public string _SerieDevAIntegrar;
        #endregion

        #region Impuestos fd
        /// <summary>
        /// Nullable, so null stays distinct from 0; in C# a lifted sum such as null + 5m yields
        /// null, and code that totals these fields must handle a missing value explicitly.
        /// </summary>
        public decimal? _Total_impuestos;
        #endregion

        #region IRPF fd
        /// <summary>
        /// Same nullable rule as _Total_impuestos; no setter validates sign or range.
        /// </summary>
        public decimal? _Total_irpf;
        #endregion

        #region recargo fd
        /// <summary>
        /// Written directly, so nothing here recomputes Total_factura when it changes.
        /// </summary>
        public decimal? _Total_recargo;
        #endregion

        #region IVA
        /// <summary>
        /// Plain public field; an assignment does not raise a change notification.
        /// </summary>
        public decimal? _Total_iva;
        #endregion

        #region Base
        /// <summary>
        /// Defaults to null, not 0, until something assigns it.
        /// </summary>
        public decimal? _Total_base;
        #endregion

        /// <summary>
        /// Defaults to false; nothing in this part of the class sets or reads it.
        /// </summary>
        public bool _Aux_calcular_otros_impuestos;

        #endregion

        /// <summary>
        /// Backing field for PuedeCerrar with no DataMember attribute, so it is not part of the
        /// data contract and starts as false.
        /// </summary>
        private bool _PuedeCerrar;

        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares by value and is ordinal, so assigning the same text again
                // skips the key check and the notification.
                if (_serie != value)
                {
                    // Key guard: it passes when tracking is off or the state is Added, and throws
                    // otherwise. For example, tracking enabled with the state Unchanged throws
                    // before anything is stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // A loaded Series_facturas_venta whose Serie differs from the new value would
                    // contradict the key, so it is detached first. While IsDeserializing is true
                    // this is skipped, so restoring the key never discards an already attached
                    // series.
                    if (!IsDeserializing && Series_facturas_venta != null && Series_facturas_venta.Serie != value)
                    {
                        Series_facturas_venta = null;
                    }
                    // The field is assigned only after the guard and the navigation cleanup have
                    // run, so a throw leaves the old key in place.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses the key guard, the navigation cleanup and the
        /// notification that the Serie setter performs.
        /// </summary>
        private string _serie;

        /// <summary>
        /// Para al guardar mirar si se ha de cerrar el documento.
        /// </summary>
        public bool PuedeCerrar
        {
            // Plain get/set with no OnPropertyChanged call, so bindings are not told when the flag
            // changes.
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Compares longs by value; setting the same number again does nothing.
                if (_numero != value)
                {
                    // Same key guard as Serie. Numero has no related object to detach, and the old
                    // value is not recorded.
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
        /// Setting this field directly skips the key guard.
        /// </summary>
        private long _numero;

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against null counts as equal,
                // while null against any date counts as different and is stored.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                // Independent of Fecha_hora; neither setter reads or adjusts the other date.
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;

        [DataMemberAttribute()]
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
                    // The old value is recorded before _codigo_cliente is overwritten. Recording
                    // after the assignment would store the new value instead.
                    ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
                    // Skipped while IsDeserializing is true, so restoring the scalar never clears
                    // a Persona that is already attached. Otherwise a Persona whose Codigo differs
                    // is set to null.
                    if (!IsDeserializing && Persona != null && Persona.Codigo != value)
                    {
                        Persona = null;
                    }
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    // Nullable comparison: setting Divisa to null while Divisa1 is loaded with any
                    // Codigo counts as a mismatch, so Divisa1 is cleared.
                    if (!IsDeserializing && Divisa1 != null && Divisa1.Codigo != value)
                    {
                        Divisa1 = null;
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        private Nullable<short> _divisa;

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    // Same pattern as Divisa: the original value is recorded, then Formas_de_pago
                    // is dropped if its Codigo no longer equals the new value.
                    if (!IsDeserializing && Formas_de_pago != null && Formas_de_pago.Codigo != value)
                    {
                        Formas_de_pago = null;
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    // Formas_envio is cleared on a mismatch, including when the new value is null
                    // and a Formas_envio is loaded.
                    if (!IsDeserializing && Formas_envio != null && Formas_envio.Codigo != value)
                    {
                        Formas_envio = null;
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private Nullable<int> _forma_envio;

        [DataMemberAttribute()]
        public Nullable<byte> Dia_pago1
        {
            get
            {
                return _dia_pago1;
            }
            set
            {
                // No range check; any byte 0–255 or null is accepted as given.
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private Nullable<byte> _dia_pago1;

        [DataMemberAttribute()]
        public Nullable<byte> Dia_pago2
        {
            get
            {
                return _dia_pago2;
            }
            set
            {
                // Same as Dia_pago1: stored as given, with nothing checking order against the
                // other payment days.
                if (_dia_pago2 != value)
                {
                    _dia_pago2 = value;
                    OnPropertyChanged("Dia_pago2");
                }
            }
        }
        private Nullable<byte> _dia_pago2;

        [DataMemberAttribute()]
        public Nullable<byte> Dia_pago3
        {
            get
            {
                return _dia_pago3;
            }
            set
            {
                // Stored without validation and without a ChangeTracker record, unlike the
                // code-bearing setters.
                if (_dia_pago3 != value)
                {
                    _dia_pago3 = value;
                    OnPropertyChanged("Dia_pago3");
                }
            }
        }
        private Nullable<byte> _dia_pago3;

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    // Persona4 is tied to Codigo_transportista only; changing the carrier code
                    // drops Persona4 when its Codigo no longer matches.
                    if (!IsDeserializing && Persona4 != null && Persona4.Codigo != value)
                    {
                        Persona4 = null;
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    // Each representative code has its own related object: Representante1 checks
                    // Persona2 and leaves Persona3 alone.
                    if (!IsDeserializing && Persona2 != null && Persona2.Codigo != value)
                    {
                        Persona2 = null;
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;

        [DataMemberAttribute()]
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
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    // Representante2 checks only Persona3, so changing one representative never
                    // detaches the other's object.
                    if (!IsDeserializing && Persona3 != null && Persona3.Codigo != value)
                    {
                        Persona3 = null;
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;

        [DataMemberAttribute()]
        public Nullable<decimal> Dto_pp
        {
            get
            {
                return _dto_pp;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m counts as equal and
                // neither stores the new value nor notifies.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;

        [DataMemberAttribute()]
        public Nullable<decimal> Dto_esp
        {
            get
            {
                return _dto_esp;
            }
            set
            {
                // No bounds check; negative values or values above 100 are stored as given.
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private Nullable<decimal> _dto_esp;

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        public byte[] Bloqueo
        {
            get
            {
                return _bloqueo;
            }
            set
            {
                // For byte[] the != operator compares references, so assigning a new array with
                // identical contents still counts as a change and raises the notification.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;

        [DataMemberAttribute()]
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
                    // The ordinal string comparison is case-sensitive: a loaded Porte1 with Codigo
                    // "a" is cleared when "A" is assigned.
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    if (!IsDeserializing && Porte1 != null && Porte1.Codigo != value)
                    {
                        Porte1 = null;
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        private string _porte;

        [DataMemberAttribute()]
        public bool Ivas_modificados
        {
            get
            {
                return _ivas_modificados;
            }
            set
            {
                // A plain flag whose setter does not alter the VAT data itself.
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        private bool _ivas_modificados;

        [DataMemberAttribute()]
        public bool Impuestos_modificados
        {
            get
            {
                return _impuestos_modificados;
            }
            set
            {
                // Stored independently of Ivas_modificados; setting one never changes the other.
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;

        [DataMemberAttribute()]
        public Nullable<decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                // Stored as given; nothing here recomputes it from the _Total_* fields or the
                // lines.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;

        [DataMemberAttribute()]
        public Nullable<decimal> Total_cobrar_pagar
        {
            get
            {
                return _total_cobrar_pagar;
            }
            set
            {
                // Separate from Total_factura, and no setter keeps the two related.
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        private Nullable<decimal> _total_cobrar_pagar;

        [DataMemberAttribute()]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get
            {
                return _codigo_direccion_fiscal;
            }
            set
            {
                // Unlike the code setters, this one neither records an original value nor detaches
                // a related object.
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_fiscal;

        [DataMemberAttribute()]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get
            {
                return _codigo_direccion_envio;
            }
            set
            {
                // Same as Codigo_direccion_fiscal: a nullable Guid stored with only the equality
                // check and a notification.
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_envio;

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Ultima_fecha_impresion
        {
            get
            {
                return _ultima_fecha_impresion;
            }
            set
            {
                // Lifted Nullable<DateTime> comparison, so clearing to null after a date counts as
                // a change.
                if (_ultima_fecha_impresion != value)
                {
                    _ultima_fecha_impresion = value;
                    OnPropertyChanged("Ultima_fecha_impresion");
                }
            }
        }
        private Nullable<System.DateTime> _ultima_fecha_impresion;

        [DataMemberAttribute()]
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
                    // Non-nullable int, so it reads 0 until assigned. The old value is recorded,
                    // then Centro is dropped when its Codigo differs from the new value.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing && Centro != null && Centro.Codigo != value)
                    {
                        Centro = null;
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMemberAttribute()]
        public string Dev_serie
        {
            get
            {
                return _dev_serie;
            }
            set
            {
                // Has no key guard, even though Serie has one, and no related object, so it can be
                // changed in any tracking state.
                if (_dev_serie != value)
                {
                    _dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }
        private string _dev_serie;

        [DataMemberAttribute()]
        public string Dev_numero
        {
            get
            {
                return _dev_numero;
            }
            set
            {
                // Stored as a string while Numero is a long, so "00012" and "12" count as
                // different values here.
                if (_dev_numero != value)
                {
                    _dev_numero = value;
                    OnPropertyChanged("Dev_numero");
                }
            }
        }
        private string _dev_numero;

        [DataMemberAttribute()]
        public string Dev_descripcion
        {
            get
            {
                return _dev_descripcion;
            }
            set
            {
                // Free text stored with only the equality check and a notification.
                if (_dev_descripcion != value)
                {
                    _dev_descripcion = value;
                    OnPropertyChanged("Dev_descripcion");
                }
            }
        }
        private string _dev_descripcion;
        #endregion
    }
}
