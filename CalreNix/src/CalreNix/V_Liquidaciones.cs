/*
 * A serializable data record whose property setters report each real change of value in two ways:
 * through the INotifyPropertyChanged event and by moving its ObjectChangeTracker to the Modified
 * state, unless the object is Added or Deleted. Every primitive setter follows the same path: it
 * compares the new value with the stored field, stores it, then calls OnPropertyChanged, which
 * also clears the PuedeCerrar flag. The Id setter adds a key guard that refuses a change while
 * tracking is on and the object is not Added. The tracker is created on first access and wired so
 * that a move to Deleted calls ClearNavigationProperties. Deserialization callbacks bracket the
 * read with IsDeserializing and switch tracking on once the members are filled in.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Spatial;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// With IsReference=true, DataContractSerializer writes each instance once and refers back to
    /// it on repeats, so graphs with shared or cyclic references keep their shape. That serializer
    /// writes only [DataMember] members, which leaves PuedeCerrar out of the contract.
    /// [Serializable] also allows field-based formatters such as BinaryFormatter, which work on
    /// instance fields rather than on the [DataMember] list.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable]
    public class V_Liquidaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Flag that starts true and is set to false by OnPropertyChanged after every primitive
        /// property change. Its own setter raises no notification and does not touch the tracker,
        /// so assigning true again does not mark the object Modified. Example: a new object reads
        /// true; after Serie goes from null to "A" it reads false until code assigns true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar=true;
    
    #region Primitive Properties
    
        /// <summary>
        /// Key property, and the only setter that can throw. The exception is raised before the
        /// field is touched, so a refused change leaves both the stored Id and the tracker state as
        /// they were.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // Assigning the value already held does nothing at all, so setting the same Id
                // again never throws and never raises a notification, even on a tracked object in
                // the Unchanged state.
                if (_id != value)
                {
                    // The guard applies only while ChangeTrackingEnabled is true. With tracking
                    // switched off, the key can be changed in any state and the assignment then
                    // goes on to notify like any other property.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only an Added object may take a new key while tracked. Example: tracking
                        // on, state Unchanged, Id 5 set to 7 throws InvalidOperationException and
                        // the property still returns 5; the same assignment in the Added state
                        // stores 7 and raises "Id".
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    // The field is written before notification, so a handler that reads Id from
                    // inside the event already sees the new key.
                    _id = value;
                    // OnPropertyChanged leaves an Added object Added, so changing the key of a new
                    // object never turns it into Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        /// <summary>
        /// String setters use the string != operator, which compares by value and ordinally. An
        /// equal string held in a different instance is therefore not a change, while "a" replaced
        /// by "A" is one and raises a notification.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Storing first and notifying second is the order every setter in this class
                    // uses; handlers reading the property inside the event see the new value,
                    // never the old one.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Non-nullable long, so a new object holds 0 until it is set, and assigning 0 to a fresh
        /// object is not a change and raises nothing.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// DateTime != compares tick counts only, so a value with the same ticks but a different
        /// DateTimeKind is treated as unchanged and nothing is raised. A new object holds
        /// DateTime.MinValue here until it is set.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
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
        private System.DateTime _fecha;
    
        /// <summary>
        /// Comparison on Nullable&lt;short&gt; is lifted: null and any value differ and two nulls
        /// are equal. Example: null to 0 stores 0 and raises "Fk_divisa"; null to null raises
        /// nothing.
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
        /// decimal equality ignores scale. Example: if the property holds 10.00m, assigning 10.0m
        /// finds them equal, skips the assignment, and the property keeps returning 10.00m with two
        /// decimals.
        /// </summary>
        [DataMember]
        public decimal Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
        private decimal _importe_final;
    
        /// <summary>
        /// Held as a string, so it follows the ordinal, case-sensitive comparison; no length or
        /// format check is made before storing.
        /// </summary>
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
        /// Any short value is accepted; the setter performs no range check, and the default for a
        /// new object is 0.
        /// </summary>
        [DataMember]
        public short Tipo_liquidacion
        {
            get { return _tipo_liquidacion; }
            set
            {
                if (_tipo_liquidacion != value)
                {
                    _tipo_liquidacion = value;
                    OnPropertyChanged("Tipo_liquidacion");
                }
            }
        }
        private short _tipo_liquidacion;
    
        /// <summary>
        /// The name passed to OnPropertyChanged must match the property name exactly, capital S
        /// included, because handlers receive it as PropertyChangedEventArgs.PropertyName and match
        /// it by text.
        /// </summary>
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
        /// The property name contains ñ, and the notification string carries the same character;
        /// renaming the property means changing both together or handlers matching on the name stop
        /// seeing its changes.
        /// </summary>
        [DataMember]
        public int Fk_Campaña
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
        private int _fk_Campaña;
    
        /// <summary>
        /// Nullable&lt;long&gt;: null to 0 counts as a change, so clearing or setting the value to
        /// zero are distinct edits that both mark the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_factura_socio
        {
            get { return _numero_factura_socio; }
            set
            {
                if (_numero_factura_socio != value)
                {
                    _numero_factura_socio = value;
                    OnPropertyChanged("Numero_factura_socio");
                }
            }
        }
        private Nullable<long> _numero_factura_socio;
    
        /// <summary>
        /// Independent of Tipo_liquidacion; setting one never touches the other, and neither setter
        /// validates the combination.
        /// </summary>
        [DataMember]
        public short Clase_liquidacion
        {
            get { return _clase_liquidacion; }
            set
            {
                if (_clase_liquidacion != value)
                {
                    _clase_liquidacion = value;
                    OnPropertyChanged("Clase_liquidacion");
                }
            }
        }
        private short _clase_liquidacion;
    
        /// <summary>
        /// Free text stored as given; no trimming happens, so trailing spaces make a string unequal
        /// to the same text without them.
        /// </summary>
        [DataMember]
        public string Texto
        {
            get { return _texto; }
            set
            {
                if (_texto != value)
                {
                    _texto = value;
                    OnPropertyChanged("Texto");
                }
            }
        }
        private string _texto;
    
        /// <summary>
        /// The amount setters are independent: none of them recomputes or checks another, so
        /// keeping this value consistent with Importe_base, Importe_iva and Importe_irpf is up to
        /// the code that assigns them.
        /// </summary>
        [DataMember]
        public decimal Importe_pagar
        {
            get { return _importe_pagar; }
            set
            {
                if (_importe_pagar != value)
                {
                    _importe_pagar = value;
                    OnPropertyChanged("Importe_pagar");
                }
            }
        }
        private decimal _importe_pagar;
    
        /// <summary>
        /// Stored as given, with no rounding; a value of 21.005m stays 21.005m here.
        /// </summary>
        [DataMember]
        public decimal Importe_iva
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
        private decimal _importe_iva;
    
        /// <summary>
        /// A negative value is accepted like any other decimal; the setter applies no sign or range
        /// rule.
        /// </summary>
        [DataMember]
        public decimal Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private decimal _importe_irpf;
    
        /// <summary>
        /// Non-nullable decimal, so the default for a new object is 0m, and assigning 0m or 0.00m
        /// to it is not a change.
        /// </summary>
        [DataMember]
        public decimal Importe_base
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
        private decimal _importe_base;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;: moving from null to a date, or from a date back to null, marks
        /// the object Modified; two dates with equal ticks but different Kind are treated as equal.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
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
        /// String reference kept on this record; nothing here checks it against any other property.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                if (_fk_c_contable_integrada != value)
                {
                    _fk_c_contable_integrada = value;
                    OnPropertyChanged("Fk_c_contable_integrada");
                }
            }
        }
        private string _fk_c_contable_integrada;
    
        /// <summary>
        /// Nullable&lt;short&gt; that is not incremented by anything in this class; it changes only
        /// when code assigns it.
        /// </summary>
        [DataMember]
        public Nullable<short> Contador
        {
            get { return _contador; }
            set
            {
                if (_contador != value)
                {
                    _contador = value;
                    OnPropertyChanged("Contador");
                }
            }
        }
        private Nullable<short> _contador;
    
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
    
        /// <summary>
        /// Nullable&lt;decimal&gt;: null and 0m are different values here, so replacing null by 0m
        /// is an edit, while replacing 0m by 0.00m is not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_ret_antes_imp
        {
            get { return _importe_ret_antes_imp; }
            set
            {
                if (_importe_ret_antes_imp != value)
                {
                    _importe_ret_antes_imp = value;
                    OnPropertyChanged("Importe_ret_antes_imp");
                }
            }
        }
        private Nullable<decimal> _importe_ret_antes_imp;
    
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
    
        /// <summary>
        /// Shares the lifted-comparison rules of the other nullable amounts and is not derived from
        /// them; nothing in this class computes it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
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
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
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
    
        [DataMember]
        public Nullable<decimal> Importe_imp_incluidos
        {
            get { return _importe_imp_incluidos; }
            set
            {
                if (_importe_imp_incluidos != value)
                {
                    _importe_imp_incluidos = value;
                    OnPropertyChanged("Importe_imp_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_imp_incluidos;
    
        [DataMember]
        public Nullable<decimal> Importe_antes_penal
        {
            get { return _importe_antes_penal; }
            set
            {
                if (_importe_antes_penal != value)
                {
                    _importe_antes_penal = value;
                    OnPropertyChanged("Importe_antes_penal");
                }
            }
        }
        private Nullable<decimal> _importe_antes_penal;
    
        /// <summary>
        /// Setting this amount does not adjust Importe_penal or any total; each amount is stored on
        /// its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_bonif
        {
            get { return _importe_bonif; }
            set
            {
                if (_importe_bonif != value)
                {
                    _importe_bonif = value;
                    OnPropertyChanged("Importe_bonif");
                }
            }
        }
        private Nullable<decimal> _importe_bonif;
    
        [DataMember]
        public Nullable<decimal> Importe_penal
        {
            get { return _importe_penal; }
            set
            {
                if (_importe_penal != value)
                {
                    _importe_penal = value;
                    OnPropertyChanged("Importe_penal");
                }
            }
        }
        private Nullable<decimal> _importe_penal;
    
        /// <summary>
        /// Nullable&lt;Guid&gt; compared by value: a different instance holding the same Guid is
        /// not a change, and null differs from any Guid.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_fiscal
        {
            get { return _fk_direccion_fiscal; }
            set
            {
                if (_fk_direccion_fiscal != value)
                {
                    _fk_direccion_fiscal = value;
                    OnPropertyChanged("Fk_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion_fiscal;
    
        /// <summary>
        /// Independent of Fk_direccion_fiscal and of the Envio_* string properties; changing this
        /// value does not fill or clear any of them.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_envio
        {
            get { return _fk_direccion_envio; }
            set
            {
                if (_fk_direccion_envio != value)
                {
                    _fk_direccion_envio = value;
                    OnPropertyChanged("Fk_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion_envio;
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check; Desc_forma_pago is a separate property and is
        /// not updated when this one changes.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    _fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }
        private Nullable<int> _fk_forma_pago;
    
        /// <summary>
        /// Arrays compare by reference here, so assigning a new array with the same bytes counts as
        /// a change and marks the object Modified, while editing bytes inside the stored array
        /// never calls the setter and raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    // The reference is stored as given, so the caller and this object share the
                    // same array afterwards.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        /// <summary>
        /// Ordinary bool setter; none of the amount setters sets it, so it changes only when
        /// assigned directly.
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
        /// Nullable&lt;byte&gt;: null or 0 to 255; assigning a value outside that range fails at
        /// the caller's conversion, before the setter runs.
        /// </summary>
        [DataMember]
        public Nullable<byte> Regimen_ss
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
        private Nullable<byte> _regimen_ss;
    
        /// <summary>
        /// Nullable&lt;long&gt; stored without any lookup or check against Numero or Id.
        /// </summary>
        [DataMember]
        public Nullable<long> Num_liq_importada
        {
            get { return _num_liq_importada; }
            set
            {
                if (_num_liq_importada != value)
                {
                    _num_liq_importada = value;
                    OnPropertyChanged("Num_liq_importada");
                }
            }
        }
        private Nullable<long> _num_liq_importada;
    
        /// <summary>
        /// Set only by assignment; no setter in this class stamps dates automatically.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_recepcion
        {
            get { return _fecha_recepcion; }
            set
            {
                if (_fecha_recepcion != value)
                {
                    _fecha_recepcion = value;
                    OnPropertyChanged("Fecha_recepcion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_recepcion;
    
        /// <summary>
        /// The Dev_* properties are separate from each other: setting Dev_serie does not require or
        /// change Dev_numero, Dev_descripcion, Dev_fecha or Fk_mot_devolucion.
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
        /// Held as a string, unlike Numero, which is a long; its comparison is textual, so "01" and
        /// "1" are different values.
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
    
        [DataMember]
        public Nullable<System.DateTime> Dev_fecha
        {
            get { return _dev_fecha; }
            set
            {
                if (_dev_fecha != value)
                {
                    _dev_fecha = value;
                    OnPropertyChanged("Dev_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _dev_fecha;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt; that the setter stores as given; this class sets no date here
        /// by itself, and a value here does not stop later edits to other properties.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrado
        {
            get { return _fecha_cerrado; }
            set
            {
                if (_fecha_cerrado != value)
                {
                    _fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cerrado;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three values: null to false is a change and raises a
        /// notification, as is false to null.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_calcular_irpf
        {
            get { return _no_calcular_irpf; }
            set
            {
                if (_no_calcular_irpf != value)
                {
                    _no_calcular_irpf = value;
                    OnPropertyChanged("No_calcular_irpf");
                }
            }
        }
        private Nullable<bool> _no_calcular_irpf;
    
        /// <summary>
        /// Nullable&lt;long&gt;, while Fk_cuenta_banco_empresa is a string; the two are compared
        /// and stored by their own type rules.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_cuenta_banco_cliente
        {
            get { return _fk_cuenta_banco_cliente; }
            set
            {
                if (_fk_cuenta_banco_cliente != value)
                {
                    _fk_cuenta_banco_cliente = value;
                    OnPropertyChanged("Fk_cuenta_banco_cliente");
                }
            }
        }
        private Nullable<long> _fk_cuenta_banco_cliente;
    
        /// <summary>
        /// The transport and notes strings that follow are stored independently, each going through
        /// the same compare, store and notify path.
        /// </summary>
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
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
        /// Stored as free text; the setter does not restrict it to any list of values.
        /// </summary>
        [DataMember]
        public string Porte
        {
            get { return _porte; }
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
    
        /// <summary>
        /// Nullable&lt;int&gt; kept apart from Porte; setting one leaves the other untouched.
        /// </summary>
        [DataMember]
        public Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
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
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        /// <summary>
        /// The *_liq_rectificada properties are separate values; setting Id_liq_rectificada does
        /// not fill Serie_liq_rectificada, Numero_liq_rectificada or Fecha_liq_rectificada.
        /// </summary>
        [DataMember]
        public string Serie_liq_rectificada
        {
            get { return _serie_liq_rectificada; }
            set
            {
                if (_serie_liq_rectificada != value)
                {
                    _serie_liq_rectificada = value;
                    OnPropertyChanged("Serie_liq_rectificada");
                }
            }
        }
        private string _serie_liq_rectificada;
    
        [DataMember]
        public Nullable<long> Id_liq_rectificada
        {
            get { return _id_liq_rectificada; }
            set
            {
                if (_id_liq_rectificada != value)
                {
                    _id_liq_rectificada = value;
                    OnPropertyChanged("Id_liq_rectificada");
                }
            }
        }
        private Nullable<long> _id_liq_rectificada;
    
        [DataMember]
        public Nullable<long> Numero_liq_rectificada
        {
            get { return _numero_liq_rectificada; }
            set
            {
                if (_numero_liq_rectificada != value)
                {
                    _numero_liq_rectificada = value;
                    OnPropertyChanged("Numero_liq_rectificada");
                }
            }
        }
        private Nullable<long> _numero_liq_rectificada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_liq_rectificada
        {
            get { return _fecha_liq_rectificada; }
            set
            {
                if (_fecha_liq_rectificada != value)
                {
                    _fecha_liq_rectificada = value;
                    OnPropertyChanged("Fecha_liq_rectificada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_liq_rectificada;
    
        /// <summary>
        /// Nullable amount compared with the lifted decimal rules; it is not linked to
        /// Importe_irpf_pagos_cuenta_asociados, which is non-nullable.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_pagos_cuenta
        {
            get { return _importe_pagos_cuenta; }
            set
            {
                if (_importe_pagos_cuenta != value)
                {
                    _importe_pagos_cuenta = value;
                    OnPropertyChanged("Importe_pagos_cuenta");
                }
            }
        }
        private Nullable<decimal> _importe_pagos_cuenta;
    
        /// <summary>
        /// The Desc_* strings are stored values, not lookups: changing Fk_Seccion, Fk_Campaña or
        /// any other key leaves its description as it was until code assigns it.
        /// </summary>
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
        /// Plain stored string; this class does not build it from any other property.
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
        public string Clase_liquidacion_desc
        {
            get { return _clase_liquidacion_desc; }
            set
            {
                if (_clase_liquidacion_desc != value)
                {
                    _clase_liquidacion_desc = value;
                    OnPropertyChanged("Clase_liquidacion_desc");
                }
            }
        }
        private string _clase_liquidacion_desc;
    
        [DataMember]
        public string Tipo_liquidacion_desc
        {
            get { return _tipo_liquidacion_desc; }
            set
            {
                if (_tipo_liquidacion_desc != value)
                {
                    _tipo_liquidacion_desc = value;
                    OnPropertyChanged("Tipo_liquidacion_desc");
                }
            }
        }
        private string _tipo_liquidacion_desc;
    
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
        /// Stored exactly as given; no format or checksum test is done before the value is kept.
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
    
        [DataMember]
        public string Entidad_cliente
        {
            get { return _entidad_cliente; }
            set
            {
                if (_entidad_cliente != value)
                {
                    _entidad_cliente = value;
                    OnPropertyChanged("Entidad_cliente");
                }
            }
        }
        private string _entidad_cliente;
    
        [DataMember]
        public string Desc_entidad_cliente
        {
            get { return _desc_entidad_cliente; }
            set
            {
                if (_desc_entidad_cliente != value)
                {
                    _desc_entidad_cliente = value;
                    OnPropertyChanged("Desc_entidad_cliente");
                }
            }
        }
        private string _desc_entidad_cliente;
    
        [DataMember]
        public string Iban_banco_empresa
        {
            get { return _iban_banco_empresa; }
            set
            {
                if (_iban_banco_empresa != value)
                {
                    _iban_banco_empresa = value;
                    OnPropertyChanged("Iban_banco_empresa");
                }
            }
        }
        private string _iban_banco_empresa;
    
        [DataMember]
        public string Entidad_banco_empresa
        {
            get { return _entidad_banco_empresa; }
            set
            {
                if (_entidad_banco_empresa != value)
                {
                    _entidad_banco_empresa = value;
                    OnPropertyChanged("Entidad_banco_empresa");
                }
            }
        }
        private string _entidad_banco_empresa;
    
        [DataMember]
        public string Desc_entidad_banco_empresa
        {
            get { return _desc_entidad_banco_empresa; }
            set
            {
                if (_desc_entidad_banco_empresa != value)
                {
                    _desc_entidad_banco_empresa = value;
                    OnPropertyChanged("Desc_entidad_banco_empresa");
                }
            }
        }
        private string _desc_entidad_banco_empresa;
    
        [DataMember]
        public string Desc_forma_pago
        {
            get { return _desc_forma_pago; }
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
    
        /// <summary>
        /// Nullable&lt;bool&gt; with three values; null and false are different, so moving between
        /// them marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Recoger_banco_cliente
        {
            get { return _recoger_banco_cliente; }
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
    
        [DataMember]
        public Nullable<bool> Recoger_banco_empresa
        {
            get { return _recoger_banco_empresa; }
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
        /// Same tri-state rules as the other Nullable&lt;bool&gt; properties; nothing here reads
        /// it.
        /// </summary>
        [DataMember]
        public Nullable<bool> S_credito
        {
            get { return _s_credito; }
            set
            {
                if (_s_credito != value)
                {
                    _s_credito = value;
                    OnPropertyChanged("S_credito");
                }
            }
        }
        private Nullable<bool> _s_credito;
    
        [DataMember]
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                if (_cuenta != value)
                {
                    _cuenta = value;
                    OnPropertyChanged("Cuenta");
                }
            }
        }
        private string _cuenta;
    
        /// <summary>
        /// Nullable&lt;long&gt; kept independent of Numero and Numero_factura_socio.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_autofactura_persona
        {
            get { return _numero_autofactura_persona; }
            set
            {
                if (_numero_autofactura_persona != value)
                {
                    _numero_autofactura_persona = value;
                    OnPropertyChanged("Numero_autofactura_persona");
                }
            }
        }
        private Nullable<long> _numero_autofactura_persona;
    
        /// <summary>
        /// Nullable amount separate from Importe_base and Importe_irpf; none of the three is
        /// derived from the others here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_base_irpf;
    
        /// <summary>
        /// Nullable&lt;byte&gt;, null or 0 to 255; the setter accepts any value in that range.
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
    
        [DataMember]
        public Nullable<int> Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    _fk_buzon_documentos = value;
                    OnPropertyChanged("Fk_buzon_documentos");
                }
            }
        }
        private Nullable<int> _fk_buzon_documentos;
    
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Num_asiento and Num_asiento2 are Guids while Numero_asiento1 and Numero_asiento2 are
        /// ints; each is stored alone and none is filled from another.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Num_asiento
        {
            get { return _num_asiento; }
            set
            {
                if (_num_asiento != value)
                {
                    _num_asiento = value;
                    OnPropertyChanged("Num_asiento");
                }
            }
        }
        private Nullable<System.Guid> _num_asiento;
    
        [DataMember]
        public Nullable<int> Numero_asiento1
        {
            get { return _numero_asiento1; }
            set
            {
                if (_numero_asiento1 != value)
                {
                    _numero_asiento1 = value;
                    OnPropertyChanged("Numero_asiento1");
                }
            }
        }
        private Nullable<int> _numero_asiento1;
    
        [DataMember]
        public Nullable<System.Guid> Num_asiento2
        {
            get { return _num_asiento2; }
            set
            {
                if (_num_asiento2 != value)
                {
                    _num_asiento2 = value;
                    OnPropertyChanged("Num_asiento2");
                }
            }
        }
        private Nullable<System.Guid> _num_asiento2;
    
        [DataMember]
        public Nullable<int> Numero_asiento2
        {
            get { return _numero_asiento2; }
            set
            {
                if (_numero_asiento2 != value)
                {
                    _numero_asiento2 = value;
                    OnPropertyChanged("Numero_asiento2");
                }
            }
        }
        private Nullable<int> _numero_asiento2;
    
        /// <summary>
        /// Non-nullable byte, 0 until set; assigning 0 to a fresh object raises nothing.
        /// </summary>
        [DataMember]
        public byte Sistema_liquidaciones
        {
            get { return _sistema_liquidaciones; }
            set
            {
                if (_sistema_liquidaciones != value)
                {
                    _sistema_liquidaciones = value;
                    OnPropertyChanged("Sistema_liquidaciones");
                }
            }
        }
        private byte _sistema_liquidaciones;
    
        /// <summary>
        /// String key paired with the Nullable&lt;long&gt; Libro_orden below; neither setter checks
        /// the other.
        /// </summary>
        [DataMember]
        public string Fk_libro
        {
            get { return _fk_libro; }
            set
            {
                if (_fk_libro != value)
                {
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        private string _fk_libro;
    
        [DataMember]
        public Nullable<long> Libro_orden
        {
            get { return _libro_orden; }
            set
            {
                if (_libro_orden != value)
                {
                    _libro_orden = value;
                    OnPropertyChanged("Libro_orden");
                }
            }
        }
        private Nullable<long> _libro_orden;
    
        /// <summary>
        /// The property name starts with a lower-case letter and the notification string matches
        /// it, lower case included; handlers must use "numero_remesa" to react to it.
        /// </summary>
        [DataMember]
        public Nullable<long> numero_remesa
        {
            get { return _numero_remesa; }
            set
            {
                if (_numero_remesa != value)
                {
                    _numero_remesa = value;
                    OnPropertyChanged("numero_remesa");
                }
            }
        }
        private Nullable<long> _numero_remesa;
    
        /// <summary>
        /// Non-nullable decimal, unlike Importe_pagos_cuenta; it cannot be null, so clearing it
        /// means assigning 0m.
        /// </summary>
        [DataMember]
        public decimal Importe_irpf_pagos_cuenta_asociados
        {
            get { return _importe_irpf_pagos_cuenta_asociados; }
            set
            {
                if (_importe_irpf_pagos_cuenta_asociados != value)
                {
                    _importe_irpf_pagos_cuenta_asociados = value;
                    OnPropertyChanged("Importe_irpf_pagos_cuenta_asociados");
                }
            }
        }
        private decimal _importe_irpf_pagos_cuenta_asociados;
    
        /// <summary>
        /// Fk_centro and Fk_empresa are stored next to Desc_centro and Desc_empresa, but setting a
        /// key does not refresh its description.
        /// </summary>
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
    
        /// <summary>
        /// Nothing in this class fills the creation and modification properties automatically;
        /// assigning them goes through OnPropertyChanged like any other value, so it too clears
        /// PuedeCerrar and marks the object Modified.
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
        /// Nullable&lt;byte&gt; accepted without checking against any list of allowed values.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_precio_liq_trans
        {
            get { return _tipo_precio_liq_trans; }
            set
            {
                if (_tipo_precio_liq_trans != value)
                {
                    _tipo_precio_liq_trans = value;
                    OnPropertyChanged("Tipo_precio_liq_trans");
                }
            }
        }
        private Nullable<byte> _tipo_precio_liq_trans;
    
        /// <summary>
        /// Fecha_operacion and Fecha_registro are distinct from Fecha; setting one never adjusts
        /// the others.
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_registro
        {
            get { return _fecha_registro; }
            set
            {
                if (_fecha_registro != value)
                {
                    _fecha_registro = value;
                    OnPropertyChanged("Fecha_registro");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_registro;
    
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
        /// Serie_fac_proveedor and Numero_fac_proveedor are set separately; the setter of one does
        /// not require the other.
        /// </summary>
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
    
        /// <summary>
        /// Held as a string even though its name reads as an identifier; comparison is textual and
        /// case-sensitive.
        /// </summary>
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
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
    
        [DataMember]
        public string Id_gen_otra_empresa
        {
            get { return _id_gen_otra_empresa; }
            set
            {
                if (_id_gen_otra_empresa != value)
                {
                    _id_gen_otra_empresa = value;
                    OnPropertyChanged("Id_gen_otra_empresa");
                }
            }
        }
        private string _id_gen_otra_empresa;
    
        [DataMember]
        public string Id_liq_gen_alb_salida
        {
            get { return _id_liq_gen_alb_salida; }
            set
            {
                if (_id_liq_gen_alb_salida != value)
                {
                    _id_liq_gen_alb_salida = value;
                    OnPropertyChanged("Id_liq_gen_alb_salida");
                }
            }
        }
        private string _id_liq_gen_alb_salida;
    
        /// <summary>
        /// The Fiscal_* strings are a copy held on this record, independent of Fk_direccion_fiscal;
        /// editing one part, such as the postal code, does not touch the others.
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
        /// Kept as a string, so leading zeros survive; "08001" and "8001" are different values and
        /// switching between them is a change.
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
    
        /// <summary>
        /// The Envio_* strings mirror the Fiscal_* group but are stored on their own; nothing
        /// copies one group into the other.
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
    
        /// <summary>
        /// Nullable&lt;byte&gt; stored without checking against Importe_pendiente_cartera or
        /// Proximo_vencimiento.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_cartera
        {
            get { return _estado_cartera; }
            set
            {
                if (_estado_cartera != value)
                {
                    _estado_cartera = value;
                    OnPropertyChanged("Estado_cartera");
                }
            }
        }
        private Nullable<byte> _estado_cartera;
    
        /// <summary>
        /// Nullable amount that this class does not recompute; it changes only when assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_pendiente_cartera
        {
            get { return _importe_pendiente_cartera; }
            set
            {
                if (_importe_pendiente_cartera != value)
                {
                    _importe_pendiente_cartera = value;
                    OnPropertyChanged("Importe_pendiente_cartera");
                }
            }
        }
        private Nullable<decimal> _importe_pendiente_cartera;
    
        /// <summary>
        /// Last of the primitive properties; like the others it marks the object Modified and
        /// clears PuedeCerrar when its value really changes.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Proximo_vencimiento
        {
            get { return _proximo_vencimiento; }
            set
            {
                if (_proximo_vencimiento != value)
                {
                    _proximo_vencimiento = value;
                    OnPropertyChanged("Proximo_vencimiento");
                }
            }
        }
        private Nullable<System.DateTime> _proximo_vencimiento;

        #endregion

    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Called by every primitive setter after the field has been stored. It updates the tracker
        /// state first, then raises the event, then clears PuedeCerrar. An override that does not
        /// call this base method loses all three effects.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are; any other state becomes Modified. Example:
            // Unchanged plus a Serie edit gives Modified, and Added plus the same edit stays
            // Added. This method does not look at ChangeTrackingEnabled, and reading ChangeTracker
            // creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event is skipped; the state change above has already
            // happened either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers run, so a handler reading PuedeCerrar inside the event
            // still sees the value from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only: it neither changes the tracker state nor clears PuedeCerrar, so a
        /// notification sent this way leaves both as they were.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers reach it only through an
        /// INotifyPropertyChanged reference, not through a variable typed as this class.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            // Handlers are combined into the private delegate and are called in the order they
            // were added.
            add { _propertyChanged += value; }
            // Removing a handler that was never added leaves the list unchanged.
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event invoked by OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// [DataMember] sends the tracker along with the data through DataContractSerializer, while
        /// [XmlIgnore] keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so ChangeTracker never returns null to callers; the first
                // setter call or OnPropertyChanged is enough to create it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription is made at creation so that a later move to Deleted reaches
                    // HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking from the old tracker first stops it from calling into this object.
                // Example: assigning the tracker it already holds removes and re-adds the handler,
                // leaving exactly one subscription, not two.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; the next read of ChangeTracker then creates a fresh tracker
                // and subscribes to it.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to state changes announced by the tracker this object currently holds.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted does anything; every other new state is ignored here.
            if (e.NewState == ObjectState.Deleted)
            {
                // In this class the method body is empty, so unless a derived class overrides it,
                // deletion clears nothing.
                ClearNavigationProperties();
            }
        }
    
    
        /// <summary>
        /// Readable by derived classes and set only by the two callbacks below; nothing in this
        /// class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer starts filling members, so the flag is true while they are
        /// being set.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members have been read.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reads ChangeTracker, creating one if none arrived with the data, then enables
            // tracking; from here the Id key guard applies to every state except Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty hook with a body of its own, called when the object moves to Deleted; a derived
        /// class overrides it to do the clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
    	#endregion
    }
}
