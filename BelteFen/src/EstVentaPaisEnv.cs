/*
 * Holds one row of a sales statistic by shipping country, client, fiscal country and article, with
 * summed quantity and base amount and an average price given as the Importe/Cantidad ratio.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstVentaPaisEnv
	public class EstVentaPaisEnv
	{
		/// <summary>
		/// PaisEnv and Pais are separate columns, so a row's shipping country can differ from the
		/// client's fiscal country.
		/// </summary>
		[ColumnaFormato(Etiqueta="País de envío")]
		public String PaisEnv { get; set; }		
		[ColumnaFormato(Etiqueta="Cliente",Abre=AbreDesde.Persona)]
		public String Codigo_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String Nombre_persona { get; set; }
		[ColumnaFormato(Etiqueta="País fiscal")]
		public String Pais { get; set; }	
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Nombre_articulo { get; set; }		
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe { get; set; }
		/// <summary>
		/// Importe 50 over Cantidad 20 gives a ratio of 2.5; the column has no Suma flag.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio medio",Tipo=TipoFormatoColumna.Precio,Cociente="Importe/Cantidad")]
		public Nullable<decimal> Precio_medio { get; set; }
	}
	#endregion
}
