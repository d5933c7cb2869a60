/*
 * Describes one result row of a statistic grouped by centre, person, article and the groups of
 * each. It compares a base quantity and amount with the quantity and amount sold. The
 * ColumnaFormato attributes mark which columns are summed and which are average prices given as
 * quotients.
 */
namespace BelteFen
{
	public class EstDiversasAgrupaciones
	{
		[ColumnaFormato(Etiqueta = "Centro")]
		public int? Fk_centro { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre del centro")]
		public string Desc_centro { get; set; }

		[ColumnaFormato(Etiqueta = "Persona", Abre = AbreDesde.Persona)]
		public string Codigo_persona { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre")]
		public string NombreCompleto { get; set; }

		/// <summary>
		/// Here both the person code and the article code carry an Abre marker, each with its own
		/// AbreDesde value.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Artículo", Abre = AbreDesde.Articulo)]
		public string Articulo { get; set; }

		[ColumnaFormato(Etiqueta = "Descripción")]
		public string Desc_articulo { get; set; }

		[ColumnaFormato(Etiqueta = "Grupo de artículo")]
		public int? Grupo_articulo { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre del grupo de artículo")]
		public string Desc_grupo_articulo { get; set; }

		[ColumnaFormato(Etiqueta = "Grupo de persona")]
		public int? Grupo_persona { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre del grupo de persona")]
		public string Desc_grupo_persona { get; set; }

		[ColumnaFormato(Etiqueta = "Cantidad", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Cantidad { get; set; }

		[ColumnaFormato(Etiqueta = "Importe base", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_base { get; set; }

		/// <summary>
		/// Both average prices ask for 6 decimals. This one divides Importe_base by Cantidad, so an
		/// amount of 10 over 3 units reads 3.333333.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Precio medio", Tipo = TipoFormatoColumna.Precio, Decimales = 6, Cociente = "Importe_base/Cantidad")]
		public decimal? Precio_medio { get; set; }

		[ColumnaFormato(Etiqueta = "Cantidad vendida", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Cantidad_venta { get; set; }

		[ColumnaFormato(Etiqueta = "Importe base vendido", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_base_venta { get; set; }

		[ColumnaFormato(Etiqueta = "Precio medio de venta", Tipo = TipoFormatoColumna.Precio, Decimales = 6, Cociente = "Importe_base_venta/Cantidad_venta")]
		public decimal? Precio_medio_venta { get; set; }

		/// <summary>
		/// The percentage column has neither Suma nor Cociente, so no total or quotient rule is
		/// declared for it.
		/// </summary>
		[ColumnaFormato(Etiqueta = "% precio venta / compra", Tipo = TipoFormatoColumna.Porcentaje)]
		public decimal? Pc_dif_precio { get; set; }
	}
}
