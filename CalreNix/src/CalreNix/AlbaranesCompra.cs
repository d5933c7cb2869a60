/*
 * Holds one AlbaranesCompra record as a serializable entity that tracks its own changes. Each
 * DataMember property keeps its value in a private field and, only when the assigned value
 * differs, stores it and calls OnPropertyChanged. OnPropertyChanged moves the shared
 * ObjectChangeTracker to Modified unless the entity is Added or Deleted, raises
 * INotifyPropertyChanged and clears the PuedeCerrar flag declared in the partial class. Serie and
 * Numero are guarded as key members and refuse changes while tracking is enabled outside the Added
 * state. The tracker is created on first read and wired to HandleObjectStateChanging, and the
 * deserialization callbacks switch tracking on once all members have been read.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class AlbaranesCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        /// <summary>
        /// Serie is one of the two members that the setter guards as part of the key. Equality is
        /// checked before the guard, so reassigning the current value never throws, even on a
        /// tracked entity in the Unchanged state.
        /// </summary>
        [DataMember()]

        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != is an ordinal, case-sensitive content comparison. So "a" to "A" counts
                // as a change, "" to null counts as a change, and null to null does not. Only a
                // real change goes on to the key guard.
                if (_serie != value)
                {
                    // Both conditions must hold for the change to be rejected. With tracking
                    // disabled, any new key passes. With tracking on, only an Added entity may
                    // take a new key. Example: a tracked entity in Unchanged, Modified or Deleted
                    // holding "X" throws when given "Y". Reading ChangeTracker here also creates a
                    // tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before the field is written. A caller that catches it
                        // still has the old key, the old tracker state and an unchanged
                        // PuedeCerrar.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored before notifying, so PropertyChanged handlers read the
                    // new key rather than the old one.
                    _serie = value;

                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Within this class the field is written only by the setter above, so every key change
        /// passes the guard.
        /// </summary>
        private string _serie;
    
        /// <summary>
        /// Numero is the second key member, a non-nullable long that starts at 0. On a fresh
        /// object, assigning 0 is a no-op: it raises no notification and does not touch the
        /// tracker.
        /// </summary>
        [DataMember()]

        public long Numero
        {
            get { return _numero; }
            set
            {
                // This is a value comparison on long. 42 to 42 does nothing; 42 to 43 goes on to
                // the key guard.
                if (_numero != value)
                {
                    // The rule is the same as for Serie: once tracking is enabled, only an entity
                    // in the Added state may change its number.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;

                    // This line is reached only after the guard passes. A rejected key change
                    // therefore never marks the entity Modified and never clears PuedeCerrar.
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Lifted != on Nullable&lt;DateTime&gt; compares ticks only and ignores DateTimeKind.
        /// Assigning the same instant with a different Kind is treated as no change, and the old
        /// Kind is kept. Null against any date is a change.
        /// </summary>
        [DataMember()]

        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    // No validation is applied: any date, including DateTime.MinValue, is stored
                    // as given before the notification is raised.
                    _fecha_hora = value;

                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Fecha_hora_real is independent of Fecha_hora. Nothing in this class keeps the two in
        /// step, so each is set on its own and raises its own notification.
        /// </summary>
        [DataMember()]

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
        /// Codigo_persona is a free string with no length or format check. Empty and null are
        /// distinct values here, so switching between them marks the entity Modified.
        /// </summary>
        [DataMember()]

        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                // This setter does not refresh Nombre_cliente, Identificacion_cliente or any other
                // descriptive member. Those stay as they were until they are set themselves.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;

                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
        /// <summary>
        /// Nullable short. Setting 0 on a null value raises a change because null != 0 is true,
        /// while null to null is ignored. Desc_divisa is a separate member and is not updated when
        /// this one changes.
        /// </summary>
        [DataMember()]

        public Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                // The lifted comparison means a short-to-short comparison only when both sides
                // have a value. Otherwise it simply checks whether exactly one side is null.
                if (_divisa != value)
                {
                    _divisa = value;

                    OnPropertyChanged("Divisa");
                }
            }
        }
        private Nullable<short> _divisa;
    
        /// <summary>
        /// Nullable int with the same lifted comparison. Desc_forma_pago is stored separately, and
        /// nothing here rewrites it when this code changes.
        /// </summary>
        [DataMember()]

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
        /// Same shape as Forma_pago. Desc_forma_envio is the separate text member, and it is not
        /// touched by this setter.
        /// </summary>
        [DataMember()]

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
        /// Nullable byte, so any non-null value lies in 0 to 255. No narrower range is enforced
        /// here, so 0 or 200 are stored as given.
        /// </summary>
        [DataMember()]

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
        /// Same shape as Dia_pago1. The three members are neither ordered nor cross-checked by this
        /// class, so equal or descending values are accepted.
        /// </summary>
        [DataMember()]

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
        /// The last of the three Dia_pago members. Each one raises only its own name when it
        /// changes.
        /// </summary>
        [DataMember()]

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
        /// Nullable Guid. Guid.Empty and null compare as different, so replacing null with
        /// Guid.Empty counts as a change. The Fiscal_ text members further down are separate and
        /// are not filled from this key.
        /// </summary>
        [DataMember()]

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
        /// Same comparison as Codigo_direccion_fiscal. The Envio_ members are not refreshed when
        /// this Guid changes.
        /// </summary>
        [DataMember()]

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
        /// Nombre_transportista is held separately. Changing this code leaves the stored name as it
        /// was until that member is set.
        /// </summary>
        [DataMember()]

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
        /// No setter here links Representante1 to Representante5 with the Nombre_representante or
        /// Importe_comision member of the same number. Each one is changed and notified alone.
        /// </summary>
        [DataMember()]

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
        /// Same pattern as Representante1. An empty string and null are different values for the
        /// comparison.
        /// </summary>
        [DataMember()]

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
        /// Nullable decimal. Decimal == ignores scale, so replacing 5.0 with 5.00 is no change and
        /// the field keeps 5.0, while 5 to 5.01 is a change. No range is enforced, so negative
        /// values are stored too.
        /// </summary>
        [DataMember()]

        public Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // Because of the scale-blind comparison, a caller cannot change only the number of
                // trailing zeros through this setter.
                if (_dto_pp != value)
                {
                    _dto_pp = value;

                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;
    
        /// <summary>
        /// Same comparison rules as Dto_pp. No setter in this class recalculates any Importe_
        /// member from these two values.
        /// </summary>
        [DataMember()]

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
        /// Plain string member. Two distinct string instances with the same characters compare
        /// equal, so reassigning an equal copy raises nothing.
        /// </summary>
        [DataMember()]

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
        /// Any length of text is accepted and stored without trimming.
        /// </summary>
        [DataMember()]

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
        /// Independent of Notas_internas. Each notes member raises PropertyChanged only under its
        /// own name.
        /// </summary>
        [DataMember()]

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
        /// Bloqueo is a byte array compared by reference. Assigning a new array with identical
        /// bytes raises a change and marks the entity Modified. Editing elements of the current
        /// array in place raises nothing and leaves the tracker state as it was.
        /// </summary>
        [DataMember()]

        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // != on byte[] is reference inequality, not a comparison of contents.
                if (_bloqueo != value)
                {
                    // The array is kept as given, not copied, so the caller and this entity share
                    // the same instance afterwards.
                    _bloqueo = value;

                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        /// <summary>
        /// Null is a valid state for this field, and replacing null with any array counts as a
        /// change.
        /// </summary>
        private byte[] _bloqueo;
    
        /// <summary>
        /// Desc_forma_pago is a stored text value, not looked up from Forma_pago. It only changes
        /// when it is set itself.
        /// </summary>
        [DataMember()]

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
        /// Stored as given. Changing Divisa does not update it.
        /// </summary>
        [DataMember()]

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
        /// Paired by name with Forma_envio, but this class does not link the two values.
        /// </summary>
        [DataMember()]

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
        /// Free string with no format or length check.
        /// </summary>
        [DataMember()]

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
        /// Stored text only. No setter here reads or refreshes it from Codigo_persona.
        /// </summary>
        [DataMember()]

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
        /// Same as the other Nombre_ members: it is not derived from Codigo_transportista.
        /// </summary>
        [DataMember()]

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
        /// Nombre_representante1 is not filled from Representante1 by this class.
        /// </summary>
        [DataMember()]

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
        /// Independent of Representante2 in the same way.
        /// </summary>
        [DataMember()]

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
        /// Total_factura is held as given. It is not computed here from Importe_base, Importe_iva
        /// or the other amounts, so setting those leaves this value unchanged.
        /// </summary>
        [DataMember()]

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
        /// Tipo_identificacion_cliente is a separate member, and the two are not validated against
        /// each other.
        /// </summary>
        [DataMember()]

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
        /// Plain string. Case differences count as changes.
        /// </summary>
        [DataMember()]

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
        /// Held as a single string. This class neither splits nor parses it.
        /// </summary>
        [DataMember()]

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
        /// Stored text. Changing Fk_centro does not update it.
        /// </summary>
        [DataMember()]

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
        /// Stored text, independent of the key member Serie, so it can change on a tracked entity
        /// without tripping the key guard.
        /// </summary>
        [DataMember()]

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
        /// Fk_centro is a plain int, not nullable, so it cannot hold null. A new object holds 0,
        /// and assigning 0 to it is ignored without raising a change.
        /// </summary>
        [DataMember()]

        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Value comparison on int: 3 to 3 is skipped, while 3 to 4 stores the value and
                // notifies.
                if (_fk_centro != value)
                {
                    _fk_centro = value;

                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until it is assigned or deserialized.
        /// </summary>
        private int _fk_centro;
    
        /// <summary>
        /// Dev_serie and Dev_numero are both strings, unlike the key pair Serie/Numero whose number
        /// is a long. Neither is guarded, so both may change on a tracked entity.
        /// </summary>
        [DataMember()]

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
        /// Because this is a string, "007" and "7" are different values here.
        /// </summary>
        [DataMember()]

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
        /// Free text with no length check.
        /// </summary>
        [DataMember()]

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
        /// Nullable short. Null to 0 is a change, 0 to 0 is not.
        /// </summary>
        [DataMember()]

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
        /// The Centro and Centros members below are independent strings. Changing one raises a
        /// notification for that name alone, so a binding that shows several of them gets one event
        /// per changed member.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Kept as a string, so leading zeros survive. No format check is applied.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Centro_telefono1, Centro_telefono2 and Centro_movil are separate values with no format
        /// rules applied here.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// No address format is checked. Any string, including an empty one, is stored.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// The last of the Centro group, with the same string comparison and notification.
        /// </summary>
        [DataMember()]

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
        /// Nullable decimal with no range check, so negative values are stored as given.
        /// Precio_medio and Numero_lineas are separate members and are not derived from it here.
        /// </summary>
        [DataMember()]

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
        /// Same scale-blind decimal comparison: 1.50 to 1.5 is no change.
        /// </summary>
        [DataMember()]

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
        /// Nullable int set by callers. This class counts nothing to produce it.
        /// </summary>
        [DataMember()]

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
        /// The Importe_ members are stored values only. None of the setters recomputes Importe_base
        /// or Total_factura when an amount changes; for example, setting Importe_dto1 to 10 leaves
        /// Importe_base as it was.
        /// </summary>
        [DataMember()]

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
        /// Importe_dto1 and Importe_dto2 each raise their own notification, with no cross-check
        /// between them.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// The commission amounts 1 to 5 follow the same pattern and are not summed anywhere in
        /// this class.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Stored as given. It is not recalculated from Importe_bruto or the discount amounts.
        /// </summary>
        [DataMember()]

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
        /// Nullable decimal. Null to 0 counts as a change, while 0 to 0.00 does not.
        /// </summary>
        [DataMember()]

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
        /// Same comparison and notification as Importe_iva.
        /// </summary>
        [DataMember()]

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
        /// Stored as given, with no sign rule enforced.
        /// </summary>
        [DataMember()]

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
        /// Nullable int. No set of allowed values is enforced here, so any int is stored.
        /// </summary>
        [DataMember()]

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
        /// Independent of Identificacion_cliente, as noted there.
        /// </summary>
        [DataMember()]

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
        /// Nullable bool with three states. Null to false and false to true are both changes; null
        /// to null is not.
        /// </summary>
        [DataMember()]

        public Nullable<bool> Cliente_interno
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
        private Nullable<bool> _cliente_interno;
    
        /// <summary>
        /// Nullable Guid. Guid.Empty is a value distinct from null.
        /// </summary>
        [DataMember()]

        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    _fk_calidad = value;

                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<System.Guid> _fk_calidad;
    
        /// <summary>
        /// The Acta_m_ members are independent. Acta_m_fecha below is a nullable DateTime with the
        /// same tick-only comparison as Fecha_hora.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Setting the same instant with another DateTimeKind raises nothing and keeps the old
        /// Kind.
        /// </summary>
        [DataMember()]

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
        /// Conductor_nombre and Conductor_dni are free strings with no format check.
        /// </summary>
        [DataMember()]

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
        /// The text is stored exactly as given, without normalizing case or spaces.
        /// </summary>
        [DataMember()]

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
        /// These audit members are plain data. Nothing here fills the Usuario_ or Fecha_ members
        /// automatically, and setting them marks the entity Modified like any other member.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Fecha_creacion and Fecha_modificacion are nullable DateTimes that stay null until they
        /// are assigned or deserialized.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nullable byte. Tipo_precio_descripcion is a separate member and is not refreshed from
        /// it.
        /// </summary>
        [DataMember()]

        public Nullable<byte> Tipo_precio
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
        private Nullable<byte> _tipo_precio;
    
        /// <summary>
        /// Stored text, independent of Tipo_precio.
        /// </summary>
        [DataMember()]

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
        /// Read by CargaDescargaString in the partial class. Setting it raises a notification only
        /// for this name, not for CargaDescargaString, so a binding to the combined label does not
        /// refresh from this event alone.
        /// </summary>
        [DataMember()]

        public string Serie_carga_descarga
        {
            get { return _serie_carga_descarga; }
            set
            {
                if (_serie_carga_descarga != value)
                {
                    _serie_carga_descarga = value;

                    OnPropertyChanged("Serie_carga_descarga");
                }
            }
        }
        private string _serie_carga_descarga;
    
        /// <summary>
        /// Nullable long. The combined label is built only when this is non-null and the series
        /// passes HasValue; for example, "C" with 12 gives "C/12", while "C" with null gives null.
        /// </summary>
        [DataMember()]

        public Nullable<long> Numero_carga_descarga
        {
            get { return _numero_carga_descarga; }
            set
            {
                if (_numero_carga_descarga != value)
                {
                    _numero_carga_descarga = value;

                    OnPropertyChanged("Numero_carga_descarga");
                }
            }
        }
        private Nullable<long> _numero_carga_descarga;
    
        /// <summary>
        /// Plain string with no validation.
        /// </summary>
        [DataMember()]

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
        /// Nullable DateTime. Comparison is by ticks, as with the other date members.
        /// </summary>
        [DataMember()]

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
        /// Kept as text, so any leading zeros and letters are preserved.
        /// </summary>
        [DataMember()]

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
        /// Precintos and Contenedores are each a single string; this class does not split them into
        /// items.
        /// </summary>
        [DataMember()]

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
        /// Stored as given, with the usual string comparison.
        /// </summary>
        [DataMember()]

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
        /// Nullable bool. Null, false and true are three distinct states for the comparison.
        /// </summary>
        [DataMember()]

        public Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;

                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        /// <summary>
        /// Independent of Fecha_hora and Fecha_hora_real; no ordering between the dates is checked.
        /// </summary>
        [DataMember()]

        public Nullable<System.DateTime> Fecha_alb_proveedor
        {
            get { return _fecha_alb_proveedor; }
            set
            {
                if (_fecha_alb_proveedor != value)
                {
                    _fecha_alb_proveedor = value;

                    OnPropertyChanged("Fecha_alb_proveedor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alb_proveedor;
    
        /// <summary>
        /// Unlike Fk_centro this is a nullable int, so it can stay null. Here 0 and null are
        /// distinct values.
        /// </summary>
        [DataMember()]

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
        /// Nullable byte stored as given. This class applies no rounding to Precio_medio or other
        /// amounts from it.
        /// </summary>
        [DataMember()]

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
        /// Plain string. Any value, including empty, is accepted.
        /// </summary>
        [DataMember()]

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
        /// Op_agricultura_eco, Codigo_autorizacion_eco and Asociacion_cosecha are separate strings
        /// with no cross-validation.
        /// </summary>
        [DataMember()]

        public string Op_agricultura_eco
        {
            get { return _op_agricultura_eco; }
            set
            {
                if (_op_agricultura_eco != value)
                {
                    _op_agricultura_eco = value;

                    OnPropertyChanged("Op_agricultura_eco");
                }
            }
        }
        private string _op_agricultura_eco;
    
        [DataMember()]

        public string Codigo_autorizacion_eco
        {
            get { return _codigo_autorizacion_eco; }
            set
            {
                if (_codigo_autorizacion_eco != value)
                {
                    _codigo_autorizacion_eco = value;

                    OnPropertyChanged("Codigo_autorizacion_eco");
                }
            }
        }
        private string _codigo_autorizacion_eco;
    
        /// <summary>
        /// Stored as given.
        /// </summary>
        [DataMember()]

        public string Asociacion_cosecha
        {
            get { return _asociacion_cosecha; }
            set
            {
                if (_asociacion_cosecha != value)
                {
                    _asociacion_cosecha = value;

                    OnPropertyChanged("Asociacion_cosecha");
                }
            }
        }
        private string _asociacion_cosecha;
    
        /// <summary>
        /// Nullable DateTime with the tick-only comparison.
        /// </summary>
        [DataMember()]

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
        /// Representante3 to Representante5 follow Representante1, and the numbered members stay
        /// unlinked.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Importe_comision3 to Importe_comision5 use the scale-blind decimal comparison: 2.0 to
        /// 2.00 is no change.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nombre_representante3 to Nombre_representante5 are stored text, not filled from the
        /// matching Representante member.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Fiscal_comarca and Envio_comarca are independent strings.
        /// </summary>
        [DataMember()]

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
        /// Changing this does not update any other Envio_ member.
        /// </summary>
        [DataMember()]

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
        /// The Fiscal_ members up to Fiscal_direccion_completa are separate strings, plus a Guid
        /// and a short. No setter keeps them in step with Codigo_direccion_fiscal.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Plain string, compared ordinally, so a case difference marks the entity Modified.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Kept as a string, so leading zeros are preserved.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nullable Guid next to the Fiscal_municipio string. Changing either leaves the other
        /// alone.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Unlike Fiscal_fk_municipio and Fiscal_fk_pais, this member is a string, so its
        /// comparison is ordinal text equality.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nullable short. Null to 0 is a change, and Fiscal_pais text is not refreshed from it.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Fiscal_cae, Fiscal_rc and Fiscal_warehouse are free strings with no format check.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Stored as given. It is not rebuilt here when Fiscal_direccion, Fiscal_numero or the
        /// other parts change.
        /// </summary>
        [DataMember()]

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
        /// The Envio_ members mirror the Fiscal_ group and are equally independent of
        /// Codigo_direccion_envio and of each other.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// A string, so leading zeros survive.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nullable Guid, independent of the Envio_municipio text.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// A string, unlike the Guid and short used by the neighbouring Envio_fk_ members.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
        /// Nullable short. Envio_pais is not refreshed from it.
        /// </summary>
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
    
        [DataMember()]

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
        /// Envio_vat is a plain string, compared ordinally.
        /// </summary>
        [DataMember()]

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
        /// Stored as free text, not parsed into times.
        /// </summary>
        [DataMember()]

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
        /// Kept as a string, so leading zeros are preserved and no check digit is verified here.
        /// </summary>
        [DataMember()]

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
        /// Plain string with no format check.
        /// </summary>
        [DataMember()]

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
        /// Stored as given. It is not rebuilt from the other Envio_ parts.
        /// </summary>
        [DataMember()]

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
        /// The last data member. It follows the same tick-only DateTime comparison and the same
        /// notification path as the other dates.
        /// </summary>
        [DataMember()]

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
        /// <summary>
        /// Like every other backing field here, it is written only by its property's setter in this
        /// class.
        /// </summary>
        private Nullable<System.DateTime> _fito_fecha_reto;
    
        /// <summary>
        /// Every data setter calls this after storing its field. Unchanged or Modified becomes
        /// Modified, Added stays Added and Deleted stays Deleted, so a new record is not turned
        /// into an update and a deleted one is not revived. Because it is virtual, a derived class
        /// can extend it.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists, so this never sees a
            // null tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Setting Modified on an entity that is already Modified is harmless; the
                // condition only spares Added and Deleted.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null and the call is skipped.
            if (_propertyChanged != null)
            {
                // Raised after the state change, so handlers already see Modified. The name passed
                // must match the property name exactly, because bindings match on it.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every data change, including assignments the serializer makes while
            // reading, and never set back to true in this class. If a PropertyChanged handler
            // throws, this line is not reached and the flag keeps its previous value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it changes neither the tracker
        /// state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Null means no handlers are attached, and nothing is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers attach through an
        /// INotifyPropertyChanged reference. Handlers are stored in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The accessors just forward to the private event, and combining and removing
            // delegates follows normal multicast rules.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Not a DataMember, so DataContract serialization does not carry subscribers, and a
        /// deserialized entity starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        #region Change Tracking
    
        /// <summary>
        /// Serialized as a DataMember so the tracking state travels with the entity, while
        /// XmlIgnore keeps XmlSerializer from writing it. The getter never returns null.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means the first read from a setter, from OnPropertyChanged or from
            // outside builds the tracker.
            get
            {
                if (_changeTracker == null)
                {
                    // A fresh tracker keeps its own default state and ChangeTrackingEnabled value
                    // until something sets them.
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here ties state changes to HandleObjectStateChanging, so a move
                    // to Deleted triggers ClearNavigationProperties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves this entity's state over to the new object, and the old
            // tracker stops controlling it.
            set
            {
                // Unsubscribing from the old tracker first means that tracker, if kept elsewhere,
                // no longer calls HandleObjectStateChanging on this entity.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of the getter then creates and subscribes a
                // fresh tracker.
                _changeTracker = value;
                // A non-null tracker is subscribed once per assignment, so assigning the same
                // tracker twice unsubscribes and resubscribes it without doubling the handler.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Accessed directly only inside the ChangeTracker property, so every other read goes
        /// through the lazy getter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ComplexType Change Tracking
    
        /// <summary>
        /// Reacts only when the requested new state is Deleted and ignores every other transition.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Compares the incoming state, not the current one, so the handler acts on the move
            // into Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so this has no effect unless a
                // derived class overrides it.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The setter is private, so
        /// only those two methods change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member value is assigned.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Stays true while the DataMember setters run, which still call OnPropertyChanged
            // during that time.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all members, including any serialized ChangeTracker,
        /// have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Reset before tracking is enabled, so later code sees a completed object.
            IsDeserializing = false;
            // Tracking is switched on only after every member has been assigned, so the Serie and
            // Numero guards apply from then on. If no tracker came with the data, reading
            // ChangeTracker here creates one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// A virtual hook run when the entity moves to Deleted. The base version does nothing.
        /// </summary>
        protected virtual void ClearNavigationProperties() 
        {
        }
        #endregion

        #endregion

    }

}
