/*
 * Holds one row of a statistic of taxes per document line: document date, series and number of
 * fixed document type "FV", client, article, tax code and name, and the tax price, quantities and
 * amount.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstOtrosImpuestos
	public class EstOtrosImpuestos
	{
		[ColumnaFormato(Etiqueta="Fecha",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha_doc { get; set; }
		/// <summary>
		/// CampoNumero names Numero_doc, matching the property below, so Serie and Numero_doc
		/// together locate the document.
		/// </summary>
		[ColumnaFormato(Etiqueta="Serie",Abre=AbreDesde.Documento,TipoDocumento="FV",CampoSerie="Serie",CampoNumero="Numero_doc")]
		public String Serie { get; set; }
		[ColumnaFormato(Etiqueta="Número",Abre=AbreDesde.Documento,TipoDocumento="FV",CampoSerie="Serie",CampoNumero="Numero_doc")]
		public Nullable<long> Numero_doc { get; set; }
		[ColumnaFormato(Etiqueta="Cliente",Abre=AbreDesde.Persona)]
		public String Persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String NombreCompleto { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Desc_articulo { get; set; }
		/// <summary>
		/// Codigo_impuesto is a nullable Int16 shown with no special format.
		/// </summary>
		[ColumnaFormato(Etiqueta="Impuesto")]
		public Nullable<Int16> Codigo_impuesto { get; set; }
		[ColumnaFormato(Etiqueta="Nombre del impuesto")]
		public String Desc_impuesto { get; set; }
		/// <summary>
		/// Precio_impuesto is the ratio of Total_importe_impuesto to Cantidad_impuesto, not to
		/// Cantidad_articulo. An amount of 12 over a tax quantity of 8 gives 1.5, whatever the
		/// article quantity.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio del impuesto",Tipo=TipoFormatoColumna.Precio,Cociente="Total_importe_impuesto/Cantidad_impuesto")]
		public Nullable<decimal> Precio_impuesto { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad del impuesto",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad_impuesto { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad del artículo",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Importe del impuesto",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Total_importe_impuesto { get; set; }
	}
	#endregion
}
