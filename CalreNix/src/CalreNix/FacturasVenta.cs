/*
 * Holds one record of many scalar values: mostly strings, nullable numbers, dates, flags and
 * GUIDs, plus one byte array. Every value sits behind a DataMember property whose setter ignores
 * an assignment equal to the stored value, and otherwise stores it and calls OnPropertyChanged.
 * That call moves the lazily created ObjectChangeTracker to Modified unless the entity is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. Serie and Numero form the key, and their
 * setters refuse a new value while tracking is on and the state is not Added. The ChangeTracker
 * accessor wires the tracker's state-changing event, so a move to Deleted calls
 * ClearNavigationProperties. The deserialization hooks switch tracking on once a DataContract
 * payload has been read.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// With IsReference = true, DataContractSerializer writes each instance once and refers back to
    /// it by id, so shared references to the same entity survive a round trip. The class meets
    /// INotifyPropertyChanged through an explicit event and meets IObjectWithChangeTracker through
    /// the ChangeTracker property.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class FacturasVenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true only for an instance built with a constructor. DataContractSerializer does
        /// not run field initializers, so an instance it rebuilds starts with false. Each setter
        /// that records a change sets it false through OnPropertyChanged, and only an outside
        /// assignment through the setter can set it true again.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// PuedeCerrar is not a DataMember, so it does not travel with the serialized record. Its
        /// setter raises no notification and does not touch the tracker, so assigning it never
        /// marks the entity Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
        /// <summary>
        /// Serie is half of the key, together with Numero. Example: on a tracked Unchanged entity
        /// holding "A", assigning "A" again passes the equality test and does nothing, while
        /// assigning "B" throws. On an Added entity, or with tracking disabled, "B" is stored and
        /// an event is raised.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The key guard sits inside the inequality test, so re-assigning the current key
                // value never throws, even on a tracked Modified entity.
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker on first access. The guard is
                    // therefore evaluated against a fresh tracker if none was assigned before.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected change leaves
                        // _serie, the tracker state and PuedeCerrar as they were.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        private string _serie;

        /// <summary>
        /// Numero is the numeric half of the key and follows the same guard as Serie. Example: a
        /// tracked Unchanged entity holding 1500 accepts 1500 silently and throws for 1501. A long
        /// holds values up to 9,223,372,036,854,775,807.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Both conditions must hold for the throw. With ChangeTrackingEnabled false, a
                    // Modified or Unchanged entity can still take a new Numero, and
                    // OnPropertyChanged then marks it Modified.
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
        /// A nullable int compared with lifted !=: null to null raises nothing, null to 3 and 3 to
        /// null each count as a change and call OnPropertyChanged.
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
        /// DateTime equality compares ticks and ignores Kind. A value equal in ticks but marked Utc
        /// instead of Local is treated as unchanged: no event fires and the old Kind is kept.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_hora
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

        private Nullable<global::System.DateTime> _fecha_hora;

        /// <summary>
        /// Fecha_hora_real is stored independently of Fecha_hora. No setter here copies one into
        /// the other, so the two can hold different instants.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_hora_real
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

        private Nullable<global::System.DateTime> _fecha_hora_real;

        /// <summary>
        /// Fecha keeps the full DateTime, time part included. Replacing midnight with 10:00 on the
        /// same day is a change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha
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

        private Nullable<global::System.DateTime> _fecha;

        /// <summary>
        /// Hora is plain text with ordinal comparison and no parsing. "9:00" and "09:00" differ, so
        /// assigning one over the other raises PropertyChanged.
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
        /// String comparison is case-sensitive: replacing "c01" with "C01" counts as a change. Null
        /// and the empty string are also treated as different values.
        /// </summary>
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

        private string _codigo_cliente;

        /// <summary>
        /// A nullable short, -32768 to 32767. Setting it does not update Desc_divisa, because each
        /// setter touches only its own field.
        /// </summary>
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

        private Nullable<short> _divisa;

        /// <summary>
        /// Forma_pago and Desc_forma_pago are set separately. Assigning 4 here leaves the
        /// description unchanged until the caller sets it too.
        /// </summary>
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

        private Nullable<int> _forma_pago;

        /// <summary>
        /// Same pattern as Forma_pago: the numeric code and Desc_forma_envio are independent
        /// fields, and only a differing value raises the event.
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

        /// <summary>
        /// A nullable byte, 0 to 255. The setter checks no range beyond the type, so 40 is stored
        /// as readily as 15.
        /// </summary>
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

        private Nullable<byte> _dia_pago1;

        /// <summary>
        /// Dia_pago2 is independent of Dia_pago1 and Dia_pago3. No ordering or uniqueness among the
        /// three is checked when any of them is set.
        /// </summary>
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

        private Nullable<byte> _dia_pago2;

        /// <summary>
        /// Assigning null over a stored value such as 20 counts as a change and marks the entity
        /// Modified. Null over null does nothing.
        /// </summary>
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

        private Nullable<byte> _dia_pago3;

        /// <summary>
        /// A nullable GUID compared by value. Two GUID instances with the same 128 bits are equal,
        /// so re-assigning an equal GUID raises no event.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Codigo_direccion_fiscal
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

        private Nullable<global::System.Guid> _codigo_direccion_fiscal;

        /// <summary>
        /// Stored separately from Codigo_direccion_fiscal. Setting one does not fill in or clear
        /// the other, nor any of the Envio_ text fields.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Codigo_direccion_envio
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

        private Nullable<global::System.Guid> _codigo_direccion_envio;

        /// <summary>
        /// Codigo_transportista and Nombre_transportista are separate fields. Changing the code
        /// leaves the stored name as it was.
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

        /// <summary>
        /// Representante1 is a string code. The matching Nombre_representante1 and
        /// Importe_comision1 are not recalculated when it changes.
        /// </summary>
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

        /// <summary>
        /// Same rules as Representante1. Assigning the same string instance or an equal string of
        /// the same case does nothing.
        /// </summary>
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

        private string _representante2;

        /// <summary>
        /// Decimal equality ignores scale: 2.5 and 2.50 compare equal, so assigning 2.50 over 2.5
        /// raises nothing and the stored value keeps scale 2.5.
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

        /// <summary>
        /// No range is checked. A negative value such as -3 or a value above 100 is stored exactly
        /// as given.
        /// </summary>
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
        /// A reference string compared ordinally. Trailing spaces matter, so "X1 " replacing "X1"
        /// is a change.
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
        /// Notas_internas is stored whole, with no length limit here. Any difference, including a
        /// changed line ending, triggers OnPropertyChanged.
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

        /// <summary>
        /// Notas_factura is stored independently of Notas_internas and Texto_factura. Setting one
        /// leaves the others untouched.
        /// </summary>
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
        /// Bloqueo is a byte array compared by reference, not by content. A new array with
        /// identical bytes still counts as a change, and bytes edited inside the returned array
        /// change the stored value with no event.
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

        /// <summary>
        /// Holds the caller's array reference, not a copy. The getter hands back that same array.
        /// </summary>
        private byte[] _bloqueo;

        /// <summary>
        /// Horario_entrega is plain text. It is stored separately from Envio_horario_entrega, and
        /// neither setter copies into the other.
        /// </summary>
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

        private string _horario_entrega;

        /// <summary>
        /// A nullable DateTime. Moving from null to any date, or back to null, is a change that
        /// marks an Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_recogida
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

        private Nullable<global::System.DateTime> _fecha_recogida;

        /// <summary>
        /// The setter checks no order against Fecha or Fecha_recogida, so a limit earlier than the
        /// pickup date is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_limite_entrega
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

        private Nullable<global::System.DateTime> _fecha_limite_entrega;

        /// <summary>
        /// Same rules as the other nullable dates: ticks are compared, Kind is ignored, and equal
        /// ticks raise nothing.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_entrega_concreta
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

        private Nullable<global::System.DateTime> _fecha_entrega_concreta;

        /// <summary>
        /// A free string compared ordinally. Null to "" is a change, so clearing a field with ""
        /// instead of null still marks the entity Modified.
        /// </summary>
        [DataMember]
        public string Ref_alternativa
        {
            get { return _ref_alternativa; }
            set
            {
                if (_ref_alternativa != value)
                {
                    _ref_alternativa = value;
                    OnPropertyChanged("Ref_alternativa");
                }
            }
        }

        private string _ref_alternativa;

        /// <summary>
        /// A nullable int, with nothing here tying it to Fecha_limite_entrega. Setting 5 does not
        /// move any date.
        /// </summary>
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

        private Nullable<int> _dias_entrega;

        /// <summary>
        /// A text field stored as given. Changing Desc_incoterm or Fk_incoterm does not update it.
        /// </summary>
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

        private string _desc_incoterm_extension;

        /// <summary>
        /// Kept as one string, so any list inside is opaque here. Adding one item produces a
        /// different string and one PropertyChanged for "Contenedores".
        /// </summary>
        [DataMember]
        public string Contenedores
        {
            get { return _contenedores; }
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }

        private string _contenedores;

        /// <summary>
        /// Same treatment as Contenedores: the whole string is replaced and compared, and there is
        /// no per-item tracking.
        /// </summary>
        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }

        private string _precintos;

        /// <summary>
        /// Stored independently of Fito_num_carnet_aplicador. The two may hold different values,
        /// because neither setter updates the other.
        /// </summary>
        [DataMember]
        public string Num_carnet_aplicador_ficha_persona
        {
            get { return _num_carnet_aplicador_ficha_persona; }
            set
            {
                if (_num_carnet_aplicador_ficha_persona != value)
                {
                    _num_carnet_aplicador_ficha_persona = value;
                    OnPropertyChanged("Num_carnet_aplicador_ficha_persona");
                }
            }
        }

        private string _num_carnet_aplicador_ficha_persona;

        /// <summary>
        /// A description kept beside Forma_pago. Changing the code does not refresh this text.
        /// </summary>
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
        /// Stored separately from Divisa and Desc_divisa_cliente. Each is compared and notified on
        /// its own.
        /// </summary>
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

        /// <summary>
        /// Descriptive text beside Forma_envio. Both can change in one edit, but each raises its
        /// own event.
        /// </summary>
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

        private string _desc_forma_envio;

        /// <summary>
        /// Compared case-sensitively. Any difference in spacing or case is a change that clears
        /// PuedeCerrar.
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
        /// Not derived from Codigo_cliente. Changing the client code leaves this name untouched
        /// until it is assigned.
        /// </summary>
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

        private string _nombre_cliente;

        /// <summary>
        /// Pairs with Codigo_transportista by name only. The setter does not look the carrier up.
        /// </summary>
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

        private string _nombre_transportista;

        /// <summary>
        /// Nombre_representante1 is set apart from Representante1. Changing either raises only its
        /// own property name.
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

        /// <summary>
        /// Same rules as Nombre_representante1: independent storage and ordinal comparison.
        /// </summary>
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
        /// Total_factura is stored, not summed from the Importe_ fields. Changing Importe_base does
        /// not move it.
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
        /// Tipo_identificacion_cliente and Identificacion_cliente are separate strings. The setter
        /// checks no format against the type.
        /// </summary>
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

        private string _tipo_identificacion_cliente;

        /// <summary>
        /// Stored as given, with no normalisation: "B12" and "b12" are different values here.
        /// </summary>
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

        private string _identificacion_cliente;

        /// <summary>
        /// A nullable byte code, 0 to 255 or null. Nothing in this class interprets the number.
        /// </summary>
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

        private Nullable<byte> _tipo_impresion_documentos;

        /// <summary>
        /// Nuestro_cod_cliente is stored independently of Codigo_cliente. Setting one never fills
        /// the other.
        /// </summary>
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

        private string _nuestro_cod_cliente;

        /// <summary>
        /// Held as one string. A change in the order of its contents counts as a change.
        /// </summary>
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

        private string _tags_cliente;

        /// <summary>
        /// A description text kept beside Fk_centro. The two are set independently.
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
        /// Kept beside the key property Serie but not guarded like it. Desc_serie can change in any
        /// state and then marks the entity Modified.
        /// </summary>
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

        private string _desc_serie;

        /// <summary>
        /// A non-nullable int: it cannot hold null and reads 0 until assigned. Assigning 0 on a
        /// fresh instance is therefore no change and raises nothing.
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
        /// Dev_serie is a string and is not part of the key. Only Serie and Numero carry the key
        /// guard.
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
        /// Unlike Numero, which is a long, Dev_numero is a string. "007" and "7" are different
        /// values and no numeric comparison is made.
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

        /// <summary>
        /// A nullable date compared by ticks. The same day at a different time is a change.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Dev_fecha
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

        private Nullable<global::System.DateTime> _dev_fecha;

        /// <summary>
        /// Free text stored without trimming. A trailing newline makes it differ from the previous
        /// value.
        /// </summary>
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
        /// A nullable short code beside Desc_motivo_devolucion. Setting it does not update that
        /// description.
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
        /// Nothing here sets this date automatically. It changes only through this setter.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_integracion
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

        private Nullable<global::System.DateTime> _fecha_integracion;

        /// <summary>
        /// Not incremented by this class. A new value replaces the old one, and re-assigning 3 over
        /// 3 raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<short> Contador_integracion
        {
            get { return _contador_integracion; }
            set
            {
                if (_contador_integracion != value)
                {
                    _contador_integracion = value;
                    OnPropertyChanged("Contador_integracion");
                }
            }
        }

        private Nullable<short> _contador_integracion;

        /// <summary>
        /// Stored, not derived from Total_factura or Importe_entrega_cuenta. Example: 121.00 over
        /// 121 is equal by decimal rules, so it raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_cobrar_pagar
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

        private Nullable<decimal> _total_cobrar_pagar;

        /// <summary>
        /// A nullable DateTime set only through this setter. Assigning the same ticks again raises
        /// nothing.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Ultima_fecha_impresion
        {
            get { return _ultima_fecha_impresion; }
            set
            {
                if (_ultima_fecha_impresion != value)
                {
                    _ultima_fecha_impresion = value;
                    OnPropertyChanged("Ultima_fecha_impresion");
                }
            }
        }

        private Nullable<global::System.DateTime> _ultima_fecha_impresion;

        /// <summary>
        /// A description string. Porte is a separate field, and neither setter touches the other.
        /// </summary>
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

        private string _desc_portes;

        /// <summary>
        /// Stored beside Fk_incoterm. Both are strings, each compared ordinally on its own.
        /// </summary>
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

        private string _desc_incoterm;

        /// <summary>
        /// Despite the Fk_ prefix this is a string, not a number. Comparison is case-sensitive text
        /// comparison.
        /// </summary>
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

        private string _fk_incoterm;

        /// <summary>
        /// A string compared ordinally. Cae_serie and Cae_centro are separate fields and are not
        /// derived from it.
        /// </summary>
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
        /// Plain text, independent of Desc_portes.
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
        /// Decimal with no check against Peso_neto. A gross value below the net value is stored as
        /// given.
        /// </summary>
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

        private Nullable<decimal> _peso_bruto;

        /// <summary>
        /// Decimal: 10.0 and 10 are equal, so a rescaled assignment raises no event and keeps the
        /// old scale.
        /// </summary>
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

        private Nullable<decimal> _peso_neto;

        /// <summary>
        /// A string stored as given. No format check or space removal is done by the setter.
        /// </summary>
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

        private string _iban_empresa;

        /// <summary>
        /// A nullable decimal, with nothing here relating it to Total_factura or
        /// Total_cobrar_pagar.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_entrega_cuenta
        {
            get { return _importe_entrega_cuenta; }
            set
            {
                if (_importe_entrega_cuenta != value)
                {
                    _importe_entrega_cuenta = value;
                    OnPropertyChanged("Importe_entrega_cuenta");
                }
            }
        }

        private Nullable<decimal> _importe_entrega_cuenta;

        /// <summary>
        /// Stored as given and not summed from lines here. Total_cantidad is a separate field.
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

        /// <summary>
        /// Not computed from Importe_bruto and Cantidad. Example: setting Cantidad to 4 leaves
        /// Precio_medio as it was.
        /// </summary>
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

        private Nullable<decimal> _precio_medio;

        /// <summary>
        /// A nullable int count with no lower bound enforced, so -1 is stored as readily as 12.
        /// </summary>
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

        private Nullable<int> _numero_lineas;

        /// <summary>
        /// Stored independently. Importe_dto1, Importe_dto2 and Importe_base are not recalculated
        /// when it changes.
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

        /// <summary>
        /// A nullable decimal. Setting null after 5.00 is a change, and setting 5.000 over 5.00 is
        /// not.
        /// </summary>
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

        private Nullable<decimal> _importe_dto1;

        /// <summary>
        /// Same rules as Importe_dto1, stored in its own field.
        /// </summary>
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

        private Nullable<decimal> _importe_dto2;

        /// <summary>
        /// Pairs with Representante1 by name only. The setter does not compute it from any rate.
        /// </summary>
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

        private Nullable<decimal> _importe_comision1;

        /// <summary>
        /// Same independent storage as Importe_comision1.
        /// </summary>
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

        private Nullable<decimal> _importe_comision2;

        /// <summary>
        /// Not derived from Importe_bruto minus the discounts. Each amount is assigned by the
        /// caller.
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
        /// Stored as given. Nothing here multiplies Importe_base by a rate to produce it.
        /// </summary>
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

        /// <summary>
        /// Same pattern: an independent nullable decimal with its own change notification.
        /// </summary>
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

        /// <summary>
        /// Not subtracted from any total here. Total_factura keeps whatever value was assigned to
        /// it.
        /// </summary>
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

        private Nullable<decimal> _importe_irpf;

        /// <summary>
        /// A three-state flag: null, false and true are all distinct. Moving from null to false is
        /// a change and clears PuedeCerrar.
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

        /// <summary>
        /// Nothing in this class rounds Precio_medio to this many decimals. The count is only
        /// stored.
        /// </summary>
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

        private Nullable<byte> _decimales_precio;

        /// <summary>
        /// Stored beside Decimales_precio and Decimales_total_doc. None of the three is applied to
        /// the amounts here.
        /// </summary>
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

        private Nullable<byte> _decimales_importes;

        /// <summary>
        /// A nullable byte that can hold up to 255. No cap is enforced by the setter.
        /// </summary>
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

        private Nullable<byte> _decimales_total_doc;

        /// <summary>
        /// A string code independent of Codigo_cliente and Nuestro_cod_cliente.
        /// </summary>
        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }

        private string _codigo_secundario;

        /// <summary>
        /// Text stored beside Iban_empresa and Bic_swift_banco_empresa. None of them is filled in
        /// from another.
        /// </summary>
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

        /// <summary>
        /// Compared ordinally. Case differences count as changes.
        /// </summary>
        [DataMember]
        public string Bic_swift_banco_empresa
        {
            get { return _bic_swift_banco_empresa; }
            set
            {
                if (_bic_swift_banco_empresa != value)
                {
                    _bic_swift_banco_empresa = value;
                    OnPropertyChanged("Bic_swift_banco_empresa");
                }
            }
        }

        private string _bic_swift_banco_empresa;

        /// <summary>
        /// Paired with Fk_mot_devolucion by name only. The setter does not resolve the code.
        /// </summary>
        [DataMember]
        public string Desc_motivo_devolucion
        {
            get { return _desc_motivo_devolucion; }
            set
            {
                if (_desc_motivo_devolucion != value)
                {
                    _desc_motivo_devolucion = value;
                    OnPropertyChanged("Desc_motivo_devolucion");
                }
            }
        }

        private string _desc_motivo_devolucion;

        /// <summary>
        /// A three-state flag. A null value is kept as null and not read as false by this class.
        /// </summary>
        [DataMember]
        public Nullable<bool> Mostrar_dir_fiscal_facturas
        {
            get { return _mostrar_dir_fiscal_facturas; }
            set
            {
                if (_mostrar_dir_fiscal_facturas != value)
                {
                    _mostrar_dir_fiscal_facturas = value;
                    OnPropertyChanged("Mostrar_dir_fiscal_facturas");
                }
            }
        }

        private Nullable<bool> _mostrar_dir_fiscal_facturas;

        /// <summary>
        /// Estado is a free string. No set of allowed states is enforced by the setter.
        /// </summary>
        [DataMember]
        public string Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

        private string _estado;

        /// <summary>
        /// Stored separately from Iban_empresa. The setter checks no format.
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

        /// <summary>
        /// A string code. Desc_entidad_bh_cliente and Dir_entidad_bh_cliente are not updated when
        /// it changes.
        /// </summary>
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

        private string _entidad_bh_cliente;

        /// <summary>
        /// Descriptive text kept apart from Entidad_bh_cliente.
        /// </summary>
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

        private string _desc_entidad_bh_cliente;

        /// <summary>
        /// Address text for the same entity, stored and notified on its own.
        /// </summary>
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

        private string _dir_entidad_bh_cliente;

        /// <summary>
        /// A three-state flag like the other Mostrar_ properties, set independently of them.
        /// </summary>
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

        private Nullable<bool> _mostrar_grado_documentos;

        /// <summary>
        /// The identifier contains ñ. The string passed to OnPropertyChanged must match it exactly,
        /// ñ included, or bindings listening by name will not refresh.
        /// </summary>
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

        private Nullable<bool> _mostrar_añada_documentos;

        /// <summary>
        /// A nullable int. It is not summed from any lines here and is stored as given.
        /// </summary>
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

        private Nullable<int> _total_pales;

        /// <summary>
        /// Independent of Total_pales. Setting one does not touch the other.
        /// </summary>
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

        private Nullable<int> _total_bultos;

        /// <summary>
        /// A nullable decimal kept separately from Cantidad. The two may differ.
        /// </summary>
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

        private Nullable<decimal> _total_cantidad;

        /// <summary>
        /// Free text, not derived from the Consig_ address fields.
        /// </summary>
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

        private string _nombre_consignatario;

        /// <summary>
        /// A three-state flag. Nothing here sets it from any line data.
        /// </summary>
        [DataMember]
        public Nullable<bool> HayFitosanitarios
        {
            get { return _hayFitosanitarios; }
            set
            {
                if (_hayFitosanitarios != value)
                {
                    _hayFitosanitarios = value;
                    OnPropertyChanged("HayFitosanitarios");
                }
            }
        }

        private Nullable<bool> _hayFitosanitarios;

        /// <summary>
        /// Set independently of HayFitosanitarios. True here with null there is stored without
        /// complaint.
        /// </summary>
        [DataMember]
        public Nullable<bool> NecesitaCarnetFito
        {
            get { return _necesitaCarnetFito; }
            set
            {
                if (_necesitaCarnetFito != value)
                {
                    _necesitaCarnetFito = value;
                    OnPropertyChanged("NecesitaCarnetFito");
                }
            }
        }

        private Nullable<bool> _necesitaCarnetFito;

        /// <summary>
        /// Free text kept apart from Notas_factura. Any difference raises PropertyChanged for
        /// "Texto_factura".
        /// </summary>
        [DataMember]
        public string Texto_factura
        {
            get { return _texto_factura; }
            set
            {
                if (_texto_factura != value)
                {
                    _texto_factura = value;
                    OnPropertyChanged("Texto_factura");
                }
            }
        }

        private string _texto_factura;

        /// <summary>
        /// A nullable decimal with the usual scale-blind equality: 0.750 over 0.75 raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Contenido_neto
        {
            get { return _contenido_neto; }
            set
            {
                if (_contenido_neto != value)
                {
                    _contenido_neto = value;
                    OnPropertyChanged("Contenido_neto");
                }
            }
        }

        private Nullable<decimal> _contenido_neto;

        /// <summary>
        /// A string used as given. This class does not interpret it.
        /// </summary>
        [DataMember]
        public string FDA
        {
            get { return _fDA; }
            set
            {
                if (_fDA != value)
                {
                    _fDA = value;
                    OnPropertyChanged("FDA");
                }
            }
        }

        private string _fDA;

        /// <summary>
        /// A string compared ordinally, so case matters: "es" and "ES" differ.
        /// </summary>
        [DataMember]
        public string Id_iso2
        {
            get { return _id_iso2; }
            set
            {
                if (_id_iso2 != value)
                {
                    _id_iso2 = value;
                    OnPropertyChanged("Id_iso2");
                }
            }
        }

        private string _id_iso2;

        /// <summary>
        /// A negative-named flag. True, false and null are distinct, and flipping between them is a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_mostrar_vencimientos
        {
            get { return _no_mostrar_vencimientos; }
            set
            {
                if (_no_mostrar_vencimientos != value)
                {
                    _no_mostrar_vencimientos = value;
                    OnPropertyChanged("No_mostrar_vencimientos");
                }
            }
        }

        private Nullable<bool> _no_mostrar_vencimientos;

        /// <summary>
        /// Plain text stored as given.
        /// </summary>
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

        private string _numero_EMCS;

        /// <summary>
        /// A nullable byte code, not interpreted here.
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
        /// Stored separately from Nuestro_cod_cliente. The setters do not relate the two.
        /// </summary>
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

        private string _nuestro_cod_proveedor;

        /// <summary>
        /// A nullable date with no check against Fecha. An earlier or later value is stored as
        /// given.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_operacion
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

        private Nullable<global::System.DateTime> _fecha_operacion;

        /// <summary>
        /// Not stamped automatically. The caller sets it, and equal ticks raise no event.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_ultimo_envio
        {
            get { return _fecha_ultimo_envio; }
            set
            {
                if (_fecha_ultimo_envio != value)
                {
                    _fecha_ultimo_envio = value;
                    OnPropertyChanged("Fecha_ultimo_envio");
                }
            }
        }

        private Nullable<global::System.DateTime> _fecha_ultimo_envio;

        /// <summary>
        /// A three-state flag with no link to Importe_iva in this class.
        /// </summary>
        [DataMember]
        public Nullable<bool> Iva_criterio_caja
        {
            get { return _iva_criterio_caja; }
            set
            {
                if (_iva_criterio_caja != value)
                {
                    _iva_criterio_caja = value;
                    OnPropertyChanged("Iva_criterio_caja");
                }
            }
        }

        private Nullable<bool> _iva_criterio_caja;

        /// <summary>
        /// Free text stored as given.
        /// </summary>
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
        /// A negative-named three-state flag, independent of No_mostrar_vencimientos.
        /// </summary>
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

        private Nullable<bool> _no_mostrar_lotes;

        /// <summary>
        /// Text stored as given, separate from Persona_telefono1 and Persona_email1.
        /// </summary>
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

        private string _persona_contacto;

        /// <summary>
        /// Stored apart from Cae and Cae_centro.
        /// </summary>
        [DataMember]
        public string Cae_serie
        {
            get { return _cae_serie; }
            set
            {
                if (_cae_serie != value)
                {
                    _cae_serie = value;
                    OnPropertyChanged("Cae_serie");
                }
            }
        }

        private string _cae_serie;

        /// <summary>
        /// A string compared ordinally, set on its own.
        /// </summary>
        [DataMember]
        public string Cae_centro
        {
            get { return _cae_centro; }
            set
            {
                if (_cae_centro != value)
                {
                    _cae_centro = value;
                    OnPropertyChanged("Cae_centro");
                }
            }
        }

        private string _cae_centro;

        /// <summary>
        /// Not updated by OnPropertyChanged. Changing other properties leaves this date as it was
        /// unless the caller assigns it, and assigning it is itself a change that keeps the entity
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_modificacion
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

        private Nullable<global::System.DateTime> _fecha_modificacion;

        /// <summary>
        /// A string set only through this setter. No current-user lookup happens here.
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

        /// <summary>
        /// Like Fecha_modificacion, this is not filled in when other properties change.
        /// </summary>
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
        /// A nullable DateTime stored as given. Assigning it on a tracked Unchanged entity marks
        /// that entity Modified like any other field.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_creacion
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

        private Nullable<global::System.DateTime> _fecha_creacion;

        /// <summary>
        /// A nullable int reference held as a plain value. No navigation object is loaded or
        /// cleared when it changes.
        /// </summary>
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

        /// <summary>
        /// A non-nullable GUID without the key guard. It can be replaced in any tracker state, and
        /// doing so only marks the entity Modified.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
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

        private global::System.Guid _id;

        /// <summary>
        /// One of three link fields. SerieTipoDoc_link, Serie_link and Numero_link are set
        /// independently, and nothing keeps them consistent.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc_link
        {
            get { return _serieTipoDoc_link; }
            set
            {
                if (_serieTipoDoc_link != value)
                {
                    _serieTipoDoc_link = value;
                    OnPropertyChanged("SerieTipoDoc_link");
                }
            }
        }

        private string _serieTipoDoc_link;

        /// <summary>
        /// A string stored as given, separate from the key property Serie.
        /// </summary>
        [DataMember]
        public string Serie_link
        {
            get { return _serie_link; }
            set
            {
                if (_serie_link != value)
                {
                    _serie_link = value;
                    OnPropertyChanged("Serie_link");
                }
            }
        }

        private string _serie_link;

        /// <summary>
        /// A nullable long. Null means no value, and 0 is a distinct, stored value.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_link
        {
            get { return _numero_link; }
            set
            {
                if (_numero_link != value)
                {
                    _numero_link = value;
                    OnPropertyChanged("Numero_link");
                }
            }
        }

        private Nullable<long> _numero_link;

        /// <summary>
        /// A nullable int beside Desc_campaña. Changing it leaves the description as it was.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }

        private Nullable<int> _fk_campana;

        /// <summary>
        /// A decimal with no range check, so values outside ordinary coordinate ranges are stored
        /// as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Latitud_pais_envio
        {
            get { return _latitud_pais_envio; }
            set
            {
                if (_latitud_pais_envio != value)
                {
                    _latitud_pais_envio = value;
                    OnPropertyChanged("Latitud_pais_envio");
                }
            }
        }

        private Nullable<decimal> _latitud_pais_envio;

        /// <summary>
        /// Independent of Latitud_pais_envio. Each raises its own change event.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Longitud_pais_envio
        {
            get { return _longitud_pais_envio; }
            set
            {
                if (_longitud_pais_envio != value)
                {
                    _longitud_pais_envio = value;
                    OnPropertyChanged("Longitud_pais_envio");
                }
            }
        }

        private Nullable<decimal> _longitud_pais_envio;

        /// <summary>
        /// A nullable long with no link to any other field here.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_remesa
        {
            get { return _numero_remesa; }
            set
            {
                if (_numero_remesa != value)
                {
                    _numero_remesa = value;
                    OnPropertyChanged("Numero_remesa");
                }
            }
        }

        private Nullable<long> _numero_remesa;

        /// <summary>
        /// A string compared ordinally and stored as given.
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

        /// <summary>
        /// Another Mostrar_ three-state flag, stored on its own.
        /// </summary>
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

        private Nullable<bool> _mostrar_fecha_cad_documentos;

        /// <summary>
        /// Kept separately from Peso_bruto. A change to one does not copy into the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_bruto_arc
        {
            get { return _peso_bruto_arc; }
            set
            {
                if (_peso_bruto_arc != value)
                {
                    _peso_bruto_arc = value;
                    OnPropertyChanged("Peso_bruto_arc");
                }
            }
        }

        private Nullable<decimal> _peso_bruto_arc;

        /// <summary>
        /// A three-state flag set only through its setter.
        /// </summary>
        [DataMember]
        public Nullable<bool> Gen_otra_empresa
        {
            get { return _gen_otra_empresa; }
            set
            {
                if (_gen_otra_empresa != value)
                {
                    _gen_otra_empresa = value;
                    OnPropertyChanged("Gen_otra_empresa");
                }
            }
        }

        private Nullable<bool> _gen_otra_empresa;

        /// <summary>
        /// Stored separately from Fito_codigo_ropo. The two can differ.
        /// </summary>
        [DataMember]
        public string Codigo_ropo_ficha_persona
        {
            get { return _codigo_ropo_ficha_persona; }
            set
            {
                if (_codigo_ropo_ficha_persona != value)
                {
                    _codigo_ropo_ficha_persona = value;
                    OnPropertyChanged("Codigo_ropo_ficha_persona");
                }
            }
        }

        private string _codigo_ropo_ficha_persona;

        /// <summary>
        /// Text kept apart from Fiscal_pais, Envio_pais and Postal_pais.
        /// </summary>
        [DataMember]
        public string Desc_pais
        {
            get { return _desc_pais; }
            set
            {
                if (_desc_pais != value)
                {
                    _desc_pais = value;
                    OnPropertyChanged("Desc_pais");
                }
            }
        }

        private string _desc_pais;

        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
        [DataMember]
        public string Persona_telefono1
        {
            get { return _persona_telefono1; }
            set
            {
                if (_persona_telefono1 != value)
                {
                    _persona_telefono1 = value;
                    OnPropertyChanged("Persona_telefono1");
                }
            }
        }

        private string _persona_telefono1;

        /// <summary>
        /// Stored as given. The setter validates nothing.
        /// </summary>
        [DataMember]
        public string Persona_email1
        {
            get { return _persona_email1; }
            set
            {
                if (_persona_email1 != value)
                {
                    _persona_email1 = value;
                    OnPropertyChanged("Persona_email1");
                }
            }
        }

        private string _persona_email1;

        /// <summary>
        /// The identifier contains ñ, and OnPropertyChanged receives "Desc_campaña" with the same
        /// character, so a listener filtering by name must use it exactly.
        /// </summary>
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
        /// A nullable int beside Desc_seccion. Each is set separately.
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

        /// <summary>
        /// Descriptive text not refreshed when Fk_seccion changes.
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

        /// <summary>
        /// A three-state flag independent of Recoger_banco_cliente.
        /// </summary>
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
        /// A nullable short separate from Divisa. The two may hold different codes.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_divisa_cliente
        {
            get { return _fk_divisa_cliente; }
            set
            {
                if (_fk_divisa_cliente != value)
                {
                    _fk_divisa_cliente = value;
                    OnPropertyChanged("Fk_divisa_cliente");
                }
            }
        }

        private Nullable<short> _fk_divisa_cliente;

        /// <summary>
        /// Text beside Fk_divisa_cliente, set independently of it.
        /// </summary>
        [DataMember]
        public string Desc_divisa_cliente
        {
            get { return _desc_divisa_cliente; }
            set
            {
                if (_desc_divisa_cliente != value)
                {
                    _desc_divisa_cliente = value;
                    OnPropertyChanged("Desc_divisa_cliente");
                }
            }
        }

        private string _desc_divisa_cliente;

        /// <summary>
        /// A shorter text kept apart from Desc_divisa_cliente.
        /// </summary>
        [DataMember]
        public string Desc_breve_divisa_cliente
        {
            get { return _desc_breve_divisa_cliente; }
            set
            {
                if (_desc_breve_divisa_cliente != value)
                {
                    _desc_breve_divisa_cliente = value;
                    OnPropertyChanged("Desc_breve_divisa_cliente");
                }
            }
        }

        private string _desc_breve_divisa_cliente;

        /// <summary>
        /// A decimal rate with no conversion applied here: changing it does not rescale any
        /// Importe_ value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cambio_divisa_cliente
        {
            get { return _cambio_divisa_cliente; }
            set
            {
                if (_cambio_divisa_cliente != value)
                {
                    _cambio_divisa_cliente = value;
                    OnPropertyChanged("Cambio_divisa_cliente");
                }
            }
        }

        private Nullable<decimal> _cambio_divisa_cliente;

        /// <summary>
        /// A nullable date compared by ticks, with the usual null handling.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> SII_Fecha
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

        private Nullable<global::System.DateTime> _sII_Fecha;

        /// <summary>
        /// An opaque string stored as given.
        /// </summary>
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

        /// <summary>
        /// A nullable byte code, 0 to 255, not interpreted here.
        /// </summary>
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

        /// <summary>
        /// Stored apart from Fiscal_identificacion and Identificacion_cliente. Nothing copies
        /// between them.
        /// </summary>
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
        /// A nullable date set only by the caller.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_envio_seres
        {
            get { return _fecha_envio_seres; }
            set
            {
                if (_fecha_envio_seres != value)
                {
                    _fecha_envio_seres = value;
                    OnPropertyChanged("Fecha_envio_seres");
                }
            }
        }

        private Nullable<global::System.DateTime> _fecha_envio_seres;

        /// <summary>
        /// A nullable decimal independent of Cambio_divisa_cliente. Both may change in one edit,
        /// each with its own event.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tipo_cambio_local
        {
            get { return _tipo_cambio_local; }
            set
            {
                if (_tipo_cambio_local != value)
                {
                    _tipo_cambio_local = value;
                    OnPropertyChanged("Tipo_cambio_local");
                }
            }
        }

        private Nullable<decimal> _tipo_cambio_local;

        /// <summary>
        /// Third representative slot. Like Representante1 and Representante2, its commission and
        /// name fields are not recalculated.
        /// </summary>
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

        private string _representante3;

        /// <summary>
        /// Fourth slot, same rules.
        /// </summary>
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

        private string _representante4;

        /// <summary>
        /// Fifth slot, same rules.
        /// </summary>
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

        private string _representante5;

        /// <summary>
        /// Stored, not computed. 12.30 over 12.3 is equal by decimal rules and raises nothing.
        /// </summary>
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

        private Nullable<decimal> _importe_comision3;

        /// <summary>
        /// Independent nullable decimal, notified under "Importe_comision4".
        /// </summary>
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

        private Nullable<decimal> _importe_comision4;

        /// <summary>
        /// Independent nullable decimal, notified under "Importe_comision5".
        /// </summary>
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

        private Nullable<decimal> _importe_comision5;

        /// <summary>
        /// Name text for slot three, set apart from Representante3.
        /// </summary>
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

        /// <summary>
        /// Name text for slot four.
        /// </summary>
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

        /// <summary>
        /// Name text for slot five.
        /// </summary>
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
        /// Text kept apart from Desc_banco_empresa. Both are compared ordinally.
        /// </summary>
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

        /// <summary>
        /// A string unrelated to the key property Serie, changeable in any state.
        /// </summary>
        [DataMember]
        public string Serie_fs
        {
            get { return _serie_fs; }
            set
            {
                if (_serie_fs != value)
                {
                    _serie_fs = value;
                    OnPropertyChanged("Serie_fs");
                }
            }
        }

        private string _serie_fs;

        /// <summary>
        /// Nullable long lower bound. The setters check no ordering against Numero_fs_hasta, so a
        /// value above it is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_fs_desde
        {
            get { return _numero_fs_desde; }
            set
            {
                if (_numero_fs_desde != value)
                {
                    _numero_fs_desde = value;
                    OnPropertyChanged("Numero_fs_desde");
                }
            }
        }

        private Nullable<long> _numero_fs_desde;

        /// <summary>
        /// Nullable long upper bound, set independently of Numero_fs_desde.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_fs_hasta
        {
            get { return _numero_fs_hasta; }
            set
            {
                if (_numero_fs_hasta != value)
                {
                    _numero_fs_hasta = value;
                    OnPropertyChanged("Numero_fs_hasta");
                }
            }
        }

        private Nullable<long> _numero_fs_hasta;

        /// <summary>
        /// Stored beside the Fiscal_ address fields but not included automatically in
        /// Fiscal_direccion_completa.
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

        /// <summary>
        /// A string stored as given, separate from Fiscal_id_empresa2.
        /// </summary>
        [DataMember]
        public string Fiscal_id_empresa1
        {
            get { return _fiscal_id_empresa1; }
            set
            {
                if (_fiscal_id_empresa1 != value)
                {
                    _fiscal_id_empresa1 = value;
                    OnPropertyChanged("Fiscal_id_empresa1");
                }
            }
        }

        private string _fiscal_id_empresa1;

        /// <summary>
        /// Independent second value. Neither setter reads the other.
        /// </summary>
        [DataMember]
        public string Fiscal_id_empresa2
        {
            get { return _fiscal_id_empresa2; }
            set
            {
                if (_fiscal_id_empresa2 != value)
                {
                    _fiscal_id_empresa2 = value;
                    OnPropertyChanged("Fiscal_id_empresa2");
                }
            }
        }

        private string _fiscal_id_empresa2;

        /// <summary>
        /// Belongs by name to the Envio_ address fields and is set independently of them.
        /// </summary>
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

        /// <summary>
        /// Opens the Consig_ group, each member a plain string with its own event. This group has
        /// no numero, piso or foreign-key fields.
        /// </summary>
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

        private string _consig_dir_descripcion;

        /// <summary>
        /// Set on its own. No composite consignee address is rebuilt when it changes.
        /// </summary>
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

        private string _consig_via_publica;

        /// <summary>
        /// A string stored as given.
        /// </summary>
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

        private string _consig_direccion;

        /// <summary>
        /// A postal code kept as text, so leading zeros such as "01234" are preserved.
        /// </summary>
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

        private string _consig_codigo_postal;

        /// <summary>
        /// A municipality name as text, with no foreign-key companion in this group.
        /// </summary>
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

        private string _consig_municipio;

        /// <summary>
        /// Text stored independently of Envio_comarca and Fiscal_comarca.
        /// </summary>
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

        private string _consig_comarca;

        /// <summary>
        /// Plain text, compared case-sensitively.
        /// </summary>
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

        private string _consig_provincia;

        /// <summary>
        /// A country as text. No numeric code is kept for the consignee here.
        /// </summary>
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

        private string _consig_pais;

        /// <summary>
        /// Stored apart from Cae, Fiscal_cae and Envio_cae.
        /// </summary>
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

        private string _consig_cae;

        /// <summary>
        /// A string set on its own.
        /// </summary>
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

        private string _consig_warehouse;

        /// <summary>
        /// A string set on its own. The group has no composed full-address field.
        /// </summary>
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

        private string _consig_rc;

        /// <summary>
        /// Opens the Postal_ group of plain strings. Unlike the Fiscal_ and Envio_ groups it has no
        /// bloque, escalera or fk_ fields.
        /// </summary>
        [DataMember]
        public string Postal_dir_descripcion
        {
            get { return _postal_dir_descripcion; }
            set
            {
                if (_postal_dir_descripcion != value)
                {
                    _postal_dir_descripcion = value;
                    OnPropertyChanged("Postal_dir_descripcion");
                }
            }
        }

        private string _postal_dir_descripcion;

        /// <summary>
        /// Set independently of Postal_direccion.
        /// </summary>
        [DataMember]
        public string Postal_via_publica
        {
            get { return _postal_via_publica; }
            set
            {
                if (_postal_via_publica != value)
                {
                    _postal_via_publica = value;
                    OnPropertyChanged("Postal_via_publica");
                }
            }
        }

        private string _postal_via_publica;

        /// <summary>
        /// First address line, separate from Postal_direccion2.
        /// </summary>
        [DataMember]
        public string Postal_direccion
        {
            get { return _postal_direccion; }
            set
            {
                if (_postal_direccion != value)
                {
                    _postal_direccion = value;
                    OnPropertyChanged("Postal_direccion");
                }
            }
        }

        private string _postal_direccion;

        /// <summary>
        /// Second address line, stored on its own.
        /// </summary>
        [DataMember]
        public string Postal_direccion2
        {
            get { return _postal_direccion2; }
            set
            {
                if (_postal_direccion2 != value)
                {
                    _postal_direccion2 = value;
                    OnPropertyChanged("Postal_direccion2");
                }
            }
        }

        private string _postal_direccion2;

        /// <summary>
        /// A string, so "12B" is accepted. No numeric check is made.
        /// </summary>
        [DataMember]
        public string Postal_numero
        {
            get { return _postal_numero; }
            set
            {
                if (_postal_numero != value)
                {
                    _postal_numero = value;
                    OnPropertyChanged("Postal_numero");
                }
            }
        }

        private string _postal_numero;

        /// <summary>
        /// Text stored as given.
        /// </summary>
        [DataMember]
        public string Postal_piso
        {
            get { return _postal_piso; }
            set
            {
                if (_postal_piso != value)
                {
                    _postal_piso = value;
                    OnPropertyChanged("Postal_piso");
                }
            }
        }

        private string _postal_piso;

        /// <summary>
        /// Text stored as given.
        /// </summary>
        [DataMember]
        public string Postal_puerta
        {
            get { return _postal_puerta; }
            set
            {
                if (_postal_puerta != value)
                {
                    _postal_puerta = value;
                    OnPropertyChanged("Postal_puerta");
                }
            }
        }

        private string _postal_puerta;

        /// <summary>
        /// A municipality name only. No GUID companion exists for the postal address.
        /// </summary>
        [DataMember]
        public string Postal_municipio
        {
            get { return _postal_municipio; }
            set
            {
                if (_postal_municipio != value)
                {
                    _postal_municipio = value;
                    OnPropertyChanged("Postal_municipio");
                }
            }
        }

        private string _postal_municipio;

        /// <summary>
        /// Text, so leading zeros are kept and no format is checked.
        /// </summary>
        [DataMember]
        public string Postal_codigo_postal
        {
            get { return _postal_codigo_postal; }
            set
            {
                if (_postal_codigo_postal != value)
                {
                    _postal_codigo_postal = value;
                    OnPropertyChanged("Postal_codigo_postal");
                }
            }
        }

        private string _postal_codigo_postal;

        /// <summary>
        /// Stored separately from the other comarca fields.
        /// </summary>
        [DataMember]
        public string Postal_comarca
        {
            get { return _postal_comarca; }
            set
            {
                if (_postal_comarca != value)
                {
                    _postal_comarca = value;
                    OnPropertyChanged("Postal_comarca");
                }
            }
        }

        private string _postal_comarca;

        /// <summary>
        /// Plain text.
        /// </summary>
        [DataMember]
        public string Postal_provincia
        {
            get { return _postal_provincia; }
            set
            {
                if (_postal_provincia != value)
                {
                    _postal_provincia = value;
                    OnPropertyChanged("Postal_provincia");
                }
            }
        }

        private string _postal_provincia;

        /// <summary>
        /// A country as text only, with no numeric code field.
        /// </summary>
        [DataMember]
        public string Postal_pais
        {
            get { return _postal_pais; }
            set
            {
                if (_postal_pais != value)
                {
                    _postal_pais = value;
                    OnPropertyChanged("Postal_pais");
                }
            }
        }

        private string _postal_pais;

        /// <summary>
        /// Opens the Fiscal_ group. Each field has its own setter and event, and none of them
        /// rebuilds Fiscal_direccion_completa.
        /// </summary>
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

        /// <summary>
        /// Stored separately from Fiscal_tipo_identificacion and CIF_SII.
        /// </summary>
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

        /// <summary>
        /// Text with no list of allowed types enforced.
        /// </summary>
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
        /// A string stored as given, separate from Envio_vat.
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

        /// <summary>
        /// Descriptive text, independent of the address lines.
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

        /// <summary>
        /// Set on its own.
        /// </summary>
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

        /// <summary>
        /// First address line, separate from Fiscal_direccion2.
        /// </summary>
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

        /// <summary>
        /// A string number, so "s/n" or "14-16" is accepted.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Present in the Fiscal_, Envio_ and Fito_ groups but absent from the Postal_ and Consig_
        /// groups.
        /// </summary>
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

        /// <summary>
        /// Text, set independently of Fiscal_bloque.
        /// </summary>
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

        /// <summary>
        /// Second address line, stored on its own.
        /// </summary>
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

        /// <summary>
        /// Kept as text, so leading zeros survive.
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

        /// <summary>
        /// The name text. Fiscal_fk_municipio is a separate GUID and is not looked up when this
        /// changes.
        /// </summary>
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
        /// A nullable GUID. Changing it does not update Fiscal_municipio, so the two can disagree.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fiscal_fk_municipio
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

        private Nullable<global::System.Guid> _fiscal_fk_municipio;

        /// <summary>
        /// Name text, independent of Fiscal_fk_provincia.
        /// </summary>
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

        /// <summary>
        /// A string key, unlike the GUID for the municipality and the short for the country.
        /// Compared ordinally.
        /// </summary>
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

        /// <summary>
        /// Country name text, kept apart from Fiscal_fk_pais.
        /// </summary>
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
        /// A nullable short code, -32768 to 32767. Setting it does not refresh Fiscal_pais.
        /// </summary>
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

        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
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
        /// Stored as given, with no format check.
        /// </summary>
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

        /// <summary>
        /// Separate from Cae, Consig_cae and Envio_cae.
        /// </summary>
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

        /// <summary>
        /// A string set on its own.
        /// </summary>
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

        /// <summary>
        /// A string set on its own.
        /// </summary>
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
        /// A stored string, not composed from the parts above. Editing Fiscal_direccion leaves it
        /// unchanged until it is assigned.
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
        /// Opens the Envio_ group, which mirrors the Fiscal_ layout field for field and adds a few
        /// delivery fields.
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

        /// <summary>
        /// Set independently of Envio_direccion.
        /// </summary>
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

        /// <summary>
        /// First address line, separate from Envio_direccion2.
        /// </summary>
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

        /// <summary>
        /// A text number, so mixed values such as "3A" are stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Second address line, stored on its own.
        /// </summary>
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

        /// <summary>
        /// Kept as text, so leading zeros are preserved.
        /// </summary>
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

        /// <summary>
        /// Name text, independent of Envio_fk_municipio.
        /// </summary>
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
        /// A nullable GUID. Changing it leaves Envio_municipio as it was.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Envio_fk_municipio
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

        private Nullable<global::System.Guid> _envio_fk_municipio;

        /// <summary>
        /// Name text, separate from Envio_fk_provincia.
        /// </summary>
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

        /// <summary>
        /// A string key compared ordinally, case included.
        /// </summary>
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

        /// <summary>
        /// Country text, separate from Envio_fk_pais and Desc_pais.
        /// </summary>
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
        /// A nullable short code. Changing it refreshes neither Envio_pais nor Latitud_pais_envio.
        /// </summary>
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

        /// <summary>
        /// Stored as given.
        /// </summary>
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

        /// <summary>
        /// Stored as given.
        /// </summary>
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

        /// <summary>
        /// A string set on its own.
        /// </summary>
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

        /// <summary>
        /// A string set on its own.
        /// </summary>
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

        /// <summary>
        /// A string set on its own.
        /// </summary>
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

        /// <summary>
        /// Separate from Fiscal_vat. The two can differ.
        /// </summary>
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
        /// Separate from Horario_entrega. Neither setter copies to the other.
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

        /// <summary>
        /// Kept as text, so leading zeros are preserved and no check digit is verified.
        /// </summary>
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

        /// <summary>
        /// A string stored as given.
        /// </summary>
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
        /// A stored composite, not rebuilt when the Envio_ parts change.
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
        /// Opens the Fito_ group. Independent of Num_carnet_aplicador_ficha_persona.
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

        /// <summary>
        /// Text stored as given, with no format check.
        /// </summary>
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

        /// <summary>
        /// Stored apart from Codigo_ropo_ficha_persona.
        /// </summary>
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
        /// A nullable date. The setter does not compare it with Fecha or any other date.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fito_fecha_caducidad_carnet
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

        private Nullable<global::System.DateTime> _fito_fecha_caducidad_carnet;

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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
        /// Begins the Fito_ address, which follows the Fiscal_ layout and has its own events.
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

        /// <summary>
        /// Set on its own.
        /// </summary>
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

        /// <summary>
        /// First line, separate from Fito_direccion2.
        /// </summary>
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

        /// <summary>
        /// A text number, stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Text stored as given.
        /// </summary>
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

        /// <summary>
        /// Second line, stored on its own.
        /// </summary>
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

        /// <summary>
        /// Text, so leading zeros are kept.
        /// </summary>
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

        /// <summary>
        /// Name text, independent of Fito_fk_municipio.
        /// </summary>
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

        /// <summary>
        /// A nullable GUID that does not update Fito_municipio.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fito_fk_municipio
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

        private Nullable<global::System.Guid> _fito_fk_municipio;

        /// <summary>
        /// Name text, separate from Fito_fk_provincia.
        /// </summary>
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

        /// <summary>
        /// A string key compared ordinally.
        /// </summary>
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

        /// <summary>
        /// Country text, separate from Fito_fk_pais.
        /// </summary>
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

        /// <summary>
        /// A nullable short code that does not refresh Fito_pais.
        /// </summary>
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

        /// <summary>
        /// Stored as given.
        /// </summary>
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

        /// <summary>
        /// Stored as given.
        /// </summary>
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
        /// The last primitive property. Like the other _direccion_completa fields it is stored as
        /// given and not composed from its parts.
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

        #region Change Tracking
        /// <summary>
        /// Every primitive setter ends here. An Unchanged or Modified entity becomes Modified,
        /// while Added and Deleted keep their state, so a new row is not demoted to an update and a
        /// deleted one is not revived. It runs whether or not ChangeTrackingEnabled is set. The
        /// propertyName string must match the property name exactly for listeners.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Both ChangeTracker reads go through the lazy getter, which creates a tracker if none
            // exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event is skipped, and only the state and PuedeCerrar change.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event has fired, so a handler that reads PuedeCerrar during the
            // callback still sees its earlier value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar. Unlike
        /// OnPropertyChanged, a call here alone does not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation, so subscribers must hold the object as INotifyPropertyChanged.
        /// Adding and removing forward to the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The backing delegate for PropertyChanged. It is null while nobody is subscribed, which
        /// is what the null checks before each raise test for.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #region ChangeTracking Methods

        /// <summary>
        /// Included by DataContractSerializer but skipped by XmlSerializer through XmlIgnore, so an
        /// XML-serialized copy comes back without its tracking state.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A tracker is created on first read and immediately subscribed, so a deletion
                // notice reaches HandleObjectStateChanging even on a fresh instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching first stops a replaced tracker from calling back into this entity.
                // Re-assigning the same tracker detaches and reattaches it, so it stays subscribed
                // once. Assigning null is accepted, and the next read then creates a new tracker
                // in its default state.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only when the reported new state is Deleted. It then calls
        /// ClearNavigationProperties, and every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. The getter is protected and the
        /// setter private, so only this class toggles it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// DataContractSerializer calls this before reading any member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members, ChangeTracker included, have been read. If the payload carried
        /// no tracker, the getter creates one here before tracking is enabled. From this point the
        /// key guard in Serie and Numero is in force.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty and virtual, so deleting an entity of this class clears nothing. A derived class
        /// can override it to detach related objects when the tracker reports Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion

    }
}
