/*
 * Declares part of a serializable, change-tracked entity whose composite key is Serie plus Numero
 * and which links to related records such as currencies, payment and shipping methods, centres,
 * people, and child line, VAT and tax collections. Each mapped property setter compares the new
 * value with its backing field and, only when it differs, stores it and raises OnPropertyChanged
 * with the property's name. Key setters refuse changes once the ChangeTracker is enabled and the
 * object is not in the Added state. Setters for code fields tied to a navigation object first
 * record the old value with ChangeTracker.RecordOriginalValue and then, outside deserialization,
 * drop the linked object when its Codigo no longer matches, so the scalar code and the reference
 * do not disagree. The KnownType attributes let the data-contract serializer recognise the related
 * types it meets in the object graph.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]    
    [KnownType(typeof(Alb_compra_impuestos))]
    [KnownType(typeof(Alb_compra_ivas))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]       
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]    
    [KnownType(typeof(Calidad))]
    public partial class Alb_compra : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Bare public field marked for serialization; writes go straight to the field, so they
        /// raise no PropertyChanged and are not recorded by the ChangeTracker.
        /// </summary>
        [DataMember()]
        public bool _Aux_no_validar_estoc;

        /// <summary>
        /// PuedeCerrar wraps this flag with a plain getter and setter: no change notification and
        /// no DataMember attribute, unlike the mapped properties below.
        /// </summary>
        private bool _PuedeCerrar;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Serialized as a bare public field, so replacing the list or changing its contents
        /// triggers neither change tracking nor notifications.
        /// </summary>
        [DataMember()]
        public List<BelteFen.SerieNumero> _ListSerieNumero;

        /// <summary>
        /// Totals held as plain public fields with no DataMember attribute and no notification,
        /// unlike the Total_factura and Total_cobrar_pagar properties below.
        /// </summary>
        public Nullable<decimal> _Total_impuestos;
        public Nullable<decimal> _Total_irpf;
        public Nullable<decimal> _Total_recargo;
        public Nullable<decimal> _Total_iva;
        public Nullable<decimal> _Total_base;
        
        #region Primitive Properties
    
        /// <summary>
        /// First half of the key. Assigning an equal string is ignored; a different value throws
        /// InvalidOperationException when tracking is enabled and the state is anything but Added.
        /// For example, changing "A" to "B" on a tracked Unchanged object fails, while the same
        /// change on an Added object or with tracking off is stored and notified.
        /// </summary>
        [DataMember()]
        public string Serie
        {
            get { return _serie; }
            set 
            { 
                // The equality test comes before the guard, so re-assigning the current key never
                // throws, even while tracked.
                if (_serie != value)
                {
                    // The guard runs before the assignment, so a rejected change leaves _serie
                    // untouched and raises no notification.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    // Notification comes after the field holds the new value, so handlers reading
                    // Serie see the update.
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second half of the key, guarded exactly like Serie; as a long it is never null, and only
        /// a differing number reaches the tracking check.
        /// </summary>
        [DataMember()]
        public long Numero
        {
            get { return _numero; }
            set 
            { 
                if (_numero != value)
                {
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
        /// Nullable DateTime compared with the lifted != operator: null to null is no change, while
        /// null to a date or a date to null both store and notify. No original value is recorded
        /// for it.
        /// </summary>
        [DataMember()]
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
        /// Same plain store-and-notify pattern as Fecha_hora, with no link to any navigation
        /// object.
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
        /// Code tied to the Persona navigation object. Example: with Persona loaded and its Codigo
        /// "P1", setting "P2" records "P1" as the original value, clears Persona, stores "P2" and
        /// notifies; setting the code to the value it already holds does nothing at all.
        /// </summary>
        [DataMember()]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    // Recorded before the field is overwritten so the tracker receives the
                    // pre-change value; moving this below the assignment would record the new
                    // value instead.
                    ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
                    // While IsDeserializing is true the linked Persona is kept even if its Codigo
                    // differs, so restoring a graph does not undo references that arrive with it.
                    if (!IsDeserializing)
                    {
                        // The test uses the incoming value, so setting the code to null also
                        // clears a loaded Persona whose Codigo is not null.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
        /// <summary>
        /// Nullable short code whose navigation object is Divisa1; Divisa1.Codigo is compared with
        /// the lifted != operator, so a null code clears a loaded Divisa1 that has a non-null
        /// Codigo.
        /// </summary>
        [DataMember()]
        public Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    if (!IsDeserializing)
                    {
                        if (Divisa1 != null && Divisa1.Codigo != value)
                        {
                            Divisa1 = null;
                        }
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        private Nullable<short> _divisa;
    
        /// <summary>
        /// Same record, clear and notify sequence as Codigo_persona, paired with the Formas_de_pago
        /// navigation object.
        /// </summary>
        [DataMember()]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    if (!IsDeserializing)
                    {
                        if (this.Formas_de_pago != null && this.Formas_de_pago.Codigo != value)
                        {
                            this.Formas_de_pago = null;
                        }
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
    
        /// <summary>
        /// Same pattern, paired with Formas_envio; changing Forma_pago never touches this link or
        /// the reverse.
        /// </summary>
        [DataMember()]
        public Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    if (!IsDeserializing)
                    {
                        if (this.Formas_envio != null && this.Formas_envio.Codigo != value)
                        {
                            this.Formas_envio = null;
                        }
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private Nullable<int> _forma_envio;
    
        /// <summary>
        /// The three payment-day bytes are independent of each other; any value from 0 to 255, or
        /// null, is stored as given.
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
        /// Paired with the Persona3 navigation object, separate from the Persona slot used by
        /// Codigo_persona, so changing one code never clears the other's person.
        /// </summary>
        [DataMember()]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
        /// <summary>
        /// Plain text stored and notified without any link or original-value recording.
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
        /// Paired with Persona1; the same person code in Representante1 and Representante2 still
        /// keeps two independent links.
        /// </summary>
        [DataMember()]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
        /// <summary>
        /// Paired with Persona2, following the same sequence as Representante1.
        /// </summary>
        [DataMember()]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
    
        /// <summary>
        /// Discount values are stored as given, with no rounding or range check; null and 0 count
        /// as different values, so switching between them notifies.
        /// </summary>
        [DataMember()]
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
        /// Free-text fields from here to Notas_factura only store and notify.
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
        /// Arrays are compared by reference: assigning a new array with identical bytes still
        /// counts as a change and notifies, while changing bytes inside the current array raises
        /// nothing.
        /// </summary>
        [DataMember()]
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
        private byte[] _bloqueo;
    
        /// <summary>
        /// String code whose navigation object is Porte1, because the property itself takes the
        /// name Porte; it follows the same record, clear and notify sequence.
        /// </summary>
        [DataMember()]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    if (!IsDeserializing)
                    {
                        if (Porte1 != null && Porte1.Codigo != value)
                        {
                            Porte1 = null;
                        }
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
       
        private string _porte;
    
        /// <summary>
        /// Flags stored and notified like any other primitive; setting true on a field already true
        /// does nothing.
        /// </summary>
        [DataMember()]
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
        /// Separate from Ivas_modificados; each flag changes only through its own setter.
        /// </summary>
        [DataMember()]
        public bool Impuestos_modificados
        {
            get { return _impuestos_modificados; }
            set
            {
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;
    
        /// <summary>
        /// Mapped and notifying total, unlike the plain _Total_* fields above.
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
        /// Stored independently of Total_factura; nothing in this setter derives one from the
        /// other.
        /// </summary>
        [DataMember()]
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
        /// Guid address references use value equality and plain store-and-notify: no original value
        /// is recorded and no navigation object is cleared, even though the class holds a
        /// Personas_direcciones reference.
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
        /// Same plain handling as Codigo_direccion_fiscal; the two Guids can hold the same value
        /// without conflict.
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
        /// Nullable DateTime with the same lifted comparison as Fecha_hora.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Ultima_fecha_impresion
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
        private Nullable<System.DateTime> _ultima_fecha_impresion;
    
        /// <summary>
        /// Non-nullable int code tied to Centro. Example: with Centro loaded and its Codigo 5,
        /// setting 7 records 5 as the original value, clears Centro and notifies; a newly created
        /// object starts with the field at 0, so assigning 0 does nothing.
        /// </summary>
        [DataMember()]
        public int Fk_centro
        {
            get { return _fk_centro; }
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
        private int _fk_centro;
    
        /// <summary>
        /// The Dev_ text fields have no key guard and no link, even though Dev_serie and Dev_numero
        /// sit beside the Serie and Numero key.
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
        /// Dev_numero is a string, unlike the long Numero, so values are compared as text: "7" and
        /// "007" count as different.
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
        /// Nullable short code paired with Motivos_devolucion, following the same sequence as
        /// Divisa.
        /// </summary>
        [DataMember()]
        public Nullable<short> Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    if (!IsDeserializing)
                    {
                        if (this.Motivos_devolucion != null && this.Motivos_devolucion.Codigo != value)
                        {
                            this.Motivos_devolucion = null;
                        }
                    }
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }
        private Nullable<short> _fk_mot_devolucion;
    
        /// <summary>
        /// Nullable DateTime stored and notified only.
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
        /// Guid identifier without the key guard: unlike Serie and Numero it can change while
        /// tracked, and Guid value equality decides whether a notification fires.
        /// </summary>
        [DataMember()]
        public System.Guid Id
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
        private System.Guid _id;
    
        /// <summary>
        /// Text stored as given; nothing here ties it to the _fiscal_cae or _envio_cae fields
        /// below.
        /// </summary>
        [DataMember()]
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
        /// Audit text and dates are ordinary properties; nothing here fills them in automatically.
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
    
        /// <summary>
        /// Nullable byte, so null and 0 are distinct values and switching between them notifies.
        /// </summary>
        [DataMember()]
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
        /// Non-nullable byte; it can never be cleared to null, only set to a number from 0 to 255.
        /// </summary>
        [DataMember()]
        public byte Estado_facturacion
        {
            get { return _estado_facturacion; }
            set
            {
                if (_estado_facturacion != value)
                {
                    _estado_facturacion = value;
                    OnPropertyChanged("Estado_facturacion");
                }
            }
        }
        private byte _estado_facturacion;
    
        /// <summary>
        /// Nullable byte stored and notified only.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Destino_salida_aceite
        {
            get { return _destino_salida_aceite; }
            set
            {
                if (_destino_salida_aceite != value)
                {
                    _destino_salida_aceite = value;
                    OnPropertyChanged("Destino_salida_aceite");
                }
            }
        }
        private Nullable<byte> _destino_salida_aceite;
    
        /// <summary>
        /// Plain boolean; it does not alter any total stored in this class when it changes.
        /// </summary>
        [DataMember()]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
        #endregion

        /// <summary>
        /// Private strings with no DataMember attribute and no notification logic attached to them.
        /// </summary>
        private string _acta_m_observaciones;
        private string _acta_m_rep_vendedor;
        private string _acta_m_rep_comprador;
        private string _conductor_nombre;
        private string _conductor_dni;
        private string _persona_contacto;
        private string _numero_EMCS;
        private string _precintos;
        private string _contenedores;
        private string _codigo_persona_destino;
        private string _id_filtro;
        private string _asociacion_cosecha;
        private string _representante3;
        private string _representante4;
        private string _representante5;
        /// <summary>
        /// Two parallel groups follow, one with the fiscal prefix and one with the envio prefix,
        /// largely with matching suffixes such as via_publica, numero, codigo_postal and pais.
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
        private string _fiscal_provincia;
        private string _fiscal_fk_provincia;
        private string _fiscal_pais;
        private string _fiscal_telefono;
        private string _fiscal_email;
        private string _fiscal_cae;
        private string _fiscal_rc;
        private string _fiscal_warehouse;
        private string _fiscal_direccion_completa;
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
        private string _envio_provincia;
        private string _envio_fk_provincia;
        private string _envio_pais;
        private string _envio_telefono;
        private string _envio_email;
        private string _envio_cae;
        private string _envio_rc;
        private string _envio_warehouse;
        private string _envio_vat;
        /// <summary>
        /// These three envio fields have no fiscal counterpart, so the two groups are not a
        /// one-to-one mirror.
        /// </summary>
        private string _envio_horario_entrega;
        private string _envio_gln_receptor;
        private string _envio_codigo_chep;
        private string _envio_direccion_completa;
        private string _matricula_remolque;
        /// <summary>
        /// Private flag with no DataMember attribute.
        /// </summary>
        private bool _generar_deca;

        /// <summary>
        /// Related objects in the graph: single references for lookups, a centre, an address and
        /// people, plus TrackableCollection children for the impuestos, ivas and lineas rows.
        /// </summary>
        private Alb_compra_previo _alb_compra_previo;
        private Cargas_descargas _cargas_descargas;
        private Divisa _divisa1;
        private Formas_de_pago _formas_de_pago;
        private Formas_envio _formas_envio;
        /// <summary>
        /// The child rows are held in TrackableCollection rather than a plain List, unlike
        /// _ListSerieNumero.
        /// </summary>
        private TrackableCollection<Alb_compra_impuestos> _alb_compra_impuestos;
        private TrackableCollection<Alb_compra_ivas> _alb_compra_ivas;
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;
        private Motivos_devolucion _motivos_devolucion;
        private Porte _porte1;
        private Empresa _empresa;
        private Centro _centro;
        private Personas_direcciones _personas_direcciones;
        /// <summary>
        /// Several references share the Persona type, so each link is distinguished only by its
        /// field, never by its type.
        /// </summary>
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Persona _persona3;
        private Persona _persona4;
        private Calidad _calidad;
        private Persona _persona31;
        private Persona _persona41;
        private Persona _persona5;
        /// <summary>
        /// Backing store for the ChangeTracker that the key setters check and the code setters call
        /// RecordOriginalValue on.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    }
}
