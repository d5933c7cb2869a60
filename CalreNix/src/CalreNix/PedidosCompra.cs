/*
 * Holds one record as a flat set of serializable values and reports every real change to them both
 * to PropertyChanged listeners and to an attached ObjectChangeTracker. Each property setter first
 * compares the new value with the stored one and does nothing when they are equal; otherwise it
 * stores the value and calls OnPropertyChanged. OnPropertyChanged moves the tracker to Modified
 * unless the object is Added or Deleted, raises PropertyChanged, and then sets PuedeCerrar to
 * false. Serie and Numero are key values that refuse changes while tracking is enabled and the
 * state is anything but Added, so keys must be assigned before tracking starts or while the object
 * is Added. The tracker is created lazily, and whichever tracker is attached has its
 * ObjectStateChanging event routed to HandleObjectStateChanging; after data-contract
 * deserialization, tracking is switched on.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Both serialization styles are declared. With IsReference set to true, DataContractSerializer
    /// writes an instance that is reachable twice in one graph once and refers back to it, so
    /// shared and circular references survive a round trip. Only members marked DataMember take
    /// part in data-contract serialization, and their setters run when the object is read back.
    /// PuedeCerrar and IsDeserializing are not marked, so they are not carried across.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class PedidosCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// First of the two key values. Unlike the other string properties, changing it is blocked
        /// once the object is tracked and not Added. Example: with tracking enabled and the object
        /// Unchanged, changing "A" to "B" throws, but assigning "A" again is a no-op.
        /// </summary>
        [DataMember]
        public string Serie
        {
            // Returns the field unchanged. Nothing initialises it, so a new instance reports null
            // until it is assigned.
            get { return _serie; }
            set
            {
                // The equality test runs before the key guard, so assigning the current value
                // never throws, even on a tracked object. String != compares contents, so a
                // different string instance with the same text counts as no change.
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker if the object has none yet,
                    // with whatever defaults ObjectChangeTracker gives it. The change is allowed
                    // when tracking is off, or when the state is Added, which is the state of an
                    // object that has not been saved yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception is thrown before the field is written. The old key, the
                        // tracker state and PuedeCerrar stay as they were, and no PropertyChanged
                        // is raised.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored before notifying, so a handler that reads Serie inside
                    // its PropertyChanged callback already sees the new key.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Backing field for Serie. Within this class, only the guarded setter above assigns it.
        /// </summary>
        private string _serie;
    
        /// <summary>
        /// Second key value, guarded the same way as Serie. Example: on an Added object, changing
        /// Numero from 0 to 42 is allowed and the state stays Added. Once the object is tracked as
        /// Unchanged, changing 42 to 43 throws.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Compared as a 64-bit integer. A new instance holds 0, so assigning 0 returns at
                // once without touching, or even creating, the change tracker.
                if (_numero != value)
                {
                    // Same condition as the Serie guard. Disabling tracking on the tracker is the
                    // other way to allow a key change on an object that is not Added.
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
        /// Backing field for Numero. It defaults to 0 until assigned or deserialized.
        /// </summary>
        private long _numero;
    
        /// <summary>
        /// Nullable DateTime compared with the lifted != operator. Null against null counts as
        /// equal, and null against any date counts as different. DateTime equality compares ticks
        /// only, so a value that differs only in Kind is ignored, and the stored Kind stays.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Example: when the stored value is null, assigning null does nothing, while
                // assigning any date stores it, marks an Unchanged object Modified and clears
                // PuedeCerrar.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Another independent nullable date. Setting it neither reads nor updates Fecha_hora, so
        /// the code here does not keep any order between the two dates.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// Free string with no key guard, so it can change while the object is tracked, and a
        /// change moves an Unchanged object to Modified. A null field and an empty string count as
        /// different, so setting "" on a fresh instance raises a change.
        /// </summary>
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
        /// <summary>
        /// Nullable short, holding -32768 to 32767 or null. A change from null to 0 counts as a
        /// change. Desc_divisa is a separate member that this setter does not update.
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
        /// Nullable int with no range check. Desc_forma_pago is stored separately, and nothing here
        /// keeps the number and that text consistent.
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
        /// Nullable int handled like Forma_pago. Its companion text is Desc_forma_envio, which has
        /// to be set on its own.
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
        /// Nullable byte, so any value from 0 to 255 or null is accepted as given. No check against
        /// a calendar range is made here.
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
        /// Same byte semantics as Dia_pago1. The three Dia_pago values are stored independently,
        /// with no ordering or uniqueness enforced between them.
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
        /// Third of the independent byte values. Assigning the value it already holds raises
        /// nothing.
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
        /// Nullable Guid compared by value. It is not linked to the Fiscal_* text members, so
        /// changing it leaves those fields as they were.
        /// </summary>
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
        private Nullable<System.Guid> _codigo_direccion_fiscal;
    
        /// <summary>
        /// Nullable Guid handled like Codigo_direccion_fiscal. The Envio_* fields are separate
        /// members, and this setter does not refresh them.
        /// </summary>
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
        private Nullable<System.Guid> _codigo_direccion_envio;
    
        /// <summary>
        /// String code stored on its own. Nombre_transportista is not looked up or changed when
        /// this value changes.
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
        /// String code with Nombre_representante1 as an independent partner field. Neither setter
        /// updates the other.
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
        /// Same pattern as Representante1, paired with Nombre_representante2 and Importe_comision2
        /// only by name. No code here links them.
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
        /// Nullable decimal. Decimal equality ignores scale: when 1.0m is stored, assigning 1.00m
        /// raises nothing, the field keeps 1.0m, and it keeps that scale when formatted.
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
        /// Nullable decimal with the same scale-insensitive comparison as Dto_pp. No amount members
        /// are recalculated when it changes.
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
        /// Plain string. A change marks the object Modified unless it is Added or Deleted.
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
        /// String member stored as given. It can be edited on a tracked object, because only Serie
        /// and Numero are guarded.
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
        /// Independent of Notas_internas. Each has its own setter and its own PropertyChanged name.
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
        /// Byte array compared by reference. Assigning a new array with identical bytes counts as a
        /// change and marks the object Modified. Changing bytes inside the array returned by the
        /// getter alters the data without any notification or state change.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            // Returns the stored array instance itself, so callers share it with the entity.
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
        private byte[] _bloqueo;
    
        /// <summary>
        /// Text stored independently of the Forma_pago number. Setting one does not change the
        /// other.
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
        /// Text stored independently of the Divisa number. It raises its own "Desc_divisa"
        /// notification.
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
        /// Text companion of Forma_envio. It is kept only as data here.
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
        /// Plain string with no format check. Any value, including null, is accepted.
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
        /// Stored copy of a name that is not derived from Codigo_persona. Changing the code leaves
        /// this as it was.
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
        /// Stored name, not refreshed when Codigo_transportista changes.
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
        /// Stored name for Representante1. Like the other name fields, it changes only when
        /// assigned directly.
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
        /// Stored name for Representante2.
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
        /// Nullable decimal that is stored, not computed. Assigning the Importe_* members does not
        /// recalculate it, so it keeps its old value until set explicitly.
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
        /// String stored as given, with no format validation.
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
        /// Plain string. A change clears PuedeCerrar like any other property change.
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
        /// Single string. Nothing here splits or parses it.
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
        /// Text related to Fk_centro only by name. Setting Fk_centro does not update it.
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
        /// Text stored separately from the Serie key. Unlike Serie, it can change on a tracked
        /// object.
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
        /// Non-nullable int, so it starts at 0 and cannot be cleared to null. Assigning 0 to a new
        /// instance raises nothing.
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
        /// First of the Centro* address strings. Each one is set, compared and notified
        /// independently.
        /// </summary>
        [DataMember]
        public string Centros_via_publica
        {
            get { return _centros_via_publica; }
            set
            {
                if (_centros_via_publica != value)
                {
                    _centros_via_publica = value;
                    OnPropertyChanged("Centros_via_publica");
                }
            }
        }
        private string _centros_via_publica;
    
        /// <summary>
        /// Independent address string. Its PropertyChanged name is "Centros_direccion", with the
        /// plural prefix.
        /// </summary>
        [DataMember]
        public string Centros_direccion
        {
            get { return _centros_direccion; }
            set
            {
                if (_centros_direccion != value)
                {
                    _centros_direccion = value;
                    OnPropertyChanged("Centros_direccion");
                }
            }
        }
        private string _centros_direccion;
    
        /// <summary>
        /// String rather than a number, so values are stored exactly as typed, leading zeros
        /// included.
        /// </summary>
        [DataMember]
        public string Centro_direccion_numero
        {
            get { return _centro_direccion_numero; }
            set
            {
                if (_centro_direccion_numero != value)
                {
                    _centro_direccion_numero = value;
                    OnPropertyChanged("Centro_direccion_numero");
                }
            }
        }
        private string _centro_direccion_numero;
    
        /// <summary>
        /// Independent string of the Centro* group. Its notification name is "Centros_puerta".
        /// </summary>
        [DataMember]
        public string Centros_puerta
        {
            get { return _centros_puerta; }
            set
            {
                if (_centros_puerta != value)
                {
                    _centros_puerta = value;
                    OnPropertyChanged("Centros_puerta");
                }
            }
        }
        private string _centros_puerta;
    
        /// <summary>
        /// Stored text. There is no key field beside it that would tie it to another record.
        /// </summary>
        [DataMember]
        public string Centro_municipio
        {
            get { return _centro_municipio; }
            set
            {
                if (_centro_municipio != value)
                {
                    _centro_municipio = value;
                    OnPropertyChanged("Centro_municipio");
                }
            }
        }
        private string _centro_municipio;
    
        /// <summary>
        /// Stored as a string, so leading zeros and spaces are kept as given.
        /// </summary>
        [DataMember]
        public string Centro_codigo_postal
        {
            get { return _centro_codigo_postal; }
            set
            {
                if (_centro_codigo_postal != value)
                {
                    _centro_codigo_postal = value;
                    OnPropertyChanged("Centro_codigo_postal");
                }
            }
        }
        private string _centro_codigo_postal;
    
        /// <summary>
        /// Independent text member, compared by content.
        /// </summary>
        [DataMember]
        public string Centro_provincia
        {
            get { return _centro_provincia; }
            set
            {
                if (_centro_provincia != value)
                {
                    _centro_provincia = value;
                    OnPropertyChanged("Centro_provincia");
                }
            }
        }
        private string _centro_provincia;
    
        /// <summary>
        /// Free text, unlike Fiscal_fk_pais, which is a short.
        /// </summary>
        [DataMember]
        public string Centro_pais
        {
            get { return _centro_pais; }
            set
            {
                if (_centro_pais != value)
                {
                    _centro_pais = value;
                    OnPropertyChanged("Centro_pais");
                }
            }
        }
        private string _centro_pais;
    
        /// <summary>
        /// String, so no phone format is checked here.
        /// </summary>
        [DataMember]
        public string Centro_telefono1
        {
            get { return _centro_telefono1; }
            set
            {
                if (_centro_telefono1 != value)
                {
                    _centro_telefono1 = value;
                    OnPropertyChanged("Centro_telefono1");
                }
            }
        }
        private string _centro_telefono1;
    
        /// <summary>
        /// Independent of Centro_telefono1. Each notifies under its own name.
        /// </summary>
        [DataMember]
        public string Centro_telefono2
        {
            get { return _centro_telefono2; }
            set
            {
                if (_centro_telefono2 != value)
                {
                    _centro_telefono2 = value;
                    OnPropertyChanged("Centro_telefono2");
                }
            }
        }
        private string _centro_telefono2;
    
        /// <summary>
        /// Plain string of the Centro* group.
        /// </summary>
        [DataMember]
        public string Centro_movil
        {
            get { return _centro_movil; }
            set
            {
                if (_centro_movil != value)
                {
                    _centro_movil = value;
                    OnPropertyChanged("Centro_movil");
                }
            }
        }
        private string _centro_movil;
    
        /// <summary>
        /// String stored without address validation.
        /// </summary>
        [DataMember]
        public string Centro_email1
        {
            get { return _centro_email1; }
            set
            {
                if (_centro_email1 != value)
                {
                    _centro_email1 = value;
                    OnPropertyChanged("Centro_email1");
                }
            }
        }
        private string _centro_email1;
    
        /// <summary>
        /// Second independent mail field of the group.
        /// </summary>
        [DataMember]
        public string Centro_email2
        {
            get { return _centro_email2; }
            set
            {
                if (_centro_email2 != value)
                {
                    _centro_email2 = value;
                    OnPropertyChanged("Centro_email2");
                }
            }
        }
        private string _centro_email2;
    
        /// <summary>
        /// Last Centro* address string. Its notification name is "Centro_piso".
        /// </summary>
        [DataMember]
        public string Centro_piso
        {
            get { return _centro_piso; }
            set
            {
                if (_centro_piso != value)
                {
                    _centro_piso = value;
                    OnPropertyChanged("Centro_piso");
                }
            }
        }
        private string _centro_piso;
    
        /// <summary>
        /// Nullable date. Like the other dates, equal ticks are treated as no change, whatever the
        /// Kind.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_prevista_entrega;
    
        /// <summary>
        /// Nullable bool with three states. Going from null to false counts as a change, while
        /// false to false does not.
        /// </summary>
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
        private Nullable<bool> _valorado;
    
        /// <summary>
        /// Nullable decimal with scale-insensitive equality. Precio_medio and the amounts are not
        /// recomputed from it.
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
        /// Stored value, not derived from Cantidad or any amount member here.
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
        /// Nullable int that is only stored. This class holds no collection of lines that it could
        /// be checked against.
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
        /// First of the Importe_* amounts. None of them is calculated here. Example: setting this
        /// to 100 and Importe_dto1 to 10 leaves Importe_base at whatever it held before.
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
        /// Independent nullable decimal. Assigning 5.0m when 5.00m is stored raises no change.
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
        /// Stored amount, not derived from Importe_bruto or Dto_esp.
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
        /// Nullable decimal, stored as given. It is not tied to Representante1 in code.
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
        /// Same handling as Importe_comision1.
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
        /// Stored, not computed from the gross and discount amounts.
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
        /// Independent amount. No rate is applied here.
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
        /// Independent amount, stored as given.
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
        /// Last amount of this block, stored as given.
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
        /// Nullable int, separate from both Estado and the tracker's State.
        /// </summary>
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
        private Nullable<int> _estado_asociado;
    
        /// <summary>
        /// String of the *Destino group, which is not synchronised with Codigo_persona.
        /// </summary>
        [DataMember]
        public string Codigo_persona_destino
        {
            get { return _codigo_persona_destino; }
            set
            {
                if (_codigo_persona_destino != value)
                {
                    _codigo_persona_destino = value;
                    OnPropertyChanged("Codigo_persona_destino");
                }
            }
        }
        private string _codigo_persona_destino;
    
        /// <summary>
        /// Nullable short whose text, Tipo_precio_descripcion, is a separate member.
        /// </summary>
        [DataMember]
        public Nullable<short> Tipo_precio
        {
            get { return _tipo_precio; }
            set
            {
                if (_tipo_precio != value)
                {
                    _tipo_precio = value;
                    OnPropertyChanged("Tipo_precio");
                }
            }
        }
        private Nullable<short> _tipo_precio;
    
        /// <summary>
        /// Nullable Guid. The text *Destino fields are not refreshed when it changes.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_destino
        {
            get { return _codigo_direccion_destino; }
            set
            {
                if (_codigo_direccion_destino != value)
                {
                    _codigo_direccion_destino = value;
                    OnPropertyChanged("Codigo_direccion_destino");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_destino;
    
        /// <summary>
        /// Stored name. It is not looked up from Codigo_persona_destino.
        /// </summary>
        [DataMember]
        public string NombrePersonaDestino
        {
            get { return _nombrePersonaDestino; }
            set
            {
                if (_nombrePersonaDestino != value)
                {
                    _nombrePersonaDestino = value;
                    OnPropertyChanged("NombrePersonaDestino");
                }
            }
        }
        private string _nombrePersonaDestino;
    
        /// <summary>
        /// The *Destino members use camel-case names, and each notification string matches its
        /// property name exactly.
        /// </summary>
        [DataMember]
        public string DescDirDestino
        {
            get { return _descDirDestino; }
            set
            {
                if (_descDirDestino != value)
                {
                    _descDirDestino = value;
                    OnPropertyChanged("DescDirDestino");
                }
            }
        }
        private string _descDirDestino;
    
        /// <summary>
        /// Independent string of the destination address.
        /// </summary>
        [DataMember]
        public string ViaPublicaDestino
        {
            get { return _viaPublicaDestino; }
            set
            {
                if (_viaPublicaDestino != value)
                {
                    _viaPublicaDestino = value;
                    OnPropertyChanged("ViaPublicaDestino");
                }
            }
        }
        private string _viaPublicaDestino;
    
        /// <summary>
        /// Destination text, stored as given.
        /// </summary>
        [DataMember]
        public string DireccionDestino
        {
            get { return _direccionDestino; }
            set
            {
                if (_direccionDestino != value)
                {
                    _direccionDestino = value;
                    OnPropertyChanged("DireccionDestino");
                }
            }
        }
        private string _direccionDestino;
    
        /// <summary>
        /// String, so values such as leading zeros are kept as typed.
        /// </summary>
        [DataMember]
        public string NumeroDestino
        {
            get { return _numeroDestino; }
            set
            {
                if (_numeroDestino != value)
                {
                    _numeroDestino = value;
                    OnPropertyChanged("NumeroDestino");
                }
            }
        }
        private string _numeroDestino;
    
        /// <summary>
        /// Plain string.
        /// </summary>
        [DataMember]
        public string PisoDestino
        {
            get { return _pisoDestino; }
            set
            {
                if (_pisoDestino != value)
                {
                    _pisoDestino = value;
                    OnPropertyChanged("PisoDestino");
                }
            }
        }
        private string _pisoDestino;
    
        /// <summary>
        /// Plain string.
        /// </summary>
        [DataMember]
        public string PuertaDestino
        {
            get { return _puertaDestino; }
            set
            {
                if (_puertaDestino != value)
                {
                    _puertaDestino = value;
                    OnPropertyChanged("PuertaDestino");
                }
            }
        }
        private string _puertaDestino;
    
        /// <summary>
        /// Free text, not a key.
        /// </summary>
        [DataMember]
        public string MunicipioDestino
        {
            get { return _municipioDestino; }
            set
            {
                if (_municipioDestino != value)
                {
                    _municipioDestino = value;
                    OnPropertyChanged("MunicipioDestino");
                }
            }
        }
        private string _municipioDestino;
    
        /// <summary>
        /// Notifies as "CPDestino", the exact property name that bindings must use.
        /// </summary>
        [DataMember]
        public string CPDestino
        {
            get { return _cPDestino; }
            set
            {
                if (_cPDestino != value)
                {
                    _cPDestino = value;
                    OnPropertyChanged("CPDestino");
                }
            }
        }
        private string _cPDestino;
    
        /// <summary>
        /// Independent text member.
        /// </summary>
        [DataMember]
        public string ComarcaDestino
        {
            get { return _comarcaDestino; }
            set
            {
                if (_comarcaDestino != value)
                {
                    _comarcaDestino = value;
                    OnPropertyChanged("ComarcaDestino");
                }
            }
        }
        private string _comarcaDestino;
    
        /// <summary>
        /// Free text, not the numeric country key used by the Fiscal_fk_pais and Envio_fk_pais
        /// members.
        /// </summary>
        [DataMember]
        public string PaisDestino
        {
            get { return _paisDestino; }
            set
            {
                if (_paisDestino != value)
                {
                    _paisDestino = value;
                    OnPropertyChanged("PaisDestino");
                }
            }
        }
        private string _paisDestino;
    
        /// <summary>
        /// Plain string.
        /// </summary>
        [DataMember]
        public string CaeDestino
        {
            get { return _caeDestino; }
            set
            {
                if (_caeDestino != value)
                {
                    _caeDestino = value;
                    OnPropertyChanged("CaeDestino");
                }
            }
        }
        private string _caeDestino;
    
        /// <summary>
        /// The property name starts with a lower-case letter, and the notification string
        /// "desc_portes" matches it, so binding paths must use that exact casing.
        /// </summary>
        [DataMember]
        public string desc_portes
        {
            get { return _desc_portes; }
            set
            {
                if (_desc_portes != value)
                {
                    _desc_portes = value;
                    OnPropertyChanged("desc_portes");
                }
            }
        }
        private string _desc_portes;
    
        /// <summary>
        /// Text stored separately from Fk_incoterm and Desc_incoterm.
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
        /// Key-like value held as a string, unlike Fk_centro and Fk_empresa, which are numbers. It
        /// has no key guard.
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
        /// Stored text. It is not refreshed when Fk_incoterm changes.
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
        /// Contact string, with no phone format validation.
        /// </summary>
        [DataMember]
        public string Persona_telefono_particular
        {
            get { return _persona_telefono_particular; }
            set
            {
                if (_persona_telefono_particular != value)
                {
                    _persona_telefono_particular = value;
                    OnPropertyChanged("Persona_telefono_particular");
                }
            }
        }
        private string _persona_telefono_particular;
    
        /// <summary>
        /// Independent contact string.
        /// </summary>
        [DataMember]
        public string Persona_telefono_trabajo
        {
            get { return _persona_telefono_trabajo; }
            set
            {
                if (_persona_telefono_trabajo != value)
                {
                    _persona_telefono_trabajo = value;
                    OnPropertyChanged("Persona_telefono_trabajo");
                }
            }
        }
        private string _persona_telefono_trabajo;
    
        /// <summary>
        /// Independent contact string.
        /// </summary>
        [DataMember]
        public string Persona_movil
        {
            get { return _persona_movil; }
            set
            {
                if (_persona_movil != value)
                {
                    _persona_movil = value;
                    OnPropertyChanged("Persona_movil");
                }
            }
        }
        private string _persona_movil;
    
        /// <summary>
        /// Plain string.
        /// </summary>
        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        private string _fax;
    
        /// <summary>
        /// Stored without address validation.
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
        /// Second independent mail field.
        /// </summary>
        [DataMember]
        public string Persona_email2
        {
            get { return _persona_email2; }
            set
            {
                if (_persona_email2 != value)
                {
                    _persona_email2 = value;
                    OnPropertyChanged("Persona_email2");
                }
            }
        }
        private string _persona_email2;
    
        /// <summary>
        /// Free text in the Acta_m_* group, in which each member is independent.
        /// </summary>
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
        private string _acta_m_observaciones;
    
        /// <summary>
        /// Plain string.
        /// </summary>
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
        private string _acta_m_rep_vendedor;
    
        /// <summary>
        /// Plain string.
        /// </summary>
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
        private string _acta_m_rep_comprador;
    
        /// <summary>
        /// Nullable date compared by ticks only, like the other dates.
        /// </summary>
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
        private Nullable<System.DateTime> _acta_m_fecha;
    
        /// <summary>
        /// Plain string.
        /// </summary>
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
        private string _conductor_nombre;
    
        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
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
        private string _conductor_dni;
    
        /// <summary>
        /// Text companion of Tipo_precio that this setter does not derive.
        /// </summary>
        [DataMember]
        public string Tipo_precio_descripcion
        {
            get { return _tipo_precio_descripcion; }
            set
            {
                if (_tipo_precio_descripcion != value)
                {
                    _tipo_precio_descripcion = value;
                    OnPropertyChanged("Tipo_precio_descripcion");
                }
            }
        }
        private string _tipo_precio_descripcion;
    
        /// <summary>
        /// Plain string.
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
        /// Assigned only by callers. Nothing in this class fills the creation or modification
        /// fields automatically.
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
        /// Setting this field is itself a property change, so it marks the object Modified and
        /// clears PuedeCerrar.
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
        /// Nullable date, not stamped automatically on creation.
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
    
        /// <summary>
        /// Not updated by OnPropertyChanged. Other property changes leave it as it is.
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
        /// Independent nullable date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_confirm_prov
        {
            get { return _fecha_confirm_prov; }
            set
            {
                if (_fecha_confirm_prov != value)
                {
                    _fecha_confirm_prov = value;
                    OnPropertyChanged("Fecha_confirm_prov");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_confirm_prov;
    
        /// <summary>
        /// Plain string.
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
        /// Nullable int, unlike the non-nullable Fk_centro, so it can be cleared to null.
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
        /// Nullable byte from 0 to 255. It is only stored, and no rounding is applied to any price
        /// here.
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
        /// Nullable byte, stored as given.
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
        /// Same handling as Representante1 and Representante2. There is no fixed count check across
        /// the five representative fields.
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
        /// Independent string.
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
        /// Independent string.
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
        /// Nullable decimal with scale-insensitive comparison.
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
        /// Same handling as the other commission amounts.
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
        /// Same handling as the other commission amounts.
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
        /// Stored name, not looked up from Representante3.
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
        /// Stored name.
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
        /// Stored name.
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
        /// Nullable byte, separate from ChangeTracker.State. Changing it marks the tracker Modified
        /// like any other field does.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado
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
        private Nullable<byte> _estado;
    
        /// <summary>
        /// First of the Fiscal_* members, which copy an address into this record. Changing one
        /// leaves the others alone.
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
        /// Independent string of the Envio_* group.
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
        /// Plain string.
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
        /// Stored as given, without format validation.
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
        /// Plain string.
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
        /// Stored as given.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// String, so leading zeros are kept.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Independent of Fiscal_direccion. Neither member is built from the other.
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
        /// String, so leading zeros and spaces are kept.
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
        /// Text stored separately from Fiscal_fk_municipio.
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
        /// Nullable Guid. Setting it does not refresh Fiscal_municipio.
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
    
        /// <summary>
        /// Text stored separately from Fiscal_fk_provincia.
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
        /// Held as a string, unlike the Guid municipality key and the short country key.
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
        /// Text stored separately from Fiscal_fk_pais.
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
        /// Nullable short key. A change from null to a value is a change.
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
        /// Plain string.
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
        /// Stored without address validation.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Stored as a whole string, not assembled from the Fiscal_* parts. Editing a part leaves
        /// it unchanged.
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
        /// First of the Envio_* address members, which mirror the Fiscal_* set and are stored
        /// independently.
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
        /// Plain string.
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
        /// Plain string.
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
        /// String, so leading zeros are kept.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Independent of Envio_direccion.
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
        /// String, so leading zeros are kept.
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
        /// Text stored separately from Envio_fk_municipio.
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
        /// Nullable Guid. Setting it does not refresh Envio_municipio.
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
    
        /// <summary>
        /// Text stored separately from Envio_fk_provincia.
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
        /// Held as a string, like Fiscal_fk_provincia.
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
        /// Text stored separately from Envio_fk_pais.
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
        /// Nullable short key.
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
        /// Plain string.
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
        /// Stored without address validation.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Plain string.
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
        /// Free text, with no time parsing.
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
        /// Stored as given, without digit or length checks.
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
        /// Plain string.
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
        /// Stored as a whole string, not assembled from the Envio_* parts.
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

        #endregion
       
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Called by the setters after a new value is stored. It updates the tracker, notifies
        /// listeners, and then marks the object as not closable. Being virtual, a subclass override
        /// replaces all three steps unless it calls the base method.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // State transitions: Unchanged becomes Modified, and Modified is written again as
            // Modified. Added stays Added so the object is still inserted as new, and Deleted
            // stays Deleted so an edit cannot revive it. ChangeTrackingEnabled is not checked
            // here, so the state changes even when tracking is off.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Reading ChangeTracker in the condition above creates a tracker if none is
                // attached, so the first real change on a fresh object also gives it a tracker.
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nobody has subscribed. This check skips the raise in
            // that case.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously, after the state update and before PuedeCerrar is
                // cleared. A handler that reads PuedeCerrar therefore still sees the value from
                // before this change.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every real property change clears the flag. Nothing in this class sets it back to
            // true, so callers must reset it after saving or discarding.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through an
        /// INotifyPropertyChanged reference, for example
        /// ((INotifyPropertyChanged)pedido).PropertyChanged += handler. The class itself exposes no
        /// public event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private field-like event that stores the subscribers added through the interface event
        /// above. It is null until the first subscription.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        #region ChangeTracking
        
        #region ObjectChangeTracker
        
        /// <summary>
        /// The ChangeTracker property is part of the IObjectWithChangeTracker
        /// interface that self-tracking entities support.  For more information
        /// on poco self-tracking see the Self-Tracking Entities walkthrough at
        /// http://go.microsoft.com/fwlink/?LinkID=723510
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        {
            // Lazy getter, so every read returns a usable tracker, even on an object built without
            // one.
            get
            {
                if (_changeTracker == null)
                {
                    // Only a tracker created here gets the handler below, inside this getter. A
                    // tracker assigned through the setter is wired by the setter instead.
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing routes the tracker's state changes to HandleObjectStateChanging,
                    // which is how the object reacts to being set to Deleted.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            // Swaps trackers, for example when a tracker is assigned during deserialization. Only
            // one tracker at a time is wired to this object.
            set
            {
                if(_changeTracker != null)
                {
                    // Unsubscribing from the old tracker stops it from calling back into this
                    // object once it has been replaced.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed. The next read of ChangeTracker then creates and wires
                // a fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // Wires the new tracker so that its state changes reach
                    // HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Backing field for ChangeTracker. It is null until first read or assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// This method handles the object state changing event for the entity itself and all complex properties.
        /// When the object is being set to the Deleted state, all navigation properties and collections are cleared
        /// to represent the discarding of this object and its associations.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change to Deleted triggers any work. Changes to any other state are ignored
            // here.
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so nothing happens here unless
                // a subclass overrides it.
                ClearNavigationProperties();
            }
        }
        #endregion
        
        /// <summary>
        /// Protected, with a private setter, so only the two serialization callbacks below change
        /// it. It is true between the start and the end of deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it reads member values, so the flag is already true
        /// while the DataMember setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read.
            IsDeserializing = true;
        }
        
        /// <summary>
        /// The serializer calls this after all members have been read, including any ChangeTracker
        /// member that was serialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag before re-enabling tracking.
            IsDeserializing = false;
            // From here on, the key guards in Serie and Numero apply, so a deserialized object
            // that is not Added rejects key changes. This line reads ChangeTracker, so a tracker
            // is created if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Hook called when the object is being set to Deleted. It is empty here and virtual, so a
        /// derived class can release its associations.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false on the first real change. It is not
        /// a data member, so serialization does not preserve it.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }


        /// <summary>
        /// Field initializers do not run when DataContractSerializer or runtime serialization
        /// creates the object, so a deserialized instance starts with false here rather than true.
        /// </summary>
        bool _PuedeCerrar=true;
    }
}
