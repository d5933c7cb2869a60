/*
 * Holds one purchase-contract line as a flat, property-only record: the line's series, number and
 * index, the item, prices, discounts, two commissions, taxes and totals, with five ctd quantity
 * figures kept beside them. No member computes anything, so every amount read from it is whatever
 * the filler assigned. The StringLength limits take effect only when a DataAnnotations validator
 * or model binding checks the object; assignment itself never truncates or throws. Nullable
 * members can report "no value" apart from zero, while the non-nullable ones fall back to their
 * type default when left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class ContratosCompraLineasDiarioDto
    {
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// The five ctd quantities are independent stored values; nothing here derives ctdPend from
        /// the others, so any relation between them holds only if the filler keeps it.
        /// </summary>
        public decimal? ctdContrato { get; set; }
        /// <summary>
        /// Unlike the other four, ctdPedido is a plain decimal, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        public decimal ctdPedido { get; set; }
        public decimal? ctdAlbaran { get; set; }
        public decimal? ctdCom { get; set; }
        public decimal? ctdPend { get; set; }

        public DateTime? Fecha { get; set; }

        /// <summary>
        /// StringLength treats a null string as valid, so this and the other limited strings reject
        /// only values longer than the limit, never missing ones.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }
        public Guid Id { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero and Linea are non-nullable, so a line built without them carries 0; the short
        /// type caps Linea at 32767.
        /// </summary>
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

        /// <summary>
        /// The byte-typed selectors accept 0 to 255 and nothing here narrows that range.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }

        public decimal? Valor_dto1 { get; set; }

        public decimal? Importe_dto1 { get; set; }

        public byte? Tipo_calculo_dto2 { get; set; }

        public byte? Aplicacion_dto2 { get; set; }

        public decimal? Valor_dto2 { get; set; }

        public decimal? Importe_dto2 { get; set; }

        public byte? Tipo_calculo_comisiones { get; set; }

        public decimal? Valor_comision1 { get; set; }

        public decimal? Importe_comision1 { get; set; }

        public decimal? Valor_comision2 { get; set; }

        public decimal? Importe_comision2 { get; set; }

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

        /// <summary>
        /// Anular_restante and the other bool members read false when unset, unlike the nullable
        /// amounts beside them.
        /// </summary>
        public bool Anular_restante { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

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

        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }

        [StringLength(50)]
        public string Su_referencia { get; set; }
    }

}
