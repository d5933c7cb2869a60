/*
 * Declares a flat data-transfer class holding one row of Fk_centro, Serie and Numero with its
 * dates, totals, party codes, notes and country values. It has no logic, and its StringLength
 * limits apply only when DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_AlbaranesCompraDto
    {
        /// <summary>
        /// Fk_centro, Numero and Cantidad_asociada are non-nullable, so when unset they read as 0,
        /// while the other numbers and the dates are nullable and read as null.
        /// </summary>
        public int Fk_centro { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_alb_proveedor { get; set; }
        public decimal? Total_factura { get; set; }
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        public int? EstadoAsociado { get; set; }
        [StringLength(50)]
        public string Su_referencia { get; set; }
        [StringLength(1000)]
        public string Notas_factura { get; set; }
        [StringLength(1000)]
        public string Notas_internas { get; set; }
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(30)]
        public string Numero_EMCS { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        public decimal Cantidad_asociada { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public int? Fk_empresa { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        [StringLength(4)]
        public string Id_filtro { get; set; }
        /// <summary>
        /// Fiscal_pais and Envio_pais are text stored beside the numeric Fiscal_fk_pais and
        /// Envio_fk_pais, and nothing here keeps each pair in agreement.
        /// </summary>
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        public short? Fiscal_fk_pais { get; set; }
        [StringLength(100)]
        public string Envio_pais { get; set; }
        public short? Envio_fk_pais { get; set; }
    }
}
