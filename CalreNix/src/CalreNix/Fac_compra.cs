/*
 * Holds a purchase-invoice entity that change tracking and serialization both use. It has scalar
 * properties, key properties and navigation fields. Each property setter does nothing when the new
 * value equals the stored one, and otherwise raises OnPropertyChanged with the property's name.
 * The key properties Serie and Numero first refuse any change while tracking is enabled, unless
 * the state is Added. Foreign-key style properties pass the old value to
 * ChangeTracker.RecordOriginalValue. When IsDeserializing is false, they also drop the linked
 * navigation object if its Codigo no longer matches. The KnownType list names the related types
 * that may appear in the serialized object graph.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.CompilerServices;
    using BelteFen;
    
    
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Fac_compra_impuestos))]
    [KnownType(typeof(Fac_compra_ivas))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public partial class Fac_compra : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones
    {
        #region Navigation Properties
    
        /// <summary>
        /// This is the only navigation field here marked DataMember. The fields declared after it
        /// in this region carry no serialization attribute.
        /// </summary>
        [DataMember]
        private ObservableCollection<cartera_vencimientos> _vencimientos;
        /// <summary>
        /// These backing fields sit beside properties such as Divisa1 and Porte1, which the scalar
        /// setters below read and clear. The navigation names end in 1 where the scalar property
        /// already uses the plain name, as with Divisa and Porte.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private buzon_documento _buzon_documento;
        private Campañas _campañas;
        private Cuentas_banco_empresa _cuentas_banco_empresa;
        private Divisa _divisa1;
        private Porte _porte1;
        #endregion

        #region ChangeTracking
    
        #pragma warning disable 169
        private bool _PuedeCerrar;
        private ObjectChangeTracker _changeTracker;
        #pragma warning restore 169
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
    
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Assigning the value already held returns at once. Reassigning the same Serie
                // therefore never throws, even on a tracked entity in the Unchanged or Modified
                // state.
                if (_serie != value)
                {
                    // Example: with tracking enabled and state Modified, changing "A" to "B"
                    // throws. The same change is allowed in the Added state or with tracking off.
                    // Unlike the foreign-key setters, this setter records no original value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // This step runs only outside deserialization. It clears
                    // Series_facturas_compra when its Serie differs from the new value, so the
                    // navigation object and this key column cannot disagree. While IsDeserializing
                    // is true, the reference is kept as it is.
                    if (!IsDeserializing)
                    {
                        if (this.Series_facturas_compra != null && this.Series_facturas_compra.Serie != value)
                        {
                            this.Series_facturas_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Numero follows the same key rule as Serie: it throws on a tracked entity
                    // outside the Added state. It has no navigation object to clear.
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // On Nullable values, != treats null and a date as different. Setting null over a
                // date therefore stores it and notifies, while setting null over null does
                // nothing. The same holds for every nullable property below.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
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
    
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    // The original value is recorded before the field is overwritten, so the
                    // tracker receives the old code and not the new one.
                    ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
                    if (!IsDeserializing)
                    {
                        // Example: Persona has Codigo "P1". Setting Codigo_persona to "P2" sets
                        // Persona to null, then stores "P2". Setting it back to "P1" later does
                        // not restore Persona; the reference must be assigned again.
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
    
        [DataMember]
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
                        // Codigo is compared with a short?, so setting Divisa to null clears
                        // Divisa1 whenever Divisa1.Codigo holds a value.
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
    
        [DataMember]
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
                        // This uses the same pattern as Codigo_persona, with a Nullable<int> code.
                        // A null Forma_pago clears a loaded Formas_de_pago whose Codigo is set.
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
    
        [DataMember]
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
                        // This keeps Forma_envio and the Formas_envio navigation consistent, in
                        // the same way as Forma_pago above.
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
    
        [DataMember]
        public Nullable<byte> Dia_pago1
        {
            get { return _dia_pago1; }
            set
            {
                // The three payment-day values accept any byte from 0 to 255, or null. No range
                // check happens here, and changes are not recorded as original values.
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private Nullable<byte> _dia_pago1;
    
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
                        // The carrier code is matched against Persona3. Representante1 and
                        // Representante2 below use Persona1 and Persona2. So several Persona
                        // navigations each hang off their own code column.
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
                        // This clears Persona1 only when it is loaded and its Codigo differs from
                        // the new Representante1.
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
                        // This works the same way as Representante1, but against Persona2.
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
    
        [DataMember]
        public Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // Discount values are stored as given, with no range or sign check. Negative
                // values or values above 100 pass through unchanged.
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
                // Dto_esp behaves like Dto_pp: it is a plain nullable decimal with no validation.
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private Nullable<decimal> _dto_esp;
    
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
    
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // For a byte array, != compares references. A new array with identical bytes
                // therefore counts as a change and notifies. Editing the current array's bytes in
                // place raises no notification at all.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        [DataMember]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    // The string Porte is the code column and Porte1 is the object. A mismatch
                    // drops Porte1 before the new code is stored.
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
    
        [DataMember]
        public bool Ivas_modificados
        {
            get { return _ivas_modificados; }
            set
            {
                // This is a plain flag with notification only. Nothing in this class changes it as
                // a side effect of other setters.
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        private bool _ivas_modificados;
    
        [DataMember]
        public bool Impuestos_modificados
        {
            get { return _impuestos_modificados; }
            set
            {
                // Impuestos_modificados is a plain flag like Ivas_modificados, with no tracking
                // record.
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;
    
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                // The total is stored exactly as assigned. Nothing here derives it from
                // Fac_compra_lineas, Fac_compra_ivas or Fac_compra_impuestos.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
    
        [DataMember]
        public Nullable<decimal> Total_cobrar_pagar
        {
            get { return _total_cobrar_pagar; }
            set
            {
                // Total_cobrar_pagar is likewise an assigned value, independent of Total_factura
                // inside this class.
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        private Nullable<decimal> _total_cobrar_pagar;
    
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                // The address Guids record no original value and clear no navigation, unlike the
                // code columns above. Changing them only stores the value and notifies.
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_fiscal;
    
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                // Codigo_direccion_envio has the same plain behaviour as Codigo_direccion_fiscal.
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_envio;
    
        [DataMember]
        public Nullable<System.DateTime> Ultima_fecha_impresion
        {
            get { return _ultima_fecha_impresion; }
            set
            {
                // This is a plain nullable date. It is set only through this setter within this
                // class.
                if (_ultima_fecha_impresion != value)
                {
                    _ultima_fecha_impresion = value;
                    OnPropertyChanged("Ultima_fecha_impresion");
                }
            }
        }
        private Nullable<System.DateTime> _ultima_fecha_impresion;
    
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Fk_centro is a non-nullable int, so its default is 0 and it can never be
                    // null. Centro is cleared whenever its Codigo differs from the new number.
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
    
        [DataMember]
        public string Dev_serie
        {
            get { return _dev_serie; }
            set
            {
                // The Dev_ fields are plain strings. Dev_numero is a string even though Numero is
                // a long, and neither field is checked against Serie or Numero.
                if (_dev_serie != value)
                {
                    _dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }
        private string _dev_serie;
    
        [DataMember]
        public string Dev_numero
        {
            get { return _dev_numero; }
            set
            {
                // Dev_numero is stored and notified only; no link to another object is checked or
                // cleared.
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
                // Dev_descripcion is a free-text field with no validation.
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
                    // This records the old reason code, then drops Motivos_devolucion if its
                    // Codigo no longer matches the new short? value.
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                // The integration date is independent of Fk_c_contable_integrada. Setting one
                // never changes the other.
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_integracion;
    
        [DataMember]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                if (_fk_c_contable_integrada != value)
                {
                    // The string code is matched against Asientos_cuentas_contables.Codigo. A
                    // mismatch clears that navigation outside deserialization.
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_c_contable_integrada = value;
                    OnPropertyChanged("Fk_c_contable_integrada");
                }
            }
        }
        private string _fk_c_contable_integrada;
    
        [DataMember]
        public Nullable<short> Contador
        {
            get { return _contador; }
            set
            {
                // Contador is a plain short? with no increment logic here. It holds whatever value
                // is assigned.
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
                    // This records the old bank-account code, then clears Cuentas_banco_empresa
                    // when its Codigo differs from the new one.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (this.Cuentas_banco_empresa != null && this.Cuentas_banco_empresa.Codigo != value)
                        {
                            this.Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                // Fecha_cierre_inv is a plain nullable date, stored and notified only.
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_inv;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Unlike Serie and Numero, Id carries no key guard. It can be changed on a tracked
                // entity in any state without throwing.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                // Cae is a plain string, independent of the _fiscal_cae and _envio_cae fields
                // declared below.
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                // Usuario_creacion has no tracking record and no check. Any string, including
                // null, is stored.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        /// <summary>
        /// These fields have no property or DataMember in this class body, so the setter pattern
        /// above does not apply to them. They form two parallel groups, with _fiscal_ and _envio_
        /// prefixes. The _envio_ group also has _envio_fk_municipio as a Guid? and _envio_fk_pais
        /// as a short?.
        /// </summary>
        private string _usuario_modificacion;
        private byte _tipo_factura;
        private string _serie_fac_proveedor;
        private bool _tarifa_iva_incluido;
        private string _observaciones;
        private string _observaciones_internas;
        private string _persona_contacto;
        private string _numero_EMCS;
        private string _id_filtro;
        private string _serie_numero_factura_sii;
        private string _sII_CSV;
        private string _representante3;
        private string _representante4;
        private string _representante5;
        private string _nombre_fichero;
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
        /// <summary>
        /// The _envio_ fields mirror the _fiscal_ address components, plus the delivery-only
        /// entries _envio_horario_entrega, _envio_gln_receptor and _envio_codigo_chep.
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
        private string _envio_direccion_completa;
        /// <summary>
        /// _importes_linea_manuales is a bool field with no accessor in this class body, so it
        /// keeps its default of false until something assigns it.
        /// </summary>
        private bool _importes_linea_manuales;
    
        #endregion
    }
}
