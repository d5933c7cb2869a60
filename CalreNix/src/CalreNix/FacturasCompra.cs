/*
 * Holds one invoice record as a flat set of serializable properties: header codes and dates,
 * payment and shipping settings, totals, flags, and copies of the company, fiscal and shipping
 * address details. Every setter from Serie through Envio_direccion_completa takes the same path:
 * it compares the new value with its field, stores it only when they differ, then calls
 * OnPropertyChanged. That method moves the change tracker to Modified unless the object is Added
 * or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie and Numero also reject changes
 * while tracking is on and the state is not Added. The tracker is created on first read and wired
 * so that a move to Deleted calls ClearNavigationProperties, and the deserialization callbacks
 * turn tracking back on once a copy has been filled.
 */
using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each instance once and refer back to
    /// it by id, so an object reached twice in a graph comes back as one instance rather than two
    /// copies. Only DataMember members go into that contract, so PuedeCerrar and IsDeserializing do
    /// not travel with the object. The Serializable attribute additionally lets field-based
    /// formatters handle the type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class FacturasCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The setters treat Serie and Numero as the object's key. Once the object is tracked in
        /// any state other than Added, they can no longer change, so they must be set on a new,
        /// Added or untracked instance.
        /// </summary>
        private string _serie;
        private long _numero;
        /// <summary>
        /// Null in these nullable dates means no value was set. The setters use the lifted !=
        /// operator, so assigning null to a field that is already null raises nothing, while a move
        /// from null to a value, or back, counts as a change.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_hora;
        private System.Nullable<System.DateTime> _fecha_hora_real;
        private System.Nullable<System.DateTime> _fecha_recepcion;
        /// <summary>
        /// Codes such as this one, Codigo_transportista and the Representante strings are stored
        /// exactly as given, with no lookup or validation. The matching Nombre_ and Desc_ fields
        /// are separate copies that this class never refreshes. For example, setting
        /// Codigo_transportista leaves Nombre_transportista as it was.
        /// </summary>
        private string _codigo_persona;
        private System.Nullable<short> _divisa;
        private System.Nullable<int> _forma_pago;
        private System.Nullable<int> _forma_envio;
        /// <summary>
        /// Each payment day is a nullable byte, so it holds null or a whole number from 0 to 255.
        /// No narrower range, such as days of a month, is enforced here.
        /// </summary>
        private System.Nullable<byte> _dia_pago1;
        private System.Nullable<byte> _dia_pago2;
        private System.Nullable<byte> _dia_pago3;
        /// <summary>
        /// These Guids link to address records, but this class never reads through them. The
        /// fiscal_ and envio_ strings further down are filled only by their own setters, not from
        /// these Guids.
        /// </summary>
        private System.Nullable<System.Guid> _codigo_direccion_fiscal;
        private System.Nullable<System.Guid> _codigo_direccion_envio;
        private string _codigo_transportista;
        private string _representante1;
        private string _representante2;
        private System.Nullable<decimal> _dto_pp;
        private System.Nullable<decimal> _dto_esp;
        private string _su_referencia;
        private string _notas_internas;
        private string _notas_factura;
        /// <summary>
        /// This is the only array-typed field. Its setter compares array references, not contents.
        /// </summary>
        private byte[] _bloqueo;
        /// <summary>
        /// These descriptions and names are display copies stored beside the codes they describe.
        /// Nothing keeps the two in step, so after a code change they can describe the old value
        /// until a caller sets them too.
        /// </summary>
        private string _desc_forma_pago;
        private string _desc_divisa;
        private string _desc_forma_envio;
        private string _matricula;
        private string _nombre_cliente;
        private string _nombre_transportista;
        private string _nombre_representante1;
        private string _nombre_representante2;
        /// <summary>
        /// The company address block holds plain strings plus three links of different types: a
        /// Guid for the municipality, strings for the district and province codes, and a short for
        /// the country. Each is set independently, with no cross-checks between a code and its
        /// name.
        /// </summary>
        private string _viaEmpresa;
        private string _descEmpresa;
        private string _direccionEmpresa;
        private string _numeroEmpresa;
        private string _puertaEmpresa;
        private System.Nullable<System.Guid> _codigoMunEmpresa;
        private string _municipioEmpresa;
        private string _cPEmpresa;
        private string _codigoComEmpresa;
        private string _comarcaEmpresa;
        private string _codigoProvEmpresa;
        private string _provinciaEmpresa;
        private System.Nullable<short> _codigoPaisEmpresa;
        private string _paisEmpresa;
        /// <summary>
        /// These totals and counts are stored as given. Nothing here derives one from another, so
        /// Total_factura is not recomputed when Importe_base, Importe_iva or another amount
        /// changes, and callers must keep them consistent.
        /// </summary>
        private System.Nullable<decimal> _total_factura;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<decimal> _precio_medio;
        private System.Nullable<int> _numero_lineas;
        private System.Nullable<decimal> _importe_bruto;
        private System.Nullable<decimal> _importe_dto1;
        private System.Nullable<decimal> _importe_dto2;
        private System.Nullable<decimal> _importe_comision1;
        private System.Nullable<decimal> _importe_comision2;
        private System.Nullable<decimal> _importe_base;
        private System.Nullable<decimal> _importe_iva;
        private System.Nullable<decimal> _importe_recargo;
        private System.Nullable<decimal> _importe_irpf;
        /// <summary>
        /// This non-nullable int starts at 0 on a new instance, so setting 0 on it raises no
        /// change. Unlike the nullable Fk_ fields, it cannot express that no centre is set.
        /// </summary>
        private int _fk_centro;
        private string _desc_centro;
        /// <summary>
        /// These decimal-place counts are kept as data only. No amount in this class is rounded
        /// with them.
        /// </summary>
        private System.Nullable<byte> _decimales_importes;
        private System.Nullable<byte> _decimales_total_doc;
        /// <summary>
        /// This non-nullable byte starts at 0, and the class attaches no meaning to any of its
        /// values.
        /// </summary>
        private byte _tipo_factura;
        private string _serie_fac_proveedor;
        private System.Nullable<long> _numero_fac_proveedor;
        private string _dev_serie;
        private string _dev_numero;
        private string _dev_descripcion;
        private System.Nullable<System.DateTime> _dev_fecha;
        private System.Nullable<System.DateTime> _fecha_integracion;
        private string _estado;
        private System.Nullable<System.DateTime> _fecha_operacion;
        private System.Nullable<System.DateTime> _fecha_ultimo_envio;
        private System.Nullable<bool> _iva_criterio_caja;
        private System.Nullable<long> _numero_autofactura_persona;
        private System.Nullable<decimal> _importe_base_irpf;
        /// <summary>
        /// The Id setter has no key guard. Unlike Serie and Numero, Id can be reassigned in any
        /// tracker state, and such a change marks the object Modified like any other field.
        /// </summary>
        private System.Guid _id;
        private System.Nullable<byte> _regimen_ss;
        private string _identificacion;
        private string _persona_contacto;
        private System.Nullable<bool> _no_mostrar_lotes;
        private System.Nullable<bool> _no_mostrar_vencimientos;
        private System.Nullable<bool> _mostrar_grado_documentos;
        private System.Nullable<bool> _mostrar_añada_documentos;
        private System.Nullable<decimal> _total_cobrar_pagar;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private string _cae;
        private System.Nullable<System.DateTime> _fecha_creacion;
        private string _observaciones;
        private string _observaciones_internas;
        private System.Nullable<System.DateTime> _fecha_modificacion;
        private System.Nullable<byte> _idioma_reportes;
        private System.Nullable<int> _fk_buzon_documentos;
        private string _numero_EMCS;
        private System.Nullable<long> _numero_remesa;
        private System.Nullable<int> _fk_seccion;
        private System.Nullable<int> _fk_campanya;
        private string _desc_seccion;
        private string _desc_campaña;
        private System.Nullable<int> _fk_empresa;
        private string _id_filtro;
        private System.Nullable<byte> _decimales_precio;
        private string _persona_telefono1;
        private string _persona_email1;
        private System.Nullable<bool> _recoger_banco_cliente;
        private System.Nullable<bool> _recoger_banco_empresa;
        private string _serie_numero_factura_sii;
        private System.Nullable<System.DateTime> _fecha_registro;
        private string _representante3;
        private string _representante4;
        private string _representante5;
        private System.Nullable<decimal> _importe_comision3;
        private System.Nullable<decimal> _importe_comision4;
        private System.Nullable<decimal> _importe_comision5;
        private string _nombre_representante3;
        private string _nombre_representante4;
        private string _nombre_representante5;
        /// <summary>
        /// The fiscal address block stores each part of the address as its own field: the
        /// municipality link is a Guid, the province link a string and the country link a short.
        /// Fiscal_direccion_completa is stored rather than built from the parts, so editing
        /// Fiscal_numero or Fiscal_piso leaves it untouched.
        /// </summary>
        private string _fiscal_comarca;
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
        private System.Nullable<System.Guid> _fiscal_fk_municipio;
        private string _fiscal_provincia;
        private string _fiscal_fk_provincia;
        private string _fiscal_pais;
        private System.Nullable<short> _fiscal_fk_pais;
        private string _fiscal_telefono;
        private string _fiscal_email;
        private string _fiscal_cae;
        private string _fiscal_rc;
        private string _fiscal_warehouse;
        private string _fiscal_direccion_completa;
        /// <summary>
        /// The shipping address block follows the fiscal layout and adds delivery-specific strings.
        /// The two blocks share no storage and nothing copies one into the other, so changing a
        /// fiscal field never changes its envio_ counterpart.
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
        private System.Nullable<System.Guid> _envio_fk_municipio;
        private string _envio_provincia;
        private string _envio_fk_provincia;
        private string _envio_pais;
        private System.Nullable<short> _envio_fk_pais;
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

        #endregion

        /// <summary>
        /// This starts true for an instance created with new. OnPropertyChanged sets it false on
        /// every change and nothing in this class sets it back, so it stays false until a caller
        /// assigns true. Field initializers do not run when the DataContractSerializer creates an
        /// instance, so a deserialized object starts here with false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// This is not a DataMember, so it is not serialized. Its setter bypasses
        /// OnPropertyChanged, so assigning it raises no event and leaves the tracker state alone.
        /// </summary>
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
                // The string != operator compares contents, so assigning an equal string built
                // elsewhere is ignored. Null and the empty string are unequal, so switching
                // between them counts as a change and reaches the key guard.
                if (_serie != value)
                {
                    // Key guard: with tracking on, only an Added object may take a new Serie. For
                    // example, an object in the Unchanged or Modified state throws when Serie goes
                    // from A to B, while the same assignment succeeds on an Added object. With
                    // ChangeTrackingEnabled false, any state is accepted. The check runs only when
                    // the value differs, so re-assigning the current Serie never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // This line is reached only after the guard, so a rejected change keeps the
                    // old value and raises no event.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // This is a long comparison, so re-assigning the current number skips both the
                // guard and the notification.
                if (_numero != value)
                {
                    // This applies the same rule as Serie: with tracking on and a state other than
                    // Added, a different number throws InvalidOperationException before the field
                    // changes.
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
        /// Fecha_hora, Fecha_hora_real and Fecha_recepcion are independent dates. No order between
        /// them is checked, so a reception date earlier than the document date is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // DateTime equality compares ticks only, not Kind. Re-assigning the same instant
                // tagged with a different Kind is therefore treated as no change, and the field
                // keeps its old Kind. The same applies to every nullable date setter below.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
    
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
    
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                // Changing this code does not clear or reload Nombre_cliente, Identificacion or
                // the fiscal_ fields. A caller that switches the party must set those too, or they
                // will keep describing the previous one.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    // Forma_pago does not drive Dia_pago1 to Dia_pago3 or Desc_forma_pago. Each of
                    // these is stored only by its own setter.
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                // Guids compare by value, so assigning a different Guid instance with the same
                // value raises nothing.
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // Decimal equality ignores trailing zeros. Changing Dto_pp from 5.0 to 5.00
                // therefore counts as no change, and the field keeps the old scale.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                // Discounts are stored as given, and no amount such as Importe_dto1 is
                // recalculated from them. No sign or range check is made here, so negative values
                // or values above 100 are kept as passed.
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
                // This compares references. Assigning a different array with identical bytes still
                // counts as a change and marks the object Modified. Changing bytes inside the
                // current array in place bypasses this setter entirely, so no event is raised and
                // the state does not move.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
    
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
    
        [DataMember]
        public string ViaEmpresa
        {
            get { return _viaEmpresa; }
            set
            {
                if (_viaEmpresa != value)
                {
                    _viaEmpresa = value;
                    OnPropertyChanged("ViaEmpresa");
                }
            }
        }
    
        [DataMember]
        public string DescEmpresa
        {
            get { return _descEmpresa; }
            set
            {
                if (_descEmpresa != value)
                {
                    _descEmpresa = value;
                    OnPropertyChanged("DescEmpresa");
                }
            }
        }
    
        [DataMember]
        public string DireccionEmpresa
        {
            get { return _direccionEmpresa; }
            set
            {
                if (_direccionEmpresa != value)
                {
                    _direccionEmpresa = value;
                    OnPropertyChanged("DireccionEmpresa");
                }
            }
        }
    
        [DataMember]
        public string NumeroEmpresa
        {
            get { return _numeroEmpresa; }
            set
            {
                if (_numeroEmpresa != value)
                {
                    _numeroEmpresa = value;
                    OnPropertyChanged("NumeroEmpresa");
                }
            }
        }
    
        [DataMember]
        public string PuertaEmpresa
        {
            get { return _puertaEmpresa; }
            set
            {
                if (_puertaEmpresa != value)
                {
                    _puertaEmpresa = value;
                    OnPropertyChanged("PuertaEmpresa");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> CodigoMunEmpresa
        {
            get { return _codigoMunEmpresa; }
            set
            {
                if (_codigoMunEmpresa != value)
                {
                    _codigoMunEmpresa = value;
                    OnPropertyChanged("CodigoMunEmpresa");
                }
            }
        }
    
        [DataMember]
        public string MunicipioEmpresa
        {
            get { return _municipioEmpresa; }
            set
            {
                if (_municipioEmpresa != value)
                {
                    _municipioEmpresa = value;
                    OnPropertyChanged("MunicipioEmpresa");
                }
            }
        }
    
        [DataMember]
        public string CPEmpresa
        {
            get { return _cPEmpresa; }
            set
            {
                if (_cPEmpresa != value)
                {
                    _cPEmpresa = value;
                    OnPropertyChanged("CPEmpresa");
                }
            }
        }
    
        [DataMember]
        public string CodigoComEmpresa
        {
            get { return _codigoComEmpresa; }
            set
            {
                if (_codigoComEmpresa != value)
                {
                    _codigoComEmpresa = value;
                    OnPropertyChanged("CodigoComEmpresa");
                }
            }
        }
    
        [DataMember]
        public string ComarcaEmpresa
        {
            get { return _comarcaEmpresa; }
            set
            {
                if (_comarcaEmpresa != value)
                {
                    _comarcaEmpresa = value;
                    OnPropertyChanged("ComarcaEmpresa");
                }
            }
        }
    
        [DataMember]
        public string CodigoProvEmpresa
        {
            get { return _codigoProvEmpresa; }
            set
            {
                if (_codigoProvEmpresa != value)
                {
                    _codigoProvEmpresa = value;
                    OnPropertyChanged("CodigoProvEmpresa");
                }
            }
        }
    
        [DataMember]
        public string ProvinciaEmpresa
        {
            get { return _provinciaEmpresa; }
            set
            {
                if (_provinciaEmpresa != value)
                {
                    _provinciaEmpresa = value;
                    OnPropertyChanged("ProvinciaEmpresa");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> CodigoPaisEmpresa
        {
            get { return _codigoPaisEmpresa; }
            set
            {
                if (_codigoPaisEmpresa != value)
                {
                    _codigoPaisEmpresa = value;
                    OnPropertyChanged("CodigoPaisEmpresa");
                }
            }
        }
    
        [DataMember]
        public string PaisEmpresa
        {
            get { return _paisEmpresa; }
            set
            {
                if (_paisEmpresa != value)
                {
                    _paisEmpresa = value;
                    OnPropertyChanged("PaisEmpresa");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<int> Numero_lineas
        {
            get { return _numero_lineas; }
            set
            {
                if (_numero_lineas != value)
                {
                    // This count is a plain value. The class holds no line collection, so nothing
                    // checks it against actual lines.
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
    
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
    
        [DataMember]
        public byte Tipo_factura
        {
            get { return _tipo_factura; }
            set
            {
                if (_tipo_factura != value)
                {
                    _tipo_factura = value;
                    OnPropertyChanged("Tipo_factura");
                }
            }
        }
    
        [DataMember]
        public string Serie_fac_proveedor
        {
            get { return _serie_fac_proveedor; }
            set
            {
                // Serie_fac_proveedor and Numero_fac_proveedor are ordinary fields with no key
                // guard, so unlike Serie and Numero they can change in any tracker state.
                if (_serie_fac_proveedor != value)
                {
                    _serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }
    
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
    
        [DataMember]
        public string Dev_serie
        {
            get { return _dev_serie; }
            set
            {
                // The Dev_ fields are plain copies of another document's references. Dev_numero is
                // held as text, so leading zeros or letters are kept exactly as given, unlike the
                // long in Numero.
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
    
        [DataMember]
        public string Estado
        {
            get { return _estado; }
            set
            {
                // Estado is free text that accepts any string. It has no link to
                // ChangeTracker.State, which records the persistence state separately.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_ultimo_envio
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
    
        [DataMember]
        public Nullable<bool> Iva_criterio_caja
        {
            get { return _iva_criterio_caja; }
            set
            {
                // A nullable bool has three states. A move from null to false counts as a change,
                // because the lifted != treats null as unequal to any value.
                if (_iva_criterio_caja != value)
                {
                    _iva_criterio_caja = value;
                    OnPropertyChanged("Iva_criterio_caja");
                }
            }
        }
    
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
    
        [DataMember]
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
    
        [DataMember]
        public Nullable<bool> No_mostrar_lotes
        {
            get { return _no_mostrar_lotes; }
            set
            {
                // The display flags are nullable bools, and this class gives null no meaning. Each
                // reader must decide how to treat it.
                if (_no_mostrar_lotes != value)
                {
                    _no_mostrar_lotes = value;
                    OnPropertyChanged("No_mostrar_lotes");
                }
            }
        }
    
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
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                // Audit fields are set only by callers. Setting them runs OnPropertyChanged like
                // any other field, so stamping a user or date also marks the object Modified and
                // clears PuedeCerrar.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<int> Fk_campanya
        {
            get { return _fk_campanya; }
            set
            {
                if (_fk_campanya != value)
                {
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
    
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
    
        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    // The string passed to OnPropertyChanged must match the property name exactly,
                    // including the ñ, because binding clients compare it with the name. Renaming
                    // the property without changing this literal would leave listeners waiting on
                    // a name that no longer exists.
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<bool> Recoger_banco_cliente
        {
            get { return _recoger_banco_cliente; }
            set
            {
                // The two bank flags are stored independently, so nothing here stops both, or
                // neither, from being true.
                if (_recoger_banco_cliente != value)
                {
                    _recoger_banco_cliente = value;
                    OnPropertyChanged("Recoger_banco_cliente");
                }
            }
        }
    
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
    
        [DataMember]
        public string Serie_numero_factura_sii
        {
            get { return _serie_numero_factura_sii; }
            set
            {
                if (_serie_numero_factura_sii != value)
                {
                    _serie_numero_factura_sii = value;
                    OnPropertyChanged("Serie_numero_factura_sii");
                }
            }
        }
    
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
    
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                // Representatives 3 to 5, their commission amounts and their names follow the same
                // pattern as numbers 1 and 2. No setter ties a commission amount to its
                // representative, so clearing a representative leaves its commission as it was.
                if (_representante3 != value)
                {
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
    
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
    
        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                // The country name and its code have separate setters. Updating one leaves the
                // other unchanged, so the two can disagree until both are set.
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
    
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

        /// <summary>
        /// Every data setter funnels into this method after storing its value. Because it is
        /// virtual, a derived class can add work per change, but it should call this base to keep
        /// the state update, the event and the PuedeCerrar flag.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so a new object stays queued as Added and a
            // deleted one stays Deleted; any other state becomes Modified. For example, setting
            // Fecha_hora on a loaded object in the Unchanged state turns it Modified before any
            // handler runs. The ChangeTracker getter creates a tracker on first access, so this
            // check never meets a null tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers run after the state update, so a handler that reads ChangeTracker.State
            // already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the handlers run, so a handler reading PuedeCerrar still sees
            // the value from before this change. It is cleared for Added and Deleted objects as
            // well.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// This only raises PropertyChanged. Unlike OnPropertyChanged, it leaves the tracker state
        /// and PuedeCerrar alone, so a change reported through it does not by itself mark the
        /// object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This is the private backing event. Outside code reaches it only through the explicit
        /// interface member below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The event is implemented explicitly, so subscribers must use an INotifyPropertyChanged
        /// reference; a plain FacturasCompra reference shows no PropertyChanged event. The add and
        /// remove accessors forward to the private event.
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
    
        #endregion
        #region IObjectWithChangeTracker Members
        /// <summary>
        /// Gets or sets ObjectChangeTracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // XmlIgnore keeps XmlSerializer from writing the tracker, while DataMember keeps it in
            // the data contract. The first read creates a tracker and subscribes
            // HandleObjectStateChanging. Every path that reads it, including each setter through
            // OnPropertyChanged, therefore gets a wired tracker.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the subscription: the old tracker is detached first so
            // it no longer calls into this object, then the new one is attached. Assigning null is
            // accepted, and the next read then builds a new ObjectChangeTracker.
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
        /// Only a transition to Deleted reacts here. It calls ClearNavigationProperties, which does
        /// nothing in this class unless a derived class overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// This backs ChangeTracker and stays null until the first read or an assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Gets or sets IsDeserializing
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// This runs before the serializer assigns any member. The property setter is private, so
        /// only these two callbacks change the flag, and being protected it is readable by derived
        /// classes. The data setters do not check it and run their normal path while members are
        /// filled.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // This runs after all members are read. From here on, Serie and Numero throw on change
            // unless the deserialized state is Added. If no tracker came with the data, the getter
            // creates one at this point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This empty virtual hook is called when the state moves to Deleted. A derived class that
        /// overrides it decides which links to drop.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
        #endregion
    }
}
