/*
 * Carries one flat record keyed by a Guid id, made of a short and a string foreign key, a
 * percentage and an amount, plus many descriptive, date, rate and account fields. Each scalar
 * setter compares the new value with the stored one, and only when they differ does it store the
 * value and call OnPropertyChanged. That method moves the ChangeTracker to Modified unless the
 * object is Added or Deleted, raises PropertyChanged through the explicitly implemented interface
 * event, and clears PuedeCerrar. The tracker is created on first read and wired to
 * HandleObjectStateChanging. The deserialization callbacks bracket a read with IsDeserializing and
 * then enable change tracking.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_ActivosRepartos: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
    #region Factory Method
    #endregion
    /// <summary>
    /// PuedeCerrar starts true only for instances built with new. OnPropertyChanged sets it to
    /// false on every accepted scalar change, and nothing in this class sets it back, so a caller
    /// must reset it itself. It is not a DataMember. DataContractSerializer and binary
    /// deserialization both create the instance without running field initializers, so a
    /// deserialized instance starts with false.
    /// </summary>
    public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } } private bool _PuedeCerrar = true;


        /// <summary>
        /// id is the key. Its setter is the only one here that can refuse a change; every other
        /// setter just compares and notifies.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                // The equality test comes first, so assigning the Guid already held does nothing
                // even on a tracked object: it neither throws nor marks the object Modified.
                if (_id != value)
                {
                    // If object is being tracked and IsPrimaryKey="true" an InvalidOperationException will be thrown.
                    // https://go.microsoft.com/fwlink/?LinkID=398587 for more information
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Example: if tracking is enabled and the state is Unchanged or Modified,
                        // assigning a different Guid throws here. _id then keeps its old value
                        // because the assignment below is never reached. An Added object, or one
                        // with tracking off, accepts the new key. Reading ChangeTracker in the
                        // condition above creates a tracker if none exists yet.
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Each setter passes its own property name as a literal. The text must match
                    // the property name exactly, because PropertyChanged listeners such as data
                    // bindings match on that string.
                    OnPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Guid.Empty until assigned or deserialized.
        /// </summary>
        private System.Guid _id;
    
        /// <summary>
        /// Non-nullable short, so a fresh object holds 0. Setting 0 on it raises nothing because
        /// the value does not differ.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                // The same pattern repeats in every remaining property: compare, and only on a
                // difference store and call OnPropertyChanged. Redundant assignments from a form
                // or a mapper therefore neither flip the tracker to Modified nor clear
                // PuedeCerrar.
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private short _fk_codigo_reparto;
    
        /// <summary>
        /// String properties compare with the string != operator, which compares content ordinally,
        /// so a change in letter case counts as a change. A null value replaced by an empty string
        /// also counts as a change.
        /// </summary>
        [DataMember]
        public string fk_activo
        {
            get { return _fk_activo; }
            set
            {
                if (_fk_activo != value)
                {
                    _fk_activo = value;
                    OnPropertyChanged("fk_activo");
                }
            }
        }
        private string _fk_activo;
    
        /// <summary>
        /// Porcentaje is a nullable decimal. The lifted != treats two nulls as equal and null
        /// against any number as different. Decimal equality ignores scale, so replacing 12.5m with
        /// 12.50m raises nothing and the stored value keeps its old scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    // The notification uses the property name Porcentaje, not the lowercase
                    // backing field name.
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;
    
        /// <summary>
        /// importe is a plain decimal, unlike Porcentaje, so it cannot hold a missing amount; a new
        /// instance holds 0m.
        /// </summary>
        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;
    
        [DataMember]
        public string Desc_reparto
        {
            get { return _desc_reparto; }
            set
            {
                if (_desc_reparto != value)
                {
                    _desc_reparto = value;
                    OnPropertyChanged("Desc_reparto");
                }
            }
        }
        private string _desc_reparto;
    
        /// <summary>
        /// Nullable short: setting null over a stored 3 is reported as a change, and setting null
        /// again is not.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("fk_tipo_reparto");
                }
            }
        }
        private Nullable<short> _fk_tipo_reparto;
    
        [DataMember]
        public string Desc_tipo_reparto
        {
            get { return _desc_tipo_reparto; }
            set
            {
                if (_desc_tipo_reparto != value)
                {
                    _desc_tipo_reparto = value;
                    OnPropertyChanged("Desc_tipo_reparto");
                }
            }
        }
        private string _desc_tipo_reparto;
    
        /// <summary>
        /// Nullable int compared with the lifted operator, so null and 0 are different values and
        /// moving between them fires a notification.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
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
        private Nullable<int> _fk_seccion;
    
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
        private string _desc_seccion;
    
        /// <summary>
        /// The property name contains ñ, and the literal passed below uses the same characters.
        /// Renaming the property means updating both, or listeners stop receiving the notification
        /// under the new name.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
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
        private Nullable<int> _fk_campaña;
    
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
        private string _desc_campaña;
    
        /// <summary>
        /// Stored exactly as given; the setter does no trimming or case folding, so a value
        /// differing only by trailing spaces counts as a change.
        /// </summary>
        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        private string _codigo_alralia;
    
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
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
        /// Nullable byte limits values to 0 through 255. A caller holding a larger int must cast,
        /// and the cast wraps in an unchecked context or throws in a checked one.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_activo
        {
            get { return _tipo_activo; }
            set
            {
                if (_tipo_activo != value)
                {
                    _tipo_activo = value;
                    OnPropertyChanged("Tipo_activo");
                }
            }
        }
        private Nullable<byte> _tipo_activo;
    
        [DataMember]
        public string Fk_familia
        {
            get { return _fk_familia; }
            set
            {
                if (_fk_familia != value)
                {
                    _fk_familia = value;
                    OnPropertyChanged("Fk_familia");
                }
            }
        }
        private string _fk_familia;
    
        [DataMember]
        public string Desc_familia
        {
            get { return _desc_familia; }
            set
            {
                if (_desc_familia != value)
                {
                    _desc_familia = value;
                    OnPropertyChanged("Desc_familia");
                }
            }
        }
        private string _desc_familia;
    
        [DataMember]
        public string Serie_doc
        {
            get { return _serie_doc; }
            set
            {
                if (_serie_doc != value)
                {
                    _serie_doc = value;
                    OnPropertyChanged("Serie_doc");
                }
            }
        }
        private string _serie_doc;
    
        [DataMember]
        public string Num_doc
        {
            get { return _num_doc; }
            set
            {
                if (_num_doc != value)
                {
                    _num_doc = value;
                    OnPropertyChanged("Num_doc");
                }
            }
        }
        private string _num_doc;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a Local value with a
        /// Utc value of identical ticks therefore raises nothing and keeps the old Kind.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc
        {
            get { return _fecha_doc; }
            set
            {
                if (_fecha_doc != value)
                {
                    _fecha_doc = value;
                    OnPropertyChanged("Fecha_doc");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_compra
        {
            get { return _fecha_compra; }
            set
            {
                if (_fecha_compra != value)
                {
                    _fecha_compra = value;
                    OnPropertyChanged("Fecha_compra");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_compra;
    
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
        /// The setter stores the amount as given, with no rounding or scaling, so any rounding a
        /// caller needs must happen before assignment.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_compra
        {
            get { return _valor_compra; }
            set
            {
                if (_valor_compra != value)
                {
                    _valor_compra = value;
                    OnPropertyChanged("Valor_compra");
                }
            }
        }
        private Nullable<decimal> _valor_compra;
    
        [DataMember]
        public Nullable<decimal> Valor_regularizado
        {
            get { return _valor_regularizado; }
            set
            {
                if (_valor_regularizado != value)
                {
                    _valor_regularizado = value;
                    OnPropertyChanged("Valor_regularizado");
                }
            }
        }
        private Nullable<decimal> _valor_regularizado;
    
        /// <summary>
        /// Same byte rule as Tipo_activo: the value is stored as given, and no check ties it to any
        /// other field here.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_amortizacion
        {
            get { return _tipo_amortizacion; }
            set
            {
                if (_tipo_amortizacion != value)
                {
                    _tipo_amortizacion = value;
                    OnPropertyChanged("Tipo_amortizacion");
                }
            }
        }
        private Nullable<byte> _tipo_amortizacion;
    
        [DataMember]
        public string Cuenta_activo
        {
            get { return _cuenta_activo; }
            set
            {
                if (_cuenta_activo != value)
                {
                    _cuenta_activo = value;
                    OnPropertyChanged("Cuenta_activo");
                }
            }
        }
        private string _cuenta_activo;
    
        [DataMember]
        public string Cuenta_amort_acumulada
        {
            get { return _cuenta_amort_acumulada; }
            set
            {
                if (_cuenta_amort_acumulada != value)
                {
                    _cuenta_amort_acumulada = value;
                    OnPropertyChanged("Cuenta_amort_acumulada");
                }
            }
        }
        private string _cuenta_amort_acumulada;
    
        [DataMember]
        public string Cuenta_dotacion_amort
        {
            get { return _cuenta_dotacion_amort; }
            set
            {
                if (_cuenta_dotacion_amort != value)
                {
                    _cuenta_dotacion_amort = value;
                    OnPropertyChanged("Cuenta_dotacion_amort");
                }
            }
        }
        private string _cuenta_dotacion_amort;
    
        [DataMember]
        public string Cuenta_beneficio_amort
        {
            get { return _cuenta_beneficio_amort; }
            set
            {
                if (_cuenta_beneficio_amort != value)
                {
                    _cuenta_beneficio_amort = value;
                    OnPropertyChanged("Cuenta_beneficio_amort");
                }
            }
        }
        private string _cuenta_beneficio_amort;
    
        [DataMember]
        public Nullable<int> Vida_util
        {
            get { return _vida_util; }
            set
            {
                if (_vida_util != value)
                {
                    _vida_util = value;
                    OnPropertyChanged("Vida_util");
                }
            }
        }
        private Nullable<int> _vida_util;
    
        [DataMember]
        public Nullable<byte> Horas_turno
        {
            get { return _horas_turno; }
            set
            {
                if (_horas_turno != value)
                {
                    _horas_turno = value;
                    OnPropertyChanged("Horas_turno");
                }
            }
        }
        private Nullable<byte> _horas_turno;
    
        [DataMember]
        public Nullable<byte> Turnos
        {
            get { return _turnos; }
            set
            {
                if (_turnos != value)
                {
                    _turnos = value;
                    OnPropertyChanged("Turnos");
                }
            }
        }
        private Nullable<byte> _turnos;
    
        /// <summary>
        /// Each rate is stored independently. Every setter compares only with its own previous
        /// value, so setting one rate never updates or checks the others.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tasa_minima
        {
            get { return _tasa_minima; }
            set
            {
                if (_tasa_minima != value)
                {
                    _tasa_minima = value;
                    OnPropertyChanged("Tasa_minima");
                }
            }
        }
        private Nullable<decimal> _tasa_minima;
    
        [DataMember]
        public Nullable<decimal> Tasa_maxima
        {
            get { return _tasa_maxima; }
            set
            {
                if (_tasa_maxima != value)
                {
                    _tasa_maxima = value;
                    OnPropertyChanged("Tasa_maxima");
                }
            }
        }
        private Nullable<decimal> _tasa_maxima;
    
        [DataMember]
        public Nullable<decimal> Tasa_actual
        {
            get { return _tasa_actual; }
            set
            {
                if (_tasa_actual != value)
                {
                    _tasa_actual = value;
                    OnPropertyChanged("Tasa_actual");
                }
            }
        }
        private Nullable<decimal> _tasa_actual;
    
        /// <summary>
        /// En_curso is a three-state nullable bool: null, true and false are all distinct, so
        /// moving from null to false is reported as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> En_curso
        {
            get { return _en_curso; }
            set
            {
                if (_en_curso != value)
                {
                    _en_curso = value;
                    OnPropertyChanged("En_curso");
                }
            }
        }
        private Nullable<bool> _en_curso;
    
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
    
        [DataMember]
        public Nullable<byte> Tipo_activo_mobiliario
        {
            get { return _tipo_activo_mobiliario; }
            set
            {
                if (_tipo_activo_mobiliario != value)
                {
                    _tipo_activo_mobiliario = value;
                    OnPropertyChanged("Tipo_activo_mobiliario");
                }
            }
        }
        private Nullable<byte> _tipo_activo_mobiliario;
    
        [DataMember]
        public Nullable<byte> Tipo_activo_inmobiliario
        {
            get { return _tipo_activo_inmobiliario; }
            set
            {
                if (_tipo_activo_inmobiliario != value)
                {
                    _tipo_activo_inmobiliario = value;
                    OnPropertyChanged("Tipo_activo_inmobiliario");
                }
            }
        }
        private Nullable<byte> _tipo_activo_inmobiliario;
    
        [DataMember]
        public string Codigo_isin
        {
            get { return _codigo_isin; }
            set
            {
                if (_codigo_isin != value)
                {
                    _codigo_isin = value;
                    OnPropertyChanged("Codigo_isin");
                }
            }
        }
        private string _codigo_isin;
    
        [DataMember]
        public Nullable<byte> Periodo_liquidacion_intereses
        {
            get { return _periodo_liquidacion_intereses; }
            set
            {
                if (_periodo_liquidacion_intereses != value)
                {
                    _periodo_liquidacion_intereses = value;
                    OnPropertyChanged("Periodo_liquidacion_intereses");
                }
            }
        }
        private Nullable<byte> _periodo_liquidacion_intereses;
    
        /// <summary>
        /// Same tick-only DateTime comparison as Fecha_doc.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("Fecha_vencimiento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_vencimiento;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo
        {
            get { return _tipo_calculo; }
            set
            {
                if (_tipo_calculo != value)
                {
                    _tipo_calculo = value;
                    OnPropertyChanged("Tipo_calculo");
                }
            }
        }
        private Nullable<byte> _tipo_calculo;
    
        [DataMember]
        public Nullable<short> Fk_divisa_origen
        {
            get { return _fk_divisa_origen; }
            set
            {
                if (_fk_divisa_origen != value)
                {
                    _fk_divisa_origen = value;
                    OnPropertyChanged("Fk_divisa_origen");
                }
            }
        }
        private Nullable<short> _fk_divisa_origen;
    
        [DataMember]
        public Nullable<decimal> Precio_compra
        {
            get { return _precio_compra; }
            set
            {
                if (_precio_compra != value)
                {
                    _precio_compra = value;
                    OnPropertyChanged("Precio_compra");
                }
            }
        }
        private Nullable<decimal> _precio_compra;
    
        [DataMember]
        public Nullable<decimal> Precio_nominal
        {
            get { return _precio_nominal; }
            set
            {
                if (_precio_nominal != value)
                {
                    _precio_nominal = value;
                    OnPropertyChanged("Precio_nominal");
                }
            }
        }
        private Nullable<decimal> _precio_nominal;
    
        /// <summary>
        /// Nullable decimal with the same scale-insensitive comparison as Porcentaje: 3m and 3.000m
        /// count as equal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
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
    
        [DataMember]
        public Nullable<decimal> Valor_nominal
        {
            get { return _valor_nominal; }
            set
            {
                if (_valor_nominal != value)
                {
                    _valor_nominal = value;
                    OnPropertyChanged("Valor_nominal");
                }
            }
        }
        private Nullable<decimal> _valor_nominal;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Nullable int; null means no value and is distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_vencimientos
        {
            get { return _numero_vencimientos; }
            set
            {
                if (_numero_vencimientos != value)
                {
                    _numero_vencimientos = value;
                    OnPropertyChanged("Numero_vencimientos");
                }
            }
        }
        private Nullable<int> _numero_vencimientos;
    
        [DataMember]
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;
    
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
    
        [DataMember]
        public string Fk_serie_libro
        {
            get { return _fk_serie_libro; }
            set
            {
                if (_fk_serie_libro != value)
                {
                    _fk_serie_libro = value;
                    OnPropertyChanged("Fk_serie_libro");
                }
            }
        }
        private string _fk_serie_libro;
    
        /// <summary>
        /// Nullable long, the only 64-bit integer among these properties; null against 0L is a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_numero_libro
        {
            get { return _fk_numero_libro; }
            set
            {
                if (_fk_numero_libro != value)
                {
                    _fk_numero_libro = value;
                    OnPropertyChanged("Fk_numero_libro");
                }
            }
        }
        private Nullable<long> _fk_numero_libro;
    
        /// <summary>
        /// A plain stored string: it is not built from other properties, and setting it leaves
        /// every other property unchanged.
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
    
        [DataMember]
        public string Desc_cc_activo
        {
            get { return _desc_cc_activo; }
            set
            {
                if (_desc_cc_activo != value)
                {
                    _desc_cc_activo = value;
                    OnPropertyChanged("Desc_cc_activo");
                }
            }
        }
        private string _desc_cc_activo;
    
        [DataMember]
        public string Desc_cc_amort_acumulada
        {
            get { return _desc_cc_amort_acumulada; }
            set
            {
                if (_desc_cc_amort_acumulada != value)
                {
                    _desc_cc_amort_acumulada = value;
                    OnPropertyChanged("Desc_cc_amort_acumulada");
                }
            }
        }
        private string _desc_cc_amort_acumulada;
    
        [DataMember]
        public string Desc_cc_dotacion_amort
        {
            get { return _desc_cc_dotacion_amort; }
            set
            {
                if (_desc_cc_dotacion_amort != value)
                {
                    _desc_cc_dotacion_amort = value;
                    OnPropertyChanged("Desc_cc_dotacion_amort");
                }
            }
        }
        private string _desc_cc_dotacion_amort;
    
        [DataMember]
        public string Desc_cc_beneficio_amort
        {
            get { return _desc_cc_beneficio_amort; }
            set
            {
                if (_desc_cc_beneficio_amort != value)
                {
                    _desc_cc_beneficio_amort = value;
                    OnPropertyChanged("Desc_cc_beneficio_amort");
                }
            }
        }
        private string _desc_cc_beneficio_amort;
    
        [DataMember]
        public string Desc_tipo_activo
        {
            get { return _desc_tipo_activo; }
            set
            {
                if (_desc_tipo_activo != value)
                {
                    _desc_tipo_activo = value;
                    OnPropertyChanged("Desc_tipo_activo");
                }
            }
        }
        private string _desc_tipo_activo;
    
        [DataMember]
        public string Desc_divisa
        {
            get { return _desc_divisa; }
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
        private string _desc_empresa;
    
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
        private string _desc_centro;
    
        [DataMember]
        public string Desc_tipo_activo_mobiliario
        {
            get { return _desc_tipo_activo_mobiliario; }
            set
            {
                if (_desc_tipo_activo_mobiliario != value)
                {
                    _desc_tipo_activo_mobiliario = value;
                    OnPropertyChanged("Desc_tipo_activo_mobiliario");
                }
            }
        }
        private string _desc_tipo_activo_mobiliario;
    
        [DataMember]
        public string Desc_tipo_activo_inmobiliario
        {
            get { return _desc_tipo_activo_inmobiliario; }
            set
            {
                if (_desc_tipo_activo_inmobiliario != value)
                {
                    _desc_tipo_activo_inmobiliario = value;
                    OnPropertyChanged("Desc_tipo_activo_inmobiliario");
                }
            }
        }
        private string _desc_tipo_activo_inmobiliario;
    
        [DataMember]
        public string Desc_tipo_calculo
        {
            get { return _desc_tipo_calculo; }
            set
            {
                if (_desc_tipo_calculo != value)
                {
                    _desc_tipo_calculo = value;
                    OnPropertyChanged("Desc_tipo_calculo");
                }
            }
        }
        private string _desc_tipo_calculo;
    
        /// <summary>
        /// Stored independently of fk_activo; the setter does not compare the two values.
        /// </summary>
        [DataMember]
        public string Fk_activo_relacionado
        {
            get { return _fk_activo_relacionado; }
            set
            {
                if (_fk_activo_relacionado != value)
                {
                    _fk_activo_relacionado = value;
                    OnPropertyChanged("Fk_activo_relacionado");
                }
            }
        }
        private string _fk_activo_relacionado;
    
        [DataMember]
        public Nullable<decimal> Importe_maximo_subvencionable
        {
            get { return _importe_maximo_subvencionable; }
            set
            {
                if (_importe_maximo_subvencionable != value)
                {
                    _importe_maximo_subvencionable = value;
                    OnPropertyChanged("Importe_maximo_subvencionable");
                }
            }
        }
        private Nullable<decimal> _importe_maximo_subvencionable;
    
        /// <summary>
        /// The property starts with a lowercase letter, and the notification literal uses the same
        /// casing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> porcentaje_subvencion
        {
            get { return _porcentaje_subvencion; }
            set
            {
                if (_porcentaje_subvencion != value)
                {
                    _porcentaje_subvencion = value;
                    OnPropertyChanged("porcentaje_subvencion");
                }
            }
        }
        private Nullable<decimal> _porcentaje_subvencion;
    
        [DataMember]
        public string Id_activo_destino_subvencion
        {
            get { return _id_activo_destino_subvencion; }
            set
            {
                if (_id_activo_destino_subvencion != value)
                {
                    _id_activo_destino_subvencion = value;
                    OnPropertyChanged("Id_activo_destino_subvencion");
                }
            }
        }
        private string _id_activo_destino_subvencion;
    
        /// <summary>
        /// Description fields are separate stored strings. Changing Id_activo_destino_subvencion
        /// leaves DescActivoDestinoSubvencion as it was until it is set too.
        /// </summary>
        [DataMember]
        public string DescActivoDestinoSubvencion
        {
            get { return _descActivoDestinoSubvencion; }
            set
            {
                if (_descActivoDestinoSubvencion != value)
                {
                    _descActivoDestinoSubvencion = value;
                    OnPropertyChanged("DescActivoDestinoSubvencion");
                }
            }
        }
        private string _descActivoDestinoSubvencion;
    
        [DataMember]
        public string Entidad_ordenante_subvencion
        {
            get { return _entidad_ordenante_subvencion; }
            set
            {
                if (_entidad_ordenante_subvencion != value)
                {
                    _entidad_ordenante_subvencion = value;
                    OnPropertyChanged("Entidad_ordenante_subvencion");
                }
            }
        }
        private string _entidad_ordenante_subvencion;
    
        [DataMember]
        public string DescEntidadOrdenanteSubvencion
        {
            get { return _descEntidadOrdenanteSubvencion; }
            set
            {
                if (_descEntidadOrdenanteSubvencion != value)
                {
                    _descEntidadOrdenanteSubvencion = value;
                    OnPropertyChanged("DescEntidadOrdenanteSubvencion");
                }
            }
        }
        private string _descEntidadOrdenanteSubvencion;
    
        /// <summary>
        /// These fields go through the same setter path as the others, so assigning a user name
        /// here also marks the object Modified and clears PuedeCerrar.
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
        private Nullable<System.DateTime> _fecha_creacion;
    
        /// <summary>
        /// Writing a timestamp here raises its own notification and state change like any other
        /// property.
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
    /// Called by every scalar setter after the new value is stored. Example: an Unchanged object
    /// becomes Modified, while an Added object stays Added and a Deleted object stays Deleted. The
    /// state is set before the event is raised, so a handler reading ChangeTracker.State already
    /// sees Modified. PuedeCerrar is cleared last, so a handler that sets it back to true is
    /// overridden.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // Reading ChangeTracker creates a tracker if none exists. This method does not itself
        // check ChangeTrackingEnabled before assigning the state.
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        // Nothing is raised when no handler is attached; the null test avoids invoking an empty
        // delegate.
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        PuedeCerrar = false;
    }

    /// <summary>
    /// Raises the event only. It leaves the tracker state and PuedeCerrar untouched, so a change
    /// reported through it neither marks the object Modified nor clears PuedeCerrar. Derived
    /// classes can override it.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    #region INotifyPropertyChanged
    /// <summary>
    /// Private backing event. Outside code reaches it only through the interface event declared
    /// below.
    /// </summary>
    private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Explicit interface implementation: a subscriber must attach through an
    /// INotifyPropertyChanged reference, as binding frameworks do, for example by casting the
    /// object to that interface before adding a handler.
    /// </summary>
    event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    {
      add 
      {
        _propertyChanged += value;
      }
      remove
      {
        // Removing a handler that was never added leaves the invocation list unchanged.
        _propertyChanged -= value;
      }
    }
    #endregion

    #region ChangeTracking
        /// <summary>
        /// ObjectChangeTracker is used to keep track of the current state of an object and record its original values. For more information see:
        /// http://msdn.microsoft.com/en-us/library/gg679514(v=vs.100).aspx
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read creates the tracker and hooks HandleObjectStateChanging, so any
            // setter or the id guard that touches ChangeTracker gets a usable, wired tracker.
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
				// The old tracker is unhooked first, so a replaced tracker no longer calls into
				// this object. Example: assigning the same instance again removes and then re-adds
				// the handler, leaving exactly one subscription instead of two.
				if(_changeTracker != null) 
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}

				// Null is accepted here. The next read of ChangeTracker then creates a fresh
				// tracker, so any state held by the dropped one is gone.
				_changeTracker = value;
				if(_changeTracker != null) 
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
        }
		/// <summary>
		/// Null until first read or assignment. Code in this class reaches the field only through
		/// the ChangeTracker property.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// Receives the tracker's ObjectStateChanging event with the target state in e.NewState.
		/// Only Deleted triggers an action; every other transition is ignored.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    if (e.NewState == ObjectState.Deleted)
		    {
                this.ClearNavigationProperties();
		    }
		}

        #endregion

    /// <summary>
    /// True only between the two deserialization callbacks. The setter is private, so only those
    /// callbacks change it, and none of the property setters in this class read it.
    /// </summary>
    protected Boolean IsDeserializing { get; private set; }

    [System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
    {
        // The serializer calls this before it restores any member.
        IsDeserializing = true;
    }

    [System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
    {
        // Runs after all members are restored. The flag is cleared, then tracking is switched on
        // for the tracker read from the stream, or for a new one if the stream carried none, so
        // later edits by callers are tracked.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Empty here and called when the state is about to become Deleted. Derived classes override it
    /// to drop references to related objects.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }
  }
}
