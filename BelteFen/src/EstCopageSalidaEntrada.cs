/*
 * Holds one row of a statistic that pairs an outgoing article and quantity with an incoming
 * article and quantity under one document of fixed type "CP", along with the document's date and
 * person.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstCopageSalidaEntrada
	public class EstCopageSalidaEntrada
	{
		/// <summary>
		/// Serie and Numero share identical Abre settings that name themselves as series and
		/// number, so either column opens the same document.
		/// </summary>
		[ColumnaFormato(Etiqueta="Serie",Abre=AbreDesde.Documento,TipoDocumento="CP",CampoSerie="Serie",CampoNumero="Numero")]
		public String Serie { get; set; }
		[ColumnaFormato(Etiqueta="Número",Abre=AbreDesde.Documento,TipoDocumento="CP",CampoSerie="Serie",CampoNumero="Numero")]
		public Nullable<long> Numero { get; set; }
		[ColumnaFormato(Etiqueta="Fecha",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha { get; set; }
		[ColumnaFormato(Etiqueta="Persona",Abre=AbreDesde.Persona)]
		public String Fk_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String NombreCompleto { get; set; }
		[ColumnaFormato(Etiqueta="Artículo de salida",Abre=AbreDesde.Articulo)]
		public String Articulo_salida { get; set; }
		[ColumnaFormato(Etiqueta="Descripción de la salida")]
		public String Desc_articulo_salida { get; set; }
		/// <summary>
		/// Cantidad_salida and Cantidad_entrada are summed separately, so each total adds the
		/// quantities of whatever articles appear on that side.
		/// </summary>
		[ColumnaFormato(Etiqueta="Cantidad de salida",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad_salida { get; set; }
		[ColumnaFormato(Etiqueta="Artículo de entrada",Abre=AbreDesde.Articulo)]
		public String Articulo_entrada { get; set; }
		[ColumnaFormato(Etiqueta="Descripción de la entrada")]
		public String Desc_articulo_entrada { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad de entrada",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad_entrada { get; set; }
	}
	#endregion
}
