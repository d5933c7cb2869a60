using Mapster;

namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable()]
    [DataContract(IsReference = true)]
    public class V_AlbaranesVenta: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        public bool PuedeCerrar {get; set;} = true;

        #region Primitive Properties
    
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
        private Nullable<System.DateTime> _fecha;
    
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
        public Nullable<bool> Tpv
        {
            get { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        private Nullable<bool> _tpv;
    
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
        public Nullable<long> Fk_doc_transporte
        {
            get { return _fk_doc_transporte; }
            set
            {
                if (_fk_doc_transporte != value)
                {
                    _fk_doc_transporte = value;
                    OnPropertyChanged("Fk_doc_transporte");
                }
            }
        }
        private Nullable<long> _fk_doc_transporte;
    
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
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<int> EstadoAsociado
        {
            get { return _estadoAsociado; }
            set
            {
                if (_estadoAsociado != value)
                {
                    _estadoAsociado = value;
                    OnPropertyChanged("EstadoAsociado");
                }
            }
        }
        private Nullable<int> _estadoAsociado;
    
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
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public string Hoja_carga_serie
        {
            get { return _hoja_carga_serie; }
            set
            {
                if (_hoja_carga_serie != value)
                {
                    _hoja_carga_serie = value;
                    OnPropertyChanged("Hoja_carga_serie");
                }
            }
        }
        private string _hoja_carga_serie;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<long> Hoja_carga_numero
        {
            get { return _hoja_carga_numero; }
            set
            {
                if (_hoja_carga_numero != value)
                {
                    _hoja_carga_numero = value;
                    OnPropertyChanged("Hoja_carga_numero");
                }
            }
        }
        private Nullable<long> _hoja_carga_numero;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public decimal Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private decimal _cantidad_asociada;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<decimal> _cantidad_anulada;
    
    	/// <summary>
    	/// No Metadata Documentation available.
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
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre_caja;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<short> Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_caja
        {
            get { return _fecha_cierre_caja; }
            set
            {
                if (_fecha_cierre_caja != value)
                {
                    _fecha_cierre_caja = value;
                    OnPropertyChanged("Fecha_cierre_caja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre_caja;
    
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
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_razon_social;
    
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
        private string _fiscal_identificacion;
    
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
        private string _fiscal_tipo_identificacion;
    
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
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        private string _fiscal_vat;
    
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
        private string _fiscal_dir_descripcion;
    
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
        private string _fiscal_via_publica;
    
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
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;
    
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
        private string _fiscal_numero;
    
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
        private string _fiscal_piso;
    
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
        private string _fiscal_puerta;
    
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
        private string _fiscal_bloque;
    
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
        private string _fiscal_escalera;
    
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
        private string _fiscal_direccion2;
    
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
        private string _fiscal_codigo_postal;
    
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
        private string _fiscal_municipio;
    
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
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fiscal_fk_municipio;
    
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
        private string _fiscal_provincia;
    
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
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_fk_provincia;
    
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
        private string _fiscal_pais;
    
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
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private Nullable<short> _fiscal_fk_pais;
    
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
        private string _fiscal_telefono;
    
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
        private string _fiscal_email;
    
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
        private string _fiscal_cae;
    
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
        private string _fiscal_rc;
    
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
        private string _fiscal_warehouse;
    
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
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        private string _fiscal_direccion_completa;
    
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
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }
        private string _envio_dir_descripcion;
    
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
        private string _envio_via_publica;
    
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
        private string _envio_direccion;
    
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
        private string _envio_numero;
    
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
        private string _envio_piso;
    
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
        private string _envio_puerta;
    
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
        private string _envio_bloque;
    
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
        private string _envio_escalera;
    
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
        private string _envio_direccion2;
    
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
        private string _envio_codigo_postal;
    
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
        private string _envio_municipio;
    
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
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _envio_fk_municipio;
    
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
        private string _envio_provincia;
    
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
        private string _envio_fk_provincia;
    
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
        private string _envio_pais;
    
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
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;
    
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
        private string _envio_telefono;
    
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
        private string _envio_email;
    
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
        private string _envio_cae;
    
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
        private string _envio_rc;
    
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
        private string _envio_warehouse;
    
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
        private string _envio_vat;
    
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
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_horario_entrega;
    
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
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_gln_receptor;
    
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
        private string _envio_codigo_chep;
    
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
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        private string _envio_direccion_completa;
    
    	/// <summary>
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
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
        private Nullable<System.DateTime> _fito_fecha_reto;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_exp_anawin
        {
            get { return _fito_fecha_exp_anawin; }
            set
            {
                if (_fito_fecha_exp_anawin != value)
                {
                    _fito_fecha_exp_anawin = value;
                    OnPropertyChanged("Fito_fecha_exp_anawin");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_exp_anawin;
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fito_fecha_caducidad_carnet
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
        private Nullable<System.DateTime> _fito_fecha_caducidad_carnet;
    
    	/// <summary>
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<System.Guid> Fito_fk_municipio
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
        private Nullable<System.Guid> _fito_fk_municipio;
    
    	/// <summary>
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
    	/// No Metadata Documentation available.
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
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members
    
        // This is a private event for INotifyPropertyChanged to ensure that PropertyChanged does not
        // conflict with the event generated by IPOCO objects.
        private event PropertyChangedEventHandler _propertyChanged;
        // This explicit event implementation exposes the private PropertyChanged
        // event generated by INotifyPropertyChanged.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        #endregion
    	/// <summary>
    	/// Gets or sets the <see cref="ObjectChangeTracker" /> associated with this entity.
    	/// </summary>
        [DataMember]
        [XmlIgnore]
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected virtual void ClearNavigationProperties() {
        }
        #endregion
    
    }
}
