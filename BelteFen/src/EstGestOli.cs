/*
 * Holds one row of a statistic by location, lot and product, with date, bottle count, notes,
 * recipient, document, sale reason, quantity, person and article groups, and client. The property
 * names differ in wording from their Spanish labels, and any string inside an attribute must use
 * the property name, not the label.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstGestOli
	public class EstGestOli
	{
		[ColumnaFormato(Etiqueta="País")]
		public String Pais { get; set; }
		[ColumnaFormato(Etiqueta="Provincia")]
		public String Provincia { get; set; }
		[ColumnaFormato(Etiqueta="Municipio")]
		public String Municipi { get; set; }
		[ColumnaFormato(Etiqueta="Lote")]
		public String Lot { get; set; }
		[ColumnaFormato(Etiqueta="Producto",Abre=AbreDesde.Articulo)]
		public String Producte { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Desc_producte { get; set; }
		[ColumnaFormato(Etiqueta="Fecha",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Data { get; set; }
		/// <summary>
		/// Botelles is an int shown with Decimales=0 and summed, while Quantitat is a separate
		/// decimal that is also summed.
		/// </summary>
		[ColumnaFormato(Etiqueta="Botellas",Tipo=TipoFormatoColumna.Cantidad,Decimales=0,Suma=true)]
		public Nullable<int> Botelles { get; set; }
		[ColumnaFormato(Etiqueta="Observaciones")]
		public String Observacions { get; set; }
		[ColumnaFormato(Etiqueta="Destinatario")]
		public String Destinatari { get; set; }
		/// <summary>
		/// Document opens its record through the hidden SerieTipoDoc, Serie and Numero columns, so
		/// its own text is not what locates the record.
		/// </summary>
		[ColumnaFormato(Etiqueta="Documento",Abre=AbreDesde.Documento,CampoTipoDocumento="SerieTipoDoc",CampoSerie="Serie",CampoNumero="Numero")]
		public String Document { get; set; }
		[ColumnaFormato(Etiqueta="Tipo de documento")]
		public String Tipus_document { get; set; }
		[ColumnaFormato(Etiqueta="Motivo de venta")]
		public String Motiu_venda { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Quantitat { get; set; }
		[ColumnaFormato(Etiqueta="Grupos de persona")]
		public String GrupsPersona { get; set; }
		[ColumnaFormato(Etiqueta="Grupos de artículo")]
		public String GrupsArticle { get; set; }
		/// <summary>
		/// Codi_client is the only column here tied to a person record.
		/// </summary>
		[ColumnaFormato(Etiqueta="Cliente",Abre=AbreDesde.Persona)]
		public String Codi_client { get; set; }
		/// <summary>
		/// These Oculta columns are referenced by name from the Document attribute and must keep
		/// those names.
		/// </summary>
		[ColumnaFormato(Oculta=true)]
		public String SerieTipoDoc { get; set; }
		[ColumnaFormato(Oculta=true)]
		public String Serie { get; set; }
		[ColumnaFormato(Oculta=true)]
		public Nullable<long> Numero { get; set; }

	}
	#endregion
}
