/*
 * Describes one result row of a commercial statistic broken down by company, customer and article,
 * with figures for six periods, P1 to P6, side by side. Each property carries a ColumnaFormato
 * attribute that gives its column label and, for figures, a format type. Whatever reads those
 * attributes decides how the row is shown. Every period repeats the same five columns. Amount,
 * units, kilos and litres are flagged with Suma. The fifth, an average price, has no Suma flag and
 * instead names a quotient of that period's amount over its units.
 */
namespace BelteFen
{
	public class EstComercialUO
	{
		[ColumnaFormato(Etiqueta = "Empresa")]
		public string Empresa { get; set; }

		/// <summary>
		/// Of the customer columns, only the customer code is marked with Abre = AbreDesde.Persona;
		/// the customer name beside it has no such marker.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Cliente", Abre = AbreDesde.Persona)]
		public string Codigo_cliente { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre")]
		public string Nombre_cliente { get; set; }

		[ColumnaFormato(Etiqueta = "Artículo")]
		public string Codigo_articulo { get; set; }

		[ColumnaFormato(Etiqueta = "Producto")]
		public string Producto { get; set; }

		/// <summary>
		/// The numeric properties Ruta and Canal, with their description pairs, appear under the
		/// customer group and article group labels. The labels, not the property names, are what
		/// show as headings.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Grupo cliente")]
		public int? Ruta { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre grupo cliente")]
		public string Desc_ruta { get; set; }

		[ColumnaFormato(Etiqueta = "Grupo artículo")]
		public int? Canal { get; set; }

		[ColumnaFormato(Etiqueta = "Nombre grupo artículo")]
		public string Desc_canal { get; set; }

		/// <summary>
		/// Amounts use the Importe format type and the three quantities below use Cantidad. All
		/// four are nullable, so a period with no figures for the row can hold null instead of
		/// zero.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Importe P1", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P1 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P1", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P1 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P1", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P1 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P1", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P1 { get; set; }

		/// <summary>
		/// The Cociente expression reads Importe_P1 divided by Unidades_P1, so an amount of 150
		/// over 60 units gives 2.5. Kilos and litres play no part in it, and P2 to P6 repeat the
		/// pattern with each period's own pair.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Precio medio P1", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P1/Unidades_P1")]
		public decimal? Precio_medio_P1 { get; set; }

		[ColumnaFormato(Etiqueta = "Importe P2", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P2 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P2", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P2 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P2", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P2 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P2", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P2 { get; set; }

		[ColumnaFormato(Etiqueta = "Precio medio P2", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P2/Unidades_P2")]
		public decimal? Precio_medio_P2 { get; set; }

		[ColumnaFormato(Etiqueta = "Importe P3", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P3 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P3", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P3 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P3", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P3 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P3", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P3 { get; set; }

		[ColumnaFormato(Etiqueta = "Precio medio P3", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P3/Unidades_P3")]
		public decimal? Precio_medio_P3 { get; set; }

		[ColumnaFormato(Etiqueta = "Importe P4", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P4 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P4", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P4 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P4", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P4 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P4", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P4 { get; set; }

		[ColumnaFormato(Etiqueta = "Precio medio P4", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P4/Unidades_P4")]
		public decimal? Precio_medio_P4 { get; set; }

		[ColumnaFormato(Etiqueta = "Importe P5", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P5 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P5", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P5 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P5", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P5 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P5", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P5 { get; set; }

		[ColumnaFormato(Etiqueta = "Precio medio P5", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P5/Unidades_P5")]
		public decimal? Precio_medio_P5 { get; set; }

		[ColumnaFormato(Etiqueta = "Importe P6", Tipo = TipoFormatoColumna.Importe, Suma = true)]
		public decimal? Importe_P6 { get; set; }

		[ColumnaFormato(Etiqueta = "Unidades P6", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Unidades_P6 { get; set; }

		[ColumnaFormato(Etiqueta = "Kilos P6", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Kilos_P6 { get; set; }

		[ColumnaFormato(Etiqueta = "Litros P6", Tipo = TipoFormatoColumna.Cantidad, Suma = true)]
		public decimal? Litros_P6 { get; set; }

		/// <summary>
		/// P6 is the last period, and nothing here builds columns from a count. A seventh period
		/// would need its own five properties with the same attributes.
		/// </summary>
		[ColumnaFormato(Etiqueta = "Precio medio P6", Tipo = TipoFormatoColumna.Precio, Cociente = "Importe_P6/Unidades_P6")]
		public decimal? Precio_medio_P6 { get; set; }
	}
}
