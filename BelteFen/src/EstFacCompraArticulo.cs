/*
 * Describes one row of a purchase statistic by supplier and article. It holds summed quantity,
 * kilos, litres and base amount, an average price given as the Importe/Cantidad ratio, and a Pmp
 * price labelled as at the end date.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstFacCompraArticulo
	public class EstFacCompraArticulo
	{
		[ColumnaFormato(Etiqueta="Proveedor",Abre=AbreDesde.Persona)]
		public String Codigo_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String Nombre_persona { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Nombre_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad { get; set; }
		[ColumnaFormato(Etiqueta="Kilos",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Kilos { get; set; }
		[ColumnaFormato(Etiqueta="Litros",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Litros { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe { get; set; }
		/// <summary>
		/// With Importe 90 and Cantidad 40, the named ratio is 2.25. Precio_medio has no Suma flag.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio medio",Tipo=TipoFormatoColumna.Precio,Cociente="Importe/Cantidad")]
		public Nullable<decimal> Precio_medio { get; set; }
		/// <summary>
		/// Pmp is a price column with neither Suma nor Cociente, so the attribute gives no rule for
		/// combining it across rows.
		/// </summary>
		[ColumnaFormato(Etiqueta="PMP a fecha fin",Tipo=TipoFormatoColumna.Precio)]
		public Nullable<decimal> Pmp { get; set; }
	}
	#endregion
}
