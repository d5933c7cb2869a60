using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Entity that represents FACTURAS_COMPRA_LINEAS table in database.
    /// </summary>    
    public class FacturasCompraLineasDto
    {
        /// <summary>
        /// FkEmpresa column represents FACTURAS_COMPRA_LINEAS.FK_EMPRESA column in database.
        /// </summary>
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// Fecha column represents FACTURAS_COMPRA_LINEAS.FECHA column in database.
        /// </summary>
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// CodigoPersona column represents FACTURAS_COMPRA_LINEAS.CODIGO_PERSONA column in database.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        /// <summary>
        /// NombreCompleto column represents FACTURAS_COMPRA_LINEAS.NOMBRE_COMPLETO column in database.
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Id column represents FACTURAS_COMPRA_LINEAS.ID column in database.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Serie column represents FACTURAS_COMPRA_LINEAS.SERIE column in database.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Numero column represents FACTURAS_COMPRA_LINEAS.NUMERO column in database.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// Linea column represents FACTURAS_COMPRA_LINEAS.LINEA column in database.
        /// </summary>
        public short Linea { get; set; }
        /// <summary>
        /// FkArticulo column represents FACTURAS_COMPRA_LINEAS.FK_ARTICULO column in database.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// ArticuloDescripcion column represents FACTURAS_COMPRA_LINEAS.ARTICULO_DESCRIPCION column in database.
        /// </summary>
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// NoInventariable column represents FACTURAS_COMPRA_LINEAS.NO_INVENTARIABLE column in database.
        /// </summary>
        public bool No_inventariable { get; set; }
        /// <summary>
        /// FkArticuloKit column represents FACTURAS_COMPRA_LINEAS.FK_ARTICULO_KIT column in database.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        /// <summary>
        /// LineaKit column represents FACTURAS_COMPRA_LINEAS.LINEA_KIT column in database.
        /// </summary>
        public short? Linea_kit { get; set; }
        /// <summary>
        /// PrecioCosteArticulo column represents FACTURAS_COMPRA_LINEAS.PRECIO_COSTE_ARTICULO column in database.
        /// </summary>
        public decimal? Precio_coste_articulo { get; set; }
        /// <summary>
        /// PrecioBruto column represents FACTURAS_COMPRA_LINEAS.PRECIO_BRUTO column in database.
        /// </summary>
        public decimal? Precio_bruto { get; set; }
        /// <summary>
        /// PrecioNeto column represents FACTURAS_COMPRA_LINEAS.PRECIO_NETO column in database.
        /// </summary>
        public decimal? Precio_neto { get; set; }
        /// <summary>
        /// Bultos column represents FACTURAS_COMPRA_LINEAS.BULTOS column in database.
        /// </summary>
        public decimal? Bultos { get; set; }
        /// <summary>
        /// Cantidad column represents FACTURAS_COMPRA_LINEAS.CANTIDAD column in database.
        /// </summary>
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// ImporteBruto column represents FACTURAS_COMPRA_LINEAS.IMPORTE_BRUTO column in database.
        /// </summary>
        public decimal? Importe_bruto { get; set; }
        /// <summary>
        /// ImpDtoPP column represents FACTURAS_COMPRA_LINEAS.IMP_DTO_PP column in database.
        /// </summary>
        public decimal? Imp_dto_pp { get; set; }
        /// <summary>
        /// ImpDtoEsp column represents FACTURAS_COMPRA_LINEAS.IMP_DTO_ESP column in database.
        /// </summary>
        public decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// TipoCalculoDto1 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_DTO1 column in database.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        /// <summary>
        /// ValorDto1 column represents FACTURAS_COMPRA_LINEAS.VALOR_DTO1 column in database.
        /// </summary>
        public decimal? Valor_dto1 { get; set; }
        /// <summary>
        /// ImporteDto1 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_DTO1 column in database.
        /// </summary>
        public decimal? Importe_dto1 { get; set; }
        /// <summary>
        /// TipoCalculoDto2 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_DTO2 column in database.
        /// </summary>
        public byte? Tipo_calculo_dto2 { get; set; }
        /// <summary>
        /// AplicacionDto2 column represents FACTURAS_COMPRA_LINEAS.APLICACION_DTO2 column in database.
        /// </summary>
        public byte? Aplicacion_dto2 { get; set; }
        /// <summary>
        /// ValorDto2 column represents FACTURAS_COMPRA_LINEAS.VALOR_DTO2 column in database.
        /// </summary>
        public decimal? Valor_dto2 { get; set; }
        /// <summary>
        /// ImporteDto2 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_DTO2 column in database.
        /// </summary>
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// TipoCalculoComisiones column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_COMISIONES column in database.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }
        /// <summary>
        /// TipoCalculoComision2 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_COMISION2 column in database.
        /// </summary>
        public byte? Tipo_calculo_comision2 { get; set; }
        /// <summary>
        /// TipoCalculoComision3 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_COMISION3 column in database.
        /// </summary>
        public byte? Tipo_calculo_comision3 { get; set; }
        /// <summary>
        /// TipoCalculoComision4 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_COMISION4 column in database.
        /// </summary>
        public byte? Tipo_calculo_comision4 { get; set; }
        /// <summary>
        /// TipoCalculoComision5 column represents FACTURAS_COMPRA_LINEAS.TIPO_CALCULO_COMISION5 column in database.
        /// </summary>
        public byte? Tipo_calculo_comision5 { get; set; }
        /// <summary>
        /// ValorComision1 column represents FACTURAS_COMPRA_LINEAS.VALOR_COMISION1 column in database.
        /// </summary>
        public decimal? Valor_comision1 { get; set; }
        /// <summary>
        /// ImporteComision1 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_COMISION1 column in database.
        /// </summary>
        public decimal? Importe_comision1 { get; set; }
        /// <summary>
        /// ValorComision2 column represents FACTURAS_COMPRA_LINEAS.VALOR_COMISION2 column in database.
        /// </summary>
        public decimal? Valor_comision2 { get; set; }
        /// <summary>
        /// ImporteComision2 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_COMISION2 column in database.
        /// </summary>
        public decimal? Importe_comision2 { get; set; }
        /// <summary>
        /// ValorComision3 column represents FACTURAS_COMPRA_LINEAS.VALOR_COMISION3 column in database.
        /// </summary>
        public decimal? Valor_comision3 { get; set; }
        /// <summary>
        /// ImporteComision3 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_COMISION3 column in database.
        /// </summary>
        public decimal? Importe_comision3 { get; set; }
        /// <summary>
        /// ValorComision4 column represents FACTURAS_COMPRA_LINEAS.VALOR_COMISION4 column in database.
        /// </summary>
        public decimal? Valor_comision4 { get; set; }
        /// <summary>
        /// ImporteComision4 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_COMISION4 column in database.
        /// </summary>
        public decimal? Importe_comision4 { get; set; }
        /// <summary>
        /// ValorComision5 column represents FACTURAS_COMPRA_LINEAS.VALOR_COMISION5 column in database.
        /// </summary>
        public decimal? Valor_comision5 { get; set; }
        /// <summary>
        /// ImporteComision5 column represents FACTURAS_COMPRA_LINEAS.IMPORTE_COMISION5 column in database.
        /// </summary>
        public decimal? Importe_comision5 { get; set; }
        /// <summary>
        /// ImporteBase column represents FACTURAS_COMPRA_LINEAS.IMPORTE_BASE column in database.
        /// </summary>
        public decimal? Importe_base { get; set; }
        /// <summary>
        /// ValorIva column represents FACTURAS_COMPRA_LINEAS.VALOR_IVA column in database.
        /// </summary>
        public decimal? Valor_iva { get; set; }
        /// <summary>
        /// ImporteIva column represents FACTURAS_COMPRA_LINEAS.IMPORTE_IVA column in database.
        /// </summary>
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// ValorRecargo column represents FACTURAS_COMPRA_LINEAS.VALOR_RECARGO column in database.
        /// </summary>
        public decimal? Valor_recargo { get; set; }
        /// <summary>
        /// ImporteRecargo column represents FACTURAS_COMPRA_LINEAS.IMPORTE_RECARGO column in database.
        /// </summary>
        public decimal? Importe_recargo { get; set; }
        /// <summary>
        /// ValorIrpf column represents FACTURAS_COMPRA_LINEAS.VALOR_IRPF column in database.
        /// </summary>
        public decimal? Valor_irpf { get; set; }
        /// <summary>
        /// ImporteIrpf column represents FACTURAS_COMPRA_LINEAS.IMPORTE_IRPF column in database.
        /// </summary>
        public decimal? Importe_irpf { get; set; }
        /// <summary>
        /// ImporteOtrosImpuestos column represents FACTURAS_COMPRA_LINEAS.IMPORTE_OTROS_IMPUESTOS column in database.
        /// </summary>
        public decimal? Importe_otros_impuestos { get; set; }
        /// <summary>
        /// ImporteTotalLinea column represents FACTURAS_COMPRA_LINEAS.IMPORTE_TOTAL_LINEA column in database.
        /// </summary>
        public decimal? Importe_total_linea { get; set; }
        /// <summary>
        /// CentroAnalitico1 column represents FACTURAS_COMPRA_LINEAS.CENTRO_ANALITICO1 column in database.
        /// </summary>
        public int? Centro_analitico1 { get; set; }
        /// <summary>
        /// CentroAnalitico2 column represents FACTURAS_COMPRA_LINEAS.CENTRO_ANALITICO2 column in database.
        /// </summary>
        public int? Centro_analitico2 { get; set; }
        /// <summary>
        /// CodigoIva column represents FACTURAS_COMPRA_LINEAS.CODIGO_IVA column in database.
        /// </summary>
        public short? Codigo_iva { get; set; }
        /// <summary>
        /// AplicacionIrpf column represents FACTURAS_COMPRA_LINEAS.APLICACION_IRPF column in database.
        /// </summary>
        public byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// TipoDocAsociado column represents FACTURAS_COMPRA_LINEAS.TIPO_DOC_ASOCIADO column in database.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        /// <summary>
        /// SerieDocAsociado column represents FACTURAS_COMPRA_LINEAS.SERIE_DOC_ASOCIADO column in database.
        /// </summary>
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        /// <summary>
        /// NumeroDocAsociado column represents FACTURAS_COMPRA_LINEAS.NUMERO_DOC_ASOCIADO column in database.
        /// </summary>
        public long? Numero_doc_asociado { get; set; }
        /// <summary>
        /// IdDocAsociado column represents FACTURAS_COMPRA_LINEAS.ID_DOC_ASOCIADO column in database.
        /// </summary>
        public Guid? Id_doc_asociado { get; set; }
        /// <summary>
        /// CantidadAnulada column represents FACTURAS_COMPRA_LINEAS.CANTIDAD_ANULADA column in database.
        /// </summary>
        public decimal? Cantidad_anulada { get; set; }
        /// <summary>
        /// AnularRestante column represents FACTURAS_COMPRA_LINEAS.ANULAR_RESTANTE column in database.
        /// </summary>
        public bool Anular_restante { get; set; }
        /// <summary>
        /// Observaciones column represents FACTURAS_COMPRA_LINEAS.OBSERVACIONES column in database.
        /// </summary>
        [StringLength(1000)]
        public string Observaciones { get; set; }
        /// <summary>
        /// ObservacionesInternas column represents FACTURAS_COMPRA_LINEAS.OBSERVACIONES_INTERNAS column in database.
        /// </summary>
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// Orden column represents FACTURAS_COMPRA_LINEAS.ORDEN column in database.
        /// </summary>
        public short? Orden { get; set; }
        /// <summary>
        /// FkDo column represents FACTURAS_COMPRA_LINEAS.FK_DO column in database.
        /// </summary>
        public short? Fk_do { get; set; }
        /// <summary>
        /// NumEtiDesde column represents FACTURAS_COMPRA_LINEAS.NUM_ETI_DESDE column in database.
        /// </summary>
        public long? Num_eti_desde { get; set; }
        /// <summary>
        /// NumEtiHasta column represents FACTURAS_COMPRA_LINEAS.NUM_ETI_HASTA column in database.
        /// </summary>
        public long? Num_eti_hasta { get; set; }
        /// <summary>
        /// FkCuentaContable column represents FACTURAS_COMPRA_LINEAS.FK_CUENTA_CONTABLE column in database.
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        /// <summary>
        /// DescCuentaContable column represents FACTURAS_COMPRA_LINEAS.DESC_CUENTA_CONTABLE column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_cuenta_contable { get; set; }
        /// <summary>
        /// Promocion column represents FACTURAS_COMPRA_LINEAS.PROMOCION column in database.
        /// </summary>
        public bool Promocion { get; set; }
        /// <summary>
        /// PVP column represents FACTURAS_COMPRA_LINEAS.PVP column in database.
        /// </summary>
        public decimal? PVP { get; set; }
        /// <summary>
        /// ImporteImpuestosIncluidos column represents FACTURAS_COMPRA_LINEAS.IMPORTE_IMPUESTOS_INCLUIDOS column in database.
        /// </summary>
        public decimal? Importe_impuestos_incluidos { get; set; }
        /// <summary>
        /// ImporteNeto column represents FACTURAS_COMPRA_LINEAS.IMPORTE_NETO column in database.
        /// </summary>
        public decimal? Importe_neto { get; set; }
        /// <summary>
        /// TarifaIvaIncluido column represents FACTURAS_COMPRA_LINEAS.TARIFA_IVA_INCLUIDO column in database.
        /// </summary>
        public bool Tarifa_iva_incluido { get; set; }
        /// <summary>
        /// PrecioTarifa column represents FACTURAS_COMPRA_LINEAS.PRECIO_TARIFA column in database.
        /// </summary>
        public decimal? Precio_tarifa { get; set; }
        /// <summary>
        /// PrecioConDtosLinea column represents FACTURAS_COMPRA_LINEAS.PRECIO_CON_DTOS_LINEA column in database.
        /// </summary>
        public decimal? Precio_con_dtos_linea { get; set; }
        /// <summary>
        /// AuxCodigo column represents FACTURAS_COMPRA_LINEAS.AUX_CODIGO column in database.
        /// </summary>
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        /// <summary>
        /// CantidadPorBulto column represents FACTURAS_COMPRA_LINEAS.CANTIDAD_POR_BULTO column in database.
        /// </summary>
        public decimal? Cantidad_por_bulto { get; set; }
        /// <summary>
        /// FkArticuloAgrupacion column represents FACTURAS_COMPRA_LINEAS.FK_ARTICULO_AGRUPACION column in database.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        /// <summary>
        /// DescArticuloAgrupacion column represents FACTURAS_COMPRA_LINEAS.DESC_ARTICULO_AGRUPACION column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        /// <summary>
        /// DescArticuloOriginal column represents FACTURAS_COMPRA_LINEAS.DESC_ARTICULO_ORIGINAL column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_articulo_original { get; set; }
        /// <summary>
        /// NoIncluirPesosListados column represents FACTURAS_COMPRA_LINEAS.NO_INCLUIR_PESOS_LISTADOS column in database.
        /// </summary>
        public bool? No_incluir_pesos_listados { get; set; }
        /// <summary>
        /// Capacidad column represents FACTURAS_COMPRA_LINEAS.CAPACIDAD column in database.
        /// </summary>
        public decimal? Capacidad { get; set; }
        /// <summary>
        /// PesoNeto column represents FACTURAS_COMPRA_LINEAS.PESO_NETO column in database.
        /// </summary>
        public decimal? Peso_neto { get; set; }
        /// <summary>
        /// Cantidad2 column represents FACTURAS_COMPRA_LINEAS.CANTIDAD2 column in database.
        /// </summary>
        public decimal? Cantidad2 { get; set; }
        /// <summary>
        /// Precio2 column represents FACTURAS_COMPRA_LINEAS.PRECIO2 column in database.
        /// </summary>
        public decimal? Precio2 { get; set; }
        /// <summary>
        /// CantidadLitros column represents FACTURAS_COMPRA_LINEAS.CANTIDAD_LITROS column in database.
        /// </summary>
        public decimal? Cantidad_litros { get; set; }
        /// <summary>
        /// CantidadKg column represents FACTURAS_COMPRA_LINEAS.CANTIDAD_KG column in database.
        /// </summary>
        public decimal? Cantidad_Kg { get; set; }
        /// <summary>
        /// FechaRecepcion column represents FACTURAS_COMPRA_LINEAS.FECHA_RECEPCION column in database.
        /// </summary>
        public DateTime? Fecha_recepcion { get; set; }
        /// <summary>
        /// ClasificacionECO column represents FACTURAS_COMPRA_LINEAS.CLASIFICACION_ECO column in database.
        /// </summary>
        public byte? Clasificacion_ECO { get; set; }
        /// <summary>
        /// DescClasificacionEco column represents FACTURAS_COMPRA_LINEAS.DESC_CLASIFICACION_ECO column in database.
        /// </summary>
        [StringLength(12)]
        public string Desc_clasificacion_Eco { get; set; }
        /// <summary>
        /// FkArticulo2 column represents FACTURAS_COMPRA_LINEAS.FK_ARTICULO2 column in database.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo2 { get; set; }
        /// <summary>
        /// DescArticulo2 column represents FACTURAS_COMPRA_LINEAS.DESC_ARTICULO2 column in database.
        /// </summary>
        [StringLength(100)]
        public string Desc_articulo2 { get; set; }
        /// <summary>
        /// Representante1 column represents FACTURAS_COMPRA_LINEAS.REPRESENTANTE1 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        /// <summary>
        /// Representante2 column represents FACTURAS_COMPRA_LINEAS.REPRESENTANTE2 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante2 { get; set; }
        /// <summary>
        /// Representante3 column represents FACTURAS_COMPRA_LINEAS.REPRESENTANTE3 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante3 { get; set; }
        /// <summary>
        /// Representante4 column represents FACTURAS_COMPRA_LINEAS.REPRESENTANTE4 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante4 { get; set; }
        /// <summary>
        /// Representante5 column represents FACTURAS_COMPRA_LINEAS.REPRESENTANTE5 column in database.
        /// </summary>
        [StringLength(15)]
        public string Representante5 { get; set; }
        /// <summary>
        /// IdCabecera column represents FACTURAS_COMPRA_LINEAS.ID_CABECERA column in database.
        /// </summary>
        public Guid Id_cabecera { get; set; }
        /// <summary>
        /// SuReferencia column represents FACTURAS_COMPRA_LINEAS.SU_REFERENCIA column in database.
        /// </summary>
        [StringLength(50)]
        public string Su_referencia { get; set; }
        /// <summary>
        /// FechaDocAsociado column represents FACTURAS_COMPRA_LINEAS.FECHA_DOC_ASOCIADO column in database.
        /// </summary>
        public DateTime? Fecha_doc_asociado { get; set; }
        /// <summary>
        /// PrecioFacVenta column represents FACTURAS_COMPRA_LINEAS.PRECIO_FAC_VENTA column in database.
        /// </summary>
        public decimal? Precio_fac_venta { get; set; }
        /// <summary>
        /// MargenFacVenta column represents FACTURAS_COMPRA_LINEAS.MARGEN_FAC_VENTA column in database.
        /// </summary>
        public decimal? Margen_fac_venta { get; set; }
        /// <summary>
        /// PersonaTelefono1 column represents FACTURAS_COMPRA_LINEAS.PERSONA_TELEFONO1 column in database.
        /// </summary>
        [StringLength(20)]
        public string Persona_telefono1 { get; set; }
        /// <summary>
        /// PersonaEmail1 column represents FACTURAS_COMPRA_LINEAS.PERSONA_EMAIL1 column in database.
        /// </summary>
        [StringLength(100)]
        public string Persona_email1 { get; set; }
        /// <summary>
        /// FkPersonaTercero column represents FACTURAS_COMPRA_LINEAS.FK_PERSONA_TERCERO column in database.
        /// </summary>
        [StringLength(15)]
        public string Fk_persona_tercero { get; set; }
        /// <summary>
        /// NombreTercero column represents FACTURAS_COMPRA_LINEAS.NOMBRE_TERCERO column in database.
        /// </summary>
        [StringLength(403)]
        public string Nombre_tercero { get; set; }
        /// <summary>
        /// DifPrecioTarifa column represents FACTURAS_COMPRA_LINEAS.DIF_PRECIO_TARIFA column in database.
        /// </summary>
        public decimal? Dif_precio_tarifa { get; set; }
        /// <summary>
        /// FiscalPais column represents FACTURAS_COMPRA_LINEAS.FISCAL_PAIS column in database.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        /// <summary>
        /// FiscalFkPais column represents FACTURAS_COMPRA_LINEAS.FISCAL_FK_PAIS column in database.
        /// </summary>
        public short? Fiscal_fk_pais { get; set; }
        /// <summary>
        /// EnvioPais column represents FACTURAS_COMPRA_LINEAS.ENVIO_PAIS column in database.
        /// </summary>
        [StringLength(100)]
        public string Envio_pais { get; set; }
        /// <summary>
        /// EnvioFkPais column represents FACTURAS_COMPRA_LINEAS.ENVIO_FK_PAIS column in database.
        /// </summary>
        public short? Envio_fk_pais { get; set; }
    }
}
