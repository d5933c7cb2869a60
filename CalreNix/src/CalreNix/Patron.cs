/*
 * Holds one header record: scalar columns, foreign-key columns, references to related entities and
 * three child collections, and keeps both sides of each link consistent while a change tracker
 * records what moved. Writing a key column drops a loaded reference whose Codigo no longer
 * matches. Writing a reference runs its Fixup method, which moves this record between the related
 * entities' inverse collections, copies the related Codigo into the key and records the original
 * reference. Child collections run FixupPatron_* on change so each child's Patron points back
 * here. The deserialization callbacks suspend all fixups until the graph is read, then switch
 * tracking on.
 */
using Mapster;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycles
    /// the fixups create (this record inside a related entity's Patrons, and that entity referenced
    /// back from here) are written as references rather than nested copies. The KnownType list
    /// names the related types reachable through the navigation members.
    /// </summary>
    [Serializable]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Patron_impuestos))]
    [KnownType(typeof(Patron_ivas))]
    [KnownType(typeof(Patron_lineas))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [DataContract(IsReference = true)]
    public class Patron : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the scalar columns. Write them through their properties so that
        /// change notification, the Modified state and PuedeCerrar stay in step.
        /// </summary>
        private long _codigo;
        private string _serie;
        private long? _numero;
        private DateTime? _fecha_hora;
        private DateTime? _fecha_hora_real;
        private string _codigo_cliente;
        /// <summary>
        /// _divisa holds the currency key value and _divisa1 the loaded currency entity; the Divisa
        /// setter and FixupDivisa1 keep the two agreeing. _porte and _porte1 are paired the same
        /// way.
        /// </summary>
        private short? _divisa;
        private int? _forma_pago;
        private int? _forma_envio;
        private byte? _dia_pago1;
        private byte? _dia_pago2;
        private byte? _dia_pago3;
        private string _codigo_transportista;
        private string _matricula;
        private string _representante1;
        private string _representante2;
        private decimal? _dto_pp;
        private decimal? _dto_esp;
        private string _su_referencia;
        private string _notas_internas;
        private string _notas_factura;
        private byte[] _bloqueo;
        private string _porte;
        private bool _ivas_modificados;
        private bool _impuestos_modificados;
        private decimal? _total_factura;
        private decimal? _total_cobrar_pagar;
        private Guid? _codigo_direccion_fiscal;
        private Guid? _codigo_direccion_envio;
        private DateTime? _ultima_fecha_impresion;
        /// <summary>
        /// Non-nullable, so unlike the other keys it cannot be cleared; FixupCentro only ever
        /// copies a Codigo into it.
        /// </summary>
        private int _fk_centro;
        private string _dev_serie;
        private string _dev_numero;
        private string _dev_descripcion;
        private short? _fk_mot_devolucion;
        private DateTime? _fecha_integracion;
        private string _fk_c_contable_integrada;
        private short? _contador;
        private DateTime? _dev_fecha;
        private string _fk_cuenta_banco_empresa;
        private DateTime? _fecha_inicio_periodo;
        private DateTime? _fecha_fin_periodo;
        private DateTime? _fecha_ultima_factura;
        private short? _periodicidad;
        private string _tipo_documento;
        /// <summary>
        /// Loaded related entities, one per key column. Each is changed only through its property,
        /// so the matching Fixup method always runs.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private Cuentas_banco_empresa _cuentas_banco_empresa;
        private Divisa _divisa1;
        private Formas_de_pago _formas_de_pago;
        private Formas_envio _formas_envio;
        private Motivos_devolucion _motivos_devolucion;
        /// <summary>
        /// Child collections. The getters create them on first read and wire them to FixupPatron_*
        /// through CollectionChanged.
        /// </summary>
        private TrackableCollection<Patron_impuestos> _patron_impuestos;
        private TrackableCollection<Patron_ivas> _patron_ivas;
        private TrackableCollection<Patron_lineas> _patron_lineas;
        private Porte _porte1;
        private Centro _centro;
        /// <summary>
        /// Two references of the same address type. _personas_direcciones matches
        /// Codigo_direccion_envio and _personas_direcciones1 matches Codigo_direccion_fiscal, and
        /// each uses a different inverse collection on the address (Patrons and Patrons1).
        /// </summary>
        private Personas_direcciones _personas_direcciones;
        private Personas_direcciones _personas_direcciones1;
        /// <summary>
        /// Four Persona roles: _persona for Codigo_cliente, _persona1 for Representante1, _persona2
        /// for Representante2 and _persona3 for Codigo_transportista. Each role adds this record to
        /// a different Persona collection (Patrons, Patrons1, Patrons2, Patrons3).
        /// </summary>
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Persona _persona3;

        /// <summary>
        /// Primary key of the record.
        /// </summary>
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Once tracking is on, only a record still in the Added state may take a new
                    // key. For a record tracked as Unchanged, setting Codigo from 5 to 6 throws,
                    // while setting it to 5 again does nothing because the equality check comes
                    // first.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Strings compare by value, so assigning an equal string raises no notification
                // and leaves the tracking state untouched.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMember]
        public long? Numero
        {
            get { return _numero; }
            set
            {
                // Lifted comparison on long?: null equals null but not 0, so writing 0 over null
                // counts as a change and marks the record Modified.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_hora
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

        [DataMember]
        public DateTime? Fecha_hora_real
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
        /// Key of the client, paired with the Persona navigation property.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    // Captured before the field changes, so the tracker receives the value held
                    // before this write.
                    ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
                    // While the serializer is filling the object, the reference and the key are
                    // written separately, so the consistency check is skipped and both values are
                    // taken as they arrive.
                    if (!IsDeserializing)
                    {
                        // A loaded Persona whose Codigo still equals the new key is kept;
                        // otherwise it is dropped, so after this setter the key and the reference
                        // never disagree.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    // Assigned only after the reference is cleared. Clearing Persona runs
                    // FixupPersona, which writes Codigo_cliente = null back through this same
                    // setter, so this line is what leaves the new value in place.
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }

        [DataMember]
        public short? Divisa
        {
            get { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    if (!IsDeserializing)
                    {
                        // Example: Divisa1 is loaded with Codigo 1 and Divisa is set to 2. Divisa1
                        // is nulled, and FixupDivisa1 sets Divisa = null through this setter,
                        // recording the old value again and raising a change. Control then returns
                        // here and the field becomes 2, with Divisa1 left null.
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

        /// <summary>
        /// Key of the payment method, paired with Formas_de_pago.
        /// </summary>
        [DataMember]
        public int? Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    if (!IsDeserializing)
                    {
                        // The loaded entity is compared against the new value before that value is
                        // stored, so the reference is dropped before the field changes.
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }

        /// <summary>
        /// Key of the shipping method, paired with Formas_envio. A loaded entity is kept only while
        /// its Codigo equals the key being written.
        /// </summary>
        [DataMember]
        public int? Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    if (!IsDeserializing)
                    {
                        if (Formas_envio != null && Formas_envio.Codigo != value)
                        {
                            Formas_envio = null;
                        }
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }

        /// <summary>
        /// Stored as given. byte? admits 0 to 255, and no range or day-of-month check is made here;
        /// the same holds for Dia_pago2 and Dia_pago3.
        /// </summary>
        [DataMember]
        public byte? Dia_pago1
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

        [DataMember]
        public byte? Dia_pago2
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

        [DataMember]
        public byte? Dia_pago3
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
        /// Key of the carrier. It is paired with Persona3 rather than Persona, because the Persona
        /// type fills several roles on this record.
        /// </summary>
        [DataMember]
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
        /// Key of the first representative, paired with Persona1 and the Patrons1 inverse
        /// collection.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Key of the second representative, paired with Persona2 and the Patrons2 inverse
        /// collection.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Discount values are stored as given. No range or sign check is made here, and nothing in
        /// this class applies them to the totals.
        /// </summary>
        [DataMember]
        public decimal? Dto_pp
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

        [DataMember]
        public decimal? Dto_esp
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

        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // Arrays compare by reference, so assigning a new array with identical bytes still
                // counts as a change and marks the record Modified.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        /// <summary>
        /// Key of the Porte entity. The entity itself is exposed as Porte1 because this property
        /// already uses the name Porte.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Plain flag. This class does not set it when the Patron_ivas collection changes; it
        /// changes only when written, and the same holds for Impuestos_modificados.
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

        [DataMember]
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

        /// <summary>
        /// Stored totals. No code in this class derives them from the child collections, so they
        /// hold whatever was last assigned.
        /// </summary>
        [DataMember]
        public decimal? Total_factura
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

        [DataMember]
        public decimal? Total_cobrar_pagar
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

        /// <summary>
        /// Key of the fiscal address, paired with Personas_direcciones1 (with the 1). The delivery
        /// address below uses Personas_direcciones.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_fiscal", _codigo_direccion_fiscal);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones1 != null && Personas_direcciones1.Codigo != value)
                        {
                            Personas_direcciones1 = null;
                        }
                    }
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }

        /// <summary>
        /// Key of the delivery address. A loaded Personas_direcciones is dropped when its Codigo
        /// differs from the Guid being written.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_envio", _codigo_direccion_envio);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }

        [DataMember]
        public DateTime? Ultima_fecha_impresion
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

        /// <summary>
        /// Non-nullable key of the Centro.
        /// </summary>
        [DataMember]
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
                        // Only the mismatch case clears Centro. FixupCentro never writes Fk_centro
                        // when Centro becomes null, so this setter does not re-enter itself the
                        // way the nullable keys do.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }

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

        /// <summary>
        /// Key of the return reason, paired with Motivos_devolucion.
        /// </summary>
        [DataMember]
        public short? Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    if (!IsDeserializing)
                    {
                        if (Motivos_devolucion != null && Motivos_devolucion.Codigo != value)
                        {
                            Motivos_devolucion = null;
                        }
                    }
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_integracion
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

        /// <summary>
        /// Key of the accounting entry, paired with Asientos_cuentas_contables.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                if (_fk_c_contable_integrada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_c_contable_integrada = value;
                    OnPropertyChanged("Fk_c_contable_integrada");
                }
            }
        }

        [DataMember]
        public short? Contador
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

        [DataMember]
        public DateTime? Dev_fecha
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

        /// <summary>
        /// Key of the company bank account, paired with Cuentas_banco_empresa.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }

        /// <summary>
        /// The period dates are stored independently, and no ordering between start and end is
        /// checked here.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio_periodo
        {
            get { return _fecha_inicio_periodo; }
            set
            {
                if (_fecha_inicio_periodo != value)
                {
                    _fecha_inicio_periodo = value;
                    OnPropertyChanged("Fecha_inicio_periodo");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_fin_periodo
        {
            get { return _fecha_fin_periodo; }
            set
            {
                if (_fecha_fin_periodo != value)
                {
                    _fecha_fin_periodo = value;
                    OnPropertyChanged("Fecha_fin_periodo");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_ultima_factura
        {
            get { return _fecha_ultima_factura; }
            set
            {
                if (_fecha_ultima_factura != value)
                {
                    _fecha_ultima_factura = value;
                    OnPropertyChanged("Fecha_ultima_factura");
                }
            }
        }

        [DataMember]
        public short? Periodicidad
        {
            get { return _periodicidad; }
            set
            {
                if (_periodicidad != value)
                {
                    _periodicidad = value;
                    OnPropertyChanged("Periodicidad");
                }
            }
        }

        [DataMember]
        public string Tipo_documento
        {
            get { return _tipo_documento; }
            set
            {
                if (_tipo_documento != value)
                {
                    _tipo_documento = value;
                    OnPropertyChanged("Tipo_documento");
                }
            }
        }


        /// <summary>
        /// Navigation property. Setting it runs FixupAsientos_cuentas_contables, which also
        /// rewrites Fk_c_contable_integrada.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // Compares references, not equality. Assigning the same instance does nothing,
                // while a different instance with the same Codigo still runs the fixup.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // The old reference is kept so the fixup can remove this record from that
                    // entity's Patrons collection.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // Runs after the field is set, because the fixup reads the new reference
                    // through the property.
                    FixupAsientos_cuentas_contables(previousValue);
                    // Navigation changes notify without going through OnPropertyChanged, so by
                    // themselves they touch neither State nor PuedeCerrar; the key write inside
                    // the fixup does.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }

        /// <summary>
        /// Setting it rewrites Fk_cuenta_banco_empresa through FixupCuentas_banco_empresa.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }

        /// <summary>
        /// Currency entity for the Divisa key. Example: assigning an entity with Codigo 3 adds this
        /// record to its Patrons and sets Divisa to 3. The Divisa setter then finds Divisa1.Codigo
        /// equal to 3 and keeps the reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }

        /// <summary>
        /// Payment method entity. Setting it writes Forma_pago through FixupFormas_de_pago.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }

        /// <summary>
        /// Shipping method entity. Setting it writes Forma_envio through FixupFormas_envio.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }

        /// <summary>
        /// Return reason entity. Setting it writes Fk_mot_devolucion through
        /// FixupMotivos_devolucion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }

        /// <summary>
        /// Tax child collection. Unlike Patron_ivas and Patron_lineas, no cascade handler is
        /// attached for its items.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_impuestos> Patron_impuestos
        {
            get
            {
                // Created on first read, so the getter never returns null and
                // ClearNavigationProperties can call Clear without a check.
                if (_patron_impuestos == null)
                {
                    _patron_impuestos = new TrackableCollection<Patron_impuestos>();
                    // Each add or remove now goes through FixupPatron_impuestos, which sets or
                    // clears the item's Patron.
                    _patron_impuestos.CollectionChanged += FixupPatron_impuestos;
                }
                return _patron_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_patron_impuestos, value))
                {
                    // Replacing the collection throws once tracking is on. While tracking is off,
                    // assigning a collection raises no CollectionChanged, so items already in the
                    // new collection do not get their Patron set here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unhooks the old collection so that its later changes no longer rewrite this
                    // record's children.
                    if (_patron_impuestos != null)
                    {
                        _patron_impuestos.CollectionChanged -= FixupPatron_impuestos;
                    }
                    _patron_impuestos = value;
                    if (_patron_impuestos != null)
                    {
                        _patron_impuestos.CollectionChanged += FixupPatron_impuestos;
                    }
                    OnNavigationPropertyChanged("Patron_impuestos");
                }
            }
        }

        /// <summary>
        /// VAT child collection. Besides the fixup handler, each item's HandleCascadeDelete is
        /// subscribed to this record's ObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_ivas> Patron_ivas
        {
            get
            {
                if (_patron_ivas == null)
                {
                    _patron_ivas = new TrackableCollection<Patron_ivas>();
                    _patron_ivas.CollectionChanged += FixupPatron_ivas;
                }
                return _patron_ivas;
            }
            set
            {
                if (!ReferenceEquals(_patron_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_patron_ivas != null)
                    {
                        _patron_ivas.CollectionChanged -= FixupPatron_ivas;
                        // Each old item's cascade handler is detached before the swap; otherwise
                        // items no longer in the collection would keep reacting to this record's
                        // state changes.
                        foreach (var item in _patron_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _patron_ivas = value;
                    if (_patron_ivas != null)
                    {
                        _patron_ivas.CollectionChanged += FixupPatron_ivas;
                        // Items already in the incoming collection raise no CollectionChanged, so
                        // their cascade handlers are attached here instead of in FixupPatron_ivas.
                        foreach (var item in _patron_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Patron_ivas");
                }
            }
        }

        /// <summary>
        /// Line collection, wired like Patron_ivas, cascade handlers included.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas> Patron_lineas
        {
            get
            {
                if (_patron_lineas == null)
                {
                    _patron_lineas = new TrackableCollection<Patron_lineas>();
                    _patron_lineas.CollectionChanged += FixupPatron_lineas;
                }
                return _patron_lineas;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Same detach-then-attach of cascade handlers as in Patron_ivas, so no item
                    // stays subscribed twice or after leaving the collection.
                    if (_patron_lineas != null)
                    {
                        _patron_lineas.CollectionChanged -= FixupPatron_lineas;
                        foreach (var item in _patron_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _patron_lineas = value;
                    if (_patron_lineas != null)
                    {
                        _patron_lineas.CollectionChanged += FixupPatron_lineas;
                        foreach (var item in _patron_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }

        /// <summary>
        /// Porte entity for the Porte key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }

        /// <summary>
        /// Centro entity. Unlike the other references, setting it to null leaves Fk_centro as it
        /// was (see FixupCentro).
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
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

        /// <summary>
        /// Delivery address entity, matching Codigo_direccion_envio.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }

        /// <summary>
        /// Fiscal address entity, matching Codigo_direccion_fiscal.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get { return _personas_direcciones1; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }

        /// <summary>
        /// Client entity for Codigo_cliente.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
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

        /// <summary>
        /// First representative, for Representante1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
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

        /// <summary>
        /// Second representative, for Representante2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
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

        /// <summary>
        /// Carrier, for Codigo_transportista.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }




        #region ChangeTracking
        /// <summary>
        /// Called by every scalar setter after its field changes, including the key setters when a
        /// fixup writes them.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added record stays Added and a Deleted one stays Deleted; any other state becomes
            // Modified. Example: a record in Unchanged whose Serie is set becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Raised only when a handler was added through INotifyPropertyChanged.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }


            // Any scalar change marks the record as not closable. Nothing in this class sets it
            // back to true, so callers must reset it themselves.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only; navigation changes leave State and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation. The event is reachable only through an
        /// INotifyPropertyChanged reference, and handlers land on the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the ChangeTracker getter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the record, so its state and recorded original values travel with it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // First access creates a tracker and subscribes HandleObjectStateChanging, so a
                // change to Deleted clears the navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the delete handler from the old tracker to the new one. Assigning null
                // leaves no tracker, and the next read of ChangeTracker creates a fresh one.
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
        /// Reacts only to a transition into Deleted; other state changes pass through.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Dropping each reference runs its Fixup, which removes this record from the
                // related entities' inverse collections and clears the nullable keys.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the serializer's OnDeserializing and OnDeserialized callbacks. While it is
        /// set, the key setters skip the reference checks and each Fixup method returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so every setter and fixup that checks it during
            // deserialization sees true.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only once deserialization ends, so the values written by the
            // serializer are not recorded as changes. From here on Codigo is locked unless the
            // state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called when the record moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Cuentas_banco_empresa = null;
            Divisa1 = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Motivos_devolucion = null;
            // Collections are emptied in place rather than replaced, because their setters throw
            // while tracking is enabled.
            Patron_impuestos.Clear();
            Patron_ivas.Clear();
            Patron_lineas.Clear();
            Porte1 = null;
            Centro = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
        }

    /// <summary>
    /// Keeps Fk_c_contable_integrada and the related entity's Patrons in step after the reference
    /// changes, and records the old reference. With skipKeys true, a null reference leaves the key
    /// untouched.
    /// </summary>
    private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
    {
        // Skipped while deserializing, so the graph being read is left as the serializer builds
        // it.
        if (IsDeserializing)
        {
            return;
        }

        // The Contains check guards Remove, so an old entity that never listed this record is left
        // alone.
        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Asientos_cuentas_contables != null)
        {
            Asientos_cuentas_contables.Patrons.Add(this);
            // Writing the key goes through its setter. Because the reference already matches the
            // new Codigo there, that setter keeps the reference and only records the key change.
            Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
        }
        else if (!skipKeys)
        {
            // A null reference clears the key unless skipKeys is set.
            Fk_c_contable_integrada = null;
        }

        // Original-value bookkeeping runs only with tracking on.
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            // When the stored original equals the current reference, the reference has been put
            // back and the entry is removed. Example: replacing A by B records A; replacing B by A
            // again finds A stored and removes the entry.
            if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
            {
                ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
            }
            // A newly linked entity that is not yet tracking is switched on here, so the related
            // side is tracked whenever this record is.
            if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
            {
                Asientos_cuentas_contables.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps as the accounting fixup, using Cuentas_banco_empresa.Patrons and
    /// Fk_cuenta_banco_empresa.
    /// </summary>
    private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Cuentas_banco_empresa != null)
        {
            Cuentas_banco_empresa.Patrons.Add(this);
            Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_cuenta_banco_empresa = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
            {
                ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
            }
            if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
            {
                Cuentas_banco_empresa.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for the currency: moves this record between Divisa.Patrons collections and copies
    /// Divisa1.Codigo into Divisa.
    /// </summary>
    private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Divisa1 != null)
        {
            Divisa1.Patrons.Add(this);
            Divisa = Divisa1.Codigo;
        }
        else if (!skipKeys)
        {
            Divisa = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
            {
                ChangeTracker.OriginalValues.Remove("Divisa1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
            }
            if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
            {
                Divisa1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for the payment method, using Formas_de_pago.Patrons and Forma_pago.
    /// </summary>
    private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Formas_de_pago != null)
        {
            Formas_de_pago.Patrons.Add(this);
            Forma_pago = Formas_de_pago.Codigo;
        }
        else if (!skipKeys)
        {
            Forma_pago = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
            {
                ChangeTracker.OriginalValues.Remove("Formas_de_pago");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
            }
            if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
            {
                Formas_de_pago.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for the shipping method, using Formas_envio.Patrons and Forma_envio.
    /// </summary>
    private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Formas_envio != null)
        {
            Formas_envio.Patrons.Add(this);
            Forma_envio = Formas_envio.Codigo;
        }
        else if (!skipKeys)
        {
            Forma_envio = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
            {
                ChangeTracker.OriginalValues.Remove("Formas_envio");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
            }
            if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
            {
                Formas_envio.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for the return reason, using Motivos_devolucion.Patrons and Fk_mot_devolucion.
    /// </summary>
    private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Motivos_devolucion != null)
        {
            Motivos_devolucion.Patrons.Add(this);
            Fk_mot_devolucion = Motivos_devolucion.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_mot_devolucion = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
            {
                ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
            }
            if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
            {
                Motivos_devolucion.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for Porte1, using Porte1.Patrons and the Porte key.
    /// </summary>
    private void FixupPorte1(Porte previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Porte1 != null)
        {
            Porte1.Patrons.Add(this);
            Porte = Porte1.Codigo;
        }
        else if (!skipKeys)
        {
            Porte = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                && ChangeTracker.OriginalValues["Porte1"] == Porte1)
            {
                ChangeTracker.OriginalValues.Remove("Porte1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Porte1", previousValue);
            }
            if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
            {
                Porte1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Has no skipKeys parameter and no branch for null, because Fk_centro is a non-nullable int.
    /// Removing the Centro reference keeps the old key: a Centro with Codigo 4 set to null leaves
    /// Fk_centro at 4.
    /// </summary>
    private void FixupCentro(Centro previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Centro != null)
        {
            Centro.Patrons.Add(this);
            Fk_centro = Centro.Codigo;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                && ChangeTracker.OriginalValues["Centro"] == Centro)
            {
                ChangeTracker.OriginalValues.Remove("Centro");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Centro", previousValue);
            }
            if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
            {
                Centro.StartTracking();
            }
        }
    }

    /// <summary>
    /// Delivery address, using Personas_direcciones.Patrons and Codigo_direccion_envio.
    /// </summary>
    private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Personas_direcciones != null)
        {
            Personas_direcciones.Patrons.Add(this);
            Codigo_direccion_envio = Personas_direcciones.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_direccion_envio = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
            {
                ChangeTracker.OriginalValues.Remove("Personas_direcciones");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
            }
            if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
            {
                Personas_direcciones.StartTracking();
            }
        }
    }

    /// <summary>
    /// Fiscal address, using Patrons1 on the address rather than Patrons, so one address can serve
    /// as both delivery and fiscal address through separate collections.
    /// </summary>
    private void FixupPersonas_direcciones1(Personas_direcciones previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons1.Contains(this))
        {
            previousValue.Patrons1.Remove(this);
        }

        if (Personas_direcciones1 != null)
        {
            Personas_direcciones1.Patrons1.Add(this);
            Codigo_direccion_fiscal = Personas_direcciones1.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_direccion_fiscal = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones1")
                && ChangeTracker.OriginalValues["Personas_direcciones1"] == Personas_direcciones1)
            {
                ChangeTracker.OriginalValues.Remove("Personas_direcciones1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Personas_direcciones1", previousValue);
            }
            if (Personas_direcciones1 != null && !Personas_direcciones1.ChangeTracker.ChangeTrackingEnabled)
            {
                Personas_direcciones1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Client, using Persona.Patrons and Codigo_cliente.
    /// </summary>
    private void FixupPersona(Persona previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons.Contains(this))
        {
            previousValue.Patrons.Remove(this);
        }

        if (Persona != null)
        {
            Persona.Patrons.Add(this);
            Codigo_cliente = Persona.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_cliente = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                && ChangeTracker.OriginalValues["Persona"] == Persona)
            {
                ChangeTracker.OriginalValues.Remove("Persona");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Persona", previousValue);
            }
            if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
            {
                Persona.StartTracking();
            }
        }
    }

    /// <summary>
    /// First representative, using Persona.Patrons1 and Representante1.
    /// </summary>
    private void FixupPersona1(Persona previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons1.Contains(this))
        {
            previousValue.Patrons1.Remove(this);
        }

        if (Persona1 != null)
        {
            Persona1.Patrons1.Add(this);
            Representante1 = Persona1.Codigo;
        }
        else if (!skipKeys)
        {
            Representante1 = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                && ChangeTracker.OriginalValues["Persona1"] == Persona1)
            {
                ChangeTracker.OriginalValues.Remove("Persona1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Persona1", previousValue);
            }
            if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
            {
                Persona1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Second representative, using Persona.Patrons2 and Representante2.
    /// </summary>
    private void FixupPersona2(Persona previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons2.Contains(this))
        {
            previousValue.Patrons2.Remove(this);
        }

        if (Persona2 != null)
        {
            Persona2.Patrons2.Add(this);
            Representante2 = Persona2.Codigo;
        }
        else if (!skipKeys)
        {
            Representante2 = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                && ChangeTracker.OriginalValues["Persona2"] == Persona2)
            {
                ChangeTracker.OriginalValues.Remove("Persona2");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Persona2", previousValue);
            }
            if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
            {
                Persona2.StartTracking();
            }
        }
    }

    /// <summary>
    /// Carrier, using Persona.Patrons3 and Codigo_transportista.
    /// </summary>
    private void FixupPersona3(Persona previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Patrons3.Contains(this))
        {
            previousValue.Patrons3.Remove(this);
        }

        if (Persona3 != null)
        {
            Persona3.Patrons3.Add(this);
            Codigo_transportista = Persona3.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_transportista = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                && ChangeTracker.OriginalValues["Persona3"] == Persona3)
            {
                ChangeTracker.OriginalValues.Remove("Persona3");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Persona3", previousValue);
            }
            if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
            {
                Persona3.StartTracking();
            }
        }
    }

    /// <summary>
    /// CollectionChanged handler for Patron_impuestos. It sets or clears each item's back reference
    /// and records additions and removals while tracking is on.
    /// </summary>
    private void FixupPatron_impuestos(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        // A Replace carries both NewItems and OldItems, so both blocks run for it.
        if (e.NewItems != null)
        {
            foreach (Patron_impuestos item in e.NewItems)
            {
                // Points the item back at this record, whether or not tracking is on.
                item.Patron = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // An untracked item starts tracking before its addition is recorded.
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    // Recorded under the collection's name, so the tracker knows which member
                    // gained the item.
                    ChangeTracker.RecordAdditionToCollectionProperties("Patron_impuestos", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Patron_impuestos item in e.OldItems)
            {
                // Only an item still pointing here is detached; an item already moved to another
                // Patron keeps its new parent.
                if (ReferenceEquals(item.Patron, this))
                {
                    item.Patron = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Patron_impuestos", item);
                }
            }
        }
    }

    /// <summary>
    /// Same as FixupPatron_impuestos, but also attaches or detaches each item's HandleCascadeDelete
    /// on this record's ObjectStateChanging.
    /// </summary>
    private void FixupPatron_ivas(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Patron_ivas item in e.NewItems)
            {
                item.Patron = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Patron_ivas", item);
                }
                // Subscribed even with tracking off, so cascade handling does not depend on
                // tracking having been on when the item was added.
                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
            }
        }

        if (e.OldItems != null)
        {
            foreach (Patron_ivas item in e.OldItems)
            {
                if (ReferenceEquals(item.Patron, this))
                {
                    item.Patron = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Patron_ivas", item);
                }
                // Removed items stop reacting to this record's state changes.
                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
            }
        }
    }

    /// <summary>
    /// Line collection handler, built the same way as FixupPatron_ivas.
    /// </summary>
    private void FixupPatron_lineas(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Patron_lineas item in e.NewItems)
            {
                item.Patron = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas", item);
                }
                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
            }
        }

        if (e.OldItems != null)
        {
            foreach (Patron_lineas item in e.OldItems)
            {
                if (ReferenceEquals(item.Patron, this))
                {
                    item.Patron = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas", item);
                }
                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
            }
        }
    }


        #endregion
        #region [NOMAP]
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Plain property with no notification; setting it does not mark the record Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
        #endregion
    }
}
