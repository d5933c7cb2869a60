/*
 * Declares a flat data holder of auto-properties that carries the same line and quantity fields as
 * V_AlbaranesVentaLineasDto. It adds contact, tax, payment, shipping and discount-setting fields.
 * It has no logic, and its StringLength limits are enforced only by a DataAnnotations validator.
 * Code copying between the two classes must match properties by name, and SerieFactura and Serie
 * are separate 4-character fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class V_AlbaranesVentaLineasPrecioDto
	{
		public System.Guid Id
		{ get; set; }
		[StringLength(4)]
		public string SerieFactura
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
		[StringLength(20)]
		public string Telefono_particular
		{ get; set; }
		[StringLength(100)]
		public string Email1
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
		/// <summary>
		/// PVP is nullable. Tarifa_iva_incluido, on the next line, is a non-nullable bool that
		/// defaults to false when unset.
		/// </summary>
		public decimal? PVP
		{ get; set; }
		public bool Tarifa_iva_incluido
		{ get; set; }
		[StringLength(1000)]
		public string Observaciones
		{ get; set; }
		[StringLength(1000)]
		public string Observaciones_internas
		{ get; set; }
		public decimal? Importe_bruto
		{ get; set; }
		public decimal? Importe_dto1
		{ get; set; }
		public decimal? Importe_dto2
		{ get; set; }
		public decimal? Importe_base
		{ get; set; }
		public decimal? Importe_iva
		{ get; set; }
		public decimal? Importe_impuestos_incluidos
		{ get; set; }
		/// <summary>
		/// Promocion is non-nullable, so an unset value reads as false rather than unknown.
		/// </summary>
		public bool Promocion
		{ get; set; }
		[StringLength(15)]
		public string Representante1
		{ get; set; }
		public short? Codigo_iva
		{ get; set; }
		[StringLength(100)]
		public string DescIVA
		{ get; set; }
		public int? Forma_pago
		{ get; set; }
		[StringLength(100)]
		public string DescFormaPago
		{ get; set; }
		public int? Forma_envio
		{ get; set; }
		[StringLength(100)]
		public string DescFormaEnvio
		{ get; set; }
		/// <summary>
		/// The discount settings are byte codes whose meanings are not defined in this class.
		/// Aplicacion_dto2 exists only for the second discount, and each Valor_ is stored apart
		/// from the Importe_dto amounts above.
		/// </summary>
		public byte? Tipo_calculo_dto1
		{ get; set; }
		public decimal? Valor_dto1
		{ get; set; }
		public byte? Tipo_calculo_dto2
		{ get; set; }
		public byte? Aplicacion_dto2
		{ get; set; }
		public decimal? Valor_dto2
		{ get; set; }
		[StringLength(150)]
		public string Descripcion_dto1
		{ get; set; }
		[StringLength(150)]
		public string Descripcion_dto2
		{ get; set; }
		public Guid? Codigo_direccion_envio
		{ get; set; }
	}
}
