/*
 * Declares a flat data holder made only of auto-properties, with StringLength limits that apply
 * only when DataAnnotations validation runs. Nothing in the class calculates one field from
 * others. The quantities and the Importe_ amounts are stored exactly as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class V_AlbaranesVentaLineasDto
	{
		public System.Guid Id
		{ get; set; }
		public int? Fk_centro
		{ get; set; }
		[StringLength(100)]
		public string Desc_centro
		{ get; set; }
		public int? Fk_empresa
		{ get; set; }
		[StringLength(100)]
		public string Desc_empresa
		{ get; set; }
		[StringLength(50)]
		public string Su_referencia
		{ get; set; }
		public DateTime? Fecha
		{ get; set; }
		[StringLength(4)]
		public string Serie
		{ get; set; }
		public long Numero
		{ get; set; }
		public short Linea
		{ get; set; }
		[StringLength(15)]
		public string Codigo_cliente
		{ get; set; }
		[StringLength(403)]
		public string NombreCompleto
		{ get; set; }
		[StringLength(22)]
		public string Fk_articulo
		{ get; set; }
		[StringLength(100)]
		public string Desc_articulo
		{ get; set; }
		public decimal? Bultos
		{ get; set; }
		public decimal? Cantidad
		{ get; set; }
		/// <summary>
		/// Cantidad_anulada and Cantidad_asociada are non-nullable and read as 0 when unset, while
		/// Cantidad and Cantidad_pendiente can be null. The class does not derive the pending
		/// amount from the other three.
		/// </summary>
		public decimal Cantidad_anulada
		{ get; set; }
		public decimal Cantidad_asociada
		{ get; set; }
		public decimal? Cantidad_pendiente
		{ get; set; }
		public int EstadoAsociado
		{ get; set; }
		public decimal? Precio_bruto
		{ get; set; }
		[StringLength(4)]
		public string Id_filtro
		{ get; set; }
		[StringLength(1000)]
		public string Observaciones
		{ get; set; }
		[StringLength(1000)]
		public string Observaciones_internas
		{ get; set; }
		/// <summary>
		/// The gross, discount, base, tax and tax-included amounts are independent nullable
		/// decimals, so no total is checked against its parts here.
		/// </summary>
		public decimal? Importe_bruto
		{ get; set; }
		public decimal? Importe_dto1
		{ get; set; }
		public decimal? Importe_dto2
		{ get; set; }
		public decimal? Importe_base
		{ get; set; }
		public decimal? Importe_base_incrementado
		{ get; set; }
		public decimal? Importe_iva
		{ get; set; }
		public decimal? Importe_impuestos_incluidos
		{ get; set; }
		[StringLength(15)]
		public string Representante1
		{ get; set; }
		[StringLength(20)]
		public string Fiscal_identificacion
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_pais
		{ get; set; }
		public short? Fiscal_fk_pais
		{ get; set; }
		[StringLength(100)]
		public string Envio_pais
		{ get; set; }
		public short? Envio_fk_pais
		{ get; set; }
	}
}
