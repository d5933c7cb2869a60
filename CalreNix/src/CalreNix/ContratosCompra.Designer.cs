namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class ContratosCompra : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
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
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_hora;
    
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
        private Nullable<System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        private Nullable<int> _forma_envio;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private Nullable<byte> _dia_pago2;
    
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
        private Nullable<byte> _dia_pago3;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private Nullable<System.Guid> _codigo_direccion_envio;
    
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
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
    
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
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
    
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
        private string _representante2;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
    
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
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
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
        private string _notas_factura;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private byte[] _bloqueo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_desc
        {
            get { return _dir_fiscal_desc; }
            set
            {
                if (_dir_fiscal_desc != value)
                {
                    _dir_fiscal_desc = value;
                    OnPropertyChanged("Dir_fiscal_desc");
                }
            }
        }
        private string _dir_fiscal_desc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_via
        {
            get { return _dir_fiscal_via; }
            set
            {
                if (_dir_fiscal_via != value)
                {
                    _dir_fiscal_via = value;
                    OnPropertyChanged("Dir_fiscal_via");
                }
            }
        }
        private string _dir_fiscal_via;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_direccion
        {
            get { return _dir_fiscal_direccion; }
            set
            {
                if (_dir_fiscal_direccion != value)
                {
                    _dir_fiscal_direccion = value;
                    OnPropertyChanged("Dir_fiscal_direccion");
                }
            }
        }
        private string _dir_fiscal_direccion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_numero
        {
            get { return _dir_fiscal_numero; }
            set
            {
                if (_dir_fiscal_numero != value)
                {
                    _dir_fiscal_numero = value;
                    OnPropertyChanged("Dir_fiscal_numero");
                }
            }
        }
        private string _dir_fiscal_numero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_piso
        {
            get { return _dir_fiscal_piso; }
            set
            {
                if (_dir_fiscal_piso != value)
                {
                    _dir_fiscal_piso = value;
                    OnPropertyChanged("Dir_fiscal_piso");
                }
            }
        }
        private string _dir_fiscal_piso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_puerta
        {
            get { return _dir_fiscal_puerta; }
            set
            {
                if (_dir_fiscal_puerta != value)
                {
                    _dir_fiscal_puerta = value;
                    OnPropertyChanged("Dir_fiscal_puerta");
                }
            }
        }
        private string _dir_fiscal_puerta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_municipio
        {
            get { return _dir_fiscal_municipio; }
            set
            {
                if (_dir_fiscal_municipio != value)
                {
                    _dir_fiscal_municipio = value;
                    OnPropertyChanged("Dir_fiscal_municipio");
                }
            }
        }
        private string _dir_fiscal_municipio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_cp
        {
            get { return _dir_fiscal_cp; }
            set
            {
                if (_dir_fiscal_cp != value)
                {
                    _dir_fiscal_cp = value;
                    OnPropertyChanged("Dir_fiscal_cp");
                }
            }
        }
        private string _dir_fiscal_cp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_comarca
        {
            get { return _dir_fiscal_comarca; }
            set
            {
                if (_dir_fiscal_comarca != value)
                {
                    _dir_fiscal_comarca = value;
                    OnPropertyChanged("Dir_fiscal_comarca");
                }
            }
        }
        private string _dir_fiscal_comarca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_provincia
        {
            get { return _dir_fiscal_provincia; }
            set
            {
                if (_dir_fiscal_provincia != value)
                {
                    _dir_fiscal_provincia = value;
                    OnPropertyChanged("Dir_fiscal_provincia");
                }
            }
        }
        private string _dir_fiscal_provincia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_fiscal_pais
        {
            get { return _dir_fiscal_pais; }
            set
            {
                if (_dir_fiscal_pais != value)
                {
                    _dir_fiscal_pais = value;
                    OnPropertyChanged("Dir_fiscal_pais");
                }
            }
        }
        private string _dir_fiscal_pais;
    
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
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
        private string _desc_forma_pago;
    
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
        private string _desc_divisa;
    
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
        private string _desc_forma_envio;
    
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
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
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
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
    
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
        private string _nombre_transportista;
    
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
        private string _nombre_representante1;
    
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
        private string _nombre_representante2;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
        private string _identificacion_cliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_desc
        {
            get { return _dir_envio_desc; }
            set
            {
                if (_dir_envio_desc != value)
                {
                    _dir_envio_desc = value;
                    OnPropertyChanged("Dir_envio_desc");
                }
            }
        }
        private string _dir_envio_desc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_via
        {
            get { return _dir_envio_via; }
            set
            {
                if (_dir_envio_via != value)
                {
                    _dir_envio_via = value;
                    OnPropertyChanged("Dir_envio_via");
                }
            }
        }
        private string _dir_envio_via;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Direccion_envio
        {
            get { return _direccion_envio; }
            set
            {
                if (_direccion_envio != value)
                {
                    _direccion_envio = value;
                    OnPropertyChanged("Direccion_envio");
                }
            }
        }
        private string _direccion_envio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_numero
        {
            get { return _dir_envio_numero; }
            set
            {
                if (_dir_envio_numero != value)
                {
                    _dir_envio_numero = value;
                    OnPropertyChanged("Dir_envio_numero");
                }
            }
        }
        private string _dir_envio_numero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_piso
        {
            get { return _dir_envio_piso; }
            set
            {
                if (_dir_envio_piso != value)
                {
                    _dir_envio_piso = value;
                    OnPropertyChanged("Dir_envio_piso");
                }
            }
        }
        private string _dir_envio_piso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_puerta
        {
            get { return _dir_envio_puerta; }
            set
            {
                if (_dir_envio_puerta != value)
                {
                    _dir_envio_puerta = value;
                    OnPropertyChanged("Dir_envio_puerta");
                }
            }
        }
        private string _dir_envio_puerta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_cp
        {
            get { return _dir_envio_cp; }
            set
            {
                if (_dir_envio_cp != value)
                {
                    _dir_envio_cp = value;
                    OnPropertyChanged("Dir_envio_cp");
                }
            }
        }
        private string _dir_envio_cp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_municipio
        {
            get { return _dir_envio_municipio; }
            set
            {
                if (_dir_envio_municipio != value)
                {
                    _dir_envio_municipio = value;
                    OnPropertyChanged("Dir_envio_municipio");
                }
            }
        }
        private string _dir_envio_municipio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_comarca
        {
            get { return _dir_envio_comarca; }
            set
            {
                if (_dir_envio_comarca != value)
                {
                    _dir_envio_comarca = value;
                    OnPropertyChanged("Dir_envio_comarca");
                }
            }
        }
        private string _dir_envio_comarca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_provincia
        {
            get { return _dir_envio_provincia; }
            set
            {
                if (_dir_envio_provincia != value)
                {
                    _dir_envio_provincia = value;
                    OnPropertyChanged("Dir_envio_provincia");
                }
            }
        }
        private string _dir_envio_provincia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_pais
        {
            get { return _dir_envio_pais; }
            set
            {
                if (_dir_envio_pais != value)
                {
                    _dir_envio_pais = value;
                    OnPropertyChanged("Dir_envio_pais");
                }
            }
        }
        private string _dir_envio_pais;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_warehouse
        {
            get { return _dir_envio_warehouse; }
            set
            {
                if (_dir_envio_warehouse != value)
                {
                    _dir_envio_warehouse = value;
                    OnPropertyChanged("Dir_envio_warehouse");
                }
            }
        }
        private string _dir_envio_warehouse;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_rc
        {
            get { return _dir_envio_rc; }
            set
            {
                if (_dir_envio_rc != value)
                {
                    _dir_envio_rc = value;
                    OnPropertyChanged("Dir_envio_rc");
                }
            }
        }
        private string _dir_envio_rc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Dir_envio_cae
        {
            get { return _dir_envio_cae; }
            set
            {
                if (_dir_envio_cae != value)
                {
                    _dir_envio_cae = value;
                    OnPropertyChanged("Dir_envio_cae");
                }
            }
        }
        private string _dir_envio_cae;
    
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
        private string _nuestro_cod_cliente;
    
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
                    _tags_cliente = value;
                    OnPropertyChanged("Tags_cliente");
                }
            }
        }
        private string _tags_cliente;
    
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
        private string _desc_centro;
    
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
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    _centros_via_publica = value;
                    OnPropertyChanged("Centros_via_publica");
                }
            }
        }
        private string _centros_via_publica;
    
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
        private string _centros_direccion;
    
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
        private string _centro_direccion_numero;
    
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
        private string _centros_puerta;
    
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
        private string _centro_municipio;
    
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
        private string _centro_codigo_postal;
    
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
        private string _centro_provincia;
    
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
        private string _centro_pais;
    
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
        private string _centro_telefono1;
    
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
        private string _centro_telefono2;
    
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
        private string _centro_movil;
    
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
        private string _centro_email1;
    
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
        private string _centro_email2;
    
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
        private string _centro_piso;
    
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
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_entrega;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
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
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
        private Nullable<decimal> _precio_medio;
    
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
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
        private Nullable<int> _numero_lineas;
    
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
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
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
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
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
        private Nullable<decimal> _importe_dto2;
    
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
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
    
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
        private Nullable<decimal> _importe_comision2;
    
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
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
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
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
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
        private Nullable<decimal> _importe_recargo;
    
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
        private Nullable<decimal> _importe_irpf;
    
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
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private Nullable<int> _estado_asociado;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private string _desc_incoterm_extension;
    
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
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        private string _fk_incoterm;
    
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
        private string _desc_incoterm;
    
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
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio;
    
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
        private Nullable<System.DateTime> _fecha_fin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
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
        /// No Metadata Documentation available.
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
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
    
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
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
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
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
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
        private string _usuario_modificacion;
    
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
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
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
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    _idioma_reportes = value;
                    OnPropertyChanged("Idioma_reportes");
                }
            }
        }
        private Nullable<byte> _idioma_reportes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_contrato
        {
            get { return _tipo_contrato; }
            set
            {
                if (_tipo_contrato != value)
                {
                    _tipo_contrato = value;
                    OnPropertyChanged("Tipo_contrato");
                }
            }
        }
        private Nullable<byte> _tipo_contrato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_contrato
        {
            get { return _estado_contrato; }
            set
            {
                if (_estado_contrato != value)
                {
                    _estado_contrato = value;
                    OnPropertyChanged("Estado_contrato");
                }
            }
        }
        private Nullable<byte> _estado_contrato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_firmas_realizadas
        {
            get { return _num_firmas_realizadas; }
            set
            {
                if (_num_firmas_realizadas != value)
                {
                    _num_firmas_realizadas = value;
                    OnPropertyChanged("Num_firmas_realizadas");
                }
            }
        }
        private Nullable<int> _num_firmas_realizadas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_firmas_necesarias
        {
            get { return _num_firmas_necesarias; }
            set
            {
                if (_num_firmas_necesarias != value)
                {
                    _num_firmas_necesarias = value;
                    OnPropertyChanged("Num_firmas_necesarias");
                }
            }
        }
        private Nullable<byte> _num_firmas_necesarias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_firmas_pendientes
        {
            get { return _num_firmas_pendientes; }
            set
            {
                if (_num_firmas_pendientes != value)
                {
                    _num_firmas_pendientes = value;
                    OnPropertyChanged("Num_firmas_pendientes");
                }
            }
        }
        private Nullable<int> _num_firmas_pendientes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Firma_completa
        {
            get { return _firma_completa; }
            set
            {
                if (_firma_completa != value)
                {
                    _firma_completa = value;
                    OnPropertyChanged("Firma_completa");
                }
            }
        }
        private Nullable<bool> _firma_completa;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<int> _fk_campanya;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Property to override the change tracking on this object
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Handles the change when the state changes to Deleted to clear all of the references
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">the event args of the cancel event</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Changed Property
        
        /// <summary>
        /// Has the object been changed
        /// </summary>
        [DataMember]
        public bool IsChecked 
        { 
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        private bool _isChecked;

        #endregion

        #region Public Methods

        /// <summary>
        /// Property for tracking deserialization
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Method called when deserializing object to Xml on the client
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Method called when the deserialization is complete
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Clears out the relationships but doesn't change the state.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
        #region INotifyPropertyChanged Members
    
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">Property that triggered the change</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        
        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">Property that triggered the change</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        
    }

    #endregion
    
}
