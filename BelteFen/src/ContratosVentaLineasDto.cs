/*
 * Describes one sales-contract line as a flat record, carrying Fk_empresa, Fecha, Codigo_persona
 * and NombreCompleto beside the line's own series, number and index, item, prices, discounts, up
 * to five commissions, taxes, totals and a delivery date. It shares most members with
 * ContratosCompraLineasDiarioDto but has no ctd quantities, and adds commissions 3 to 5 with their
 * selectors, internal remarks, Fecha_entrega and a non-nullable Estado_asociado. No member holds
 * logic, and StringLength limits apply only when the object is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class ContratosVentaLineasDto
    {
        public int? Fk_empresa { get; set; }

        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Id, Numero and Linea are non-nullable, so an unfilled line reports type defaults rather
        /// than null; Linea as a short tops out at 32767.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        public long Numero { get; set; }

        public short Linea { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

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

        /// <summary>
        /// Selectors exist as Tipo_calculo_comisiones plus Tipo_calculo_comision2 to 5; no member
        /// is named Tipo_calculo_comision1, which matters when mapping by name.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }

        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }

        /// <summary>
        /// Each commission keeps its Valor_ and Importe_ as separate stored values; nothing here
        /// derives the amount from the rate, so they agree only if the filler keeps them so.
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

        /// <summary>
        /// Observaciones_internas has the same 1000-character limit as Observaciones but is a
        /// separate field; the purchase-line DTO has only the latter.
        /// </summary>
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

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        public DateTime? Fecha_entrega { get; set; }

        /// <summary>
        /// Estado_asociado is a plain int here but int? in ContratosVentaDto, so an unset line
        /// reads 0 and cannot express the header's unset state.
        /// </summary>
        public int Estado_asociado { get; set; }
    }

}
