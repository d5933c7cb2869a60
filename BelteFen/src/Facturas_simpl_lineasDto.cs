/*
 * Carries one line of data as a settable property bag with no logic: a Guid Id, the Serie and
 * Numero pair also found in Facturas_simpl_ivasDto, a short Linea, an article reference and
 * description, and many nullable price, quantity, discount, commission, tax and lot values.
 * Nothing in the class computes or cross-checks these values; each holds whatever the caller
 * assigns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Facturas_simpl_lineasDto 
    {
 		public Guid Id { get; set; }
 		[StringLength(4)]
 		public string Serie { get; set; } = null!;
 		public long Numero { get; set; }
 		public short Linea { get; set; }
 		[StringLength(22)]
 		public string Fk_articulo { get; set; } = null!;
 		[StringLength(200)]
 		public string Articulo_descripcion { get; set; } = null!;
 		public bool No_inventariable { get; set; }
 		[StringLength(22)]
 		public string? Fk_Articulo_kit { get; set; }
 		public short? Linea_kit { get; set; }
 		public decimal? Precio_coste_articulo { get; set; }
 		public decimal? Precio_bruto { get; set; }
 		public decimal? Precio_neto { get; set; }
 		public int? Bultos { get; set; }
 		public decimal? Cantidad { get; set; }
 		public decimal? Importe_bruto { get; set; }
 		public decimal? Imp_dto_pp { get; set; }
 		public decimal? Imp_dto_esp { get; set; }
 		/// <summary>
 		/// The Tipo_calculo_* and Aplicacion_* fields are bytes with no range constraint here, so
 		/// any value from 0 to 255, or null, is accepted.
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
 		/// <summary>
 		/// Importe_base through Importe_irpf repeat the names and nullable decimal type of the
 		/// matching properties in Facturas_simpl_ivasDto.
 		/// </summary>
 		public decimal? Importe_base { get; set; }
 		public decimal? Valor_iva { get; set; }
 		public decimal? Importe_iva { get; set; }
 		public decimal? Valor_recargo { get; set; }
 		public decimal? Importe_recargo { get; set; }
 		public decimal? Valor_irpf { get; set; }
 		public decimal? Importe_irpf { get; set; }
 		public decimal? Importe_otros_impuestos { get; set; }
 		public decimal? Importe_total_linea { get; set; }
 		public int? Fk_centro_analitico1 { get; set; }
 		public int? Fk_centro_analitico2 { get; set; }
 		/// <summary>
 		/// Same short type as Codigo_iva in Facturas_simpl_ivasDto, but nullable here, whereas that
 		/// field is non-nullable.
 		/// </summary>
 		public short? Fk_codigo_iva { get; set; }
 		public byte? Aplicacion_irpf { get; set; }
 		[StringLength(3)]
 		public string? Tipo_doc_asociado { get; set; }
 		[StringLength(4)]
 		public string? Serie_doc_asociado { get; set; }
 		public long? Numero_doc_asociado { get; set; }
 		public Guid? Id_doc_asociado { get; set; }
 		public decimal? Cantidad_anulada { get; set; }
 		/// <summary>
 		/// Plain bool, so it defaults to false rather than null, unlike the bool? flags further
 		/// down such as Promocion and Automatica.
 		/// </summary>
 		public bool Anular_restante { get; set; }
 		[StringLength(1000)]
 		public string? Observaciones { get; set; }
 		[StringLength(12)]
 		public string? Fk_cuenta_contable { get; set; }
 		public short? Orden { get; set; }
 		[StringLength(15)]
 		public string? Fk_almacen { get; set; }
 		[StringLength(20)]
 		public string? Lote { get; set; }
 		[StringLength(20)]
 		public string? Lote_etiqueta { get; set; }
 		public decimal? Precio_coste_lote { get; set; }
 		public decimal? Pmp { get; set; }
 		public decimal? PVP { get; set; }
 		public decimal? Valor_dto_esp { get; set; }
 		/// <summary>
 		/// A bool? holds three states, null, true or false, so callers must handle null separately
 		/// from false.
 		/// </summary>
 		public bool? Tarifa_iva_incluido { get; set; }
 		public decimal? Importe_impuestos_incluidos { get; set; }
 		public decimal? Pmp_lote { get; set; }
 		public decimal? Importe_neto { get; set; }
 		public decimal? Precio_tarifa { get; set; }
 		public bool? Promocion { get; set; }
 		public bool? Lote_manual { get; set; }
 		public decimal? Valor_dto_monedero { get; set; }
 		public decimal? Importe_dto_monedero { get; set; }
 		public decimal? Cantidad_con_tara { get; set; }
 		public decimal? Cantidad_tara { get; set; }
 		public int? Fk_envase { get; set; }
 		public int? Numero_envases { get; set; }
 		public bool? Automatica { get; set; }
 		public decimal? Valor_comision3 { get; set; }
 		public decimal? Importe_comision3 { get; set; }
 		public decimal? Valor_comision4 { get; set; }
 		public decimal? Importe_comision4 { get; set; }
 		public decimal? Valor_comision5 { get; set; }
 		public decimal? Importe_comision5 { get; set; }
 		/// <summary>
 		/// Tipo_calculo_comision2 to Tipo_calculo_comision5 pair with Valor_comision2 to 5, while
 		/// the plural Tipo_calculo_comisiones stands apart above.
 		/// </summary>
 		public byte? Tipo_calculo_comision2 { get; set; }
 		public byte? Tipo_calculo_comision3 { get; set; }
 		public byte? Tipo_calculo_comision4 { get; set; }
 		public byte? Tipo_calculo_comision5 { get; set; }

    }
}
