/*
 * Holds one row of a per-person statistic by location and series. It carries base and
 * VAT-inclusive amounts for the period and for the year labelled as previous, plus a difference
 * and a percentage difference.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstPersonaImporte
	public class EstPersonaImporte
	{
		[ColumnaFormato(Etiqueta="Persona",Abre=AbreDesde.Persona)]
		public String Codigo_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String Nombre_persona { get; set; }
		[ColumnaFormato(Etiqueta="País")]
		public String Pais { get; set; }
		[ColumnaFormato(Etiqueta="Provincia")]
		public String Provincia { get; set; }
		[ColumnaFormato(Etiqueta="Municipio")]
		public String Municipio { get; set; }
		[ColumnaFormato(Etiqueta="Serie")]
		public String Serie { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base { get; set; }
		[ColumnaFormato(Etiqueta="Importe con IVA",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_iva_incluido { get; set; }
		/// <summary>
		/// These property names contain the letter ñ, so any string that names them must spell them
		/// identically.
		/// </summary>
		[ColumnaFormato(Etiqueta="Importe base año ant.",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base_año_anterior { get; set; }
		[ColumnaFormato(Etiqueta="Importe con IVA año ant.",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_iva_incluido_año_anterior { get; set; }
		/// <summary>
		/// Importe_diferencia is marked Suma, so its total adds the per-row differences.
		/// </summary>
		[ColumnaFormato(Etiqueta="Diferencia",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_diferencia { get; set; }
		/// <summary>
		/// Pc_diferencia is a Porcentaje column with neither Suma nor Cociente, so the attribute
		/// gives no rule for combining it across rows.
		/// </summary>
		[ColumnaFormato(Etiqueta="% diferencia",Tipo=TipoFormatoColumna.Porcentaje)]
		public Nullable<decimal> Pc_diferencia { get; set; }
	}
	#endregion
}
