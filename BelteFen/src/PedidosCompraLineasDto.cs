/*
 * Holds one line record as a flat set of auto-properties with no methods, constructors or checks,
 * so every value is exactly what the caller assigned. StringLength attributes only set a maximum
 * length that DataAnnotations validation checks when a caller runs it. Assigning a longer string
 * does not throw, and null strings pass that validation. Nullable value types let a field be
 * absent, while the non-nullable ones always hold a value, reading as zero or false when never
 * set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// No property here is derived from another: quantities, prices, discount values and their
    /// amounts are stored side by side, so changing one leaves the rest as they were.
    /// </summary>
    public class PedidosCompraLineasDto
    {
        public int? Fk_empresa { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Only a string longer than 15 characters fails validation here; an empty or null code is
        /// accepted.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public decimal? Grado_oficial { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Numero is a long but Linea is a short, so a line number cannot exceed 32767 while the
        /// document number has the full 64-bit range.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        /// <summary>
        /// Plain bool flags such as No_inventariable, Anular_restante, Promocion and
        /// Tarifa_iva_incluido read as false until set, so an unset flag cannot be told apart from
        /// an explicit false.
        /// </summary>
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        public decimal? Precio_coste_articulo { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public byte? Tipo_calculo_comisiones { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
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
        public decimal? Importe_base { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_otros_impuestos { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        public bool Promocion { get; set; }
        public decimal? PVP { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }
        public decimal? Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public decimal? Precio_tarifa { get; set; }
        public decimal? Precio_con_dtos_linea { get; set; }
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        public decimal? Grado { get; set; }
        public int? Añada { get; set; }
        [StringLength(1000)]
        public string Obs_cabecera { get; set; }
        public DateTime? Fecha_prevista_entrega { get; set; }
        [StringLength(22)]
        public string Fk_articulo2 { get; set; }
        [StringLength(100)]
        public string Desc_articulo2 { get; set; }
        /// <summary>
        /// Date and time of day are split into a DateTime? and a TimeSpan? for both entrega and
        /// confirmacion, and each half may be null on its own, so code combining them must handle a
        /// date without a time and the reverse.
        /// </summary>
        public DateTime? Fecha_entrega { get; set; }
        public TimeSpan? Hora_entrega { get; set; }
        public DateTime? Fecha_confirmacion { get; set; }
        public TimeSpan? Hora_confirmacion { get; set; }

        /// <summary>
        /// Estado_asociado is a plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int Estado_asociado { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        [StringLength(15)]
        public string Fk_tercero { get; set; }
        [StringLength(403)]
        public string Nombre_tercero { get; set; }
    }
}
