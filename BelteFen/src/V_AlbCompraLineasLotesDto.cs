/*
 * Declares a property-only data holder with no constructor, logic or checks of its own, so every
 * value is whatever other code assigns. The StringLength attributes from
 * System.ComponentModel.DataAnnotations cap lengths only when something validates the object, such
 * as Validator.TryValidateObject or model binding. A direct assignment of a longer string still
 * succeeds, and a null string passes the check. Nullable value types can report a missing value as
 * null. Numero, Linea, EsFitosanitario, Id_Alb_compra_lineas and Id_alb_compra_lineas_lotes
 * default to zero or Guid.Empty when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_AlbCompraLineasLotesDto
	{

		public int? Fk_centro
		{ get; set; }
		/// <summary>
		/// A 101-character Desc_centro would fail validation against this limit of 100, while
		/// exactly 100 characters passes.
		/// </summary>
		[StringLength(100)]
		public string Desc_centro
		{ get; set; }
		public int? Fk_empresa
		{ get; set; }
		public Guid? Id_alb_compra
		{ get; set; }
		public Guid Id_Alb_compra_lineas
		{ get; set; }
		[StringLength(4)]
		public string Serie
		{ get; set; }
		public long Numero
		{ get; set; }
		public DateTime? Fecha
		{ get; set; }
		public DateTime? Fecha_alb_proveedor
		{ get; set; }
		[StringLength(15)]
		public string Codigo_persona
		{ get; set; }
		/// <summary>
		/// The 403-character limit is larger than any other string limit in this class, so shorter
		/// limits elsewhere do not bound this value.
		/// </summary>
		[StringLength(403)]
		public string NombreCompleto
		{ get; set; }
		public short Linea
		{ get; set; }
		[StringLength(22)]
		public string Fk_articulo
		{ get; set; }
		[StringLength(200)]
		public string Articulo_descripcion
		{ get; set; }
		public decimal? Cantidad
		{ get; set; }
		public decimal? Peso_neto_Kg
		{ get; set; }
		public decimal? Litros
		{ get; set; }
		[StringLength(30)]
		public string Aux_codigo
		{ get; set; }
		public short? Fk_articulo_tipo
		{ get; set; }
		[StringLength(22)]
		public string Fk_articulo_agrupacion
		{ get; set; }
		public decimal? Capacidad
		{ get; set; }
		[StringLength(100)]
		public string Desc_art_agrupacion
		{ get; set; }
		public short? Fito_categoria
		{ get; set; }
		[StringLength(15)]
		public string Fito_registro
		{ get; set; }
		[StringLength(10)]
		public string Fk_codigo_arancelario
		{ get; set; }
		[StringLength(200)]
		public string Desc_codigo_arancelario
		{ get; set; }
		[StringLength(2)]
		public string Fk_color
		{ get; set; }
		[StringLength(100)]
		public string Desc_color
		{ get; set; }
		[StringLength(50)]
		public string Desc_unidad
		{ get; set; }
		public decimal? Grado_alcoholico
		{ get; set; }
		/// <summary>
		/// This is an int rather than a bool, so nothing here restricts it to 0 or 1.
		/// </summary>
		public int EsFitosanitario
		{ get; set; }
		[StringLength(50)]
		public string Desc_do
		{ get; set; }
		public short? Fk_do
		{ get; set; }
		public decimal? Articulo_peso_neto
		{ get; set; }
		/// <summary>
		/// This is the only string here with no StringLength, so validation accepts any length.
		/// </summary>
		public string Tags_articulo
		{ get; set; }
		public bool? Cliente_interno
		{ get; set; }
		public byte? Tipo_formato
		{ get; set; }
		public Guid Id_alb_compra_lineas_lotes
		{ get; set; }
		/// <summary>
		/// The lowercase prefix differs from the other Id properties, so any code that matches
		/// members by name must use this exact casing.
		/// </summary>
		public Guid? fk_Id_linea
		{ get; set; }
		[StringLength(15)]
		public string Almacen
		{ get; set; }
		[StringLength(20)]
		public string Lote
		{ get; set; }
		[StringLength(20)]
		public string Lote_etiqueta
		{ get; set; }
		public decimal? Precio_coste_lote
		{ get; set; }
		[StringLength(100)]
		public string Desc_almacen
		{ get; set; }
		/// <summary>
		/// This identifier contains a non-ASCII letter, so name-based mapping or serialization has
		/// to use the same character.
		/// </summary>
		public int? Añada
		{ get; set; }
		public DateTime? Fecha_caducidad
		{ get; set; }
		public DateTime? Fecha_consumo_preferente
		{ get; set; }
		[StringLength(50)]
		public string Desc_tipo_articulo
		{ get; set; }
	}
}
