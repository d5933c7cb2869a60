/*
 * Describes one row of a statistic by client and article, where each public property is a column
 * and its ColumnaFormato attribute sets the column's label and formatting. The quantity, kilo,
 * litre and amount columns are marked Suma. Precio_medio instead names the Importe/Cantidad ratio
 * of two other properties, so those property names must stay in step with that string.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstAlbVentaArticulo
	public class EstAlbVentaArticulo
	{
		/// <summary>
		/// Abre=AbreDesde.Persona ties the client code to a person record, just as
		/// AbreDesde.Articulo ties Articulo to an article.
		/// </summary>
		[ColumnaFormato(Etiqueta="Cliente",Abre=AbreDesde.Persona)]
		public String Codigo_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String Nombre_persona { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Nombre_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Formulado")]
		public String Formulado { get; set; }
		[ColumnaFormato(Etiqueta="Unidad")]
		public String Desc_unidad_breve { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad { get; set; }
		[ColumnaFormato(Etiqueta="Kilos",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Kilos { get; set; }
		[ColumnaFormato(Etiqueta="Litros",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Litros { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe { get; set; }
		/// <summary>
		/// The Cociente string refers to properties by name. With Importe 150 and Cantidad 60, the
		/// ratio it names is 2.5. Renaming either property leaves the string matching no property.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio medio",Tipo=TipoFormatoColumna.Precio,Cociente="Importe/Cantidad")]
		public Nullable<decimal> Precio_medio { get; set; }
		[ColumnaFormato(Etiqueta="Peso unitario",Tipo=TipoFormatoColumna.Cantidad)]
		public Nullable<decimal> Peso_neto_unitario { get; set; }
		[ColumnaFormato(Etiqueta="Capacidad unitaria",Tipo=TipoFormatoColumna.Cantidad)]
		public Nullable<decimal> Capacidad_unitaria { get; set; }
		/// <summary>
		/// Estoc, Pendiente_pedidos and the unit weight and capacity columns carry no Suma flag, so
		/// they are not marked for totalling.
		/// </summary>
		[ColumnaFormato(Etiqueta="Stock a fecha fin",Tipo=TipoFormatoColumna.Cantidad)]
		public Nullable<decimal> Estoc { get; set; }
		[ColumnaFormato(Etiqueta="Pendiente de pedidos",Tipo=TipoFormatoColumna.Cantidad)]
		public Nullable<decimal> Pendiente_pedidos { get; set; }
		/// <summary>
		/// Dias_estoc is a decimal but is set to zero decimals for display.
		/// </summary>
		[ColumnaFormato(Etiqueta="Días de stock",Tipo=TipoFormatoColumna.Cantidad,Decimales=0)]
		public Nullable<decimal> Dias_estoc { get; set; }
	}
	#endregion
}
