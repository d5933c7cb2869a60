/*
 * Holds one row of a statistic by company, campaign, Socio flag, ECO classification and article,
 * with a single summed base amount.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstCampanaSocioArticulo
	public class EstCampanaSocioArticulo
	{
		[ColumnaFormato(Etiqueta="Empresa")]
		public Nullable<int> Empresa { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la empresa")]
		public String Desc_empresa { get; set; }
		[ColumnaFormato(Etiqueta="Campaña")]
		public Nullable<int> Campana { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la campaña")]
		public String Desc_campana { get; set; }
		/// <summary>
		/// Socio is a nullable Boolean and Clasificacion_ECO is a nullable byte, so a row may carry
		/// neither value. Importe_base is the only column marked Suma.
		/// </summary>
		[ColumnaFormato(Etiqueta="Socio")]
		public Nullable<Boolean> Socio { get; set; }
		[ColumnaFormato(Etiqueta="Clasificación ECO")]
		public Nullable<byte> Clasificacion_ECO { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Desc_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base { get; set; }
	}
	#endregion
}
