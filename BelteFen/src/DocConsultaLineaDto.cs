/*
 * Holds the values for one line of a record as public auto-properties with no logic, validation or
 * derived members. Besides its own quantities, prices, discounts, taxes and commissions, it
 * repeats key and party fields that also appear on DocConsultaCabeceraDto, such as Tipo, Serie,
 * Numero, Persona and Fiscal_pais. Those copies are independent and are not kept in agreement with
 * any header instance. Amounts that look computed from others are stored as given, so callers must
 * keep them consistent.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// A new instance has non-null values only for Tipo, Numero, Linea, Id and Fk_centro, which are
    /// value types at their defaults. Every other member is a string or a Nullable and starts as
    /// null.
    /// </summary>
    public class DocConsultaLineaDto
    {
        public TipoDoc Tipo { get; set; }

        public string Serie { get; set; }

        public long Numero { get; set; }

        /// <summary>
        /// Linea is a short that is never null, so an unset line reads as 0 and the largest
        /// storable value is 32767.
        /// </summary>
        public short Linea { get; set; }

        public Guid Id { get; set; }

        public System.DateTime? Fecha { get; set; }

        public string Persona { get; set; }

        public string PersonaNombre { get; set; }

        public int Fk_centro { get; set; }

        public int? Fk_empresa { get; set; }

        public byte? Tipo_factura { get; set; }

        public string Articulo { get; set; }

        public string ArticuloDescripcion { get; set; }

        /// <summary>
        /// Cantidad, Cantidad_anulada, Cantidad_asociada and Cantidad_pendiente are stored
        /// independently. Assigning one does not adjust the others.
        /// </summary>
        public decimal? Cantidad { get; set; }

        public decimal? Cantidad_anulada { get; set; }

        public decimal? Cantidad_asociada { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        public decimal? Bultos { get; set; }

        /// <summary>
        /// Prices and Importe_base are not linked. For example, with Cantidad 3 and Precio_neto 2,
        /// Importe_base stays at its last assigned value instead of becoming 6.
        /// </summary>
        public decimal? Precio_bruto { get; set; }

        public decimal? Precio_neto { get; set; }

        public decimal? Importe_base { get; set; }

        public decimal? Importe_total_linea { get; set; }

        /// <summary>
        /// Codigo_iva is a short? code, while Valor_iva and Importe_iva are separate decimal?
        /// values. IvaDescripcion in the region at the end is a fourth, unlinked member.
        /// </summary>
        public short? Codigo_iva { get; set; }

        public decimal? Importe_iva { get; set; }

        public string Fk_cuenta_contable { get; set; }

        public string Observaciones { get; set; }

        public string SII_CSV { get; set; }

        public string Su_referencia { get; set; }

        public string Representante { get; set; }

        public string Representante2 { get; set; }

        public string Representante3 { get; set; }

        public string Representante4 { get; set; }

        public string Representante5 { get; set; }

        public string Transportista { get; set; }

        public int? Forma_pago { get; set; }

        public string Matricula { get; set; }

        public string Notas_internas { get; set; }

        public short? Fiscal_fk_pais { get; set; }

        public string Fiscal_pais { get; set; }

        public short? Envio_fk_pais { get; set; }

        public string Envio_pais { get; set; }

        /// <summary>
        /// Orden is separate from Linea and nullable, so ordering by Orden must decide where null
        /// values go.
        /// </summary>
        public short? Orden { get; set; }

        /// <summary>
        /// Articulo_kit and Linea_kit are independent of Articulo and Linea. Nothing checks that
        /// Linea_kit matches a line that exists.
        /// </summary>
        public string Articulo_kit { get; set; }

        public short? Linea_kit { get; set; }

        public string Fk_articulo2 { get; set; }

        public string Fk_ficha_tecnica { get; set; }

        public bool? No_inventariable { get; set; }

        public bool? Promocion { get; set; }

        public bool? Automatica { get; set; }

        public string Num_serie { get; set; }

        public string Referencia { get; set; }

        public string Observaciones_internas { get; set; }

        public decimal? Cantidad2 { get; set; }

        public decimal? Cantidad_por_bulto { get; set; }

        public decimal? Cantidad_con_Tara { get; set; }

        public decimal? Cantidad_tara { get; set; }

        public decimal? Peso_bruto { get; set; }

        public decimal? Peso_neto { get; set; }

        /// <summary>
        /// Num_pales and Num_pisos_pale are decimal?, unlike the header's int? Total_pales, so
        /// fractional values can be stored here.
        /// </summary>
        public decimal? Num_pales { get; set; }

        public decimal? Num_pisos_pale { get; set; }

        public bool? Anular_restante { get; set; }

        public DateTime? Fecha_entrega { get; set; }

        public DateTime? Fecha_confirmacion { get; set; }

        public decimal? Precio2 { get; set; }

        public decimal? Precio_tarifa { get; set; }

        public decimal? PVP { get; set; }

        public decimal? Precio_con_dtos_linea { get; set; }

        public decimal? Precio_coste_articulo { get; set; }

        public bool? Tarifa_iva_incluido { get; set; }

        /// <summary>
        /// Tipo_calculo_dto1, Valor_dto1 and Importe_dto1 are stored side by side, but Importe_dto1
        /// is never computed from the other two. The same holds for the dto2 group.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }

        public decimal? Valor_dto1 { get; set; }

        public string Descripcion_dto1 { get; set; }

        public decimal? Importe_dto1 { get; set; }

        public byte? Tipo_calculo_dto2 { get; set; }

        public decimal? Valor_dto2 { get; set; }

        public string Descripcion_dto2 { get; set; }

        public decimal? Importe_dto2 { get; set; }

        public byte? Aplicacion_dto2 { get; set; }

        public decimal? Imp_dto_pp { get; set; }

        public decimal? Imp_dto_esp { get; set; }

        public decimal? Importe_bruto { get; set; }

        public decimal? Importe_neto { get; set; }

        public decimal? Importe_base_incrementado { get; set; }

        public decimal? Importe_impuestos_incluidos { get; set; }

        public decimal? Valor_iva { get; set; }

        public decimal? Valor_recargo { get; set; }

        public decimal? Importe_recargo { get; set; }

        public byte? Aplicacion_irpf { get; set; }

        public decimal? Valor_irpf { get; set; }

        public decimal? Importe_irpf { get; set; }

        public decimal? Importe_otros_impuestos { get; set; }

        public bool? Comisiones_manual { get; set; }

        public byte? Tipo_calculo_comisiones { get; set; }

        /// <summary>
        /// Each Valor_comisionN and Importe_comisionN pair is stored as given, and
        /// Comisiones_manual has no effect on them inside this class.
        /// </summary>
        public decimal? Valor_comision1 { get; set; }

        public decimal? Importe_comision1 { get; set; }

        public decimal? Valor_comision2 { get; set; }

        public decimal? Importe_comision2 { get; set; }

        public decimal? Valor_comision3 { get; set; }

        public decimal? Importe_comision3 { get; set; }

        public decimal? Valor_comision4 { get; set; }

        public decimal? Importe_comision4 { get; set; }

        public decimal? Valor_comision5 { get; set; }

        public decimal? Importe_comision5 { get; set; }

        public int? Centro_analitico1 { get; set; }

        public int? Centro_analitico2 { get; set; }

        /// <summary>
        /// Tipo_doc_asociado is a string, whereas Tipo is a TipoDoc. Matching an associated record
        /// against another instance's Tipo requires a conversion.
        /// </summary>
        public string Tipo_doc_asociado { get; set; }

        public string Serie_doc_asociado { get; set; }

        public long? Numero_doc_asociado { get; set; }

        public string Serie_expediente { get; set; }

        public long? Numero_expediente { get; set; }

        public string Tercero { get; set; }

        public short? Fk_do { get; set; }

        public int? Anyada { get; set; }

        public decimal? Grado { get; set; }

        public decimal? Grado_oficial { get; set; }

        public byte? Procedencia { get; set; }

        public byte? SistemaExtraccion { get; set; }

        public string TinaAlmacenaje { get; set; }

        public string NumCualificacion { get; set; }

        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are independent long? values. Either may be null and
        /// nothing requires desde &lt;= hasta.
        /// </summary>
        public long? Num_eti_desde { get; set; }

        public long? Num_eti_hasta { get; set; }

        public decimal? Precio_fac_venta { get; set; }

        public decimal? Margen_fac_venta { get; set; }

        public string Id_finca { get; set; }

        /// <summary>
        /// SSCCs is one string. The class does not split it into separate values.
        /// </summary>
        public string SSCCs { get; set; }

        /// <summary>
        /// Lectura_anterior and Lectura_actual are stored separately, and no difference between
        /// them is computed or checked here.
        /// </summary>
        public decimal? Lectura_anterior { get; set; }

        public decimal? Lectura_actual { get; set; }

        public string Almacen { get; set; }

        public string Lote { get; set; }

        public string Lote_etiqueta { get; set; }

        public string Doc_relacionado { get; set; }

        public string Doc_rel_origen { get; set; }

        public string Doc_rel_destino { get; set; }

        public decimal? Litros { get; set; }

        public string Articulo_agrupacion { get; set; }

        public short? Articulo_tipo { get; set; }

        public string Codigo_arancelario { get; set; }

        public short? Unidad_salida { get; set; }

        public decimal? Grado_alcoholico { get; set; }

        public string Fito_registro { get; set; }

        public short? Fito_categoria { get; set; }

        #region Ampliaciones ficheros
        /// <summary>
        /// Every member in this region is a plain string description beside a code held elsewhere
        /// in the class, such as Almacen for AlmacenDescripcion. They are not refreshed when the
        /// code changes and must be assigned along with it.
        /// </summary>
        public string EmpresaDescripcion { get; set; } 
        public string CentroDescripcion { get; set; } 
        public string RepresentanteNombre { get; set; } 
        public string Representante2Nombre { get; set; } 
        public string Representante3Nombre { get; set; } 
        public string Representante4Nombre { get; set; } 
        public string Representante5Nombre { get; set; } 
        public string TransportistaNombre { get; set; } 
        public string FormaPagoDescripcion { get; set; } 
        public string CuentaContableDescripcion { get; set; } 
        public string IvaDescripcion { get; set; } 
        public string CentroAnalitico1Descripcion { get; set; } 
        public string CentroAnalitico2Descripcion { get; set; } 
        public string TerceroNombre { get; set; } 
        public string AlmacenDescripcion { get; set; } 
        public string ArticuloKitDescripcion { get; set; } 
        public string ArticuloAgrupacionDescripcion { get; set; } 
        public string ArticuloTipoDescripcion { get; set; } 
        public string UnidadDescripcion { get; set; } 
        public string DoDescripcion { get; set; } 
        #endregion
    }
}
