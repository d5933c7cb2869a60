/*
 * Stores a flat record of values as DataContract properties and reports each real change through
 * INotifyPropertyChanged and a self-tracking ObjectChangeTracker. Each property setter compares
 * the incoming value with its backing field and returns silently when they are equal. Otherwise it
 * stores the value and calls OnPropertyChanged, which moves the tracker to Modified unless the
 * state is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie and Numero are
 * guarded as key values: once change tracking is enabled, they can change only while the tracker
 * state is Added. The tracker is created on first access and wired to HandleObjectStateChanging,
 * which calls the overridable ClearNavigationProperties when the state turns Deleted.
 * Deserialization callbacks set IsDeserializing around the read and switch change tracking on when
 * it ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContractSerializer writes only the [DataMember] members of this class. With
    /// IsReference=true it writes each instance once and refers back to it by id, so shared or
    /// cyclic references keep their identity after a round trip. PuedeCerrar, IsDeserializing and
    /// the event carry no [DataMember], so they are not part of the serialized data.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class PedidosVenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Id. A new instance holds Guid.Empty until a value is assigned. Unlike
        /// Serie and Numero, Id has no key guard, so it can be changed in any tracker state,
        /// including after deserialization.
        /// </summary>
        private System.Guid _id;
        /// <summary>
        /// Becomes false whenever any primitive property really changes, because OnPropertyChanged
        /// assigns false. Nothing in this class sets it back to true, so a caller that wants to
        /// allow closing again after a save must set it itself. Assigning it goes through no
        /// notification and does not touch the tracker state.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Only objects built with new start at true. DataContractSerializer does not run field
        /// initializers or constructors, so a deserialized instance starts at false. The setters
        /// that run while members are read also clear it through OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;


        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares by value. Assigning the Id already held does nothing: no
                // state change, no event, and PuedeCerrar is left as it was.
                if (_id != value)
                {
                    // Every setter in this class uses the same order: compare, store the field,
                    // then notify. As a result, PropertyChanged handlers that read the property
                    // back already see the new value.
                    _id = value;
                    // The event name is a literal string. If the property is renamed, this string
                    // must be changed with it, or bound listeners will wait for a name that is
                    // never raised.
                    OnPropertyChanged("Id");
                }
            }
        }
    
        /// <summary>
        /// Serie is one of the two guarded key values. String equality is ordinal and
        /// case-sensitive, so "a" and "A" count as different series and would trigger the guard.
        /// </summary>
        private string _serie;
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The key guard throws only when tracking is enabled and the state is anything
                    // other than Added. With tracking off, or on a newly added object, Serie may
                    // change freely. Because the equality check runs first, assigning the current
                    // value never throws. Example: with tracking on and state Modified, assigning
                    // "A" over "A" passes silently, while assigning "B" over "A" throws
                    // InvalidOperationException and leaves _serie as "A".
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // This line is reached only after the guard passes. The field is written
                    // before OnPropertyChanged so listeners see the new key. That call can also
                    // move an Unchanged object to Modified, but an Added object stays Added.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        /// <summary>
        /// Numero is a long and defaults to 0, so assigning 0 to a fresh instance is a no-op and
        /// raises no event.
        /// </summary>
        private long _numero;
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // This is the same guard as Serie. OnDeserializedMethod enables tracking, so
                    // for a deserialized object that is not in the Added state, changing Numero
                    // from 42 to 43 throws. Assigning 42 again is ignored before the guard is
                    // reached.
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
        /// Leido is a plain bool that starts at false. Assigning false first does nothing; only a
        /// flip between true and false notifies and marks the object Modified.
        /// </summary>
        private bool _leido;
        [DataMember]
        public bool Leido
        {
            get { return _leido; }
            set
            {
                if (_leido != value)
                {
                    _leido = value;
                    OnPropertyChanged("Leido");
                }
            }
        }
    
        /// <summary>
        /// For Nullable&lt;DateTime&gt; the comparison is lifted: null against null counts as
        /// equal, and null against any date counts as different. DateTime equality compares ticks
        /// only and ignores Kind, so replacing 10:00 Utc with 10:00 Local is seen as no change, and
        /// the stored Kind stays as it was.
        /// </summary>
        private Nullable<System.DateTime> _fecha_produccion;
        [DataMember]
        public Nullable<System.DateTime> Fecha_produccion
        {
            get { return _fecha_produccion; }
            set
            {
                if (_fecha_produccion != value)
                {
                    _fecha_produccion = value;
                    OnPropertyChanged("Fecha_produccion");
                }
            }
        }
    
        /// <summary>
        /// Fecha_hora is stored on its own. Setting Fecha or Hora does not rebuild it, and setting
        /// it does not split it back into those two properties.
        /// </summary>
        private Nullable<System.DateTime> _fecha_hora;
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

        /// <summary>
        /// Nullable&lt;int&gt; keeps null and 0 apart. Changing null to 0 notifies and marks the
        /// object Modified, even though a grid may show both as empty or zero.
        /// </summary>
        private Nullable<int> _fk_empresa;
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
    
        /// <summary>
        /// Fecha stores the full DateTime as given. A value carrying a time of 14:30 keeps that
        /// time; no truncation to the date part happens here.
        /// </summary>
        private Nullable<System.DateTime> _fecha;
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
    
        /// <summary>
        /// Hora is a string, not a TimeSpan, and is compared ordinally. "9:00" and "09:00"
        /// therefore count as different values and trigger a change. No parsing or format check is
        /// done.
        /// </summary>
        private string _hora;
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
    
        /// <summary>
        /// A difference of a single tick between two DateTime values makes them unequal.
        /// Reassigning a value rebuilt from a rounded source can therefore mark the object Modified
        /// even though it looks the same on screen.
        /// </summary>
        private Nullable<System.DateTime> _fecha_hora_real;
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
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
    
        /// <summary>
        /// Strings keep null and "" apart, so replacing a null code with "" counts as a change.
        /// Changing this code does not refresh Nombre_cliente or any other client field; each of
        /// those is set separately.
        /// </summary>
        private string _codigo_cliente;
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
    
        /// <summary>
        /// Divisa is a short? and so holds -32768 to 32767. Desc_divisa is a separate stored string
        /// that does not follow changes to this value.
        /// </summary>
        private Nullable<short> _divisa;
        [DataMember]
        public Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
    
        /// <summary>
        /// Forma_pago and Desc_forma_pago are independent properties. Changing the number leaves
        /// the description text as it was until it is assigned too.
        /// </summary>
        private Nullable<int> _forma_pago;
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
    
        /// <summary>
        /// Forma_envio, like Forma_pago, is stored as a bare int? with no range check, and it does
        /// not update Desc_forma_envio.
        /// </summary>
        private Nullable<int> _forma_envio;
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
    
        /// <summary>
        /// Trailing spaces and letter case are significant in the comparison, so "x" and "x " count
        /// as different and notify.
        /// </summary>
        private string _desc_incoterm_extension;
        [DataMember]
        public string Desc_incoterm_extension
        {
            get { return _desc_incoterm_extension; }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
    
        /// <summary>
        /// Horario_entrega and Envio_horario_entrega are separate fields; neither setter copies its
        /// value into the other.
        /// </summary>
        private string _horario_entrega;
        [DataMember]
        public string Horario_entrega
        {
            get { return _horario_entrega; }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
    
        /// <summary>
        /// None of the dates in this class is checked against another. Fecha_recogida may be null,
        /// or may be earlier or later than Fecha or Fecha_limite_entrega; the setter accepts any
        /// value.
        /// </summary>
        private Nullable<System.DateTime> _fecha_recogida;
        [DataMember]
        public Nullable<System.DateTime> Fecha_recogida
        {
            get { return _fecha_recogida; }
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
    
        /// <summary>
        /// Fecha_limite_entrega is stored as given; it is not computed from Fecha plus
        /// Dias_entrega.
        /// </summary>
        private Nullable<System.DateTime> _fecha_limite_entrega;
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_entrega
        {
            get { return _fecha_limite_entrega; }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
    
        /// <summary>
        /// Fecha_entrega_concreta is independent of Fecha_prevista_entrega and
        /// Fecha_limite_entrega; changing one leaves the others untouched.
        /// </summary>
        private Nullable<System.DateTime> _fecha_entrega_concreta;
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega_concreta
        {
            get { return _fecha_entrega_concreta; }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
    
        /// <summary>
        /// Dias_entrega accepts any int, including negative values. Setting it recomputes none of
        /// the date properties.
        /// </summary>
        private Nullable<int> _dias_entrega;
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
    
        /// <summary>
        /// Dia_pago1 is a byte? and holds 0 to 255. No check limits it to valid days of a month.
        /// Assigning an int needs an explicit cast, and in an unchecked context that cast wraps, so
        /// (byte)300 stores 44.
        /// </summary>
        private Nullable<byte> _dia_pago1;
        [DataMember]
        public Nullable<byte> Dia_pago1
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
    
        /// <summary>
        /// Dia_pago2 is independent of Dia_pago1 and Dia_pago3. No ordering between the three
        /// values is enforced.
        /// </summary>
        private Nullable<byte> _dia_pago2;
        [DataMember]
        public Nullable<byte> Dia_pago2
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
    
        /// <summary>
        /// Dia_pago3 is another byte? with the same 0 to 255 range and the same lack of a
        /// day-of-month check.
        /// </summary>
        private Nullable<byte> _dia_pago3;
        [DataMember]
        public Nullable<byte> Dia_pago3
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
    
        /// <summary>
        /// Nullable&lt;Guid&gt; keeps null and Guid.Empty apart, so switching between them
        /// notifies. Changing this value does not reload any Fiscal_ address field; those keep
        /// whatever was last assigned.
        /// </summary>
        private Nullable<System.Guid> _codigo_direccion_fiscal;
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_fiscal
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
    
        /// <summary>
        /// Changing the shipping address reference leaves every Envio_ field as it was. Those are
        /// separate stored copies that must be assigned on their own.
        /// </summary>
        private Nullable<System.Guid> _codigo_direccion_envio;
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_envio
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
    
        /// <summary>
        /// Codigo_transportista and Nombre_transportista are not linked; a new code does not clear
        /// or refresh the name.
        /// </summary>
        private string _codigo_transportista;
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
    
        /// <summary>
        /// Representante1 is stored apart from Nombre_representante1 and Importe_comision1; none of
        /// them is derived from the others here.
        /// </summary>
        private string _representante1;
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
    
        /// <summary>
        /// Representante2 follows the same rule: its name and commission amount are separate
        /// properties.
        /// </summary>
        private string _representante2;
        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
    
        /// <summary>
        /// Decimal equality ignores scale, so 5.0m and 5.00m compare equal. Assigning 5.00 over a
        /// stored 5.0 is therefore ignored, and the stored scale stays at one digit, which shows if
        /// the value is formatted later. No range check applies, so negative values or values over
        /// 100 are accepted.
        /// </summary>
        private Nullable<decimal> _dto_pp;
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
    
        /// <summary>
        /// Dto_esp has the same decimal behaviour as Dto_pp. It is not combined with Dto_pp into
        /// any amount in this class.
        /// </summary>
        private Nullable<decimal> _dto_esp;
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
    
        /// <summary>
        /// Su_referencia is free text with no length check here; any limit must come from the
        /// storage behind it.
        /// </summary>
        private string _su_referencia;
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
    
        /// <summary>
        /// String equality first compares lengths, so long notes that differ in length are seen as
        /// different at once. Notes of equal length are compared character by character.
        /// </summary>
        private string _notas_internas;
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
    
        /// <summary>
        /// Notas_factura is separate from Notas_internas; changing one never copies text into the
        /// other.
        /// </summary>
        private string _notas_factura;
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
    
        /// <summary>
        /// Arrays are compared by reference. Assigning a new array with the same bytes counts as a
        /// change and marks the object Modified. Changing bytes inside the stored array raises
        /// nothing and leaves the tracker state as it was. The getter returns the stored array
        /// itself, so callers share it.
        /// </summary>
        private byte[] _bloqueo;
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
    
        /// <summary>
        /// Desc_forma_pago is stored descriptive text that is not looked up from Forma_pago.
        /// </summary>
        private string _desc_forma_pago;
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
    
        /// <summary>
        /// Desc_divisa is plain text held beside Divisa. Keeping the two consistent is up to
        /// whoever assigns them.
        /// </summary>
        private string _desc_divisa;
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
    
        /// <summary>
        /// Desc_forma_envio is independent of Forma_envio in the same way.
        /// </summary>
        private string _desc_forma_envio;
        [DataMember]
        public string Desc_forma_envio
        {
            get { return _desc_forma_envio; }
            set
            {
                if (_desc_forma_envio != value)
                {
                    _desc_forma_envio = value;
                    OnPropertyChanged("Desc_forma_envio");
                }
            }
        }
    
        /// <summary>
        /// Matricula is a free-text string with no format check.
        /// </summary>
        private string _matricula;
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
    
        /// <summary>
        /// Nombre_cliente is a stored copy. It does not follow changes to Codigo_cliente or
        /// Fiscal_razon_social.
        /// </summary>
        private string _nombre_cliente;
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
    
        /// <summary>
        /// Nombre_transportista is assigned separately from Codigo_transportista.
        /// </summary>
        private string _nombre_transportista;
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
    
        /// <summary>
        /// Nombre_representante1 is not looked up from Representante1; both are set by callers.
        /// </summary>
        private string _nombre_representante1;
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
    
        /// <summary>
        /// Nombre_representante2 is independent of Representante2 in the same way.
        /// </summary>
        private string _nombre_representante2;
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
    
        /// <summary>
        /// Nombre_consignatario is stored text that is not built from the Consig_ address fields.
        /// </summary>
        private string _nombre_consignatario;
        [DataMember]
        public string Nombre_consignatario
        {
            get { return _nombre_consignatario; }
            set
            {
                if (_nombre_consignatario != value)
                {
                    _nombre_consignatario = value;
                    OnPropertyChanged("Nombre_consignatario");
                }
            }
        }
    
        /// <summary>
        /// Total_factura is a stored value, not a sum. With Importe_base 100 and Importe_iva 21,
        /// Total_factura stays at whatever was last assigned, for example null, until a caller sets
        /// 121 explicitly.
        /// </summary>
        private Nullable<decimal> _total_factura;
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
    
        /// <summary>
        /// Tipo_identificacion_cliente and Identificacion_cliente are plain strings. No format or
        /// check-digit validation is done when they change.
        /// </summary>
        private string _tipo_identificacion_cliente;
        [DataMember]
        public string Tipo_identificacion_cliente
        {
            get { return _tipo_identificacion_cliente; }
            set
            {
                if (_tipo_identificacion_cliente != value)
                {
                    _tipo_identificacion_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_cliente");
                }
            }
        }
    
        /// <summary>
        /// Identificacion_cliente is separate from Fiscal_identificacion; setting one does not
        /// update the other.
        /// </summary>
        private string _identificacion_cliente;
        [DataMember]
        public string Identificacion_cliente
        {
            get { return _identificacion_cliente; }
            set
            {
                if (_identificacion_cliente != value)
                {
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
    
        /// <summary>
        /// Nuestro_cod_cliente is stored text with ordinal, case-sensitive comparison like the
        /// other strings.
        /// </summary>
        private string _nuestro_cod_cliente;
        [DataMember]
        public string Nuestro_cod_cliente
        {
            get { return _nuestro_cod_cliente; }
            set
            {
                if (_nuestro_cod_cliente != value)
                {
                    _nuestro_cod_cliente = value;
                    OnPropertyChanged("Nuestro_cod_cliente");
                }
            }
        }
    
        /// <summary>
        /// Tipo_impresion_documentos is a byte? with no list of allowed values here; any number
        /// from 0 to 255 is accepted.
        /// </summary>
        private Nullable<byte> _tipo_impresion_documentos;
        [DataMember]
        public Nullable<byte> Tipo_impresion_documentos
        {
            get { return _tipo_impresion_documentos; }
            set
            {
                if (_tipo_impresion_documentos != value)
                {
                    _tipo_impresion_documentos = value;
                    OnPropertyChanged("Tipo_impresion_documentos");
                }
            }
        }
    
        /// <summary>
        /// Tags_cliente is one string; no splitting or normalisation happens. Reordering or
        /// re-spacing the same tags counts as a change.
        /// </summary>
        private string _tags_cliente;
        [DataMember]
        public string Tags_cliente
        {
            get { return _tags_cliente; }
            set
            {
                if (_tags_cliente != value)
                {
                    _tags_cliente = value;
                    OnPropertyChanged("Tags_cliente");
                }
            }
        }
    
        /// <summary>
        /// Desc_centro is held beside Fk_centro and is not looked up from it.
        /// </summary>
        private string _desc_centro;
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
    
        /// <summary>
        /// Desc_serie is not guarded like Serie and does not follow it, so it can change in any
        /// tracker state.
        /// </summary>
        private string _desc_serie;
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
    
        /// <summary>
        /// Unlike the other Fk_ properties, Fk_centro is a non-nullable int. It cannot be cleared
        /// to null, starts at 0, and assigning 0 to a fresh instance raises nothing.
        /// </summary>
        private int _fk_centro;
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
    
        /// <summary>
        /// Desc_portes and Porte are separate strings; neither is derived from the other.
        /// </summary>
        private string _desc_portes;
        [DataMember]
        public string Desc_portes
        {
            get { return _desc_portes; }
            set
            {
                if (_desc_portes != value)
                {
                    _desc_portes = value;
                    OnPropertyChanged("Desc_portes");
                }
            }
        }
    
        /// <summary>
        /// Desc_incoterm is stored text next to Fk_incoterm, which here is a string key rather than
        /// a number.
        /// </summary>
        private string _desc_incoterm;
        [DataMember]
        public string Desc_incoterm
        {
            get { return _desc_incoterm; }
            set
            {
                if (_desc_incoterm != value)
                {
                    _desc_incoterm = value;
                    OnPropertyChanged("Desc_incoterm");
                }
            }
        }
    
        /// <summary>
        /// Porte is free text with no list of allowed values in this class.
        /// </summary>
        private string _porte;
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
    
        /// <summary>
        /// Cae is stored as given, separate from Fiscal_cae, Envio_cae and Consig_cae.
        /// </summary>
        private string _cae;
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
    
        /// <summary>
        /// Fk_incoterm is compared ordinally, so letter case matters when the value is reassigned.
        /// </summary>
        private string _fk_incoterm;
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
    
        /// <summary>
        /// Peso_bruto and Peso_neto are not checked against each other. A net weight of 12 with a
        /// gross weight of 10 is accepted as is.
        /// </summary>
        private Nullable<decimal> _peso_bruto;
        [DataMember]
        public Nullable<decimal> Peso_bruto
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
    
        /// <summary>
        /// Decimal scale is ignored in the comparison, so 10.0 and 10.000 for Peso_neto count as
        /// the same value.
        /// </summary>
        private Nullable<decimal> _peso_neto;
        [DataMember]
        public Nullable<decimal> Peso_neto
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
    
        /// <summary>
        /// Iban_empresa is stored exactly as given, with no checksum or format validation. A value
        /// that differs only in spaces counts as a change.
        /// </summary>
        private string _iban_empresa;
        [DataMember]
        public string Iban_empresa
        {
            get { return _iban_empresa; }
            set
            {
                if (_iban_empresa != value)
                {
                    _iban_empresa = value;
                    OnPropertyChanged("Iban_empresa");
                }
            }
        }
    
        /// <summary>
        /// Fecha_prevista_entrega follows the same Nullable&lt;DateTime&gt; rules as the other
        /// dates: null against a date notifies, and Kind is ignored in the comparison.
        /// </summary>
        private Nullable<System.DateTime> _fecha_prevista_entrega;
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_entrega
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
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states. A move from null to false, or from false to null,
        /// notifies just like a move from false to true.
        /// </summary>
        private Nullable<bool> _valorado;
        [DataMember]
        public Nullable<bool> Valorado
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
    
        /// <summary>
        /// Cantidad is stored and not totalled from anything. It is also separate from
        /// Total_cantidad.
        /// </summary>
        private Nullable<decimal> _cantidad;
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
    
        /// <summary>
        /// Precio_medio is not computed. With Cantidad 10 and Importe_bruto 50, it stays at its
        /// assigned value rather than becoming 5.
        /// </summary>
        private Nullable<decimal> _precio_medio;
        [DataMember]
        public Nullable<decimal> Precio_medio
        {
            get { return _precio_medio; }
            set
            {
                if (_precio_medio != value)
                {
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
    
        /// <summary>
        /// Numero_lineas is an int? that counts nothing itself and accepts any value, including
        /// negative numbers.
        /// </summary>
        private Nullable<int> _numero_lineas;
        [DataMember]
        public Nullable<int> Numero_lineas
        {
            get { return _numero_lineas; }
            set
            {
                if (_numero_lineas != value)
                {
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
    
        /// <summary>
        /// Importe_bruto and the discount amounts that follow are independent stored decimals.
        /// Changing one recalculates no other amount.
        /// </summary>
        private Nullable<decimal> _importe_bruto;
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
    
        /// <summary>
        /// Importe_dto1 is not derived from Dto_pp or Dto_esp and does not reduce Importe_bruto
        /// here.
        /// </summary>
        private Nullable<decimal> _importe_dto1;
        [DataMember]
        public Nullable<decimal> Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
    
        /// <summary>
        /// Importe_dto2 follows the same rule as Importe_dto1: it is set and stored on its own.
        /// </summary>
        private Nullable<decimal> _importe_dto2;
        [DataMember]
        public Nullable<decimal> Importe_dto2
        {
            get { return _importe_dto2; }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
    
        /// <summary>
        /// Commission amounts are not derived from Representante1 or any rate; each is assigned
        /// directly.
        /// </summary>
        private Nullable<decimal> _importe_comision1;
        [DataMember]
        public Nullable<decimal> Importe_comision1
        {
            get { return _importe_comision1; }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
    
        /// <summary>
        /// Importe_comision2 is the stored amount paired by name with Representante2.
        /// </summary>
        private Nullable<decimal> _importe_comision2;
        [DataMember]
        public Nullable<decimal> Importe_comision2
        {
            get { return _importe_comision2; }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
    
        /// <summary>
        /// Importe_base is not computed as Importe_bruto minus discounts; it is assigned like any
        /// other field.
        /// </summary>
        private Nullable<decimal> _importe_base;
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
    
        /// <summary>
        /// Importe_iva is stored independently of Importe_base; no rate is applied here.
        /// </summary>
        private Nullable<decimal> _importe_iva;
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
    
        /// <summary>
        /// Importe_recargo is another stored amount with no calculation attached.
        /// </summary>
        private Nullable<decimal> _importe_recargo;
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
    
        /// <summary>
        /// Importe_irpf is stored and does not feed Total_factura.
        /// </summary>
        private Nullable<decimal> _importe_irpf;
        [DataMember]
        public Nullable<decimal> Importe_irpf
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
    
        /// <summary>
        /// Estado_carga is an int? with no enumeration or range check. Any integer is accepted, and
        /// null stays distinct from 0.
        /// </summary>
        private Nullable<int> _estado_carga;
        [DataMember]
        public Nullable<int> Estado_carga
        {
            get { return _estado_carga; }
            set
            {
                if (_estado_carga != value)
                {
                    _estado_carga = value;
                    OnPropertyChanged("Estado_carga");
                }
            }
        }
    
        /// <summary>
        /// Estado_asociado follows the same rules as Estado_carga and is not linked to it.
        /// </summary>
        private Nullable<int> _estado_asociado;
        [DataMember]
        public Nullable<int> Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
    
        /// <summary>
        /// Desc_banco_empresa is stored text that is not looked up from Iban_empresa.
        /// </summary>
        private string _desc_banco_empresa;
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
    
        /// <summary>
        /// Recoger_banco_cliente does not fill Iban_cliente or the Entidad_bh_ fields when set; it
        /// only stores the flag.
        /// </summary>
        private Nullable<bool> _recoger_banco_cliente;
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
    
        /// <summary>
        /// Iban_cliente is not validated, like Iban_empresa. Comparison is ordinal.
        /// </summary>
        private string _iban_cliente;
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
    
        /// <summary>
        /// Entidad_bh_cliente, Desc_entidad_bh_cliente and Dir_entidad_bh_cliente are three
        /// independent strings. None of them is derived from another.
        /// </summary>
        private string _entidad_bh_cliente;
        [DataMember]
        public string Entidad_bh_cliente
        {
            get { return _entidad_bh_cliente; }
            set
            {
                if (_entidad_bh_cliente != value)
                {
                    _entidad_bh_cliente = value;
                    OnPropertyChanged("Entidad_bh_cliente");
                }
            }
        }
    
        /// <summary>
        /// Desc_entidad_bh_cliente is stored text that does not follow Entidad_bh_cliente.
        /// </summary>
        private string _desc_entidad_bh_cliente;
        [DataMember]
        public string Desc_entidad_bh_cliente
        {
            get { return _desc_entidad_bh_cliente; }
            set
            {
                if (_desc_entidad_bh_cliente != value)
                {
                    _desc_entidad_bh_cliente = value;
                    OnPropertyChanged("Desc_entidad_bh_cliente");
                }
            }
        }
    
        /// <summary>
        /// Dir_entidad_bh_cliente is held as a single string with no parsing of its parts.
        /// </summary>
        private string _dir_entidad_bh_cliente;
        [DataMember]
        public string Dir_entidad_bh_cliente
        {
            get { return _dir_entidad_bh_cliente; }
            set
            {
                if (_dir_entidad_bh_cliente != value)
                {
                    _dir_entidad_bh_cliente = value;
                    OnPropertyChanged("Dir_entidad_bh_cliente");
                }
            }
        }
    
        /// <summary>
        /// Mostrar_grado_documentos is a nullable flag, so null, false and true are all distinct
        /// stored states.
        /// </summary>
        private Nullable<bool> _mostrar_grado_documentos;
        [DataMember]
        public Nullable<bool> Mostrar_grado_documentos
        {
            get { return _mostrar_grado_documentos; }
            set
            {
                if (_mostrar_grado_documentos != value)
                {
                    _mostrar_grado_documentos = value;
                    OnPropertyChanged("Mostrar_grado_documentos");
                }
            }
        }
    
        /// <summary>
        /// The property name contains ñ, and the literal passed to OnPropertyChanged must match it
        /// character for character, or bindings keyed on the name will not see the change.
        /// </summary>
        private Nullable<bool> _mostrar_añada_documentos;
        [DataMember]
        public Nullable<bool> Mostrar_añada_documentos
        {
            get { return _mostrar_añada_documentos; }
            set
            {
                if (_mostrar_añada_documentos != value)
                {
                    _mostrar_añada_documentos = value;
                    OnPropertyChanged("Mostrar_añada_documentos");
                }
            }
        }
    
        /// <summary>
        /// Nuestro_cod_proveedor is stored text next to Nuestro_cod_cliente, with no link between
        /// the two.
        /// </summary>
        private string _nuestro_cod_proveedor;
        [DataMember]
        public string Nuestro_cod_proveedor
        {
            get { return _nuestro_cod_proveedor; }
            set
            {
                if (_nuestro_cod_proveedor != value)
                {
                    _nuestro_cod_proveedor = value;
                    OnPropertyChanged("Nuestro_cod_proveedor");
                }
            }
        }
    
        /// <summary>
        /// Total_pales and Total_bultos are int? values that are not counted from anything here.
        /// Negative values are accepted.
        /// </summary>
        private Nullable<int> _total_pales;
        [DataMember]
        public Nullable<int> Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
    
        /// <summary>
        /// Total_bultos is independent of Total_pales; changing one leaves the other untouched.
        /// </summary>
        private Nullable<int> _total_bultos;
        [DataMember]
        public Nullable<int> Total_bultos
        {
            get { return _total_bultos; }
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
    
        /// <summary>
        /// Total_cantidad is separate from Cantidad, and neither value updates the other.
        /// </summary>
        private Nullable<decimal> _total_cantidad;
        [DataMember]
        public Nullable<decimal> Total_cantidad
        {
            get { return _total_cantidad; }
            set
            {
                if (_total_cantidad != value)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }
    
        /// <summary>
        /// The three Decimales_ values do not round any stored amount. Setting Decimales_importes
        /// to 2 leaves an Importe_bruto of 10.456 at 10.456; the count is only stored.
        /// </summary>
        private Nullable<byte> _decimales_precio;
        [DataMember]
        public Nullable<byte> Decimales_precio
        {
            get { return _decimales_precio; }
            set
            {
                if (_decimales_precio != value)
                {
                    _decimales_precio = value;
                    OnPropertyChanged("Decimales_precio");
                }
            }
        }
    
        /// <summary>
        /// Decimales_importes is a byte?, so 0 to 255 is accepted without a check.
        /// </summary>
        private Nullable<byte> _decimales_importes;
        [DataMember]
        public Nullable<byte> Decimales_importes
        {
            get { return _decimales_importes; }
            set
            {
                if (_decimales_importes != value)
                {
                    _decimales_importes = value;
                    OnPropertyChanged("Decimales_importes");
                }
            }
        }
    
        /// <summary>
        /// Decimales_total_doc is independent of Total_factura; it neither rounds nor validates
        /// that amount.
        /// </summary>
        private Nullable<byte> _decimales_total_doc;
        [DataMember]
        public Nullable<byte> Decimales_total_doc
        {
            get { return _decimales_total_doc; }
            set
            {
                if (_decimales_total_doc != value)
                {
                    _decimales_total_doc = value;
                    OnPropertyChanged("Decimales_total_doc");
                }
            }
        }
    
        /// <summary>
        /// Numero_EMCS is a free-text string. No format check is applied when it changes.
        /// </summary>
        private string _numero_EMCS;
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
    
        /// <summary>
        /// Recogida_cliente is stored apart from Fecha_recogida and Codigo_transportista; none of
        /// them changes the others.
        /// </summary>
        private Nullable<bool> _recogida_cliente;
        [DataMember]
        public Nullable<bool> Recogida_cliente
        {
            get { return _recogida_cliente; }
            set
            {
                if (_recogida_cliente != value)
                {
                    _recogida_cliente = value;
                    OnPropertyChanged("Recogida_cliente");
                }
            }
        }
    
        /// <summary>
        /// Neither setters nor OnPropertyChanged stamp Fecha_modificacion or Usuario_modificacion.
        /// A caller must set them, and doing so is itself a change that clears PuedeCerrar.
        /// </summary>
        private Nullable<System.DateTime> _fecha_modificacion;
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
    
        /// <summary>
        /// Usuario_modificacion is compared ordinally like the other strings, so a change only in
        /// letter case still notifies.
        /// </summary>
        private string _usuario_modificacion;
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
    
        /// <summary>
        /// Idioma_reportes is a byte? with no list of allowed values here.
        /// </summary>
        private Nullable<byte> _idioma_reportes;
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
    
        /// <summary>
        /// Titulo_report is stored text with no length or content check.
        /// </summary>
        private string _titulo_report;
        [DataMember]
        public string Titulo_report
        {
            get { return _titulo_report; }
            set
            {
                if (_titulo_report != value)
                {
                    _titulo_report = value;
                    OnPropertyChanged("Titulo_report");
                }
            }
        }
    
        /// <summary>
        /// The Acta_m_ properties are independent stored values; none is validated against another.
        /// </summary>
        private string _acta_m_observaciones;
        [DataMember]
        public string Acta_m_observaciones
        {
            get { return _acta_m_observaciones; }
            set
            {
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
    
        /// <summary>
        /// Acta_m_rep_vendedor is free text held apart from the Representante properties.
        /// </summary>
        private string _acta_m_rep_vendedor;
        [DataMember]
        public string Acta_m_rep_vendedor
        {
            get { return _acta_m_rep_vendedor; }
            set
            {
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
    
        /// <summary>
        /// Acta_m_rep_comprador is free text held apart from Nombre_cliente.
        /// </summary>
        private string _acta_m_rep_comprador;
        [DataMember]
        public string Acta_m_rep_comprador
        {
            get { return _acta_m_rep_comprador; }
            set
            {
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
    
        /// <summary>
        /// Acta_m_fecha follows the usual nullable-date rules and is not checked against Fecha.
        /// </summary>
        private Nullable<System.DateTime> _acta_m_fecha;
        [DataMember]
        public Nullable<System.DateTime> Acta_m_fecha
        {
            get { return _acta_m_fecha; }
            set
            {
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
    
        /// <summary>
        /// Conductor_nombre and Conductor_dni are plain strings; the identifier gets no format
        /// check.
        /// </summary>
        private string _conductor_nombre;
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
    
        /// <summary>
        /// Conductor_dni is compared ordinally, so a change only in letter case still notifies.
        /// </summary>
        private string _conductor_dni;
        [DataMember]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
    
        /// <summary>
        /// No_mostrar_lotes is stored as a nullable flag, and null stays distinct from false.
        /// </summary>
        private Nullable<bool> _no_mostrar_lotes;
        [DataMember]
        public Nullable<bool> No_mostrar_lotes
        {
            get { return _no_mostrar_lotes; }
            set
            {
                if (_no_mostrar_lotes != value)
                {
                    _no_mostrar_lotes = value;
                    OnPropertyChanged("No_mostrar_lotes");
                }
            }
        }
    
        /// <summary>
        /// Persona_contacto is free text with no link to the address fields.
        /// </summary>
        private string _persona_contacto;
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
    
        /// <summary>
        /// Usuario_creacion and Fecha_creacion are not filled in automatically and have no key
        /// guard, so they can be changed after creation in any tracker state.
        /// </summary>
        private string _usuario_creacion;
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
    
        /// <summary>
        /// Fecha_creacion is not compared with Fecha_modificacion; either may be earlier.
        /// </summary>
        private Nullable<System.DateTime> _fecha_creacion;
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
    
        /// <summary>
        /// Prioridad is an int? with no range check; any value, including negatives, is accepted.
        /// </summary>
        private Nullable<int> _prioridad;
        [DataMember]
        public Nullable<int> Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }
    
        /// <summary>
        /// Mostrar_fecha_cad_documentos is one of the nullable display flags; null, false and true
        /// are kept apart.
        /// </summary>
        private Nullable<bool> _mostrar_fecha_cad_documentos;
        [DataMember]
        public Nullable<bool> Mostrar_fecha_cad_documentos
        {
            get { return _mostrar_fecha_cad_documentos; }
            set
            {
                if (_mostrar_fecha_cad_documentos != value)
                {
                    _mostrar_fecha_cad_documentos = value;
                    OnPropertyChanged("Mostrar_fecha_cad_documentos");
                }
            }
        }
    
        /// <summary>
        /// Recoger_banco_empresa does not fill Iban_empresa or Desc_banco_empresa; it only stores
        /// the flag.
        /// </summary>
        private Nullable<bool> _recoger_banco_empresa;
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
    
        /// <summary>
        /// No_facturar is stored as a nullable flag. Nothing in this class acts on its value.
        /// </summary>
        private Nullable<bool> _no_facturar;
        [DataMember]
        public Nullable<bool> No_facturar
        {
            get { return _no_facturar; }
            set
            {
                if (_no_facturar != value)
                {
                    _no_facturar = value;
                    OnPropertyChanged("No_facturar");
                }
            }
        }
    
        /// <summary>
        /// Representante3 to Representante5 follow the pattern of the first two: the code, name and
        /// commission for each slot are set separately.
        /// </summary>
        private string _representante3;
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
    
        /// <summary>
        /// Representante4 is independent of Nombre_representante4 and Importe_comision4.
        /// </summary>
        private string _representante4;
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
    
        /// <summary>
        /// Representante5 is independent of Nombre_representante5 and Importe_comision5.
        /// </summary>
        private string _representante5;
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
    
        /// <summary>
        /// Importe_comision3 to Importe_comision5 are stored decimals with no calculation; decimal
        /// scale is ignored when checking for a change.
        /// </summary>
        private Nullable<decimal> _importe_comision3;
        [DataMember]
        public Nullable<decimal> Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
    
        /// <summary>
        /// Importe_comision4 is assigned directly and not derived from any rate.
        /// </summary>
        private Nullable<decimal> _importe_comision4;
        [DataMember]
        public Nullable<decimal> Importe_comision4
        {
            get { return _importe_comision4; }
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;
                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
    
        /// <summary>
        /// Importe_comision5 is assigned directly and not derived from any rate.
        /// </summary>
        private Nullable<decimal> _importe_comision5;
        [DataMember]
        public Nullable<decimal> Importe_comision5
        {
            get { return _importe_comision5; }
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;
                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
    
        /// <summary>
        /// Nombre_representante3 to Nombre_representante5 are stored copies that do not follow
        /// their Representante codes.
        /// </summary>
        private string _nombre_representante3;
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
    
        /// <summary>
        /// Nombre_representante4 does not follow Representante4.
        /// </summary>
        private string _nombre_representante4;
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
    
        /// <summary>
        /// Nombre_representante5 does not follow Representante5.
        /// </summary>
        private string _nombre_representante5;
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
    
        /// <summary>
        /// Fiscal_comarca belongs with the Fiscal_ address fields declared further down; it is
        /// stored on its own like them.
        /// </summary>
        private string _fiscal_comarca;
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
    
        /// <summary>
        /// Envio_comarca belongs with the Envio_ address fields declared further down; it is set
        /// independently.
        /// </summary>
        private string _envio_comarca;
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
    
        /// <summary>
        /// The Consig_ properties form a third address that is not copied from the fiscal or
        /// shipping fields. Each part is set and compared on its own.
        /// </summary>
        private string _consig_dir_descripcion;
        [DataMember]
        public string Consig_dir_descripcion
        {
            get { return _consig_dir_descripcion; }
            set
            {
                if (_consig_dir_descripcion != value)
                {
                    _consig_dir_descripcion = value;
                    OnPropertyChanged("Consig_dir_descripcion");
                }
            }
        }
    
        /// <summary>
        /// Consig_via_publica is one part of the consignee address, stored on its own.
        /// </summary>
        private string _consig_via_publica;
        [DataMember]
        public string Consig_via_publica
        {
            get { return _consig_via_publica; }
            set
            {
                if (_consig_via_publica != value)
                {
                    _consig_via_publica = value;
                    OnPropertyChanged("Consig_via_publica");
                }
            }
        }
    
        /// <summary>
        /// Consig_direccion is not assembled from the other Consig_ parts.
        /// </summary>
        private string _consig_direccion;
        [DataMember]
        public string Consig_direccion
        {
            get { return _consig_direccion; }
            set
            {
                if (_consig_direccion != value)
                {
                    _consig_direccion = value;
                    OnPropertyChanged("Consig_direccion");
                }
            }
        }
    
        /// <summary>
        /// Postal codes are strings, so leading zeros survive; "08001" and "8001" are different
        /// values.
        /// </summary>
        private string _consig_codigo_postal;
        [DataMember]
        public string Consig_codigo_postal
        {
            get { return _consig_codigo_postal; }
            set
            {
                if (_consig_codigo_postal != value)
                {
                    _consig_codigo_postal = value;
                    OnPropertyChanged("Consig_codigo_postal");
                }
            }
        }
    
        /// <summary>
        /// Consig_municipio is text only; unlike the fiscal and shipping addresses, the consignee
        /// set has no municipio key here.
        /// </summary>
        private string _consig_municipio;
        [DataMember]
        public string Consig_municipio
        {
            get { return _consig_municipio; }
            set
            {
                if (_consig_municipio != value)
                {
                    _consig_municipio = value;
                    OnPropertyChanged("Consig_municipio");
                }
            }
        }
    
        /// <summary>
        /// Consig_comarca is stored separately from Fiscal_comarca and Envio_comarca.
        /// </summary>
        private string _consig_comarca;
        [DataMember]
        public string Consig_comarca
        {
            get { return _consig_comarca; }
            set
            {
                if (_consig_comarca != value)
                {
                    _consig_comarca = value;
                    OnPropertyChanged("Consig_comarca");
                }
            }
        }
    
        /// <summary>
        /// Consig_provincia is a plain string with no key beside it.
        /// </summary>
        private string _consig_provincia;
        [DataMember]
        public string Consig_provincia
        {
            get { return _consig_provincia; }
            set
            {
                if (_consig_provincia != value)
                {
                    _consig_provincia = value;
                    OnPropertyChanged("Consig_provincia");
                }
            }
        }
    
        /// <summary>
        /// Consig_pais is a plain string with no key beside it.
        /// </summary>
        private string _consig_pais;
        [DataMember]
        public string Consig_pais
        {
            get { return _consig_pais; }
            set
            {
                if (_consig_pais != value)
                {
                    _consig_pais = value;
                    OnPropertyChanged("Consig_pais");
                }
            }
        }
    
        /// <summary>
        /// Consig_cae is stored apart from Cae and the other _cae values.
        /// </summary>
        private string _consig_cae;
        [DataMember]
        public string Consig_cae
        {
            get { return _consig_cae; }
            set
            {
                if (_consig_cae != value)
                {
                    _consig_cae = value;
                    OnPropertyChanged("Consig_cae");
                }
            }
        }
    
        /// <summary>
        /// Consig_warehouse is free text with no validation.
        /// </summary>
        private string _consig_warehouse;
        [DataMember]
        public string Consig_warehouse
        {
            get { return _consig_warehouse; }
            set
            {
                if (_consig_warehouse != value)
                {
                    _consig_warehouse = value;
                    OnPropertyChanged("Consig_warehouse");
                }
            }
        }
    
        /// <summary>
        /// Consig_rc is free text with no validation.
        /// </summary>
        private string _consig_rc;
        [DataMember]
        public string Consig_rc
        {
            get { return _consig_rc; }
            set
            {
                if (_consig_rc != value)
                {
                    _consig_rc = value;
                    OnPropertyChanged("Consig_rc");
                }
            }
        }
    
        /// <summary>
        /// The Fiscal_ properties hold a stored copy of the fiscal party and address. Changing
        /// Codigo_direccion_fiscal does not reload them, and they do not update each other.
        /// </summary>
        private string _fiscal_razon_social;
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
    
        /// <summary>
        /// Fiscal_identificacion is separate from Identificacion_cliente; no check digits are
        /// verified.
        /// </summary>
        private string _fiscal_identificacion;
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
    
        /// <summary>
        /// Fiscal_tipo_identificacion is stored as a plain string with no list of allowed values
        /// here.
        /// </summary>
        private string _fiscal_tipo_identificacion;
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
    
        /// <summary>
        /// Fiscal_vat is free text, separate from Envio_vat.
        /// </summary>
        private string _fiscal_vat;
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
    
        /// <summary>
        /// Fiscal_dir_descripcion is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_dir_descripcion;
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
    
        /// <summary>
        /// Fiscal_via_publica is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_via_publica;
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
    
        /// <summary>
        /// Fiscal_direccion is one stored part of the fiscal address; it is not built from the
        /// others.
        /// </summary>
        private string _fiscal_direccion;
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
    
        /// <summary>
        /// Street number, floor, door, block and stair are all strings, so values like "3B" are
        /// accepted as given.
        /// </summary>
        private string _fiscal_numero;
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
    
        /// <summary>
        /// Fiscal_piso is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_piso;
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
    
        /// <summary>
        /// Fiscal_puerta is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_puerta;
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
    
        /// <summary>
        /// Fiscal_bloque is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_bloque;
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
    
        /// <summary>
        /// Fiscal_escalera is one stored part of the fiscal address.
        /// </summary>
        private string _fiscal_escalera;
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
    
        /// <summary>
        /// Fiscal_direccion2 is an additional address line stored on its own.
        /// </summary>
        private string _fiscal_direccion2;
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
    
        /// <summary>
        /// Fiscal_codigo_postal is a string, so leading zeros are kept exactly as assigned.
        /// </summary>
        private string _fiscal_codigo_postal;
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
    
        /// <summary>
        /// Fiscal_municipio is the text form and is not looked up from Fiscal_fk_municipio.
        /// </summary>
        private string _fiscal_municipio;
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
    
        /// <summary>
        /// Fiscal_fk_municipio is a Guid? key that is not tied to Fiscal_municipio; either can
        /// change without the other.
        /// </summary>
        private Nullable<System.Guid> _fiscal_fk_municipio;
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
    
        /// <summary>
        /// Fiscal_provincia is the text form, independent of Fiscal_fk_provincia.
        /// </summary>
        private string _fiscal_provincia;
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
    
        /// <summary>
        /// The three fiscal keys use different types: Guid? for municipio, string for provincia and
        /// short? for pais. Code that copies between them must convert each type separately.
        /// </summary>
        private string _fiscal_fk_provincia;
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
    
        /// <summary>
        /// Fiscal_pais is text stored beside Fiscal_fk_pais and is not derived from it.
        /// </summary>
        private string _fiscal_pais;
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
    
        /// <summary>
        /// Fiscal_fk_pais is a short?, so it holds -32768 to 32767, and null stays distinct from 0.
        /// </summary>
        private Nullable<short> _fiscal_fk_pais;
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
    
        /// <summary>
        /// Fiscal_telefono and Fiscal_email are free text with no format check.
        /// </summary>
        private string _fiscal_telefono;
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
    
        /// <summary>
        /// Fiscal_email is compared ordinally, so addresses that differ only in letter case count
        /// as different values.
        /// </summary>
        private string _fiscal_email;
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
    
        /// <summary>
        /// Fiscal_cae is stored on its own, apart from Cae, Envio_cae and Consig_cae.
        /// </summary>
        private string _fiscal_cae;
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
    
        /// <summary>
        /// Fiscal_rc is free text with no validation.
        /// </summary>
        private string _fiscal_rc;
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
    
        /// <summary>
        /// Fiscal_warehouse is free text with no validation.
        /// </summary>
        private string _fiscal_warehouse;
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
    
        /// <summary>
        /// Fiscal_direccion_completa is stored, not composed. Changing Fiscal_direccion or
        /// Fiscal_codigo_postal leaves it holding the older combined text until it is assigned
        /// again.
        /// </summary>
        private string _fiscal_direccion_completa;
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
    
        /// <summary>
        /// The Envio_ properties mirror the Fiscal_ ones for the shipping address. They are filled
        /// separately and are not refreshed when Codigo_direccion_envio changes.
        /// </summary>
        private string _envio_dir_descripcion;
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
    
        /// <summary>
        /// Envio_via_publica is one stored part of the shipping address.
        /// </summary>
        private string _envio_via_publica;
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
    
        /// <summary>
        /// Envio_direccion is one stored part of the shipping address; it is not built from the
        /// others.
        /// </summary>
        private string _envio_direccion;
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
    
        /// <summary>
        /// Envio_numero is a string, so values like "3B" are accepted as given.
        /// </summary>
        private string _envio_numero;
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
    
        /// <summary>
        /// Envio_piso is one stored part of the shipping address.
        /// </summary>
        private string _envio_piso;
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
    
        /// <summary>
        /// Envio_puerta is one stored part of the shipping address.
        /// </summary>
        private string _envio_puerta;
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
    
        /// <summary>
        /// Envio_bloque is one stored part of the shipping address.
        /// </summary>
        private string _envio_bloque;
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
    
        /// <summary>
        /// Envio_escalera is one stored part of the shipping address.
        /// </summary>
        private string _envio_escalera;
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
    
        /// <summary>
        /// Envio_direccion2 is an additional address line stored on its own.
        /// </summary>
        private string _envio_direccion2;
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
    
        /// <summary>
        /// Envio_codigo_postal keeps leading zeros because it is a string.
        /// </summary>
        private string _envio_codigo_postal;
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
    
        /// <summary>
        /// Envio_municipio is the text form and is independent of Envio_fk_municipio.
        /// </summary>
        private string _envio_municipio;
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
    
        /// <summary>
        /// Envio_fk_municipio is a Guid? key, and null stays distinct from Guid.Empty.
        /// </summary>
        private Nullable<System.Guid> _envio_fk_municipio;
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
    
        /// <summary>
        /// Envio_provincia is text stored beside the string key Envio_fk_provincia.
        /// </summary>
        private string _envio_provincia;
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
    
        /// <summary>
        /// Envio_fk_provincia is compared ordinally, so a change only in letter case still
        /// notifies.
        /// </summary>
        private string _envio_fk_provincia;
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
    
        /// <summary>
        /// Envio_pais is text that does not follow Envio_fk_pais.
        /// </summary>
        private string _envio_pais;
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
    
        /// <summary>
        /// Envio_fk_pais is a short? like Fiscal_fk_pais, and the two are not linked.
        /// </summary>
        private Nullable<short> _envio_fk_pais;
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
    
        /// <summary>
        /// Envio_telefono is free text with no format check.
        /// </summary>
        private string _envio_telefono;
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
    
        /// <summary>
        /// Envio_email is free text with no format check.
        /// </summary>
        private string _envio_email;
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
    
        /// <summary>
        /// Envio_cae is stored on its own, apart from the other _cae values.
        /// </summary>
        private string _envio_cae;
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
    
        /// <summary>
        /// Envio_rc is free text with no validation.
        /// </summary>
        private string _envio_rc;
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
    
        /// <summary>
        /// Envio_warehouse is free text with no validation.
        /// </summary>
        private string _envio_warehouse;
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
    
        /// <summary>
        /// Envio_vat is stored separately from Fiscal_vat; neither copies the other.
        /// </summary>
        private string _envio_vat;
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
    
        /// <summary>
        /// Envio_horario_entrega is independent of Horario_entrega.
        /// </summary>
        private string _envio_horario_entrega;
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
    
        /// <summary>
        /// Envio_gln_receptor and Envio_codigo_chep are stored as given, with no check-digit or
        /// length validation.
        /// </summary>
        private string _envio_gln_receptor;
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
    
        /// <summary>
        /// Envio_codigo_chep is free text with no validation.
        /// </summary>
        private string _envio_codigo_chep;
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
    
        /// <summary>
        /// Envio_direccion_completa is stored text; it is not rebuilt when any Envio_ part changes.
        /// </summary>
        private string _envio_direccion_completa;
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
    
        #endregion

    
        #region ChangeTracking
    
        /// <summary>
        /// Every primitive setter funnels a real change through this method. It updates the tracker
        /// state, raises PropertyChanged, then clears PuedeCerrar. Reading ChangeTracker here
        /// creates a tracker if none exists yet, so the first change on a fresh instance also
        /// creates one. The method is virtual, so an override that skips the base call would lose
        /// all three effects.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added and Deleted stays Deleted; any other state, such as Unchanged,
            // becomes Modified. ChangeTrackingEnabled is not checked here, so the state moves to
            // Modified even when tracking is switched off.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // A null delegate means no listener has subscribed through INotifyPropertyChanged, and
            // the event is skipped.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after the event fires, so a handler running during
            // PropertyChanged still reads the value it had before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// This raises PropertyChanged only. Unlike OnPropertyChanged, it leaves both the tracker
        /// state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This private backing event is reachable only through the explicit interface member
        /// below, so subscribers must hold the object as INotifyPropertyChanged, as WPF and Windows
        /// Forms binding do.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// The explicit accessors forward add and remove straight to the private event, with no
        /// extra logic.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
    
        #endregion INotifyPropertyChanged Members

        /// <summary>
        /// Backing field for the tracker. It stays null until ChangeTracker is first read, or until
        /// the tracker arrives through deserialization or the setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// [DataMember] makes the tracker travel with DataContract serialization, while [XmlIgnore]
        /// keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand and subscribed once. Because OnPropertyChanged
                // and the key guards read this property, any setter call is enough to create it.
                if (_changeTracker == null)
                {
                     _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The setter accepts any tracker, including one arriving during deserialization.
            // Assigning null is allowed; the next read then creates a fresh tracker.
            set
            {
                // Unsubscribe from the old tracker first, otherwise its later state changes would
                // still call HandleObjectStateChanging on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // The handler is attached only to a non-null tracker, so assigning null leaves no
                // subscription behind.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a move to Deleted, calling ClearNavigationProperties; every other new
        /// state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Protected with a private setter, so derived types can read it but only the callbacks
        /// below change it. The setters and OnPropertyChanged in this class do not read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// DataContractSerializer calls this before it reads any member, so IsDeserializing is true
        /// while the property setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called once all members have been read, including any serialized tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking through the getter creates a tracker if the data held none. From
            // this point, Serie and Numero can change only while the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// An empty virtual hook. HandleObjectStateChanging calls it when the tracker moves to
        /// Deleted, and derived types can override it to detach related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion


    
    }
    
}
