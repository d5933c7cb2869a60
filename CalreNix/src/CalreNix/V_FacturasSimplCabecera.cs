/*
 * Holds one flat, serializable record keyed by Serie and Numero. Alongside the key it carries
 * customer, total, centre, representative and SII values, plus three address groups prefixed
 * Fiscal_, Envio_ and Fito_, and it reports edits both to change tracking and to bound listeners.
 * Each property setter compares the old and new value and acts only when they differ: it stores
 * the value and calls OnPropertyChanged. OnPropertyChanged marks the lazily created
 * ObjectChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. The Serie and Numero setters first refuse changes while tracking is enabled and the
 * state is not Added. Deserialization callbacks turn tracking on once a data-contract read
 * completes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Under the DataContract path only [DataMember] members are written, so N_vales, PuedeCerrar
    /// and IsDeserializing never travel with the object. IsReference = true makes
    /// DataContractSerializer write an instance once and emit references for repeats, instead of
    /// duplicating it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_FacturasSimplCabecera: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// A three-state flag. The lifted != on Nullable&lt;bool&gt; treats null, false and true as
        /// distinct, so going from null to false counts as a change: it marks the tracker Modified
        /// and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<bool> Con_fitosanitarios
        {
            get { return _con_fitosanitarios; }
            set
            {
                // The equality test runs before any side effect. Assigning the value already held
                // therefore raises no event, leaves the tracker state alone and keeps PuedeCerrar
                // as it was; every setter in this class follows the same pattern.
                if (_con_fitosanitarios != value)
                {
                    _con_fitosanitarios = value;
                    OnPropertyChanged("Con_fitosanitarios");
                }
            }
        }
        private Nullable<bool> _con_fitosanitarios;
    
        /// <summary>
        /// First half of the key, together with Numero. Unlike the other string properties, its
        /// setter can throw instead of simply storing the value.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Key guard: while tracking is enabled, only an Added object may change its
                    // key. Example: a tracked object in state Unchanged holding "A" that is
                    // assigned "B" throws; the same assignment on an Added object succeeds.
                    // Because this line reads ChangeTracker, it creates a tracker if none exists
                    // yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    // The field is written only after the guard passes, so an exception leaves
                    // both the old key and the tracker state untouched.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second key member, a non-nullable long that starts at 0 after construction. Equality is
        /// checked first, so assigning the current number never trips the guard, even on a tracked
        /// object.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Same rule as Serie: a tracked object in any state other than Added rejects
                    // 100 → 101 with InvalidOperationException. A renumbering must therefore
                    // happen before tracking is enabled or while the object is Added.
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
        /// String != compares by value, ordinally and case-sensitively, so "norte" → "Norte" counts
        /// as a change. null and "" are different values, so turning a null field into "" still
        /// marks the object Modified.
        /// </summary>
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
    
        /// <summary>
        /// Free text with no length, trimming or format check. Any string that differs from the
        /// current one, whitespace-only included, is stored and tracked.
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
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different DateTimeKind is therefore seen as no change, and the stored Kind stays the
        /// old one.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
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
        private Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Stored independently of Fecha_hora and Hora. Nothing in this class keeps the three
        /// consistent, so a caller that changes one must set the others itself.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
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
        /// Kept as text rather than a time type, so assignment does no parsing or range check;
        /// "25:99" would be stored as given.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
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
        /// Holds only a code for another record, with no navigation object behind it, and the class
        /// never checks that the code exists.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// decimal equality is numeric and ignores scale. Replacing 10.0m with 10.00m is seen as
        /// equal, so no event fires and the field keeps 10.0m with its original scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_factura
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
        private Nullable<decimal> _total_factura;
    
        /// <summary>
        /// Non-nullable, so a new instance starts at false. Setting it to true takes the same
        /// change path as any other property, which also clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool Cerrado_tpv
        {
            get { return _cerrado_tpv; }
            set
            {
                if (_cerrado_tpv != value)
                {
                    _cerrado_tpv = value;
                    OnPropertyChanged("Cerrado_tpv");
                }
            }
        }
        private bool _cerrado_tpv;
    
        /// <summary>
        /// Guid? keeps null distinct from Guid.Empty. Switching between the two is a real change
        /// that marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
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
        /// Stored exactly as given. It is not built from any other field here, so it can disagree
        /// with the name data elsewhere in the record.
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
        /// The short type limits values to -32768..32767. It starts at 0, which cannot be told
        /// apart from an explicitly assigned 0.
        /// </summary>
        [DataMember]
        public short Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private short _terminal;
    
        /// <summary>
        /// A non-nullable int whose default of 0 is also an assignable value. Unlike Fk_empresa, it
        /// has no way to express "not set".
        /// </summary>
        [DataMember]
        public int Fk_centro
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
        private int _fk_centro;
    
        /// <summary>
        /// One of several independent nullable dates (Fecha, Fecha_factura, Fecha_operacion,
        /// Fecha_modificacion). No ordering between them is enforced.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;
    
        /// <summary>
        /// A string code, while Fk_centro and Fk_grupo_tpv are numeric. Comparisons therefore
        /// follow the ordinal string rule, so "07" and "7" are different values.
        /// </summary>
        [DataMember]
        public string Fk_persona_tpv
        {
            get { return _fk_persona_tpv; }
            set
            {
                if (_fk_persona_tpv != value)
                {
                    _fk_persona_tpv = value;
                    OnPropertyChanged("Fk_persona_tpv");
                }
            }
        }
        private string _fk_persona_tpv;
    
        /// <summary>
        /// Together with Fk_serie_relacionada, this mirrors the Serie/Numero pair for another
        /// record. Unlike the key pair, these setters have no tracking guard and can change in any
        /// state.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_numero_relacionada
        {
            get { return _fk_numero_relacionada; }
            set
            {
                if (_fk_numero_relacionada != value)
                {
                    _fk_numero_relacionada = value;
                    OnPropertyChanged("Fk_numero_relacionada");
                }
            }
        }
        private Nullable<long> _fk_numero_relacionada;
    
        [DataMember]
        public string Fk_serie_relacionada
        {
            get { return _fk_serie_relacionada; }
            set
            {
                if (_fk_serie_relacionada != value)
                {
                    _fk_serie_relacionada = value;
                    OnPropertyChanged("Fk_serie_relacionada");
                }
            }
        }
        private string _fk_serie_relacionada;
    
        /// <summary>
        /// Not maintained automatically: editing other properties marks the tracker Modified but
        /// leaves this date and Usuario_modificacion unchanged, so callers must set them.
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
        /// No arithmetic here links this value to Cambio_entregar or Total_factura. Each decimal?
        /// is stored exactly as assigned, null included, so any consistency between them is up to
        /// the caller.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_total_entregado
        {
            get { return _importe_total_entregado; }
            set
            {
                if (_importe_total_entregado != value)
                {
                    _importe_total_entregado = value;
                    OnPropertyChanged("Importe_total_entregado");
                }
            }
        }
        private Nullable<decimal> _importe_total_entregado;
    
        [DataMember]
        public Nullable<decimal> Cambio_entregar
        {
            get { return _cambio_entregar; }
            set
            {
                if (_cambio_entregar != value)
                {
                    _cambio_entregar = value;
                    OnPropertyChanged("Cambio_entregar");
                }
            }
        }
        private Nullable<decimal> _cambio_entregar;
    
        /// <summary>
        /// First of four TPV_ strings. They are stored apart from the C_puntual_ and Fiscal_
        /// groups, and none is copied from or derived from another group.
        /// </summary>
        [DataMember]
        public string TPV_codigo_postal
        {
            get { return _tPV_codigo_postal; }
            set
            {
                if (_tPV_codigo_postal != value)
                {
                    _tPV_codigo_postal = value;
                    OnPropertyChanged("TPV_codigo_postal");
                }
            }
        }
        private string _tPV_codigo_postal;
    
        [DataMember]
        public string TPV_direccion
        {
            get { return _tPV_direccion; }
            set
            {
                if (_tPV_direccion != value)
                {
                    _tPV_direccion = value;
                    OnPropertyChanged("TPV_direccion");
                }
            }
        }
        private string _tPV_direccion;
    
        [DataMember]
        public string TPV_municipio
        {
            get { return _tPV_municipio; }
            set
            {
                if (_tPV_municipio != value)
                {
                    _tPV_municipio = value;
                    OnPropertyChanged("TPV_municipio");
                }
            }
        }
        private string _tPV_municipio;
    
        [DataMember]
        public string TPV_nombre
        {
            get { return _tPV_nombre; }
            set
            {
                if (_tPV_nombre != value)
                {
                    _tPV_nombre = value;
                    OnPropertyChanged("TPV_nombre");
                }
            }
        }
        private string _tPV_nombre;
    
        /// <summary>
        /// Tri-state like Con_fitosanitarios. Code that tests == true treats null the same as
        /// false, while a test for == false misses null entirely.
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
        /// The lower-case first letter is passed verbatim as the event name. Bindings must listen
        /// for "identificacion_ficha_cliente" exactly, because the notification carries the literal
        /// string given to OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string identificacion_ficha_cliente
        {
            get { return _identificacion_ficha_cliente; }
            set
            {
                if (_identificacion_ficha_cliente != value)
                {
                    _identificacion_ficha_cliente = value;
                    OnPropertyChanged("identificacion_ficha_cliente");
                }
            }
        }
        private string _identificacion_ficha_cliente;
    
        /// <summary>
        /// Stored separately from the identifier above, with no check that the type matches the
        /// value's format.
        /// </summary>
        [DataMember]
        public string Tipo_identificacion_ficha_cliente
        {
            get { return _tipo_identificacion_ficha_cliente; }
            set
            {
                if (_tipo_identificacion_ficha_cliente != value)
                {
                    _tipo_identificacion_ficha_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_ficha_cliente");
                }
            }
        }
        private string _tipo_identificacion_ficha_cliente;
    
        /// <summary>
        /// A nullable flag with no effect on any amount or number in this class. Setting it does
        /// not touch Fk_serie_relacionada or Fk_numero_relacionada.
        /// </summary>
        [DataMember]
        public Nullable<bool> EsRectificativa
        {
            get { return _esRectificativa; }
            set
            {
                if (_esRectificativa != value)
                {
                    _esRectificativa = value;
                    OnPropertyChanged("EsRectificativa");
                }
            }
        }
        private Nullable<bool> _esRectificativa;
    
        /// <summary>
        /// byte? holds null or 0..255. Larger numbers can only arrive through an explicit cast,
        /// which truncates them before the setter sees them.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tarifa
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
        private Nullable<byte> _tarifa;
    
        /// <summary>
        /// Toggling this flag only records it. No total, base or discount is recalculated here when
        /// it changes.
        /// </summary>
        [DataMember]
        public bool Iva_incluido
        {
            get { return _iva_incluido; }
            set
            {
                if (_iva_incluido != value)
                {
                    _iva_incluido = value;
                    OnPropertyChanged("Iva_incluido");
                }
            }
        }
        private bool _iva_incluido;
    
        /// <summary>
        /// A nullable short code, unlike the Guid? and string codes elsewhere; each kind of foreign
        /// value keeps its own type.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    _fk_divisa = value;
                    OnPropertyChanged("Fk_divisa");
                }
            }
        }
        private Nullable<short> _fk_divisa;
    
        /// <summary>
        /// Representative slots 1..5 are separate string codes, each with a parallel
        /// Nombre_representanteN. The name is never looked up from the code, so both must be set
        /// together to stay in step.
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
        /// No range or sign check: 150m or -5m are stored as given. Nothing in this class applies
        /// Dto_pp or Dto_esp to any amount.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_pp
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
        private Nullable<decimal> _dto_pp;
    
        [DataMember]
        public Nullable<decimal> Dto_esp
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
        private Nullable<decimal> _dto_esp;
    
        /// <summary>
        /// A free reference string whose equality follows the ordinal rule; it has no link to Serie
        /// or Numero.
        /// </summary>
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
    
        /// <summary>
        /// Kept apart from Notas_factura. The two are never merged here, and changing one does not
        /// affect the other.
        /// </summary>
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
        /// Dev_serie, Dev_numero and Dev_descripcion are plain strings unrelated to the key pair,
        /// so they can be changed while the object is tracked.
        /// </summary>
        [DataMember]
        public string Dev_serie
        {
            get { return _dev_serie; }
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
    
        /// <summary>
        /// Text, unlike the long Numero, so "0042" and "42" count as different values and each is
        /// kept verbatim.
        /// </summary>
        [DataMember]
        public string Dev_numero
        {
            get { return _dev_numero; }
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
    
        [DataMember]
        public string Dev_descripcion
        {
            get { return _dev_descripcion; }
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
        /// A nullable short code, stored without checking it against Dev_descripcion or any list.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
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
    
        /// <summary>
        /// An independent nullable date. Assigning it does not close or lock anything in this
        /// class.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_inv;
    
        /// <summary>
        /// Another series/number pair that, unlike Serie and Numero, can be reassigned in any
        /// tracking state. Numero_factura is nullable, so "no number" is null rather than 0.
        /// </summary>
        [DataMember]
        public string Serie_factura
        {
            get { return _serie_factura; }
            set
            {
                if (_serie_factura != value)
                {
                    _serie_factura = value;
                    OnPropertyChanged("Serie_factura");
                }
            }
        }
        private string _serie_factura;
    
        [DataMember]
        public Nullable<long> Numero_factura
        {
            get { return _numero_factura; }
            set
            {
                if (_numero_factura != value)
                {
                    _numero_factura = value;
                    OnPropertyChanged("Numero_factura");
                }
            }
        }
        private Nullable<long> _numero_factura;
    
        /// <summary>
        /// Holds display text only. Clearing Fk_representante1 leaves this name in place until it
        /// is set to null separately.
        /// </summary>
        [DataMember]
        public string Nombre_representante1
        {
            get { return _nombre_representante1; }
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
    
        [DataMember]
        public string Nombre_representante2
        {
            get { return _nombre_representante2; }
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
        /// A non-nullable flag defaulting to false, so a missing value cannot be told apart from an
        /// explicit false.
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
        /// Lower bound read by N_vales; a null here counts as 0 in that calculation. Nothing checks
        /// that it is not greater than Vales_hasta.
        /// </summary>
        [DataMember]
        public Nullable<int> Vales_desde
        {
            get { return _vales_desde; }
            set
            {
                if (_vales_desde != value)
                {
                    _vales_desde = value;
                    OnPropertyChanged("Vales_desde");
                }
            }
        }
        private Nullable<int> _vales_desde;
    
        /// <summary>
        /// Upper bound read by N_vales; a null here counts as -1. Changing it raises only
        /// "Vales_hasta", never "N_vales", so bindings to the count are not refreshed by this
        /// notification.
        /// </summary>
        [DataMember]
        public Nullable<int> Vales_hasta
        {
            get { return _vales_hasta; }
            set
            {
                if (_vales_hasta != value)
                {
                    _vales_hasta = value;
                    OnPropertyChanged("Vales_hasta");
                }
            }
        }
        private Nullable<int> _vales_hasta;
    
        /// <summary>
        /// A nullable int paired with Desc_grupo_tpv. The description is not derived from this
        /// value, so the two can diverge.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_grupo_tpv
        {
            get { return _fk_grupo_tpv; }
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
    
        [DataMember]
        public string Desc_grupo_tpv
        {
            get { return _desc_grupo_tpv; }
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
        /// Not computed from Total_factura or the discounts. It holds whatever decimal? was last
        /// assigned.
        /// </summary>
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
    
        /// <summary>
        /// A single string, not a collection. Any structure inside it is not parsed or checked
        /// here.
        /// </summary>
        [DataMember]
        public string Formas_pago
        {
            get { return _formas_pago; }
            set
            {
                if (_formas_pago != value)
                {
                    _formas_pago = value;
                    OnPropertyChanged("Formas_pago");
                }
            }
        }
        private string _formas_pago;
    
        /// <summary>
        /// The centre address block (province, street, postcode, road, phone, email, town) is held
        /// as loose strings next to Desc_centro, with none validated or formatted.
        /// </summary>
        [DataMember]
        public string Provincia_centro
        {
            get { return _provincia_centro; }
            set
            {
                if (_provincia_centro != value)
                {
                    _provincia_centro = value;
                    OnPropertyChanged("Provincia_centro");
                }
            }
        }
        private string _provincia_centro;
    
        [DataMember]
        public string Direccion_centro
        {
            get { return _direccion_centro; }
            set
            {
                if (_direccion_centro != value)
                {
                    _direccion_centro = value;
                    OnPropertyChanged("Direccion_centro");
                }
            }
        }
        private string _direccion_centro;
    
        [DataMember]
        public string CP_centro
        {
            get { return _cP_centro; }
            set
            {
                if (_cP_centro != value)
                {
                    _cP_centro = value;
                    OnPropertyChanged("CP_centro");
                }
            }
        }
        private string _cP_centro;
    
        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                if (_via_publica != value)
                {
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        private string _via_publica;
    
        [DataMember]
        public string Telefono_centro
        {
            get { return _telefono_centro; }
            set
            {
                if (_telefono_centro != value)
                {
                    _telefono_centro = value;
                    OnPropertyChanged("Telefono_centro");
                }
            }
        }
        private string _telefono_centro;
    
        [DataMember]
        public string Email_centro
        {
            get { return _email_centro; }
            set
            {
                if (_email_centro != value)
                {
                    _email_centro = value;
                    OnPropertyChanged("Email_centro");
                }
            }
        }
        private string _email_centro;
    
        [DataMember]
        public string Municipio_centro
        {
            get { return _municipio_centro; }
            set
            {
                if (_municipio_centro != value)
                {
                    _municipio_centro = value;
                    OnPropertyChanged("Municipio_centro");
                }
            }
        }
        private string _municipio_centro;
    
        /// <summary>
        /// A separate phone string from Telefono_centro, and never filled from it.
        /// </summary>
        [DataMember]
        public string Telefono_ticket
        {
            get { return _telefono_ticket; }
            set
            {
                if (_telefono_ticket != value)
                {
                    _telefono_ticket = value;
                    OnPropertyChanged("Telefono_ticket");
                }
            }
        }
        private string _telefono_ticket;
    
        /// <summary>
        /// A catch-all string with no structure enforced by this class.
        /// </summary>
        [DataMember]
        public string Otros
        {
            get { return _otros; }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private string _otros;
    
        /// <summary>
        /// A byte? code whose values are not interpreted anywhere in this class.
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
        /// First of four C_puntual_ strings. They are stored independently of the Fiscal_ and
        /// Envio_ address groups, and nothing copies between them.
        /// </summary>
        [DataMember]
        public string C_puntual_codigo_postal
        {
            get { return _c_puntual_codigo_postal; }
            set
            {
                if (_c_puntual_codigo_postal != value)
                {
                    _c_puntual_codigo_postal = value;
                    OnPropertyChanged("C_puntual_codigo_postal");
                }
            }
        }
        private string _c_puntual_codigo_postal;
    
        [DataMember]
        public string C_puntual_direccion
        {
            get { return _c_puntual_direccion; }
            set
            {
                if (_c_puntual_direccion != value)
                {
                    _c_puntual_direccion = value;
                    OnPropertyChanged("C_puntual_direccion");
                }
            }
        }
        private string _c_puntual_direccion;
    
        [DataMember]
        public string C_puntual_municipio
        {
            get { return _c_puntual_municipio; }
            set
            {
                if (_c_puntual_municipio != value)
                {
                    _c_puntual_municipio = value;
                    OnPropertyChanged("C_puntual_municipio");
                }
            }
        }
        private string _c_puntual_municipio;
    
        [DataMember]
        public string C_puntual_nombre
        {
            get { return _c_puntual_nombre; }
            set
            {
                if (_c_puntual_nombre != value)
                {
                    _c_puntual_nombre = value;
                    OnPropertyChanged("C_puntual_nombre");
                }
            }
        }
        private string _c_puntual_nombre;
    
        /// <summary>
        /// Paired by name with Fk_cierre_caja, but neither setter sets the other, so one can be
        /// null while the other has a value.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_caja
        {
            get { return _fecha_cierre_caja; }
            set
            {
                if (_fecha_cierre_caja != value)
                {
                    _fecha_cierre_caja = value;
                    OnPropertyChanged("Fecha_cierre_caja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_caja;
    
        /// <summary>
        /// Nullable, unlike Fk_centro, so null here means no value rather than 0.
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
        /// Independent of Fecha and Fecha_hora. Any rule linking these dates has to be applied by
        /// the caller.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_factura
        {
            get { return _fecha_factura; }
            set
            {
                if (_fecha_factura != value)
                {
                    _fecha_factura = value;
                    OnPropertyChanged("Fecha_factura");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_factura;
    
        /// <summary>
        /// The SII_ values (date, CSV text, state byte) and CIF_SII are stored as assigned.
        /// SII_Estado is a byte? whose meaning this class never interprets.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> SII_Fecha
        {
            get { return _sII_Fecha; }
            set
            {
                if (_sII_Fecha != value)
                {
                    _sII_Fecha = value;
                    OnPropertyChanged("SII_Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _sII_Fecha;
    
        [DataMember]
        public string SII_CSV
        {
            get { return _sII_CSV; }
            set
            {
                if (_sII_CSV != value)
                {
                    _sII_CSV = value;
                    OnPropertyChanged("SII_CSV");
                }
            }
        }
        private string _sII_CSV;
    
        [DataMember]
        public Nullable<byte> SII_Estado
        {
            get { return _sII_Estado; }
            set
            {
                if (_sII_Estado != value)
                {
                    _sII_Estado = value;
                    OnPropertyChanged("SII_Estado");
                }
            }
        }
        private Nullable<byte> _sII_Estado;
    
        [DataMember]
        public string CIF_SII
        {
            get { return _cIF_SII; }
            set
            {
                if (_cIF_SII != value)
                {
                    _cIF_SII = value;
                    OnPropertyChanged("CIF_SII");
                }
            }
        }
        private string _cIF_SII;
    
        /// <summary>
        /// Slots 3..5 are declared after the SII fields but follow the same code/name pairing as
        /// slots 1 and 2.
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
    
        [DataMember]
        public string Nombre_representante3
        {
            get { return _nombre_representante3; }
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
    
        [DataMember]
        public string Nombre_representante4
        {
            get { return _nombre_representante4; }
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
    
        [DataMember]
        public string Nombre_representante5
        {
            get { return _nombre_representante5; }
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
        /// Start of the Fiscal_ block. The Envio_ and Fito_ blocks repeat most of the same field
        /// shapes but hold independent values, and no code copies between them.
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
    
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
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
    
        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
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
    
        [DataMember]
        public string Fiscal_tipo_identificacion
        {
            get { return _fiscal_tipo_identificacion; }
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
    
        /// <summary>
        /// Stored as given, with no format check. Envio_vat is a separate field that may hold a
        /// different value.
        /// </summary>
        [DataMember]
        public string Fiscal_vat
        {
            get { return _fiscal_vat; }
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
    
        [DataMember]
        public string Fiscal_bloque
        {
            get { return _fiscal_bloque; }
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
    
        [DataMember]
        public string Fiscal_escalera
        {
            get { return _fiscal_escalera; }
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
    
        [DataMember]
        public string Fiscal_direccion2
        {
            get { return _fiscal_direccion2; }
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
        /// Key types differ within one block: municipality is Guid?, province is string and country
        /// is short?. Each needs a matching type at the caller.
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
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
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
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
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
    
        [DataMember]
        public string Fiscal_email
        {
            get { return _fiscal_email; }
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
    
        [DataMember]
        public string Fiscal_cae
        {
            get { return _fiscal_cae; }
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
    
        [DataMember]
        public string Fiscal_rc
        {
            get { return _fiscal_rc; }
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
    
        [DataMember]
        public string Fiscal_warehouse
        {
            get { return _fiscal_warehouse; }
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
        /// Stored, not computed: changing Fiscal_direccion, Fiscal_numero or Fiscal_municipio does
        /// not rebuild this string, so it can go stale until it is set explicitly.
        /// </summary>
        [DataMember]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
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
        /// Start of the Envio_ block. Besides the common address fields, it carries Envio_vat,
        /// Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep.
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
    
        [DataMember]
        public string Envio_bloque
        {
            get { return _envio_bloque; }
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
    
        [DataMember]
        public string Envio_escalera
        {
            get { return _envio_escalera; }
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
    
        [DataMember]
        public string Envio_direccion2
        {
            get { return _envio_direccion2; }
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
        /// Same Guid?/string/short? key mix as the Fiscal_ block, so a null Guid and a null short
        /// both mean "no value".
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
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
    
        [DataMember]
        public string Envio_fk_provincia
        {
            get { return _envio_fk_provincia; }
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
    
        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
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
    
        [DataMember]
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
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
    
        [DataMember]
        public string Envio_telefono
        {
            get { return _envio_telefono; }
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
    
        [DataMember]
        public string Envio_email
        {
            get { return _envio_email; }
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
    
        [DataMember]
        public string Envio_cae
        {
            get { return _envio_cae; }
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
    
        [DataMember]
        public string Envio_rc
        {
            get { return _envio_rc; }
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
    
        [DataMember]
        public string Envio_warehouse
        {
            get { return _envio_warehouse; }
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
    
        [DataMember]
        public string Envio_vat
        {
            get { return _envio_vat; }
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
    
        /// <summary>
        /// Free text; no time parsing or range check happens on assignment.
        /// </summary>
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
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
    
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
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
    
        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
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
        /// Like Fiscal_direccion_completa, this is assigned, not derived from the Envio_ parts, so
        /// callers must refresh it after editing them.
        /// </summary>
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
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
        /// First of the Fito_ identity fields (card number, holder id, code, holder name). All are
        /// strings with no format check.
        /// </summary>
        [DataMember]
        public string Fito_num_carnet_aplicador
        {
            get { return _fito_num_carnet_aplicador; }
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
    
        [DataMember]
        public string Fito_dni_propietario_carnet
        {
            get { return _fito_dni_propietario_carnet; }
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
    
        [DataMember]
        public string Fito_codigo_ropo
        {
            get { return _fito_codigo_ropo; }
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
        /// One of three nullable Fito_ dates, each stored independently; no date is compared with
        /// another or with the current time.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_reto
        {
            get { return _fito_fecha_reto; }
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
    
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_exp_anawin
        {
            get { return _fito_fecha_exp_anawin; }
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
        /// Nothing here checks this date against Fecha or any other date. An expired value is
        /// stored like any other.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_caducidad_carnet
        {
            get { return _fito_fecha_caducidad_carnet; }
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
    
        [DataMember]
        public string Fito_nombre_propietario
        {
            get { return _fito_nombre_propietario; }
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
    
        [DataMember]
        public string Fito_identificacion_explotacion
        {
            get { return _fito_identificacion_explotacion; }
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
    
        /// <summary>
        /// Start of the Fito_ address block, which mirrors the Fiscal_ and Envio_ layouts field for
        /// field up to Fito_email.
        /// </summary>
        [DataMember]
        public string Fito_dir_descripcion
        {
            get { return _fito_dir_descripcion; }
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
    
        [DataMember]
        public string Fito_via_publica
        {
            get { return _fito_via_publica; }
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
    
        [DataMember]
        public string Fito_direccion
        {
            get { return _fito_direccion; }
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
    
        [DataMember]
        public string Fito_numero
        {
            get { return _fito_numero; }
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
    
        [DataMember]
        public string Fito_piso
        {
            get { return _fito_piso; }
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
    
        [DataMember]
        public string Fito_puerta
        {
            get { return _fito_puerta; }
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
    
        [DataMember]
        public string Fito_bloque
        {
            get { return _fito_bloque; }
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
    
        [DataMember]
        public string Fito_escalera
        {
            get { return _fito_escalera; }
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
    
        [DataMember]
        public string Fito_direccion2
        {
            get { return _fito_direccion2; }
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
    
        [DataMember]
        public string Fito_codigo_postal
        {
            get { return _fito_codigo_postal; }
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
    
        [DataMember]
        public string Fito_municipio
        {
            get { return _fito_municipio; }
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
    
        [DataMember]
        public Nullable<System.Guid> Fito_fk_municipio
        {
            get { return _fito_fk_municipio; }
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
    
        [DataMember]
        public string Fito_provincia
        {
            get { return _fito_provincia; }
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
    
        [DataMember]
        public string Fito_fk_provincia
        {
            get { return _fito_fk_provincia; }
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

        [DataMember]
        public string Fito_pais
        {
            get { return _fito_pais; }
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

        [DataMember]
        public Nullable<short> Fito_fk_pais
        {
            get { return _fito_fk_pais; }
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
    
        [DataMember]
        public string Fito_telefono
        {
            get { return _fito_telefono; }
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
    
        [DataMember]
        public string Fito_email
        {
            get { return _fito_email; }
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
        /// Assigned rather than built from the Fito_ address parts, so it can differ from them.
        /// </summary>
        [DataMember]
        public string Fito_direccion_completa
        {
            get { return _fito_direccion_completa; }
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
    
        #region Navigation Properties

        /// <summary>
        /// Shared by every primitive setter, after the new value has been stored. It updates the
        /// tracker state, notifies listeners and then clears PuedeCerrar, in that order, so a
        /// handler that reads PuedeCerrar during the event still sees the old value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added and Deleted stays Deleted, so an edit neither turns a new object
            // into an update nor brings a deleted one back. Every other state becomes Modified,
            // whether or not ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // When no listener is attached, the event is skipped, but the state change above and
            // the PuedeCerrar reset below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Any primitive change, key changes included, clears the flag. Only an explicit
            // assignment through PuedeCerrar sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event without touching the tracker state or PuedeCerrar. A navigation change
        /// notifies bindings but neither marks the object Modified nor blocks closing.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. Both accessors forward to the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// A multicast delegate: each handler added is invoked once per raise, and adding the same
        /// handler twice makes it fire twice.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
        /// <summary>
        /// [XmlIgnore] keeps the tracker out of XmlSerializer output, while [DataMember] includes
        /// it in data-contract serialization. A data-contract round trip therefore carries tracking
        /// state and an XML one does not.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so reading the property never returns null. The new
                // tracker is wired to HandleObjectStateChanging immediately, before any caller can
                // change its state.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before it is replaced, so it can no longer drive
                // ClearNavigationProperties. Assigning null is allowed, and the next read then
                // creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // If a setter reached the getter before a restored tracker arrived, the
                    // getter's temporary tracker is unhooked by the step above and this one takes
                    // its place.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
        #endregion

        #region ChangeTracking Methods

        /// <summary>
        /// Reacts only to a move into Deleted. Every other transition passes through without
        /// effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // The base implementation is empty, so here a deletion has no effect beyond the
                // state change; overrides in derived classes decide what gets cleared.
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. It is protected so
        /// derived code can tell a restore from a normal edit.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Runs before any data member is read back. The flag is raised first so that everything
        /// set during the restore happens while it is true.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all data members are restored. The flag is lowered before tracking is
        /// enabled.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, the key guards in Serie and Numero apply to every restored object that
            // is not Added, so renaming a deserialized key then throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// A hook for derived classes; it is called only from HandleObjectStateChanging when the
        /// state becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        #endregion
        /// <summary>
        /// Starts true for a constructed object. It is not a [DataMember], so a data-contract round
        /// trip does not carry its current value.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Empty, so only the field initializers run. Every string starts null, and every
        /// non-nullable number and bool starts at its default.
        /// </summary>
        public V_FacturasSimplCabecera() { }
        /// <summary>
        /// Read-only, with no [DataMember], so it is never serialized. It is recomputed on every
        /// read from Vales_desde and Vales_hasta.
        /// </summary>
        public int N_vales
        {
            // An inclusive count: (hasta ?? -1) - (desde ?? 0) + 1. Example: 5..9 gives 9 - 5 + 1
            // = 5; both null gives -1 - 0 + 1 = 0. With desde 3 and hasta null it gives -1 - 3 + 1
            // = -3, and with desde null and hasta 4 it gives 5.
            get { return ((this.Vales_hasta ?? -1) - (this.Vales_desde ?? 0)) + 1; }
        }
        /// <summary>
        /// Cleared by OnPropertyChanged on any real primitive change and set only by callers. The
        /// setter stores the value as given.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                // Bypasses OnPropertyChanged, so setting it raises no event, leaves the tracker
                // state unchanged and does not clear itself.
                _PuedeCerrar = value;
            }
        }
    }
}
