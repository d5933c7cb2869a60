using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Entity that represents FACTURAS_COMPRA table in database.
    /// </summary>    
    public class FacturasCompraDto
    {
        /// <summary>
        /// Serie column represents FACTURAS_COMPRA.SERIE column in database.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Numero column represents FACTURAS_COMPRA.NUMERO column in database.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// FechaHora column represents FACTURAS_COMPRA.FECHA_HORA column in database.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
        /// <summary>
        /// FechaHoraReal column represents FACTURAS_COMPRA.FECHA_HORA_REAL column in database.
        /// </summary>
        public DateTime? Fecha_hora_real { get; set; }
        /// <summary>
        /// FechaRecepcion column represents FACTURAS_COMPRA.FECHA_RECEPCION column in database.
        /// </summary>
        public DateTime? Fecha_recepcion { get; set; }
        /// <summary>
        /// CodigoPersona column represents FACTURAS_COMPRA.CODIGO_PERSONA column in database.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        /// <summary>
        /// Divisa column represents FACTURAS_COMPRA.DIVISA column in database.
        /// </summary>
        public short? Divisa { get; set; }
        /// <summary>
        /// FormaPago column represents FACTURAS_COMPRA.FORMA_PAGO column in database.
        /// </summary>
        public int? Forma_pago { get; set; }
        /// <summary>
        /// FormaEnvio column represents FACTURAS_COMPRA.FORMA_ENVIO column in database.
        /// </summary>
        public int? Forma_envio { get; set; }
        /// <summary>
        /// DiaPago1 column represents FACTURAS_COMPRA.DIA_PAGO1 column in database.
        /// </summary>
        public byte? Dia_pago1 { get; set; }
        /// <summary>
        /// DiaPago2 column represents FACTURAS_COMPRA.DIA_PAGO2 column in database.
        /// </summary>
        public byte? Dia_pago2 { get; set; }
        /// <summary>
        /// DiaPago3 column represents FACTURAS_COMPRA.DIA_PAGO3 column in database.
        /// </summary>
        public byte? Dia_pago3 { get; set; }
        /// <summary>
        /// CodigoDireccionFiscal column represents FACTURAS_COMPRA.CODIGO_DIRECCION_FISCAL column in database.
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }
        /// <summary>
        /// CodigoDireccionEnvio column represents FACTURAS_COMPRA.CODIGO_DIRECCION_ENVIO column in database.
        /// </summary>
        public Guid? Codigo_direccion_envio { get; set; }
        /// <summary>
        /// CodigoTransportista column represents FACTURAS_COMPRA.CODIGO_TRANSPORTISTA column in database.
        /// </summary>
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        /// <summary>
        /// Representante1 column represents FACTURAS_COMPRA.REPRESENTANTE1 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        /// <summary>
        /// Representante2 column represents FACTURAS_COMPRA.REPRESENTANTE2 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante2 { get; set; }
        /// <summary>
        /// Representante3 column represents FACTURAS_COMPRA.REPRESENTANTE3 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante3 { get; set; }
        /// <summary>
        /// Representante4 column represents FACTURAS_COMPRA.REPRESENTANTE4 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante4 { get; set; }
        /// <summary>
        /// Representante5 column represents FACTURAS_COMPRA.REPRESENTANTE5 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante5 { get; set; }
        /// <summary>
        /// DtoPp column represents FACTURAS_COMPRA.DTO_PP column in database.
        /// </summary>
        public decimal? Dto_pp { get; set; }
        /// <summary>
        /// DtoEsp column represents FACTURAS_COMPRA.DTO_ESP column in database.
        /// </summary>
        public decimal? Dto_esp { get; set; }
        /// <summary>
        /// SuReferencia column represents FACTURAS_COMPRA.SU_REFERENCIA column in database.
        /// </summary>
        [StringLength(50)]
        public string Su_referencia { get; set; }
        /// <summary>
        /// NotasInternas column represents FACTURAS_COMPRA.NOTAS_INTERNAS column in database.
        /// </summary>
        [StringLength(1000)]
        public string Notas_internas { get; set; }
        /// <summary>
        /// NotasFactura column represents FACTURAS_COMPRA.NOTAS_FACTURA column in database.
        /// </summary>
        [StringLength(1000)]
        public string Notas_factura { get; set; }
        /// <summary>
        /// Bloqueo column represents FACTURAS_COMPRA.BLOQUEO column in database.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        /// <summary>
        /// FiscalComarca column represents FACTURAS_COMPRA.FISCAL_COMARCA column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_comarca { get; set; }
        /// <summary>
        /// DescFormaPago column represents FACTURAS_COMPRA.DESC_FORMA_PAGO column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_forma_pago { get; set; }
        /// <summary>
        /// DescDivisa column represents FACTURAS_COMPRA.DESC_DIVISA column in database.
        /// </summary>
        [StringLength(5)]
        public string Desc_divisa { get; set; }
        /// <summary>
        /// DecimalesPrecio column represents FACTURAS_COMPRA.DECIMALES_PRECIO column in database.
        /// </summary>
        public byte? Decimales_precio { get; set; }
        /// <summary>
        /// DescFormaEnvio column represents FACTURAS_COMPRA.DESC_FORMA_ENVIO column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_forma_envio { get; set; }
        /// <summary>
        /// Matricula column represents FACTURAS_COMPRA.MATRICULA column in database.
        /// </summary>
        [StringLength(40)]
        public string Matricula { get; set; }
        /// <summary>
        /// NombreCliente column represents FACTURAS_COMPRA.NOMBRE_CLIENTE column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_cliente { get; set; }
        /// <summary>
        /// NombreTransportista column represents FACTURAS_COMPRA.NOMBRE_TRANSPORTISTA column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_transportista { get; set; }
        /// <summary>
        /// NombreRepresentante1 column represents FACTURAS_COMPRA.NOMBRE_REPRESENTANTE1 column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante1 { get; set; }
        /// <summary>
        /// NombreRepresentante2 column represents FACTURAS_COMPRA.NOMBRE_REPRESENTANTE2 column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante2 { get; set; }
        /// <summary>
        /// NombreRepresentante3 column represents FACTURAS_COMPRA.NOMBRE_REPRESENTANTE3 column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante3 { get; set; }
        /// <summary>
        /// NombreRepresentante4 column represents FACTURAS_COMPRA.NOMBRE_REPRESENTANTE4 column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante4 { get; set; }
        /// <summary>
        /// NombreRepresentante5 column represents FACTURAS_COMPRA.NOMBRE_REPRESENTANTE5 column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante5 { get; set; }
        /// <summary>
        /// ViaEmpresa column represents FACTURAS_COMPRA.VIA_EMPRESA column in database.
        /// </summary>
        [StringLength(5)]
        public string ViaEmpresa { get; set; }
        /// <summary>
        /// DescEmpresa column represents FACTURAS_COMPRA.DESC_EMPRESA column in database.
        /// </summary>
        [StringLength(100)]
        public string DescEmpresa { get; set; }
        /// <summary>
        /// DireccionEmpresa column represents FACTURAS_COMPRA.DIRECCION_EMPRESA column in database.
        /// </summary>
        [StringLength(50)]
        public string DireccionEmpresa { get; set; }
        /// <summary>
        /// NumeroEmpresa column represents FACTURAS_COMPRA.NUMERO_EMPRESA column in database.
        /// </summary>
        [StringLength(10)]
        public string NumeroEmpresa { get; set; }
        /// <summary>
        /// PuertaEmpresa column represents FACTURAS_COMPRA.PUERTA_EMPRESA column in database.
        /// </summary>
        [StringLength(10)]
        public string PuertaEmpresa { get; set; }
        /// <summary>
        /// CodigoMunEmpresa column represents FACTURAS_COMPRA.CODIGO_MUN_EMPRESA column in database.
        /// </summary>
        public Guid? CodigoMunEmpresa { get; set; }
        /// <summary>
        /// MunicipioEmpresa column represents FACTURAS_COMPRA.MUNICIPIO_EMPRESA column in database.
        /// </summary>
        [StringLength(100)]
        public string MunicipioEmpresa { get; set; }
        /// <summary>
        /// CPEmpresa column represents FACTURAS_COMPRA.CP_EMPRESA column in database.
        /// </summary>
        [StringLength(10)]
        public string CPEmpresa { get; set; }
        /// <summary>
        /// CodigoComEmpresa column represents FACTURAS_COMPRA.CODIGO_COM_EMPRESA column in database.
        /// </summary>
        [StringLength(4)]
        public string CodigoComEmpresa { get; set; }
        /// <summary>
        /// ComarcaEmpresa column represents FACTURAS_COMPRA.COMARCA_EMPRESA column in database.
        /// </summary>
        [StringLength(100)]
        public string ComarcaEmpresa { get; set; }
        /// <summary>
        /// CodigoProvEmpresa column represents FACTURAS_COMPRA.CODIGO_PROV_EMPRESA column in database.
        /// </summary>
        [StringLength(4)]
        public string CodigoProvEmpresa { get; set; }
        /// <summary>
        /// ProvinciaEmpresa column represents FACTURAS_COMPRA.PROVINCIA_EMPRESA column in database.
        /// </summary>
        [StringLength(100)]
        public string ProvinciaEmpresa { get; set; }
        /// <summary>
        /// CodigoPaisEmpresa column represents FACTURAS_COMPRA.CODIGO_PAIS_EMPRESA column in database.
        /// </summary>
        public short? CodigoPaisEmpresa { get; set; }
        /// <summary>
        /// PaisEmpresa column represents FACTURAS_COMPRA.PAIS_EMPRESA column in database.
        /// </summary>
        [StringLength(100)]
        public string PaisEmpresa { get; set; }
        /// <summary>
        /// TotalFactura column represents FACTURAS_COMPRA.TOTAL_FACTURA column in database.
        /// </summary>
        public decimal? Total_factura { get; set; }
        /// <summary>
        /// Cantidad column represents FACTURAS_COMPRA.CANTIDAD column in database.
        /// </summary>
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// PrecioMedio column represents FACTURAS_COMPRA.PRECIO_MEDIO column in database.
        /// </summary>
        public decimal? Precio_medio { get; set; }
        /// <summary>
        /// NumeroLineas column represents FACTURAS_COMPRA.NUMERO_LINEAS column in database.
        /// </summary>
        public int? Numero_lineas { get; set; }
        /// <summary>
        /// ImporteBruto column represents FACTURAS_COMPRA.IMPORTE_BRUTO column in database.
        /// </summary>
        public decimal? Importe_bruto { get; set; }
        /// <summary>
        /// ImporteDto1 column represents FACTURAS_COMPRA.IMPORTE_DTO1 column in database.
        /// </summary>
        public decimal? Importe_dto1 { get; set; }
        /// <summary>
        /// ImporteDto2 column represents FACTURAS_COMPRA.IMPORTE_DTO2 column in database.
        /// </summary>
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// ImporteComision1 column represents FACTURAS_COMPRA.IMPORTE_COMISION1 column in database.
        /// </summary>
        public decimal? Importe_comision1 { get; set; }
        /// <summary>
        /// ImporteComision2 column represents FACTURAS_COMPRA.IMPORTE_COMISION2 column in database.
        /// </summary>
        public decimal? Importe_comision2 { get; set; }
        /// <summary>
        /// ImporteComision3 column represents FACTURAS_COMPRA.IMPORTE_COMISION3 column in database.
        /// </summary>
        public decimal? Importe_comision3 { get; set; }
        /// <summary>
        /// ImporteComision4 column represents FACTURAS_COMPRA.IMPORTE_COMISION4 column in database.
        /// </summary>
        public decimal? Importe_comision4 { get; set; }
        /// <summary>
        /// ImporteComision5 column represents FACTURAS_COMPRA.IMPORTE_COMISION5 column in database.
        /// </summary>
        public decimal? Importe_comision5 { get; set; }
        /// <summary>
        /// ImporteBase column represents FACTURAS_COMPRA.IMPORTE_BASE column in database.
        /// </summary>
        public decimal? Importe_base { get; set; }
        /// <summary>
        /// ImporteIva column represents FACTURAS_COMPRA.IMPORTE_IVA column in database.
        /// </summary>
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// ImporteRecargo column represents FACTURAS_COMPRA.IMPORTE_RECARGO column in database.
        /// </summary>
        public decimal? Importe_recargo { get; set; }
        /// <summary>
        /// ImporteIrpf column represents FACTURAS_COMPRA.IMPORTE_IRPF column in database.
        /// </summary>
        public decimal? Importe_irpf { get; set; }
        /// <summary>
        /// ImporteBaseIrpf column represents FACTURAS_COMPRA.IMPORTE_BASE_IRPF column in database.
        /// </summary>
        public decimal? Importe_base_irpf { get; set; }
        /// <summary>
        /// FkCentro column represents FACTURAS_COMPRA.FK_CENTRO column in database.
        /// </summary>
        public int Fk_centro { get; set; }
        /// <summary>
        /// DescCentro column represents FACTURAS_COMPRA.DESC_CENTRO column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_centro { get; set; }
        /// <summary>
        /// DecimalesImportes column represents FACTURAS_COMPRA.DECIMALES_IMPORTES column in database.
        /// </summary>
        public byte? Decimales_importes { get; set; }
        /// <summary>
        /// DecimalesTotalDoc column represents FACTURAS_COMPRA.DECIMALES_TOTAL_DOC column in database.
        /// </summary>
        public byte? Decimales_total_doc { get; set; }
        /// <summary>
        /// TipoFactura column represents FACTURAS_COMPRA.TIPO_FACTURA column in database.
        /// </summary>
        public byte Tipo_factura { get; set; }
        /// <summary>
        /// SerieFacProveedor column represents FACTURAS_COMPRA.SERIE_FAC_PROVEEDOR column in database.
        /// </summary>
        [StringLength(4)]
        public string Serie_fac_proveedor { get; set; }
        /// <summary>
        /// NumeroFacProveedor column represents FACTURAS_COMPRA.NUMERO_FAC_PROVEEDOR column in database.
        /// </summary>
        public long? Numero_fac_proveedor { get; set; }
        /// <summary>
        /// DevSerie column represents FACTURAS_COMPRA.DEV_SERIE column in database.
        /// </summary>
        [StringLength(10)]
        public string Dev_serie { get; set; }
        /// <summary>
        /// DevNumero column represents FACTURAS_COMPRA.DEV_NUMERO column in database.
        /// </summary>
        [StringLength(20)]
        public string Dev_numero { get; set; }
        /// <summary>
        /// FkBuzonDocumentos column represents FACTURAS_COMPRA.FK_BUZON_DOCUMENTOS column in database.
        /// </summary>
        public int? Fk_buzon_documentos { get; set; }
        /// <summary>
        /// DevDescripcion column represents FACTURAS_COMPRA.DEV_DESCRIPCION column in database.
        /// </summary>
        [StringLength(200)]
        public string Dev_descripcion { get; set; }
        /// <summary>
        /// DevFecha column represents FACTURAS_COMPRA.DEV_FECHA column in database.
        /// </summary>
        public DateTime? Dev_fecha { get; set; }
        /// <summary>
        /// FechaIntegracion column represents FACTURAS_COMPRA.FECHA_INTEGRACION column in database.
        /// </summary>
        public DateTime? Fecha_integracion { get; set; }
        /// <summary>
        /// Id column represents FACTURAS_COMPRA.ID column in database.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// RegimenSs column represents FACTURAS_COMPRA.REGIMEN_SS column in database.
        /// </summary>
        public byte? Regimen_ss { get; set; }
        /// <summary>
        /// Identificacion column represents FACTURAS_COMPRA.IDENTIFICACION column in database.
        /// </summary>
        [StringLength(20)]
        public string Identificacion { get; set; }
        /// <summary>
        /// Estado column represents FACTURAS_COMPRA.ESTADO column in database.
        /// </summary>
        [StringLength(1)]
        public string Estado { get; set; }
        /// <summary>
        /// FechaOperacion column represents FACTURAS_COMPRA.FECHA_OPERACION column in database.
        /// </summary>
        public DateTime? Fecha_operacion { get; set; }
        /// <summary>
        /// FechaRegistro column represents FACTURAS_COMPRA.FECHA_REGISTRO column in database.
        /// </summary>
        public DateTime? Fecha_registro { get; set; }
        /// <summary>
        /// FechaUltimoEnvio column represents FACTURAS_COMPRA.FECHA_ULTIMO_ENVIO column in database.
        /// </summary>
        public DateTime? Fecha_ultimo_envio { get; set; }
        /// <summary>
        /// IvaCriterioCaja column represents FACTURAS_COMPRA.IVA_CRITERIO_CAJA column in database.
        /// </summary>
        public bool? Iva_criterio_caja { get; set; }
        /// <summary>
        /// NumeroAutofacturaPersona column represents FACTURAS_COMPRA.NUMERO_AUTOFACTURA_PERSONA column in database.
        /// </summary>
        public long? Numero_autofactura_persona { get; set; }
        /// <summary>
        /// PersonaContacto column represents FACTURAS_COMPRA.PERSONA_CONTACTO column in database.
        /// </summary>
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        /// <summary>
        /// NoMostrarLotes column represents FACTURAS_COMPRA.NO_MOSTRAR_LOTES column in database.
        /// </summary>
        public bool? No_mostrar_lotes { get; set; }
        /// <summary>
        /// NoMostrarVencimientos column represents FACTURAS_COMPRA.NO_MOSTRAR_VENCIMIENTOS column in database.
        /// </summary>
        public bool? No_mostrar_vencimientos { get; set; }
        /// <summary>
        /// MostrarGradoDocumentos column represents FACTURAS_COMPRA.MOSTRAR_GRADO_DOCUMENTOS column in database.
        /// </summary>
        public bool? Mostrar_grado_documentos { get; set; }
        /// <summary>
        /// MostrarAñadaDocumentos column represents FACTURAS_COMPRA.MOSTRAR_AÑADA_DOCUMENTOS column in database.
        /// </summary>
        public bool? Mostrar_añada_documentos { get; set; }
        /// <summary>
        /// TotalCobrarPagar column represents FACTURAS_COMPRA.TOTAL_COBRAR_PAGAR column in database.
        /// </summary>
        public decimal? Total_cobrar_pagar { get; set; }
        /// <summary>
        /// UsuarioCreacion column represents FACTURAS_COMPRA.USUARIO_CREACION column in database.
        /// </summary>
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        /// <summary>
        /// UsuarioModificacion column represents FACTURAS_COMPRA.USUARIO_MODIFICACION column in database.
        /// </summary>
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        /// <summary>
        /// Cae column represents FACTURAS_COMPRA.CAE column in database.
        /// </summary>
        [StringLength(15)]
        public string Cae { get; set; }
        /// <summary>
        /// FechaCreacion column represents FACTURAS_COMPRA.FECHA_CREACION column in database.
        /// </summary>
        public DateTime? Fecha_creacion { get; set; }
        /// <summary>
        /// Observaciones column represents FACTURAS_COMPRA.OBSERVACIONES column in database.
        /// </summary>
        public string Observaciones { get; set; }
        /// <summary>
        /// ObservacionesInternas column represents FACTURAS_COMPRA.OBSERVACIONES_INTERNAS column in database.
        /// </summary>
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// FechaModificacion column represents FACTURAS_COMPRA.FECHA_MODIFICACION column in database.
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// IdiomaReportes column represents FACTURAS_COMPRA.IDIOMA_REPORTES column in database.
        /// </summary>
        public byte? Idioma_reportes { get; set; }
        /// <summary>
        /// NumeroEmcs column represents FACTURAS_COMPRA.NUMERO_EMCS column in database.
        /// </summary>
        [StringLength(30)]
        public string Numero_EMCS { get; set; }
        /// <summary>
        /// NumeroRemesa column represents FACTURAS_COMPRA.NUMERO_REMESA column in database.
        /// </summary>
        public long? Numero_remesa { get; set; }
        /// <summary>
        /// FkSeccion column represents FACTURAS_COMPRA.FK_SECCION column in database.
        /// </summary>
        public int? Fk_seccion { get; set; }
        /// <summary>
        /// DescSeccion column represents FACTURAS_COMPRA.DESC_SECCION column in database.
        /// </summary>
        [StringLength(50)]
        public string Desc_seccion { get; set; }
        /// <summary>
        /// FkCampanya column represents FACTURAS_COMPRA.FK_CAMPANYA column in database.
        /// </summary>
        public int? Fk_campanya { get; set; }
        /// <summary>
        /// DescCampaña column represents FACTURAS_COMPRA.DESC_CAMPAÑA column in database.
        /// </summary>
        [StringLength(50)]
        public string Desc_campaña { get; set; }
        /// <summary>
        /// FkEmpresa column represents FACTURAS_COMPRA.FK_EMPRESA column in database.
        /// </summary>
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// IdFiltro column represents FACTURAS_COMPRA.ID_FILTRO column in database.
        /// </summary>
        [StringLength(12)]
        public string Id_filtro { get; set; }
        /// <summary>
        /// PersonaTelefono1 column represents FACTURAS_COMPRA.PERSONA_TELEFONO1 column in database.
        /// </summary>
        [StringLength(20)]
        public string Persona_telefono1 { get; set; }
        /// <summary>
        /// PersonaEmail1 column represents FACTURAS_COMPRA.PERSONA_EMAIL1 column in database.
        /// </summary>
        [StringLength(100)]
        public string Persona_email1 { get; set; }
        /// <summary>
        /// RecogerBancoCliente column represents FACTURAS_COMPRA.RECOGER_BANCO_CLIENTE column in database.
        /// </summary>
        public bool? Recoger_banco_cliente { get; set; }
        /// <summary>
        /// RecogerBancoEmpresa column represents FACTURAS_COMPRA.RECOGER_BANCO_EMPRESA column in database.
        /// </summary>
        public bool? Recoger_banco_empresa { get; set; }
        /// <summary>
        /// SerieNumeroFacturaSii column represents FACTURAS_COMPRA.SERIE_NUMERO_FACTURA_SII column in database.
        /// </summary>
        [StringLength(40)]
        public string Serie_numero_factura_sii { get; set; }
        /// <summary>
        /// FiscalRazonSocial column represents FACTURAS_COMPRA.FISCAL_RAZON_SOCIAL column in database.
        /// </summary>
        [StringLength(300)]
        public string Fiscal_razon_social { get; set; }
        /// <summary>
        /// FiscalIdentificacion column represents FACTURAS_COMPRA.FISCAL_IDENTIFICACION column in database.
        /// </summary>
        [StringLength(20)]
        public string Fiscal_identificacion { get; set; }
        /// <summary>
        /// FiscalTipoIdentificacion column represents FACTURAS_COMPRA.FISCAL_TIPO_IDENTIFICACION column in database.
        /// </summary>
        [StringLength(20)]
        public string Fiscal_tipo_identificacion { get; set; }
        /// <summary>
        /// FiscalVat column represents FACTURAS_COMPRA.FISCAL_VAT column in database.
        /// </summary>
        [StringLength(20)]
        public string Fiscal_vat { get; set; }
        /// <summary>
        /// FiscalDirDescripcion column represents FACTURAS_COMPRA.FISCAL_DIR_DESCRIPCION column in database.
        /// </summary>
        [StringLength(200)]
        public string Fiscal_dir_descripcion { get; set; }
        /// <summary>
        /// FiscalViaPublica column represents FACTURAS_COMPRA.FISCAL_VIA_PUBLICA column in database.
        /// </summary>
        [StringLength(5)]
        public string Fiscal_via_publica { get; set; }
        /// <summary>
        /// FiscalDireccion column represents FACTURAS_COMPRA.FISCAL_DIRECCION column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_direccion { get; set; }
        /// <summary>
        /// FiscalNumero column represents FACTURAS_COMPRA.FISCAL_NUMERO column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_numero { get; set; }
        /// <summary>
        /// FiscalPiso column represents FACTURAS_COMPRA.FISCAL_PISO column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_piso { get; set; }
        /// <summary>
        /// FiscalPuerta column represents FACTURAS_COMPRA.FISCAL_PUERTA column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_puerta { get; set; }
        /// <summary>
        /// FiscalBloque column represents FACTURAS_COMPRA.FISCAL_BLOQUE column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_bloque { get; set; }
        /// <summary>
        /// FiscalEscalera column represents FACTURAS_COMPRA.FISCAL_ESCALERA column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_escalera { get; set; }
        /// <summary>
        /// FiscalDireccion2 column represents FACTURAS_COMPRA.FISCAL_DIRECCION2 column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_direccion2 { get; set; }
        /// <summary>
        /// FiscalCodigoPostal column represents FACTURAS_COMPRA.FISCAL_CODIGO_POSTAL column in database.
        /// </summary>
        [StringLength(10)]
        public string Fiscal_codigo_postal { get; set; }
        /// <summary>
        /// FiscalMunicipio column represents FACTURAS_COMPRA.FISCAL_MUNICIPIO column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_municipio { get; set; }
        /// <summary>
        /// FiscalFkMunicipio column represents FACTURAS_COMPRA.FISCAL_FK_MUNICIPIO column in database.
        /// </summary>
        public Guid? Fiscal_fk_municipio { get; set; }
        /// <summary>
        /// FiscalProvincia column represents FACTURAS_COMPRA.FISCAL_PROVINCIA column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_provincia { get; set; }
        /// <summary>
        /// FiscalFkProvincia column represents FACTURAS_COMPRA.FISCAL_FK_PROVINCIA column in database.
        /// </summary>
        [StringLength(4)]
        public string Fiscal_fk_provincia { get; set; }
        /// <summary>
        /// FiscalPais column represents FACTURAS_COMPRA.FISCAL_PAIS column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        /// <summary>
        /// FiscalFkPais column represents FACTURAS_COMPRA.FISCAL_FK_PAIS column in database.
        /// </summary>
        public short? Fiscal_fk_pais { get; set; }
        /// <summary>
        /// FiscalTelefono column represents FACTURAS_COMPRA.FISCAL_TELEFONO column in database.
        /// </summary>
        [StringLength(30)]
        public string Fiscal_telefono { get; set; }
        /// <summary>
        /// FiscalEmail column represents FACTURAS_COMPRA.FISCAL_EMAIL column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_email { get; set; }
        /// <summary>
        /// FiscalCae column represents FACTURAS_COMPRA.FISCAL_CAE column in database.
        /// </summary>
        [StringLength(15)]
        public string Fiscal_cae { get; set; }
        /// <summary>
        /// FiscalRc column represents FACTURAS_COMPRA.FISCAL_RC column in database.
        /// </summary>
        [StringLength(25)]
        public string Fiscal_rc { get; set; }
        /// <summary>
        /// FiscalWarehouse column represents FACTURAS_COMPRA.FISCAL_WAREHOUSE column in database.
        /// </summary>
        [StringLength(25)]
        public string Fiscal_warehouse { get; set; }
        /// <summary>
        /// FiscalDireccionCompleta column represents FACTURAS_COMPRA.FISCAL_DIRECCION_COMPLETA column in database.
        /// </summary>
        [StringLength(171)]
        public string Fiscal_direccion_completa { get; set; }
        /// <summary>
        /// EnvioDirDescripcion column represents FACTURAS_COMPRA.ENVIO_DIR_DESCRIPCION column in database.
        /// </summary>
        [StringLength(200)]
        public string Envio_dir_descripcion { get; set; }
        /// <summary>
        /// EnvioViaPublica column represents FACTURAS_COMPRA.ENVIO_VIA_PUBLICA column in database.
        /// </summary>
        [StringLength(5)]
        public string Envio_via_publica { get; set; }
        /// <summary>
        /// EnvioDireccion column represents FACTURAS_COMPRA.ENVIO_DIRECCION column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_direccion { get; set; }
        /// <summary>
        /// EnvioNumero column represents FACTURAS_COMPRA.ENVIO_NUMERO column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_numero { get; set; }
        /// <summary>
        /// EnvioPiso column represents FACTURAS_COMPRA.ENVIO_PISO column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_piso { get; set; }
        /// <summary>
        /// EnvioPuerta column represents FACTURAS_COMPRA.ENVIO_PUERTA column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_puerta { get; set; }
        /// <summary>
        /// EnvioBloque column represents FACTURAS_COMPRA.ENVIO_BLOQUE column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_bloque { get; set; }
        /// <summary>
        /// EnvioEscalera column represents FACTURAS_COMPRA.ENVIO_ESCALERA column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_escalera { get; set; }
        /// <summary>
        /// EnvioDireccion2 column represents FACTURAS_COMPRA.ENVIO_DIRECCION2 column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_direccion2 { get; set; }
        /// <summary>
        /// EnvioCodigoPostal column represents FACTURAS_COMPRA.ENVIO_CODIGO_POSTAL column in database.
        /// </summary>
        [StringLength(10)]
        public string Envio_codigo_postal { get; set; }
        /// <summary>
        /// EnvioMunicipio column represents FACTURAS_COMPRA.ENVIO_MUNICIPIO column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_municipio { get; set; }
        /// <summary>
        /// EnvioFkMunicipio column represents FACTURAS_COMPRA.ENVIO_FK_MUNICIPIO column in database.
        /// </summary>
        public Guid? Envio_fk_municipio { get; set; }
        /// <summary>
        /// EnvioProvincia column represents FACTURAS_COMPRA.ENVIO_PROVINCIA column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_provincia { get; set; }
        /// <summary>
        /// EnvioFkProvincia column represents FACTURAS_COMPRA.ENVIO_FK_PROVINCIA column in database.
        /// </summary>
        [StringLength(4)]
        public string Envio_fk_provincia { get; set; }
        /// <summary>
        /// EnvioPais column represents FACTURAS_COMPRA.ENVIO_PAIS column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_pais { get; set; }
        /// <summary>
        /// EnvioFkPais column represents FACTURAS_COMPRA.ENVIO_FK_PAIS column in database.
        /// </summary>
        public short? Envio_fk_pais { get; set; }
        /// <summary>
        /// EnvioTelefono column represents FACTURAS_COMPRA.ENVIO_TELEFONO column in database.
        /// </summary>
        [StringLength(30)]
        public string Envio_telefono { get; set; }
        /// <summary>
        /// EnvioEmail column represents FACTURAS_COMPRA.ENVIO_EMAIL column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_email { get; set; }
        /// <summary>
        /// EnvioCae column represents FACTURAS_COMPRA.ENVIO_CAE column in database.
        /// </summary>
        [StringLength(15)]
        public string Envio_cae { get; set; }
        /// <summary>
        /// EnvioRc column represents FACTURAS_COMPRA.ENVIO_RC column in database.
        /// </summary>
        [StringLength(25)]
        public string Envio_rc { get; set; }
        /// <summary>
        /// EnvioWarehouse column represents FACTURAS_COMPRA.ENVIO_WAREHOUSE column in database.
        /// </summary>
        [StringLength(25)]
        public string Envio_warehouse { get; set; }
        /// <summary>
        /// EnvioVat column represents FACTURAS_COMPRA.ENVIO_VAT column in database.
        /// </summary>
        [StringLength(20)]
        public string Envio_vat { get; set; }
        /// <summary>
        /// EnvioHorarioEntrega column represents FACTURAS_COMPRA.ENVIO_HORARIO_ENTREGA column in database.
        /// </summary>
        [StringLength(200)]
        public string Envio_horario_entrega { get; set; }
        /// <summary>
        /// EnvioGlnReceptor column represents FACTURAS_COMPRA.ENVIO_GLN_RECEPTOR column in database.
        /// </summary>
        [StringLength(30)]
        public string Envio_gln_receptor { get; set; }
        /// <summary>
        /// EnvioCodigoChep column represents FACTURAS_COMPRA.ENVIO_CODIGO_CHEP column in database.
        /// </summary>
        [StringLength(20)]
        public string Envio_codigo_chep { get; set; }
        /// <summary>
        /// EnvioDireccionCompleta column represents FACTURAS_COMPRA.ENVIO_DIRECCION_COMPLETA column in database.
        /// </summary>
        [StringLength(171)]
        public string Envio_direccion_completa { get; set; }
    }
}
