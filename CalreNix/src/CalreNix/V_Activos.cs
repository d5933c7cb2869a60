/*
 * Holds one flat record of asset data as a data-contract entity that tracks its own changes:
 * dozens of mostly nullable column values, each behind a property whose setter stores the value
 * and calls OnPropertyChanged. OnPropertyChanged is the shared path for those setters. It moves
 * the attached ObjectChangeTracker to Modified unless the state is Added or Deleted, raises
 * INotifyPropertyChanged, and clears PuedeCerrar. Codigo is treated as the key and refuses changes
 * while tracking is on, unless the tracker is in the Added state. The tracker is created lazily on
 * first access. A deserialization callback switches tracking on once a serialized copy has been
 * read, so a received record starts locked against key edits.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference = true makes DataContractSerializer write an id for this
    /// object and refer back to it when it appears again, so one instance reached twice in a graph
    /// comes back as one instance. Only members marked [DataMember] travel through that serializer,
    /// so PuedeCerrar and the event field are not carried.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_Activos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing value for IsChecked; false for a freshly constructed instance.
        /// </summary>
        private bool _isChecked = false;
        /// <summary>
        /// Marked as a data member, so the checked flag is sent along with the record's columns,
        /// unlike PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool IsChecked
        {
            get => _isChecked;
            // Unlike the column properties below, this setter does not compare before assigning,
            // so writing the same value again still goes through OnPropertyChanged. Example: on an
            // Unchanged record whose IsChecked is already false, IsChecked = false makes the state
            // Modified and sets PuedeCerrar to false.
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any property change routed
        /// through it, so it reads true only if no such change happened since it was last set to
        /// true. DataContractSerializer does not run field initializers, so an instance it creates
        /// does not get this initial true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // Plain assignment with no notification and no effect on the tracker; setting it back
            // to true is the only way to reset the flag after an edit, and bindings are not told
            // of the change.
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Codigo acts as the entity key: it may change freely while tracking is off or while the
        /// record is still Added, and is frozen otherwise.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String != compares contents ordinally and case-sensitively, so going from "A1"
                // to "a1" counts as a change, while writing an equal string skips the key check
                // entirely and never throws.
                if (_codigo != value)
                {
                    // Reading ChangeTracker creates and wires a tracker if none exists yet.
                    // Example: with tracking on and state Unchanged, changing Codigo from "A1" to
                    // "A2" throws; the same assignment in state Added passes and the state stays
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before the assignment, so a rejected edit leaves
                        // _codigo as it was and raises no notification.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // With tracking off, a record in Unchanged or Modified state can still reach
                    // this line and is then marked Modified by the shared notifier.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Null until first assigned; the setter's equality test treats null and the empty string
        /// as different, so assigning "" to a new record raises a change.
        /// </summary>
        private string _codigo;
    
        /// <summary>
        /// From here on the primitive setters share one shape: compare with the stored value, and
        /// only when it differs assign it and call OnPropertyChanged with the property's own name.
        /// Writing an equal value therefore raises no event and leaves the tracker state and
        /// PuedeCerrar as they were.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    // The name string must match the property name exactly, because binding
                    // listeners choose the property to refresh by that text.
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// Nullable byte comparisons are lifted, so null and 0 are different values. Example: null
        /// to 0 raises Tipo_activo, while 0 to 0 raises nothing. Only 0 through 255 fit.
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
    
        /// <summary>
        /// Fk_familia and Desc_familia are independent fields; changing the key here does not
        /// refresh the description, which has to be set separately.
        /// </summary>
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
    
        /// <summary>
        /// Serie_doc and Num_doc are stored as text, so "010" and "10" are different values and
        /// assigning one over the other raises a change.
        /// </summary>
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
        /// Nullable DateTime equality compares ticks only and ignores DateTimeKind, so replacing a
        /// Local value with a Utc value of the same ticks raises no change and keeps the old Kind.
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
        /// Decimal equality is by numeric value, not scale. Example: with 1.0m stored, assigning
        /// 1.00m is seen as equal, so nothing is raised and the stored value keeps its single
        /// decimal digit.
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
        /// A nullable byte code stored as given; no setter here checks it against Tipo_calculo or
        /// any list of allowed values.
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
    
        /// <summary>
        /// Nullable int with no range check; zero or negative values are stored as given.
        /// </summary>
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
    
        /// <summary>
        /// Stored as a nullable byte, so callers holding an int must cast, and only 0 through 255
        /// fit; an unchecked cast of 300 wraps to 44.
        /// </summary>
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
    
        /// <summary>
        /// Like Horas_turno, a nullable byte; nothing in this class relates the two values or
        /// checks their product.
        /// </summary>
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
        /// Tasa_minima, Tasa_maxima and Tasa_actual are set independently; no setter checks that
        /// the current value lies between the other two.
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
        /// Non-nullable bool, so a new record reads false and there is no unset state, unlike the
        /// nullable columns around it.
        /// </summary>
        [DataMember]
        public bool En_curso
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
        private bool _en_curso;
    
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
    
        /// <summary>
        /// Held as a single string; the class does not split or normalise it, so reordering the
        /// same tags counts as a change.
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
        /// Byte arrays compare by reference: assigning a new array with identical bytes counts as a
        /// change and raises Bloqueo, while writing into the stored array in place raises nothing
        /// and leaves the tracker state as it was.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    // The array is stored as passed, so the caller and this entity hold the same
                    // instance afterwards.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        /// <summary>
        /// Tipo_activo_mobiliario and Tipo_activo_inmobiliario are stored apart from Tipo_activo;
        /// no setter keeps the three consistent.
        /// </summary>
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
    
        /// <summary>
        /// Nullable short key; Desc_divisa below is a separate string and is not derived from it
        /// here.
        /// </summary>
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
    
        /// <summary>
        /// Precio_compra, Precio_nominal, Cantidad and Valor_nominal are stored as given; nothing
        /// in this class computes one from the others, so keeping them consistent is up to the code
        /// that fills them.
        /// </summary>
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
    
        /// <summary>
        /// Importe_amortizado and Importe_pendiente are plain stored values; the class does not
        /// recompute one when the other changes.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_amortizado
        {
            get { return _importe_amortizado; }
            set
            {
                if (_importe_amortizado != value)
                {
                    _importe_amortizado = value;
                    OnPropertyChanged("Importe_amortizado");
                }
            }
        }
        private Nullable<decimal> _importe_amortizado;
    
        [DataMember]
        public Nullable<decimal> Importe_pendiente
        {
            get { return _importe_pendiente; }
            set
            {
                if (_importe_pendiente != value)
                {
                    _importe_pendiente = value;
                    OnPropertyChanged("Importe_pendiente");
                }
            }
        }
        private Nullable<decimal> _importe_pendiente;
    
        [DataMember]
        public Nullable<System.DateTime> F_ultima_amortizacion
        {
            get { return _f_ultima_amortizacion; }
            set
            {
                if (_f_ultima_amortizacion != value)
                {
                    _f_ultima_amortizacion = value;
                    OnPropertyChanged("F_ultima_amortizacion");
                }
            }
        }
        private Nullable<System.DateTime> _f_ultima_amortizacion;
    
        [DataMember]
        public Nullable<System.DateTime> F_primera_amortizacion
        {
            get { return _f_primera_amortizacion; }
            set
            {
                if (_f_primera_amortizacion != value)
                {
                    _f_primera_amortizacion = value;
                    OnPropertyChanged("F_primera_amortizacion");
                }
            }
        }
        private Nullable<System.DateTime> _f_primera_amortizacion;
    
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
        /// Nullable int kept separately from Fecha_vencimiento; each is set on its own.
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
        /// Nullable long paired with Fk_serie_libro above; each setter fires on its own, so
        /// changing both raises two notifications and makes two passes through OnPropertyChanged.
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
        /// Plain stored string; this class does not build it from other fields.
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
        /// No setter in this class writes the Desc_cc_ description fields from the Cuenta_
        /// properties; each is filled on its own.
        /// </summary>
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
        /// The lower-case first letter is part of the property name, the notification string and
        /// the default data member name, so bindings and serialized data use it as written.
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
    
        /// <summary>
        /// Id_activo_destino_subvencion and DescActivoDestinoSubvencion are separate fields;
        /// setting the id does not fill the description.
        /// </summary>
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
        /// Audit fields are ordinary settable members, and assigning them also goes through
        /// OnPropertyChanged, so stamping them on an Unchanged record marks it Modified.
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
    
        /// <summary>
        /// Like the other audit fields, set by whatever fills the record; this class stamps no date
        /// itself.
        /// </summary>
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

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared by the primitive setters and IsChecked. Order matters: the tracker state is
        /// updated first, so event handlers already see Modified, and PuedeCerrar is cleared last,
        /// so during the handlers it still holds its earlier value. An override that does not call
        /// this base version loses both effects.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a record pending insert is not turned
            // into an update and a record pending delete is not revived. Example: Unchanged
            // becomes Modified, Modified stays Modified, Added stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is null when nobody has subscribed; the check avoids invoking it in
            // that case.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event, so a handler that sets PuedeCerrar to true during the
            // notification has that value overwritten here.
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises only the PropertyChanged event, without touching the tracker state or
        /// PuedeCerrar, so a change reported through it does not mark the record Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface, as binding engines do; the handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private field-like event holding the subscribers; it has no [DataMember], so
        /// DataContractSerializer does not carry handlers across.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// [DataMember] sends the tracker along with the entity through DataContractSerializer,
        /// while [XmlIgnore] keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Because of this lazy creation, reading the property never returns null, and any
                // code that consults it, the Codigo setter and OnPropertyChanged included, creates
                // a tracker as a side effect.
                if(_changeTracker == null) 
                { 
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing ties the tracker's state transitions to
                    // HandleObjectStateChanging, so a move to Deleted reaches
                    // ClearNavigationProperties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker first keeps this entity from reacting to a
                // tracker it no longer uses, and keeps that tracker from holding a handler into
                // this entity.
                if(_changeTracker != null) 
                { 
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; the next read of the getter then builds and wires a fresh
                // tracker.
                _changeTracker = value;
                if(_changeTracker != null) 
                { 
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only a transition to Deleted has an effect; other new states are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties has an empty body in this class, so this call does
                // nothing unless a derived type overrides it.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; within this class those
        /// two callbacks are its only writers and no member reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before it fills the data members.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all data members, including a serialized ChangeTracker
        /// if one was present, have been filled.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker came with the data, the read here creates one first. From this point
            // on, Codigo is locked for any state other than Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity does not have relationships.
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
