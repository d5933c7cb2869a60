/*
 * Holds one record's values as public get/set properties, with no methods, so whatever code fills
 * an instance decides every value. Amounts, prices, quantities and most codes are nullable, which
 * keeps a missing value apart from zero. Numero, Linea, Id, Fk_centro, Cliente_interno and
 * No_incluir_pesos_listados are not nullable, so they always hold a value. StringLength attributes
 * set maximum lengths that DataAnnotations validation checks; assigning a longer string neither
 * truncates nor throws. Members match V_LineasVentasDto in name and order up to Margen_absoluto,
 * except that Serie_doc_asociado allows 4 characters here and 6 there.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LineasTiquetsAlbsTpvDto
    {
		/// <summary>
		/// With a limit of 2, "AB" passes validation and "ABC" fails; null also passes, because
		/// StringLength does not require a value.
		/// </summary>
		[StringLength(2)]
		public string SerieTipoDoc { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		/// <summary>
		/// A long with no null option, so an instance that was never filled reads 0 here and cannot
		/// be told apart from a real 0.
		/// </summary>
		public long Numero { get; set; }
		/// <summary>
		/// A short, so values are limited to -32768 through 32767.
		/// </summary>
		public short Linea { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		[StringLength(200)]
		public string Articulo_descripcion { get; set; }
		/// <summary>
		/// Arithmetic on nullable decimals yields null if any operand is null: with Cantidad 3 and
		/// Precio_bruto null, Cantidad * Precio_bruto is null rather than 0, so totals need an
		/// explicit ?? 0 where zero is meant.
		/// </summary>
		public decimal? Precio_bruto { get; set; }
		public decimal? Precio_neto { get; set; }
		public decimal? Cantidad { get; set; }
		public decimal? Importe_bruto { get; set; }
		public decimal? Imp_dto_pp { get; set; }
		public decimal? Imp_dto_esp { get; set; }
		public decimal? Importe_dto1 { get; set; }
		public decimal? Importe_dto2 { get; set; }
		public decimal? Valor_iva { get; set; }
		public decimal? Importe_neto { get; set; }
		/// <summary>
		/// Guid is a value type, so Id always holds some value even when it was never assigned.
		/// </summary>
		public Guid Id { get; set; }
		public decimal? Precio_coste_articulo { get; set; }
		public DateTime? Fecha_hora { get; set; }
		[StringLength(20)]
		public string Fk_persona_tpv { get; set; }
		public Guid? Fk_cierre_caja { get; set; }
		public int Fk_centro { get; set; }
		public short? Terminal { get; set; }
		[StringLength(30)]
		public string Usuario { get; set; }
		[StringLength(15)]
		public string Fk_cliente { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		public decimal? PVP { get; set; }
		public decimal? Importe_total_linea { get; set; }
		public decimal? Valor_dto1 { get; set; }
		public decimal? Valor_dto2 { get; set; }
		/// <summary>
		/// A byte? holds only 0 through 255, or null; this class attaches no meaning to the
		/// individual values.
		/// </summary>
		public byte? Tipo_calculo_dto2 { get; set; }
		public byte? Aplicacion_dto2 { get; set; }
		public decimal? Bultos { get; set; }
		public byte? Tipo_calculo_dto1 { get; set; }
		public decimal? Importe_base { get; set; }
		public decimal? Importe_iva { get; set; }
		public decimal? Valor_recargo { get; set; }
		public decimal? Importe_recargo { get; set; }
		public decimal? Valor_irpf { get; set; }
		public decimal? Importe_irpf { get; set; }
		public decimal? Importe_otros_impuestos { get; set; }
		public short? Fk_codigo_iva { get; set; }
		public decimal? Cantidad_anulada { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public decimal? Pmp { get; set; }
		public decimal? Pmp_lote { get; set; }
		[StringLength(1000)]
		public string Observaciones { get; set; }
		[StringLength(3)]
		public string Tipo_doc_asociado { get; set; }
		[StringLength(4)]
		public string Serie_doc_asociado { get; set; }
		public long? Numero_doc_asociado { get; set; }
		[StringLength(15)]
		public string Fito_registro { get; set; }
		public short? Fito_categoria { get; set; }
		/// <summary>
		/// Has no StringLength, so validation sets no maximum length for this string.
		/// </summary>
		public string Tags_articulo { get; set; }
		public bool Cliente_interno { get; set; }
		public byte? Tipo_articulo_libros { get; set; }
		public byte? Tipo_formato { get; set; }
		public decimal? Articulo_peso_neto { get; set; }
		public decimal? Cantidad_Kg { get; set; }
		[StringLength(15)]
		public string Fk_almacen { get; set; }
		[StringLength(100)]
		public string Desc_centro { get; set; }
		[StringLength(22)]
		public string Fk_articulo_agrupacion { get; set; }
		[StringLength(100)]
		public string Desc_articulo_agrupacion { get; set; }
		public bool? Imprimir_lote_fac_simpl { get; set; }
		public int? Primera_forma_pago { get; set; }
		[StringLength(15)]
		public string Fk_representante1 { get; set; }
		[StringLength(15)]
		public string Fk_representante2 { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_contable { get; set; }
		public bool No_incluir_pesos_listados { get; set; }
		public decimal? Capacidad { get; set; }
		public short? Linea_kit { get; set; }
		[StringLength(22)]
		public string Fk_Articulo_kit { get; set; }
		public decimal? Precio_tarifa { get; set; }
		public bool? Promocion { get; set; }
		public decimal? Cantidad_con_tara { get; set; }
		public decimal? Cantidad_tara { get; set; }
		public bool? Km0 { get; set; }
		public decimal? Porcent_margen_venta { get; set; }
		public decimal? Margen_absoluto { get; set; }


    }
}
