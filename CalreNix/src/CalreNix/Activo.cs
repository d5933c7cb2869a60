/*
 * Holds one Activo record as a data-contract entity that tracks its own change state and keeps
 * both ends of each relationship in step. Scalar setters ignore equal values; otherwise they call
 * OnPropertyChanged, which marks the ChangeTracker Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. Foreign-key setters also record the old key and drop a
 * loaded related object whose key no longer matches. Navigation setters run Fixup methods that
 * move this object between related collections and copy keys back, while collection handlers set
 * or clear each item's back reference. IsDeserializing switches all of this off while the
 * serializer fills the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Mapster;



namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity. The fixups below
    /// build cycles: this object sits in a related object's collection while that object sits in
    /// one of this object's properties. Those links are therefore written as references instead of
    /// failing on the cycle. The KnownType list names every type reachable through the navigation
    /// properties, including Activo itself for the Activo1 and Activos1 self-links.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [KnownType(typeof(Activos_amort_cotiz))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Familias_activos))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class Activo : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false inside every OnPropertyChanged call, so it stays true
        /// only while no scalar or key property has changed since a caller last set it. A
        /// navigation change clears it only when its fixup rewrites a key property, because
        /// OnNavigationPropertyChanged leaves it alone. It has no DataMember attribute, so the data
        /// contract serializer does not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Codigo is the object's key. The equality check runs first, so assigning the current
        /// value never throws. A different value throws while tracking is on and the state is
        /// anything but Added. Example: a tracked Unchanged object with Codigo "A" accepts "A"
        /// silently but throws on "B". In Added state, or with tracking off, it stores "B" and
        /// reports the change. No original value is recorded for this property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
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
        /// Plain scalar pattern followed by most properties below. String != compares contents, so
        /// assigning an equal string raises nothing. Any other value is stored first and then
        /// reported through OnPropertyChanged, which also updates the tracker state and
        /// PuedeCerrar. These plain setters record no original value and read no navigation
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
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
        /// Nullable comparisons are lifted: null against null counts as equal and raises nothing,
        /// while null against 0 counts as a change and marks the object Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_activo
        {
            get
            {
                return _tipo_activo;
            }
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
        /// Key that pairs with Familias_activos, whose inverse collection is that object's Activos.
        /// The old key is recorded first so the tracker keeps what was there before the edit.
        /// Outside deserialization, a loaded Familias_activos whose Codigo differs from the new key
        /// is dropped through its property, which runs FixupFamilias_activos.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_familia
        {
            get
            {
                return _fk_familia;
            }
            set
            {
                if (_fk_familia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_familia", _fk_familia);
                    // While the serializer is filling the object, the reference and the key are
                    // each assigned on their own, so no cross-check runs and neither value clears
                    // the other.
                    if (!IsDeserializing)
                    {
                        if (this.Familias_activos != null && this.Familias_activos.Codigo != value)
                        {
                            // Re-entrant path, example: _fk_familia is "F1" and the new value is
                            // "F2". Assigning null runs FixupFamilias_activos, which removes this
                            // object from the old family's Activos. Because skipKeys is false, the
                            // fixup also sets Fk_familia to null through this same setter. Control
                            // then returns here and the assignment below stores "F2". The final
                            // key is the new one, but RecordOriginalValue and OnPropertyChanged
                            // each run twice.
                            this.Familias_activos = null;
                        }
                    }
                    _fk_familia = value;
                    OnPropertyChanged("Fk_familia");
                }
            }
        }
        private string _fk_familia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_doc
        {
            get
            {
                return _serie_doc;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Num_doc
        {
            get
            {
                return _num_doc;
            }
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
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind counts as equal. Such an assignment raises nothing and keeps the old Kind in the
        /// field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_doc
        {
            get
            {
                return _fecha_doc;
            }
            set
            {
                if (_fecha_doc != value)
                {
                    _fecha_doc = value;
                    OnPropertyChanged("Fecha_doc");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_doc;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_compra
        {
            get
            {
                return _fecha_compra;
            }
            set
            {
                if (_fecha_compra != value)
                {
                    _fecha_compra = value;
                    OnPropertyChanged("Fecha_compra");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_compra;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_alta;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_baja;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_ultima_amort
        {
            get
            {
                return _fecha_ultima_amort;
            }
            set
            {
                if (_fecha_ultima_amort != value)
                {
                    _fecha_ultima_amort = value;
                    OnPropertyChanged("Fecha_ultima_amort");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_ultima_amort;
    
        /// <summary>
        /// Decimal equality ignores scale, so assigning 10.00m over 10.0m is not a change. Nothing
        /// is raised and the stored value keeps its old scale of one decimal place.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_compra
        {
            get
            {
                return _valor_compra;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_regularizado
        {
            get
            {
                return _valor_regularizado;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_amortizacion
        {
            get
            {
                return _tipo_amortizacion;
            }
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
    
        /// <summary>
        /// Key for Asientos_cuentas_contables1. It does not pair with the unsuffixed
        /// Asientos_cuentas_contables, which belongs to Cuenta_amort_acumulada. The
        /// record-then-drop order matches Fk_familia. A loaded account whose Codigo differs is set
        /// to null, its fixup nulls this key re-entrantly, and the outer assignment then stores the
        /// new value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_activo
        {
            get
            {
                return _cuenta_activo;
            }
            set
            {
                if (_cuenta_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_activo", _cuenta_activo);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables1 != null && this.Asientos_cuentas_contables1.Codigo != value)
                        {
                            this.Asientos_cuentas_contables1 = null;
                        }
                    }
                    _cuenta_activo = value;
                    OnPropertyChanged("Cuenta_activo");
                }
            }
        }
        private string _cuenta_activo;
    
        /// <summary>
        /// Key for the unsuffixed Asientos_cuentas_contables navigation, whose inverse collection
        /// is that account's Activos. A mismatching loaded account is dropped through its property
        /// before the new key is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_amort_acumulada
        {
            get
            {
                return _cuenta_amort_acumulada;
            }
            set
            {
                if (_cuenta_amort_acumulada != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_amort_acumulada", _cuenta_amort_acumulada);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _cuenta_amort_acumulada = value;
                    OnPropertyChanged("Cuenta_amort_acumulada");
                }
            }
        }
        private string _cuenta_amort_acumulada;
    
        /// <summary>
        /// Key for Asientos_cuentas_contables2. FixupAsientos_cuentas_contables2 keeps this object
        /// in that account's Activos2 and copies the account's Codigo back here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_dotacion_amort
        {
            get
            {
                return _cuenta_dotacion_amort;
            }
            set
            {
                if (_cuenta_dotacion_amort != value)
                {
                    ChangeTracker.RecordOriginalValue("Cuenta_dotacion_amort", _cuenta_dotacion_amort);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables2 != null && this.Asientos_cuentas_contables2.Codigo != value)
                        {
                            this.Asientos_cuentas_contables2 = null;
                        }
                    }
                    _cuenta_dotacion_amort = value;
                    OnPropertyChanged("Cuenta_dotacion_amort");
                }
            }
        }
        private string _cuenta_dotacion_amort;
    
        /// <summary>
        /// No navigation property is tied to this value, so it follows the plain scalar pattern.
        /// Changing it records no original value and never clears a related object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_beneficio_amort
        {
            get
            {
                return _cuenta_beneficio_amort;
            }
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
        /// Lifted int? comparison: a change from null to any number, or between numbers, is
        /// reported, while repeating the same number or null raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Vida_util
        {
            get
            {
                return _vida_util;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Horas_turno
        {
            get
            {
                return _horas_turno;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Turnos
        {
            get
            {
                return _turnos;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Tasa_minima
        {
            get
            {
                return _tasa_minima;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Tasa_maxima
        {
            get
            {
                return _tasa_maxima;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Tasa_actual
        {
            get
            {
                return _tasa_actual;
            }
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
        /// Not nullable, so a new object starts with false. Only a real switch between true and
        /// false reaches OnPropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool En_curso
        {
            get
            {
                return _en_curso;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tags
        {
            get
            {
                return _tags;
            }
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
        /// Arrays compare by reference here. Assigning a different array with the same bytes still
        /// counts as a change and marks the object Modified. Changing bytes inside the stored array
        /// raises nothing at all.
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
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_activo_mobiliario
        {
            get
            {
                return _tipo_activo_mobiliario;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_activo_inmobiliario
        {
            get
            {
                return _tipo_activo_inmobiliario;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_isin
        {
            get
            {
                return _codigo_isin;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Periodo_liquidacion_intereses
        {
            get
            {
                return _periodo_liquidacion_intereses;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_vencimiento
        {
            get
            {
                return _fecha_vencimiento;
            }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("Fecha_vencimiento");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_vencimiento;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo
        {
            get
            {
                return _tipo_calculo;
            }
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
        /// Key for Divisa. A loaded Divisa whose Codigo differs from the new value is dropped
        /// through the Divisa property, which runs FixupDivisa, before the key is stored. When
        /// FixupDivisa itself copies Codigo in here, the values match and the reference is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Fk_divisa_origen
        {
            get
            {
                return _fk_divisa_origen;
            }
            set
            {
                if (_fk_divisa_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_divisa_origen", _fk_divisa_origen);
                    if (!IsDeserializing)
                    {
                        if (this.Divisa != null && this.Divisa.Codigo != value)
                        {
                            this.Divisa = null;
                        }
                    }
                    _fk_divisa_origen = value;
                    OnPropertyChanged("Fk_divisa_origen");
                }
            }
        }
        private Nullable<short> _fk_divisa_origen;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_compra
        {
            get
            {
                return _precio_compra;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_nominal
        {
            get
            {
                return _precio_nominal;
            }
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
        public Nullable<decimal> Valor_nominal
        {
            get
            {
                return _valor_nominal;
            }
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
        /// Key for Persona1, not for the unsuffixed Persona, which pairs with
        /// Fk_persona_gestor_activo. FixupPersona1 keeps this object in Persona1.Activos1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (this.Persona1 != null && this.Persona1.Codigo != value)
                        {
                            this.Persona1 = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_primera_amortizacion
        {
            get
            {
                return _fecha_primera_amortizacion;
            }
            set
            {
                if (_fecha_primera_amortizacion != value)
                {
                    _fecha_primera_amortizacion = value;
                    OnPropertyChanged("Fecha_primera_amortizacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_primera_amortizacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Numero_vencimientos
        {
            get
            {
                return _numero_vencimientos;
            }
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
    
        /// <summary>
        /// Key for Centro. It follows the same order as the other keys: record the old value, drop
        /// a mismatching loaded Centro, then store and report the new value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        /// <summary>
        /// Key for Empresa. Assigning the same Codigo as the loaded Empresa keeps the reference,
        /// and only a mismatch drops it. Assigning null while an Empresa is loaded counts as a
        /// mismatch whenever that Empresa's Codigo is not null.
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
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// First half of the two-part key for Fac_compra; Fk_numero_libro is the second half. When
        /// the loaded Fac_compra's Serie no longer matches, the reference is dropped here without
        /// touching the Numero half.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_serie_libro
        {
            get
            {
                return _fk_serie_libro;
            }
            set
            {
                if (_fk_serie_libro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_libro", _fk_serie_libro);
                    if (!IsDeserializing)
                    {
                        if (this.Fac_compra != null && this.Fac_compra.Serie != value)
                        {
                            // The field is cleared directly instead of through the Fac_compra
                            // property. The property would run FixupFac_compra with skipKeys
                            // false, which nulls both Fk_serie_libro and Fk_numero_libro and so
                            // would wipe the other half of the key. With skipKeys true, the fixup
                            // only removes this object from the old Fac_compra's Activos and
                            // updates the tracker. The navigation change is then raised by hand on
                            // the next line.
                            var previousValue = this._fac_compra;
                            this._fac_compra = null;
                            FixupFac_compra(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Fac_compra");
                        }
                    }
                    _fk_serie_libro = value;
                    OnPropertyChanged("Fk_serie_libro");
                }
            }
        }
        private string _fk_serie_libro;
    
        /// <summary>
        /// Second half of the Fac_compra key, handled like Fk_serie_libro. Example: Fac_compra has
        /// Serie "S" and Numero 5, and this is set to 6. The reference is dropped, Fk_serie_libro
        /// stays "S" and 6 is stored, so the two keys no longer describe the Fac_compra that was
        /// loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Fk_numero_libro
        {
            get
            {
                return _fk_numero_libro;
            }
            set
            {
                if (_fk_numero_libro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_numero_libro", _fk_numero_libro);
                    if (!IsDeserializing)
                    {
                        if (this.Fac_compra != null && this.Fac_compra.Numero != value)
                        {
                            var previousValue = this._fac_compra;
                            this._fac_compra = null;
                            FixupFac_compra(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Fac_compra");
                        }
                    }
                    _fk_numero_libro = value;
                    OnPropertyChanged("Fk_numero_libro");
                }
            }
        }
        private Nullable<long> _fk_numero_libro;
    
        /// <summary>
        /// No navigation property is tied to this value, so it follows the plain scalar pattern
        /// without recording an original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_activo_relacionado
        {
            get
            {
                return _fk_activo_relacionado;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_comision
        {
            get
            {
                return _importe_comision;
            }
            set
            {
                if (_importe_comision != value)
                {
                    _importe_comision = value;
                    OnPropertyChanged("Importe_comision");
                }
            }
        }
        private Nullable<decimal> _importe_comision;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_amort_mobiliario
        {
            get
            {
                return _tipo_calculo_amort_mobiliario;
            }
            set
            {
                if (_tipo_calculo_amort_mobiliario != value)
                {
                    _tipo_calculo_amort_mobiliario = value;
                    OnPropertyChanged("Tipo_calculo_amort_mobiliario");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_amort_mobiliario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_cupon_corrido
        {
            get
            {
                return _importe_cupon_corrido;
            }
            set
            {
                if (_importe_cupon_corrido != value)
                {
                    _importe_cupon_corrido = value;
                    OnPropertyChanged("Importe_cupon_corrido");
                }
            }
        }
        private Nullable<decimal> _importe_cupon_corrido;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Tir
        {
            get
            {
                return _tir;
            }
            set
            {
                if (_tir != value)
                {
                    _tir = value;
                    OnPropertyChanged("Tir");
                }
            }
        }
        private Nullable<decimal> _tir;
    
        /// <summary>
        /// Key for the unsuffixed Persona navigation. FixupPersona keeps this object in that
        /// Persona's Activos and copies its Codigo back here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona_gestor_activo
        {
            get
            {
                return _fk_persona_gestor_activo;
            }
            set
            {
                if (_fk_persona_gestor_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona_gestor_activo", _fk_persona_gestor_activo);
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona_gestor_activo = value;
                    OnPropertyChanged("Fk_persona_gestor_activo");
                }
            }
        }
        private string _fk_persona_gestor_activo;
    
        /// <summary>
        /// Key for Asientos_cuentas_contables3. FixupAsientos_cuentas_contables3 keeps this object
        /// in that account's Activos3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cc_comisiones
        {
            get
            {
                return _fk_cc_comisiones;
            }
            set
            {
                if (_fk_cc_comisiones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_comisiones", _fk_cc_comisiones);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables3 != null && this.Asientos_cuentas_contables3.Codigo != value)
                        {
                            this.Asientos_cuentas_contables3 = null;
                        }
                    }
                    _fk_cc_comisiones = value;
                    OnPropertyChanged("Fk_cc_comisiones");
                }
            }
        }
        private string _fk_cc_comisiones;
    
        /// <summary>
        /// Key for Asientos_cuentas_contables11, whose inverse collection is Activos11. A
        /// mismatching loaded account is dropped before the new key is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cc_cupon_corrido
        {
            get
            {
                return _fk_cc_cupon_corrido;
            }
            set
            {
                if (_fk_cc_cupon_corrido != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_cupon_corrido", _fk_cc_cupon_corrido);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables11 != null && this.Asientos_cuentas_contables11.Codigo != value)
                        {
                            this.Asientos_cuentas_contables11 = null;
                        }
                    }
                    _fk_cc_cupon_corrido = value;
                    OnPropertyChanged("Fk_cc_cupon_corrido");
                }
            }
        }
        private string _fk_cc_cupon_corrido;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_maximo_subvencionable
        {
            get
            {
                return _importe_maximo_subvencionable;
            }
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
        /// The name passed to OnPropertyChanged keeps the property's lowercase spelling. Listeners
        /// that filter on PropertyName have to match "porcentaje_subvencion" exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> porcentaje_subvencion
        {
            get
            {
                return _porcentaje_subvencion;
            }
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
        /// Key for the self-reference Activo1. FixupActivo1 puts this object into the target
        /// Activo's Activos1 collection and copies that target's Codigo in here. A mismatching
        /// loaded Activo1 is dropped first, like the other keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_activo_destino_subvencion
        {
            get
            {
                return _id_activo_destino_subvencion;
            }
            set
            {
                if (_id_activo_destino_subvencion != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_activo_destino_subvencion", _id_activo_destino_subvencion);
                    if (!IsDeserializing)
                    {
                        if (this.Activo1 != null && this.Activo1.Codigo != value)
                        {
                            this.Activo1 = null;
                        }
                    }
                    _id_activo_destino_subvencion = value;
                    OnPropertyChanged("Id_activo_destino_subvencion");
                }
            }
        }
        private string _id_activo_destino_subvencion;
    
        /// <summary>
        /// Key for Persona2. FixupPersona2 keeps this object in that Persona's Activos2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Entidad_ordenante_subvencion
        {
            get
            {
                return _entidad_ordenante_subvencion;
            }
            set
            {
                if (_entidad_ordenante_subvencion != value)
                {
                    ChangeTracker.RecordOriginalValue("Entidad_ordenante_subvencion", _entidad_ordenante_subvencion);
                    if (!IsDeserializing)
                    {
                        if (this.Persona2 != null && this.Persona2.Codigo != value)
                        {
                            this.Persona2 = null;
                        }
                    }
                    _entidad_ordenante_subvencion = value;
                    OnPropertyChanged("Entidad_ordenante_subvencion");
                }
            }
        }
        private string _entidad_ordenante_subvencion;
    
        /// <summary>
        /// The user and date fields below are plain scalars. Assigning them marks an Unchanged
        /// object Modified and clears PuedeCerrar, just as the other fields do.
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_creacion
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
        private Nullable<global::System.DateTime> _fecha_creacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_modificacion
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
        private Nullable<global::System.DateTime> _fecha_modificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_venta
        {
            get
            {
                return _valor_venta;
            }
            set
            {
                if (_valor_venta != value)
                {
                    _valor_venta = value;
                    OnPropertyChanged("Valor_venta");
                }
            }
        }
        private Nullable<decimal> _valor_venta;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_cta_1111
        {
            get
            {
                return _valor_cta_1111;
            }
            set
            {
                if (_valor_cta_1111 != value)
                {
                    _valor_cta_1111 = value;
                    OnPropertyChanged("Valor_cta_1111");
                }
            }
        }
        private Nullable<decimal> _valor_cta_1111;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_beneficio_perdida
        {
            get
            {
                return _valor_beneficio_perdida;
            }
            set
            {
                if (_valor_beneficio_perdida != value)
                {
                    _valor_beneficio_perdida = value;
                    OnPropertyChanged("Valor_beneficio_perdida");
                }
            }
        }
        private Nullable<decimal> _valor_beneficio_perdida;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Created on first read with FixupActivos_amort_cotiz attached, so reading never returns
        /// null and every later add or remove reaches the fixup handler. XmlIgnore keeps
        /// XmlSerializer off the property, while the data contract serializer still includes it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Activos_amort_cotiz> Activos_amort_cotiz
        {
            get
            {
                if (_activos_amort_cotiz == null)
                {
                    _activos_amort_cotiz = new TrackableCollection<Activos_amort_cotiz>();
                    _activos_amort_cotiz.CollectionChanged += FixupActivos_amort_cotiz;
                }
                return _activos_amort_cotiz;
            }
            set
            {
                if (!ReferenceEquals(_activos_amort_cotiz, value))
                {
                    // The whole collection can only be replaced while tracking is off. With
                    // tracking on, callers have to add and remove items so that each change is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so later
                    // changes to the discarded collection no longer rewrite back references on
                    // this object.
                    if (_activos_amort_cotiz != null)
                    {
                        _activos_amort_cotiz.CollectionChanged -= FixupActivos_amort_cotiz;
                    }
                    _activos_amort_cotiz = value;
                    if (_activos_amort_cotiz != null)
                    {
                        _activos_amort_cotiz.CollectionChanged += FixupActivos_amort_cotiz;
                    }
                    // Only the navigation event is raised. The swap does not mark the object
                    // Modified or clear PuedeCerrar. Items already inside the new collection never
                    // pass through the fixup handler, so their back references are left as they
                    // were.
                    OnNavigationPropertyChanged("Activos_amort_cotiz");
                }
            }
        }
        private TrackableCollection<Activos_amort_cotiz> _activos_amort_cotiz;
    
        /// <summary>
        /// Reference setters share this shape. The ReferenceEquals guard ends the call at once when
        /// the value is unchanged. This guard also stops the loop when the related side's own fixup
        /// assigns this property back to the same object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Divisa Divisa
        {
            get
            {
                return _divisa;
            }
            set
            {
                if (!ReferenceEquals(_divisa, value))
                {
                    // The previous object is kept because the field already holds the new one when
                    // FixupDivisa runs. The fixup reads the new value through the property and
                    // receives the old one as its argument.
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;
    
        /// <summary>
        /// Same reference shape as Divisa. FixupFamilias_activos moves this object between the
        /// families' Activos collections and copies Codigo into Fk_familia.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Familias_activos Familias_activos
        {
            get
            {
                return _familias_activos;
            }
            set
            {
                if (!ReferenceEquals(_familias_activos, value))
                {
                    var previousValue = _familias_activos;
                    _familias_activos = value;
                    FixupFamilias_activos(previousValue);
                    OnNavigationPropertyChanged("Familias_activos");
                }
            }
        }
        private Familias_activos _familias_activos;
    
        /// <summary>
        /// Same lazy, handler-wired pattern as Activos_amort_cotiz. Items added here get their
        /// Activo set to this by FixupMovs_inmovilizado.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    _movs_inmovilizado = value;
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;
    
        /// <summary>
        /// Same reference shape as Divisa. FixupEmpresa moves this object between the Empresa
        /// objects' Activos and copies Codigo into Fk_empresa.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        /// <summary>
        /// Five references point at Asientos_cuentas_contables, each with its own key and inverse
        /// collection. Unsuffixed uses Cuenta_amort_acumulada and Activos; 1 uses Cuenta_activo and
        /// Activos1; 2 uses Cuenta_dotacion_amort and Activos2. 3 uses Fk_cc_comisiones and
        /// Activos3, and 11 uses Fk_cc_cupon_corrido and Activos11.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// Pairs with Cuenta_activo. Setting it runs FixupAsientos_cuentas_contables1, which moves
        /// this object between the accounts' Activos1 collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get
            {
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
    
        /// <summary>
        /// Pairs with Cuenta_dotacion_amort through FixupAsientos_cuentas_contables2 and the
        /// accounts' Activos2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get
            {
                return _asientos_cuentas_contables2;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables2;
    
        /// <summary>
        /// Pairs with Fk_cc_comisiones through FixupAsientos_cuentas_contables3 and the accounts'
        /// Activos3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables3
        {
            get
            {
                return _asientos_cuentas_contables3;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables3, value))
                {
                    var previousValue = _asientos_cuentas_contables3;
                    _asientos_cuentas_contables3 = value;
                    FixupAsientos_cuentas_contables3(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables3");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables3;
    
        /// <summary>
        /// Pairs with Fk_cc_cupon_corrido through FixupAsientos_cuentas_contables11 and the
        /// accounts' Activos11.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables11
        {
            get
            {
                return _asientos_cuentas_contables11;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables11, value))
                {
                    var previousValue = _asientos_cuentas_contables11;
                    _asientos_cuentas_contables11 = value;
                    FixupAsientos_cuentas_contables11(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables11");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables11;
    
        /// <summary>
        /// Holds the Activo objects whose Activo1 is this one. The lazy creation and handler wiring
        /// are the same as for the other collections. FixupActivos1 sets each added item's Activo1
        /// to this object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TrackableCollection<Activo> Activos1
        {
            get
            {
                if (_activos1 == null)
                {
                    _activos1 = new TrackableCollection<Activo>();
                    _activos1.CollectionChanged += FixupActivos1;
                }
                return _activos1;
            }
            set
            {
                if (!ReferenceEquals(_activos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged -= FixupActivos1;
                    }
                    _activos1 = value;
                    if (_activos1 != null)
                    {
                        _activos1.CollectionChanged += FixupActivos1;
                    }
                    OnNavigationPropertyChanged("Activos1");
                }
            }
        }
        private TrackableCollection<Activo> _activos1;
    
        /// <summary>
        /// Self-reference to another Activo, keyed by Id_activo_destino_subvencion. FixupActivo1
        /// adds this object to the target's Activos1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Activo Activo1
        {
            get
            {
                return _activo1;
            }
            set
            {
                if (!ReferenceEquals(_activo1, value))
                {
                    var previousValue = _activo1;
                    _activo1 = value;
                    FixupActivo1(previousValue);
                    OnNavigationPropertyChanged("Activo1");
                }
            }
        }
        private Activo _activo1;
    
        /// <summary>
        /// The only reference with a two-part key. FixupFac_compra copies both Serie and Numero
        /// into Fk_serie_libro and Fk_numero_libro, or clears both when the reference becomes null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Fac_compra Fac_compra
        {
            get
            {
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    var previousValue = _fac_compra;
                    _fac_compra = value;
                    FixupFac_compra(previousValue);
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private Fac_compra _fac_compra;
    
        /// <summary>
        /// Same reference shape as Divisa. FixupCentro keeps Fk_centro and the Centro objects'
        /// Activos in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        /// <summary>
        /// Three references point at Persona. Persona uses Fk_persona_gestor_activo and Activos,
        /// Persona1 uses Fk_persona and Activos1, and Persona2 uses Entidad_ordenante_subvencion
        /// and Activos2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
        /// <summary>
        /// Pairs with Fk_persona through FixupPersona1 and the Persona objects' Activos1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;
    
        /// <summary>
        /// Pairs with Entidad_ordenante_subvencion through FixupPersona2 and the Persona objects'
        /// Activos2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Persona Persona2
        {
            get
            {
                return _persona2;
            }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        #endregion


        #region Change Tracking
    
        /// <summary>
        /// Called by every scalar and key setter after the field is stored. Added and Deleted
        /// states are left as they are, so a new object stays Added and a deleted one stays
        /// Deleted. Any other state, such as Unchanged, is set to Modified. This method does not
        /// check ChangeTrackingEnabled before assigning State.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Listeners run after the state has changed, so a handler that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared last, so a PropertyChanged handler still sees the value it
            // had before this edit.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. A navigation change by itself leaves both the tracker state
        /// and PuedeCerrar alone. Any key change a fixup makes goes through OnPropertyChanged
        /// separately.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers reach the event through
        /// INotifyPropertyChanged, as data binding does. The private _propertyChanged delegate
        /// holds the handlers that both notification methods invoke.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It is null until the first read or an explicit
        /// assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the data contract, so state and recorded originals travel with the
        /// object; XmlIgnore leaves it out of XML. The getter creates a tracker when the field is
        /// null, so reading never returns null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The setter moves the ObjectStateChanging subscription from the old tracker to the
            // new one, so only the current tracker can trigger ClearNavigationProperties. A null
            // value is accepted, and the next read then creates a fresh tracker with the handler
            // attached.
            set
            {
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
        /// When the tracker announces a change to Deleted, every relationship is cut. This removes
        /// this object from the related objects' collections and nulls its key properties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. The key
        /// setters and every fixup read it so they leave the serializer's assignments as they are.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any data member is assigned, so the fixups stay off for the whole
        /// deserialization of this object.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
  
        /// <summary>
        /// Turns the fixups back on and switches tracking on. A deserialized object therefore
        /// records later edits and relationship changes without any further setup call.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference property is set to null through its setter. Its fixup then removes this
        /// object from the related object's collection and, with skipKeys false, sets the matching
        /// key to null. The three collections are read through their getters before Clear, so any
        /// that were never created are created empty first.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Activos_amort_cotiz.Clear();
            this.Divisa = null;
            this.Familias_activos = null;
            this.Movs_inmovilizado.Clear();
            this.Empresa = null;
            this.Asientos_cuentas_contables = null;
            this.Asientos_cuentas_contables1 = null;
            this.Asientos_cuentas_contables2 = null;
            this.Asientos_cuentas_contables3 = null;
            this.Asientos_cuentas_contables11 = null;
            this.Activos1.Clear();
            this.Activo1 = null;
            this.Fac_compra = null;
            this.Centro = null;
            this.Persona = null;
            this.Persona1 = null;
            this.Persona2 = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Called by the Divisa setter after the field holds the new value. It returns at once
        /// while deserializing, then takes this object out of the previous Divisa's Activos if it
        /// is there. It puts this object in the new Divisa's Activos and copies its Codigo into
        /// Fk_divisa_origen. If the reference is now null and skipKeys is false, it sets the key to
        /// null. With tracking on, it updates the recorded original reference.
        /// </summary>
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal is skipped when the previous Divisa does not list this object, for example
            // when the reference was set by the serializer without a fixup.
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Divisa != null)
            {
                this.Divisa.Activos.Add(this);
                // Copying the key runs the Fk_divisa_origen setter. Because Divisa.Codigo now
                // equals the value, that setter keeps the reference and only stores and reports
                // the key.
                Fk_divisa_origen = (this.Divisa.Codigo);
            }
            else if (!skipKeys)
            {
                Fk_divisa_origen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the very object now assigned, the change has been
                // undone and the entry is dropped. Example: Divisa D1 is set to D2, which records
                // D1. Setting it back to D1 finds D1 recorded, so the entry is removed and no
                // pending change is left for this reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa") 
                    && ChangeTracker.OriginalValues["Divisa"] == this.Divisa)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                // The related Divisa is brought under tracking so that its own changes are
                // recorded too. StartTracking is called only when its tracker is off.
                if (this.Divisa != null && !this.Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Divisa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisa, applied to Familias_activos, its Activos collection and
        /// Fk_familia.
        /// </summary>
        private void FixupFamilias_activos(Familias_activos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Familias_activos != null)
            {
                this.Familias_activos.Activos.Add(this);
                Fk_familia = this.Familias_activos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_familia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Familias_activos") 
                    && ChangeTracker.OriginalValues["Familias_activos"] == this.Familias_activos)
                {
                    ChangeTracker.OriginalValues.Remove("Familias_activos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Familias_activos", previousValue);
                }
                if (this.Familias_activos != null && !this.Familias_activos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Familias_activos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisa, applied to Empresa, its Activos collection and Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Empresa != null)
            {
                this.Empresa.Activos.Add(this);
                Fk_empresa = this.Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") 
                    && ChangeTracker.OriginalValues["Empresa"] == this.Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (this.Empresa != null && !this.Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisa for the unsuffixed Asientos_cuentas_contables. The inverse
        /// collection is Activos and the key is Cuenta_amort_acumulada.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables != null)
            {
                this.Asientos_cuentas_contables.Activos.Add(this);
                Cuenta_amort_acumulada = this.Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_amort_acumulada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == this.Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (this.Asientos_cuentas_contables != null && !this.Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps, but this reference uses the account's Activos1 collection and the
        /// Cuenta_activo key.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos1.Contains(this))
            {
                previousValue.Activos1.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables1 != null)
            {
                this.Asientos_cuentas_contables1.Activos1.Add(this);
                Cuenta_activo = this.Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == this.Asientos_cuentas_contables1)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (this.Asientos_cuentas_contables1 != null && !this.Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps, using the account's Activos2 collection and the Cuenta_dotacion_amort key.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos2.Contains(this))
            {
                previousValue.Activos2.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables2 != null)
            {
                this.Asientos_cuentas_contables2.Activos2.Add(this);
                Cuenta_dotacion_amort = this.Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_dotacion_amort = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables2"] == this.Asientos_cuentas_contables2)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
                }
                if (this.Asientos_cuentas_contables2 != null && !this.Asientos_cuentas_contables2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps, using the account's Activos3 collection and the Fk_cc_comisiones key.
        /// </summary>
        private void FixupAsientos_cuentas_contables3(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos3.Contains(this))
            {
                previousValue.Activos3.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables3 != null)
            {
                this.Asientos_cuentas_contables3.Activos3.Add(this);
                Fk_cc_comisiones = this.Asientos_cuentas_contables3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_comisiones = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables3") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables3"] == this.Asientos_cuentas_contables3)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables3", previousValue);
                }
                if (this.Asientos_cuentas_contables3 != null && !this.Asientos_cuentas_contables3.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables3.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps, using the account's Activos11 collection and the Fk_cc_cupon_corrido key.
        /// </summary>
        private void FixupAsientos_cuentas_contables11(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos11.Contains(this))
            {
                previousValue.Activos11.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables11 != null)
            {
                this.Asientos_cuentas_contables11.Activos11.Add(this);
                Fk_cc_cupon_corrido = this.Asientos_cuentas_contables11.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_cupon_corrido = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables11") 
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables11"] == this.Asientos_cuentas_contables11)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables11");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables11", previousValue);
                }
                if (this.Asientos_cuentas_contables11 != null && !this.Asientos_cuentas_contables11.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables11.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Self-link: both values are Activo objects. Adding this object to the target's Activos1
        /// runs the target's FixupActivos1, which assigns this object's Activo1 to the target
        /// again. Since the field already holds the target, the ReferenceEquals guard in the
        /// Activo1 setter ends that call at once.
        /// </summary>
        private void FixupActivo1(Activo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos1.Contains(this))
            {
                previousValue.Activos1.Remove(this);
            }
    
            if (this.Activo1 != null)
            {
                this.Activo1.Activos1.Add(this);
                Id_activo_destino_subvencion = this.Activo1.Codigo;
            }
            else if (!skipKeys)
            {
                Id_activo_destino_subvencion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activo1") 
                    && ChangeTracker.OriginalValues["Activo1"] == this.Activo1)
                {
                    ChangeTracker.OriginalValues.Remove("Activo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activo1", previousValue);
                }
                if (this.Activo1 != null && !this.Activo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Activo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The two Fac_compra key setters pass skipKeys true once they have cleared the reference,
        /// so the key pair is left for them to finish. The Fac_compra property passes the default
        /// false, so a null reference clears both halves.
        /// </summary>
        private void FixupFac_compra(Fac_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Fac_compra != null)
            {
                this.Fac_compra.Activos.Add(this);
                // Copying Serie and then Numero runs both key setters. Each one compares the
                // loaded Fac_compra against its own half, finds a match and keeps the reference.
                Fk_serie_libro = this.Fac_compra.Serie;
                Fk_numero_libro = this.Fac_compra.Numero;
            }
            else if (!skipKeys)
            {
                // Both halves are set to null one after the other, and each assignment is reported
                // through OnPropertyChanged.
                Fk_serie_libro = null;
                Fk_numero_libro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra") 
                    && ChangeTracker.OriginalValues["Fac_compra"] == this.Fac_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra");
                }
                else
                {
                    // As in the other fixups, an undone change removes the recorded original,
                    // while any other change records the previous Fac_compra under "Fac_compra".
                    ChangeTracker.RecordOriginalValue("Fac_compra", previousValue);
                }
                if (this.Fac_compra != null && !this.Fac_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Fac_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDivisa, applied to Centro, its Activos collection and Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Centro != null)
            {
                this.Centro.Activos.Add(this);
                Fk_centro = this.Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") 
                    && ChangeTracker.OriginalValues["Centro"] == this.Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (this.Centro != null && !this.Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the unsuffixed Persona, using its Activos collection and the
        /// Fk_persona_gestor_activo key.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos.Contains(this))
            {
                previousValue.Activos.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.Activos.Add(this);
                Fk_persona_gestor_activo = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona_gestor_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") 
                    && ChangeTracker.OriginalValues["Persona"] == this.Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Persona1, using the Persona's Activos1 collection and the Fk_persona key.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos1.Contains(this))
            {
                previousValue.Activos1.Remove(this);
            }
    
            if (this.Persona1 != null)
            {
                this.Persona1.Activos1.Add(this);
                Fk_persona = this.Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1") 
                    && ChangeTracker.OriginalValues["Persona1"] == this.Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (this.Persona1 != null && !this.Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Persona2, using the Persona's Activos2 collection and the
        /// Entidad_ordenante_subvencion key.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos2.Contains(this))
            {
                previousValue.Activos2.Remove(this);
            }
    
            if (this.Persona2 != null)
            {
                this.Persona2.Activos2.Add(this);
                Entidad_ordenante_subvencion = this.Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Entidad_ordenante_subvencion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2") 
                    && ChangeTracker.OriginalValues["Persona2"] == this.Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (this.Persona2 != null && !this.Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handler for the collection's CollectionChanged event. Each added item has its Activo set
        /// to this object. With tracking on, the item is brought under tracking and the addition is
        /// recorded under "Activos_amort_cotiz". Each removed item has its Activo cleared only if
        /// it still points here, and the removal is recorded with tracking on.
        /// </summary>
        private void FixupActivos_amort_cotiz(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Activos_amort_cotiz item in e.NewItems)
                {
                    item.Activo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos_amort_cotiz", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Activos_amort_cotiz item in e.OldItems)
                {
                    // If a removed item's Activo already names another object, for example because
                    // it was moved to another Activo first, the check leaves that reference
                    // untouched.
                    if (ReferenceEquals(item.Activo, this))
                    {
                        item.Activo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos_amort_cotiz", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handler shape as FixupActivos_amort_cotiz. It sets or clears each Movs_inmovilizado
        /// item's Activo and records changes under "Movs_inmovilizado".
        /// </summary>
        private void FixupMovs_inmovilizado(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Activo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Activo, this))
                    {
                        item.Activo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }

        /// <summary>
        /// Items here are Activo objects. Setting item.Activo1 to this object runs the item's
        /// FixupActivo1. That takes the item out of its previous target's Activos1 and copies this
        /// Codigo into the item's Id_activo_destino_subvencion.
        /// </summary>
        private void FixupActivos1(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Activo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // Clearing item.Activo1 runs the item's FixupActivo1 with skipKeys false. The
                    // item's Id_activo_destino_subvencion is therefore set to null as well.
                    if (ReferenceEquals(item.Activo1, this))
                    {
                        item.Activo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos1", item);
                    }
                }
            }
        }

        #endregion

    }
}
