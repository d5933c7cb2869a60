/*
 * Plain data-transfer type for one line record. Alongside its own fields it carries header values
 * such as Fecha, Codigo_persona, NombreCompleto, Su_referencia and the fiscal and shipping
 * countries. It has no behavior: quantities, prices, discounts, taxes and totals are stored as
 * given and never derived from one another. StringLength limits apply only when DataAnnotations
 * validation runs, and null strings pass them. Non-nullable members such as Id, Numero, Linea,
 * Estado_asociado and the Boolean flags read as Guid.Empty, 0 or false when never set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// The header-level fields keep the same limits as in AlbaranesCompraDto: Codigo_persona 15,
    /// Su_referencia 50, Asociacion_cosecha 50, countries 100, and NombreCompleto 403 as
    /// Nombre_cliente. Copying these across therefore passes validation.
    /// </summary>
    public class AlbaranesCompraLineasDto
    {
        public Int32? Fk_empresa { get; set; }

        public DateTime? Fecha { get; set; }

        public DateTime? Fecha_alb_proveedor { get; set; }

        [StringLength(15)]
        public String Codigo_persona { get; set; }
        [StringLength(403)]
        public String NombreCompleto { get; set; }
        [StringLength(50)]
        public String Su_referencia { get; set; }
        public Boolean? Bascula { get; set; }

        [StringLength(41)]
        public String Doc_Asociado { get; set; }

        /// <summary>
        /// Id is a non-nullable Guid, so an unset line carries Guid.Empty. It is stored separately
        /// from the Serie, Numero and Linea numbering.
        /// </summary>
        public Guid Id { get; set; }
        public Int32? Fk_centro { get; set; }
        [StringLength(100)]
        public String Desc_centro { get; set; }
        [StringLength(4)]
        public String Serie { get; set; }
        public Int64 Numero { get; set; }
        /// <summary>
        /// Linea is Int16, so it cannot hold line numbers above 32,767; Linea_kit and Orden are
        /// Int16? with the same range.
        /// </summary>
        public Int16 Linea { get; set; }
        /// <summary>
        /// All article codes here (Fk_articulo, Fk_articulo_kit, Fk_articulo_agrupacion,
        /// Fk_articulo2) share a 22-character limit. Their descriptions differ: 200 for
        /// Articulo_descripcion and 100 for the others.
        /// </summary>
        [StringLength(22)]
        public String Fk_articulo { get; set; }
        [StringLength(200)]
        public String Articulo_descripcion { get; set; }
        public Boolean No_inventariable { get; set; }
        [StringLength(22)]
        public String Fk_articulo_kit { get; set; }
        public Int16? Linea_kit { get; set; }
        public Decimal? Precio_coste_articulo { get; set; }
        public Decimal? Precio_bruto { get; set; }
        public Decimal? Precio_neto { get; set; }
        public Decimal? Bultos { get; set; }
        public Decimal? Cantidad { get; set; }
        public Decimal? Importe_bruto { get; set; }
        public Decimal? Imp_dto_pp { get; set; }
        public Decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// The Tipo_calculo_ and Aplicacion_ fields are Byte? codes that this type gives no meaning
        /// to. Each Valor_ sits beside an Importe_ that is not computed from it here.
        /// </summary>
        public Byte? Tipo_calculo_dto1 { get; set; }
        public Decimal? Valor_dto1 { get; set; }
        public Decimal? Importe_dto1 { get; set; }
        public Byte? Tipo_calculo_dto2 { get; set; }
        public Byte? Aplicacion_dto2 { get; set; }
        public Decimal? Valor_dto2 { get; set; }
        public Decimal? Importe_dto2 { get; set; }
        public Byte? Tipo_calculo_comisiones { get; set; }
        public Byte? Tipo_calculo_comision2 { get; set; }
        public Byte? Tipo_calculo_comision3 { get; set; }
        public Byte? Tipo_calculo_comision4 { get; set; }
        public Byte? Tipo_calculo_comision5 { get; set; }
        public Decimal? Valor_comision1 { get; set; }
        public Decimal? Importe_comision1 { get; set; }
        public Decimal? Valor_comision2 { get; set; }
        public Decimal? Importe_comision2 { get; set; }
        public Decimal? Valor_comision3 { get; set; }
        public Decimal? Importe_comision3 { get; set; }
        public Decimal? Valor_comision4 { get; set; }
        public Decimal? Importe_comision4 { get; set; }
        public Decimal? Valor_comision5 { get; set; }
        public Decimal? Importe_comision5 { get; set; }
        public Decimal? Importe_base { get; set; }
        public Decimal? Valor_iva { get; set; }
        public Decimal? Importe_iva { get; set; }
        public Decimal? Valor_recargo { get; set; }
        public Decimal? Importe_recargo { get; set; }
        public Decimal? Valor_irpf { get; set; }
        public Decimal? Importe_irpf { get; set; }
        public Decimal? Importe_otros_impuestos { get; set; }
        public Decimal? Importe_total_linea { get; set; }
        public Int32? Centro_analitico1 { get; set; }
        public Int32? Centro_analitico2 { get; set; }
        public Int16? Codigo_iva { get; set; }
        public Byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// Tipo_doc_asociado (3 characters), Serie_doc_asociado (4), Numero_doc_asociado and
        /// Id_doc_asociado are separate nullable fields, while Doc_Asociado is one 41-character
        /// string. Nothing here keeps them in step.
        /// </summary>
        [StringLength(3)]
        public String Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public String Serie_doc_asociado { get; set; }
        public Int64? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public Decimal? Cantidad_anulada { get; set; }
        public Boolean Anular_restante { get; set; }
        [StringLength(1000)]
        public String Observaciones { get; set; }
        [StringLength(1000)]
        public String Observaciones_internas { get; set; }
        public Int16? Orden { get; set; }
        [StringLength(12)]
        public String Fk_cuenta_contable { get; set; }
        public Int16? Fk_do { get; set; }
        [StringLength(50)]
        public String Desc_do { get; set; }
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are independent Int64? values, and the type places no
        /// ordering rule between them.
        /// </summary>
        public Int64? Num_eti_desde { get; set; }
        public Int64? Num_eti_hasta { get; set; }
        public Boolean Promocion { get; set; }
        public Decimal? PVP { get; set; }
        public Decimal? Importe_impuestos_incluidos { get; set; }
        public Decimal? Importe_neto { get; set; }
        public Boolean Tarifa_iva_incluido { get; set; }
        public Decimal? Precio_tarifa { get; set; }
        public Decimal? Precio_con_dtos_linea { get; set; }
        [StringLength(30)]
        public String Aux_codigo { get; set; }
        [StringLength(50)]
        public String Su_referencia_doc_asociado { get; set; }
        [StringLength(22)]
        public String Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public String Desc_articulo_agrupacion { get; set; }
        public Boolean? Cliente_interno { get; set; }
        public Decimal? Articulo_peso_neto { get; set; }
        public Byte? Tipo_articulo_libros { get; set; }
        public Byte? Tipo_formato { get; set; }
        public Decimal? Cantidad_Kg { get; set; }
        /// <summary>
        /// FechaMaxId is limited text of up to 90 characters, not a DateTime, so it holds no date
        /// value of its own.
        /// </summary>
        [StringLength(90)]
        public String FechaMaxId { get; set; }
        [StringLength(4)]
        public String Libro_tipo_mov { get; set; }
        public Int64? Libro_num_mov { get; set; }
        public Int16? Libro_linea_mov { get; set; }
        public Guid? Libro_Id { get; set; }
        [StringLength(100)]
        public String Desc_articulo_original { get; set; }
        public Boolean No_incluir_pesos_listados { get; set; }
        public Decimal? Capacidad { get; set; }
        [StringLength(15)]
        public String Fk_persona_tercero { get; set; }
        public Decimal? Cantidad2 { get; set; }
        public Decimal? Precio2 { get; set; }
        [StringLength(22)]
        public String Fk_articulo2 { get; set; }
        [StringLength(100)]
        public String Desc_articulo2 { get; set; }
        public Byte? Clasificacion_ECO { get; set; }
        [StringLength(12)]
        public String Desc_clasificacion_Eco { get; set; }
        public Decimal? Precio_fac_venta { get; set; }
        public Decimal? Margen_fac_venta { get; set; }
        [StringLength(50)]
        public String Asociacion_cosecha { get; set; }
        public Decimal? Dif_precio_tarifa { get; set; }
        /// <summary>
        /// Estado_asociado is non-nullable here but Int32? in AlbaranesCompraDto, so a null header
        /// value has to become a number when copied in. For example, GetValueOrDefault() turns null
        /// into 0.
        /// </summary>
        public Int32 Estado_asociado { get; set; }
        [StringLength(403)]
        public String NombreTercero { get; set; }

        [StringLength(100)]
        public String Fiscal_pais { get; set; }
        /// <summary>
        /// The country keys are Int16?, matching the header type, so they copy across without
        /// conversion.
        /// </summary>
        public Int16? Fiscal_fk_pais { get; set; }
        [StringLength(100)]
        public String Envio_pais { get; set; }
        public Int16? Envio_fk_pais { get; set; }
    }
}
