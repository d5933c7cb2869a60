/*
 * Models one ContratosVenta record as a flat set of properties that serialize through DataContract
 * and report changes through INotifyPropertyChanged. Each setter returns early on an equal value;
 * otherwise it stores the new value and calls OnPropertyChanged, which moves a tracked object to
 * Modified, notifies listeners and clears PuedeCerrar. Serie and Numero form the key: once
 * tracking is on and the state is not Added, a change to either throws before anything is stored.
 * The ChangeTracker is created on first use, and whatever tracker the entity holds is subscribed
 * so that a switch to Deleted calls ClearNavigationProperties. The deserialization callbacks
 * bracket loading with IsDeserializing and turn tracking on at the end.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class ContratosVenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the first key part. Only the Serie setter writes it, and only after
        /// the key guard passes, so a rejected change leaves the old value here untouched.
        /// </summary>
        private string _serie;
        /// <summary>
        /// Second key part. As a non-nullable long it reads 0 until it is assigned, and because the
        /// Numero setter compares values, assigning 0 to a fresh object stores nothing and raises
        /// no notification.
        /// </summary>
        private long _numero;
        /// <summary>
        /// Nullable DateTime fields compare with the lifted != operator. Null against a date counts
        /// as a change and two nulls do not. Two dates with equal ticks but a different Kind count
        /// as equal, so switching only the Kind is not stored.
        /// </summary>
        private Nullable<System.DateTime> _fecha_hora;
        private Nullable<System.DateTime> _fecha_hora_real;
        /// <summary>
        /// String fields compare with string's != operator, which is ordinal and case-sensitive, so
        /// replacing "abc" with "ABC" counts as a change and marks a tracked object Modified.
        /// </summary>
        private string _codigo_persona;
        /// <summary>
        /// Nothing in this class ties _divisa to _desc_divisa. Each must be set on its own, and
        /// each set raises its own notification and clears PuedeCerrar.
        /// </summary>
        private Nullable<short> _divisa;
        /// <summary>
        /// _forma_pago and _forma_envio are stored apart from the text in _desc_forma_pago and
        /// _desc_forma_envio. Changing one side leaves the other as it was.
        /// </summary>
        private Nullable<int> _forma_pago;
        private Nullable<int> _forma_envio;
        /// <summary>
        /// The three byte? fields take null or any value from 0 to 255. No range check is made
        /// here, so whatever byte the caller passes is stored as given.
        /// </summary>
        private Nullable<byte> _dia_pago1;
        private Nullable<byte> _dia_pago2;
        private Nullable<byte> _dia_pago3;
        /// <summary>
        /// Guid? fields treat null and any Guid value as different, so moving from null to a Guid
        /// is a change. No lookup is done to check what the Guid refers to.
        /// </summary>
        private Nullable<System.Guid> _codigo_direccion_fiscal;
        private Nullable<System.Guid> _codigo_direccion_envio;
        /// <summary>
        /// _codigo_transportista and _nombre_transportista are independent fields. Setting the code
        /// does not fill in or clear the name.
        /// </summary>
        private string _codigo_transportista;
        /// <summary>
        /// Five representative slots exist in total: 1 and 2 here and 3 to 5 further down, each
        /// with a matching Nombre_ and Importe_comision field. No link between a slot's code, name
        /// and amount is enforced.
        /// </summary>
        private string _representante1;
        private string _representante2;
        /// <summary>
        /// Nullable decimal equality ignores scale. With Dto_pp at 5m, assigning 5.00m compares
        /// equal, so nothing is stored, no event fires and the old scale is kept. Null against 0m
        /// counts as a change.
        /// </summary>
        private Nullable<decimal> _dto_pp;
        private Nullable<decimal> _dto_esp;
        /// <summary>
        /// Free-text fields. No length or content check happens in this class, so any string,
        /// including null, is accepted.
        /// </summary>
        private string _su_referencia;
        private string _notas_internas;
        private string _notas_factura;
        /// <summary>
        /// The byte[] field compares by reference. Assigning a new array with the same bytes counts
        /// as a change and marks a tracked object Modified. Changing bytes inside the array already
        /// held raises nothing, because no setter runs.
        /// </summary>
        private byte[] _bloqueo;
        private string _desc_forma_pago;
        private string _desc_divisa;
        /// <summary>
        /// _decimales_precio is only stored. Nothing in this class rounds Precio_medio or any
        /// amount by it.
        /// </summary>
        private Nullable<byte> _decimales_precio;
        private string _desc_forma_envio;
        private string _matricula;
        /// <summary>
        /// The Nombre_ fields are kept apart from the codes they sit beside. Nothing here keeps
        /// them in step with Codigo_persona, Codigo_transportista or the Representante fields.
        /// </summary>
        private string _nombre_cliente;
        private string _nombre_transportista;
        private string _nombre_representante1;
        private string _nombre_representante2;
        /// <summary>
        /// _total_factura is stored as given. It is not computed from the Importe_ fields, and
        /// changing those does not update it.
        /// </summary>
        private Nullable<decimal> _total_factura;
        private string _identificacion_cliente;
        private string _nuestro_cod_cliente;
        private string _tags_cliente;
        /// <summary>
        /// Desc_serie is an ordinary field and is not part of the key. Unlike Serie, it can be
        /// changed in any tracker state.
        /// </summary>
        private string _desc_centro;
        private string _desc_serie;
        /// <summary>
        /// A non-nullable int, so it reads 0 until it is set. Assigning 0 to a fresh object is
        /// equal to the current value and raises nothing.
        /// </summary>
        private int _fk_centro;
        /// <summary>
        /// Centro address strings are stored one by one. Each change goes through the usual
        /// notification path, and none is combined into another field here.
        /// </summary>
        private string _centros_via_publica;
        private string _centros_direccion;
        private string _centro_direccion_numero;
        private string _centros_puerta;
        private string _centro_municipio;
        private string _centro_codigo_postal;
        private string _centro_provincia;
        private string _centro_pais;
        private string _centro_telefono1;
        private string _centro_telefono2;
        private string _centro_movil;
        private string _centro_email1;
        private string _centro_email2;
        private string _centro_piso;
        /// <summary>
        /// Like the other nullable dates, Fecha_prevista_entrega has no ordering check against any
        /// other date field.
        /// </summary>
        private Nullable<System.DateTime> _fecha_prevista_entrega;
        /// <summary>
        /// A tri-state bool. Null to false and false to true are both changes. False to false is
        /// not a change and raises nothing.
        /// </summary>
        private Nullable<bool> _valorado;
        /// <summary>
        /// Cantidad, Precio_medio and Numero_lineas are not derived from one another. Setting
        /// Cantidad to 10 and Precio_medio to 2.5 does not make Importe_bruto 25 here.
        /// </summary>
        private Nullable<decimal> _cantidad;
        private Nullable<decimal> _precio_medio;
        private Nullable<int> _numero_lineas;
        /// <summary>
        /// The Importe_ amounts are independent stored values. No relation between bruto,
        /// discounts, base, iva, recargo and irpf is computed or checked in this class.
        /// </summary>
        private Nullable<decimal> _importe_bruto;
        private Nullable<decimal> _importe_dto1;
        private Nullable<decimal> _importe_dto2;
        private Nullable<decimal> _importe_comision1;
        private Nullable<decimal> _importe_comision2;
        private Nullable<decimal> _importe_base;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _importe_irpf;
        /// <summary>
        /// _estado_asociado is a plain nullable int. No set of allowed values is enforced here.
        /// </summary>
        private Nullable<int> _estado_asociado;
        /// <summary>
        /// _fecha_inicio and _fecha_fin are not checked against each other, so a Fecha_fin earlier
        /// than Fecha_inicio is accepted.
        /// </summary>
        private Nullable<System.DateTime> _fecha_inicio;
        private Nullable<System.DateTime> _fecha_fin;
        private string _persona_contacto;
        /// <summary>
        /// The creation and modification fields are not stamped automatically. Setting one goes
        /// through OnPropertyChanged like any other field, so writing an audit value on an
        /// Unchanged object marks it Modified.
        /// </summary>
        private Nullable<System.DateTime> _fecha_modificacion;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_creacion;
        /// <summary>
        /// A nullable int, unlike _fk_centro, so null is a value distinct from 0.
        /// </summary>
        private Nullable<int> _fk_empresa;
        private string _desc_incoterm_extension;
        /// <summary>
        /// _fk_incoterm is a string key stored apart from _desc_incoterm and
        /// _desc_incoterm_extension. None of them fills in another.
        /// </summary>
        private string _fk_incoterm;
        private string _desc_incoterm;
        /// <summary>
        /// A byte? stored as given. No mapping of its values is done in this class.
        /// </summary>
        private Nullable<byte> _idioma_reportes;
        /// <summary>
        /// Slots 3 to 5 repeat the pattern of Representante1 and Representante2, with no link
        /// between the code, the name and the commission amount.
        /// </summary>
        private string _representante3;
        private string _representante4;
        private string _representante5;
        private Nullable<decimal> _importe_comision3;
        private Nullable<decimal> _importe_comision4;
        private Nullable<decimal> _importe_comision5;
        private string _nombre_representante3;
        private string _nombre_representante4;
        private string _nombre_representante5;
        /// <summary>
        /// The comarca fields sit apart from the rest of the Fiscal_ and Envio_ address blocks, but
        /// each is still tracked and notified on its own.
        /// </summary>
        private string _fiscal_comarca;
        private string _envio_comarca;
        /// <summary>
        /// Fiscal_ address block. Each part is a separate tracked field, and a change to any one of
        /// them marks the object Modified independently.
        /// </summary>
        private string _fiscal_razon_social;
        private string _fiscal_identificacion;
        private string _fiscal_tipo_identificacion;
        private string _fiscal_vat;
        private string _fiscal_dir_descripcion;
        private string _fiscal_via_publica;
        private string _fiscal_direccion;
        private string _fiscal_numero;
        private string _fiscal_piso;
        private string _fiscal_puerta;
        private string _fiscal_bloque;
        private string _fiscal_escalera;
        private string _fiscal_direccion2;
        private string _fiscal_codigo_postal;
        private string _fiscal_municipio;
        /// <summary>
        /// Guid? and short? keys in the Fiscal_ block sit next to the text for municipio, provincia
        /// and pais. Nothing here keeps the key and its text consistent.
        /// </summary>
        private Nullable<System.Guid> _fiscal_fk_municipio;
        private string _fiscal_provincia;
        private string _fiscal_fk_provincia;
        private string _fiscal_pais;
        private Nullable<short> _fiscal_fk_pais;
        private string _fiscal_telefono;
        private string _fiscal_email;
        private string _fiscal_cae;
        private string _fiscal_rc;
        private string _fiscal_warehouse;
        /// <summary>
        /// _fiscal_direccion_completa is stored, not assembled. Changing a Fiscal_ part such as
        /// _fiscal_numero does not rebuild it.
        /// </summary>
        private string _fiscal_direccion_completa;
        /// <summary>
        /// Envio_ address block, laid out like the Fiscal_ block plus a few extra fields at the
        /// end. No field copies into the other block.
        /// </summary>
        private string _envio_dir_descripcion;
        private string _envio_via_publica;
        private string _envio_direccion;
        private string _envio_numero;
        private string _envio_piso;
        private string _envio_puerta;
        private string _envio_bloque;
        private string _envio_escalera;
        private string _envio_direccion2;
        private string _envio_codigo_postal;
        private string _envio_municipio;
        /// <summary>
        /// As in the Fiscal_ block, these keys are stored apart from their text fields and are not
        /// resolved here.
        /// </summary>
        private Nullable<System.Guid> _envio_fk_municipio;
        private string _envio_provincia;
        private string _envio_fk_provincia;
        private string _envio_pais;
        private Nullable<short> _envio_fk_pais;
        private string _envio_telefono;
        private string _envio_email;
        private string _envio_cae;
        private string _envio_rc;
        private string _envio_warehouse;
        private string _envio_vat;
        private string _envio_horario_entrega;
        private string _envio_gln_receptor;
        private string _envio_codigo_chep;
        /// <summary>
        /// Like its Fiscal_ counterpart, this value is stored as given and is not rebuilt when the
        /// Envio_ parts change.
        /// </summary>
        private string _envio_direccion_completa;

        /// <summary>
        /// A plain property with no notification and no tracker effect. Assigning it neither raises
        /// PropertyChanged nor moves the state, so setting it back to true does not undo a Modified
        /// state.
        /// </summary>
        public bool PuedeCerrar
        {
            // Returns false once any tracked property setter has stored a new value, because
            // OnPropertyChanged clears it.
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Starts true for objects built with new. DataContractSerializer does not run field
        /// initializers, and this member is not a DataMember, so a deserialized object starts with
        /// false; setters run by the serializer also clear it through OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region ContratosVenta-specific Properties
    
        #endregion

        #region Property Metadata
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Serie
        {
            // Reading the key only returns the field and does not touch ChangeTracker, so a read
            // never creates the tracker.
            get { return _serie; }
            set
            {
                // An equal value exits early, so reassigning the current Serie is allowed even on
                // a tracked Unchanged object and raises nothing.
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates the tracker if none exists yet. Tracking
                    // off allows the change in any state. Tracking on allows it only in Added, so
                    // Unchanged, Modified and Deleted all throw.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before assignment, so the field keeps its old value
                        // and no PropertyChanged event fires.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Stored only after the guard passes. The following OnPropertyChanged keeps an
                    // Added object Added, so a new key on an unsaved object is not turned into
                    // Modified.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public long Numero
        {
            // Like Serie, reading Numero has no side effect on the tracker.
            get { return _numero; }
            set
            {
                // With Numero at 10 on a tracked Unchanged object, assigning 10 exits here and is
                // allowed, while assigning 11 reaches the guard below and throws, leaving 10 in
                // place.
                if (_numero != value)
                {
                    // The guard runs per property, so both key parts can be changed one after
                    // another while Added. Once the state leaves Added with tracking on, both are
                    // locked.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // A long has no null case, so every accepted change here is a numeric change.
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            // Nullable getters return the stored value as is, including null, with no default
            // filled in.
            get { return _fecha_hora; }
            set
            {
                // With Fecha_hora null, assigning a date stores it and notifies. Assigning null
                // back later is again a change and notifies again.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    // The name passed must match the property name exactly, or listeners bound by
                    // name will not match the event to this property.
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_persona
        {
            // Codigo_persona is a plain field. It is not part of the key, so changing it is
            // allowed on a tracked Unchanged object and just marks it Modified.
            get { return _codigo_persona; }
            set
            {
                // Null against "X" counts as a change, and null against null does not.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                // A short? comparison. Null against 0 counts as a change, so clearing Divisa to
                // null on an object holding 0 notifies.
                if (_divisa != value)
                {
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                // Changing Forma_pago does not refresh Desc_forma_pago. Callers that show the text
                // must set both.
                if (_forma_pago != value)
                {
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Dia_pago1
        {
            get { return _dia_pago1; }
            set
            {
                // Any byte from 0 to 255 passes. With Dia_pago1 at 15, assigning 15 is not stored
                // and assigning 31 or 200 is stored alike.
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                // Guid comparison is by value, so a different Guid instance with the same bits
                // counts as equal and is not stored.
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    // Stored without looking up a carrier, and Nombre_transportista is left as it
                    // was.
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    // Changing Representante1 leaves Nombre_representante1 and Importe_comision1
                    // unchanged.
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // With Dto_pp at 5m, assigning 5.00m compares equal and is skipped. Assigning
                // 5.01m is stored and notifies.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                // Dto_esp follows the same scale-insensitive decimal equality as Dto_pp. No
                // combined discount is computed from the two.
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    // A caller-supplied reference string, stored as given with ordinal comparison.
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    // Notes fields accept any length here, and each edit marks a tracked object
                    // Modified and clears PuedeCerrar.
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // Reference comparison: the same array object is never a change, while a fresh
                // array with identical bytes always is.
                if (_bloqueo != value)
                {
                    // The array is stored by reference, so a caller that later mutates the same
                    // array changes what this property returns without any notification.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Desc_forma_pago
        {
            get { return _desc_forma_pago; }
            set
            {
                if (_desc_forma_pago != value)
                {
                    // A display text stored apart from Forma_pago and not refreshed when that
                    // field changes.
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Decimales_precio
        {
            get { return _decimales_precio; }
            set
            {
                // Stored only. Precio_medio and the Importe_ amounts are not rounded by this value
                // anywhere in this class.
                if (_decimales_precio != value)
                {
                    _decimales_precio = value;
                    OnPropertyChanged("Decimales_precio");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    // A free-text field with no format check.
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    // Not refreshed from Codigo_persona; callers keep both in step.
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                // Setting Total_factura does not change the Importe_ fields, and they do not
                // change it.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Identificacion_cliente
        {
            get { return _identificacion_cliente; }
            set
            {
                if (_identificacion_cliente != value)
                {
                    // Stored with ordinal, case-sensitive comparison, so a case-only edit counts
                    // as a change.
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Tags_cliente
        {
            get { return _tags_cliente; }
            set
            {
                if (_tags_cliente != value)
                {
                    // Stored as one string; no splitting or parsing is done here.
                    _tags_cliente = value;
                    OnPropertyChanged("Tags_cliente");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    // Editable in any tracker state, unlike the key field Serie.
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Assigning 0 to a fresh object compares equal to the default and is skipped, so
                // PuedeCerrar stays true.
                if (_fk_centro != value)
                {
                    // Not a key, so a tracked Unchanged object accepts a new centre and becomes
                    // Modified.
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Centros_via_publica
        {
            get { return _centros_via_publica; }
            set
            {
                if (_centros_via_publica != value)
                {
                    // Each Centro and Centros address part is tracked on its own, and none is
                    // merged into another field.
                    _centros_via_publica = value;
                    OnPropertyChanged("Centros_via_publica");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    // No ordering check against Fecha_hora or any other date is done before
                    // storing.
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Valorado
        {
            get { return _valorado; }
            set
            {
                // Null to true, null to false and true to false are all changes. Only an equal
                // value, null included, is skipped.
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    // Cantidad is not multiplied into any amount here.
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_medio
        {
            get { return _precio_medio; }
            set
            {
                if (_precio_medio != value)
                {
                    // Precio_medio is not derived from Cantidad or Importe_bruto and is not
                    // rounded by Decimales_precio.
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_lineas
        {
            get { return _numero_lineas; }
            set
            {
                if (_numero_lineas != value)
                {
                    // An int? count stored as given. It is not checked against any line
                    // collection, since this class holds none.
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    // The gross amount is stored as given and does not drive Importe_base or
                    // Total_factura.
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    // Importe_dto1 and Importe_dto2 are amounts stored independently of the Dto_pp
                    // and Dto_esp values.
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_comision1
        {
            get { return _importe_comision1; }
            set
            {
                if (_importe_comision1 != value)
                {
                    // Commission amounts are not computed from any rate or base in this class.
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    // The base is stored as given and is not checked against bruto minus
                    // discounts.
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    // The iva, recargo and irpf amounts are stored as given. None is computed from
                    // Importe_base here.
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    // Any int or null is accepted, since this class has no set of allowed states.
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    // Fecha_inicio and Fecha_fin are not validated against each other, so an
                    // inverted range is stored as given.
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    // Free text stored with ordinal comparison.
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    // Not stamped by OnPropertyChanged. A caller that writes it also marks the
                    // object Modified through the usual path.
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    // Writing an audit user on a tracked Unchanged object turns it Modified like
                    // any other edit.
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    // An Added object stays Added when this is set, so filling creation fields
                    // before the first save does not change its state.
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // Null and 0 are distinct here, so clearing to null from 0 notifies.
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    // The code is stored on its own. Desc_incoterm and Desc_incoterm_extension are
                    // not refreshed from it.
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Idioma_reportes
        {
            get { return _idioma_reportes; }
            set
            {
                if (_idioma_reportes != value)
                {
                    // A byte? stored without interpretation.
                    _idioma_reportes = value;
                    OnPropertyChanged("Idioma_reportes");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    // Slots 3 to 5 behave like slots 1 and 2: code, name and commission are
                    // separate tracked fields.
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    // Stored as given and not summed with the other commission amounts anywhere in
                    // this class.
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_comarca
        {
            get { return _fiscal_comarca; }
            set
            {
                if (_fiscal_comarca != value)
                {
                    // Fiscal_comarca and Envio_comarca are independent, and setting one does not
                    // copy into the other.
                    _fiscal_comarca = value;
                    OnPropertyChanged("Fiscal_comarca");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    // Each Fiscal_ field is a separate tracked value, so filling a whole address
                    // raises one notification per changed field.
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_vat
        {
            get { return _fiscal_vat; }
            set
            {
                if (_fiscal_vat != value)
                {
                    // Fiscal_vat and Envio_vat are stored separately and not copied across.
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_direccion
        {
            get { return _fiscal_direccion; }
            set
            {
                if (_fiscal_direccion != value)
                {
                    // Changing a Fiscal_ address part does not rebuild Fiscal_direccion_completa.
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    // The Guid key is stored without checking it against Fiscal_municipio.
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    // A string key kept apart from the Fiscal_provincia text.
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    // A short? key kept apart from the Fiscal_pais text. Null and 0 are different
                    // values here.
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
            set
            {
                if (_fiscal_direccion_completa != value)
                {
                    // Stored exactly as given. It is not built from the separate Fiscal_ parts.
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Envio_dir_descripcion
        {
            get { return _envio_dir_descripcion; }
            set
            {
                if (_envio_dir_descripcion != value)
                {
                    // The Envio_ block mirrors the Fiscal_ one field for field where they overlap,
                    // but no value flows between them.
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    // Stored without checking it against Envio_municipio.
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    // A short? key kept apart from the Envio_pais text.
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    // A free-text field, stored with no format check.
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    // Stored as given; no length or check-digit validation happens here.
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    // Stored as given and not rebuilt when the Envio_ parts change.
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every property setter funnels through here. The steps run in a fixed order: the tracker
        /// state is updated first, listeners are notified second, and PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so a pending insert or delete is not turned into
            // an update. Any other state, including Modified itself, is set to Modified. This
            // method does not consult ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Setting the state before the event means a PropertyChanged handler already sees
                // Modified on an object that was Unchanged.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event is skipped, and the state change and the PuedeCerrar
            // update still happen.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread. An exception from a handler
                // leaves the value and state already changed but skips the PuedeCerrar update
                // below.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers, so a handler that reads PuedeCerrar during the event still
            // sees its old value. Nothing in this class sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises only the event. Unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar untouched.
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
        /// An explicit interface implementation, so subscribing needs a reference typed as
        /// INotifyPropertyChanged. Handlers land on the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The private backing event holds the subscribers. It is not a DataMember, so DataContract
        /// serialization does not carry handlers across.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        /// <summary>
        /// Null until first read or assignment. The ChangeTracker getter fills it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized as a DataMember by the DataContract serializer, but skipped by XmlSerializer
        /// because of XmlIgnore.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any setter, or a read of ChangeTracker, creates a tracker on
                // an object that had none.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed right away, so a tracker created here reports Deleted transitions
                    // to this entity.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed first, so it no longer calls back into this
                // entity if it is kept elsewhere.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then creates and subscribes a
                // fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // A non-null replacement is subscribed straight away, keeping the rule that
                    // the current tracker always reports Deleted transitions here.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Called by the tracker while its state is changing, before or after the new state takes
        /// effect depending on ObjectChangeTracker.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted acts. Any other new state passes through without effect.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below. The setter is private, so only
        /// those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set when the serializer begins populating this object, before any DataMember setter
            // runs.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every DataMember has been populated.
            IsDeserializing = false;
            // Tracking is switched on only after loading, so from here on Serie and Numero are
            // locked unless the tracker state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here because this class declares no navigation properties. It runs on a move to
        /// Deleted, and an override in a derived class can clear its own references there.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}
