/*
 * Holds one row of a statistic that sets a document line beside its order dates. It reports
 * centre, company, document, client and article, with summed quantity and amount and a count of
 * days labelled as the difference between order and delivery.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstAlbVentaPedidoDias
	public class EstAlbVentaPedidoDias
	{
		[ColumnaFormato(Etiqueta="Centro")]
		public Nullable<int> Fk_centro { get; set; }
		[ColumnaFormato(Etiqueta="Nombre del centro")]
		public String Desc_centro { get; set; }
		[ColumnaFormato(Etiqueta="Empresa")]
		public Nullable<int> Fk_empresa { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la empresa")]
		public String Desc_empresa { get; set; }
		/// <summary>
		/// Serie and Numero carry the same Abre settings with the fixed document type "AV", and
		/// CampoSerie/CampoNumero name these very properties. Either column therefore identifies
		/// the same document from the row's Serie and Numero values, and renaming either property
		/// requires updating both strings.
		/// </summary>
		[ColumnaFormato(Etiqueta="Serie",Abre=AbreDesde.Documento,TipoDocumento="AV",CampoSerie="Serie",CampoNumero="Numero")]
		public String Serie { get; set; }
		[ColumnaFormato(Etiqueta="Número",Abre=AbreDesde.Documento,TipoDocumento="AV",CampoSerie="Serie",CampoNumero="Numero")]
		public Nullable<long> Numero { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la serie")]
		public String Desc_serie { get; set; }
		[ColumnaFormato(Etiqueta="Fecha",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha { get; set; }
		[ColumnaFormato(Etiqueta="Cliente",Abre=AbreDesde.Persona)]
		public String Fk_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String NombreCompleto { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Fk_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Desc_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base { get; set; }
		[ColumnaFormato(Etiqueta="Fecha del pedido",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha_pedido { get; set; }
		[ColumnaFormato(Etiqueta="Entrega del pedido",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha_entrega_pedido { get; set; }
		/// <summary>
		/// Dias_diferencia is an int with Decimales=0 and no Suma flag, so unlike Cantidad and
		/// Importe_base it is not marked for totalling.
		/// </summary>
		[ColumnaFormato(Etiqueta="Días de diferencia",Tipo=TipoFormatoColumna.Cantidad,Decimales=0)]
		public Nullable<int> Dias_diferencia { get; set; }
		/// <summary>
		/// GruposArticulo and NombresGruposArticulos are plain strings rather than collections, so
		/// whatever groups a row has come as one text value.
		/// </summary>
		[ColumnaFormato(Etiqueta="Grupos")]
		public String GruposArticulo { get; set; }
		[ColumnaFormato(Etiqueta="Nombres de los grupos")]
		public String NombresGruposArticulos { get; set; }
	}
	#endregion
}
