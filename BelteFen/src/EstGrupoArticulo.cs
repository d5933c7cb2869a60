/*
 * Describes one row of a statistic by article group, person group, country and article. It
 * compares quantity, litres, gross and net weight and base amount with the same figures labelled
 * as the previous year. Each base figure is summed, and the four price columns are each declared
 * as a ratio of two of those summed properties, referred to by name in the Cociente string.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstGrupoArticulo
	public class EstGrupoArticulo
	{
		[ColumnaFormato(Etiqueta="Grupo de artículo")]
		public Nullable<int> Grupo_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Nombre del grupo")]
		public String Desc_grupo_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Grupo de persona")]
		public Nullable<int> Grupo_persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre del grupo de persona")]
		public String Desc_grupo_persona { get; set; }
		/// <summary>
		/// ISO_pais and Pais are both plain strings, one labelled as the ISO code and one as the
		/// country name.
		/// </summary>
		[ColumnaFormato(Etiqueta="País (ISO)")]
		public String ISO_pais { get; set; }
		[ColumnaFormato(Etiqueta="País")]
		public String Pais { get; set; }
		[ColumnaFormato(Etiqueta="Artículo",Abre=AbreDesde.Articulo)]
		public String Articulo { get; set; }
		[ColumnaFormato(Etiqueta="Descripción")]
		public String Desc_articulo { get; set; }
		[ColumnaFormato(Etiqueta="Cantidad",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad { get; set; }
		[ColumnaFormato(Etiqueta="Litros",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Litros { get; set; }
		[ColumnaFormato(Etiqueta="Peso bruto",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Peso_bruto { get; set; }
		[ColumnaFormato(Etiqueta="Peso neto",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Peso_neto { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Imp_base { get; set; }
		/// <summary>
		/// Precio_x_unidad names Imp_base over Cantidad; with Imp_base 300 and Cantidad 120, the
		/// ratio is 2.5.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio por unidad",Tipo=TipoFormatoColumna.Precio,Cociente="Imp_base/Cantidad")]
		public Nullable<decimal> Precio_x_unidad { get; set; }
		/// <summary>
		/// Precio_x_volumen divides by Litros instead. With the same Imp_base 300 and Litros 200 it
		/// gives 1.5, so the two prices differ whenever quantity and litres differ.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio por litro",Tipo=TipoFormatoColumna.Precio,Cociente="Imp_base/Litros")]
		public Nullable<decimal> Precio_x_volumen { get; set; }
		/// <summary>
		/// The _AA properties mirror the current figures one for one. Their ratio columns below
		/// name only _AA properties, so current and previous-year figures never mix in one
		/// quotient.
		/// </summary>
		[ColumnaFormato(Etiqueta="Cantidad año ant.",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Cantidad_AA { get; set; }
		[ColumnaFormato(Etiqueta="Litros año ant.",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Litros_AA { get; set; }
		[ColumnaFormato(Etiqueta="Peso bruto año ant.",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Peso_bruto_AA { get; set; }
		[ColumnaFormato(Etiqueta="Peso neto año ant.",Tipo=TipoFormatoColumna.Cantidad,Suma=true)]
		public Nullable<decimal> Peso_neto_AA { get; set; }
		[ColumnaFormato(Etiqueta="Importe base año ant.",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Imp_base_AA { get; set; }
		/// <summary>
		/// Renaming Imp_base_AA, Cantidad_AA or Litros_AA requires updating these Cociente strings
		/// to match.
		/// </summary>
		[ColumnaFormato(Etiqueta="Precio por unidad año ant.",Tipo=TipoFormatoColumna.Precio,Cociente="Imp_base_AA/Cantidad_AA")]
		public Nullable<decimal> Precio_x_unidad_AA { get; set; }
		[ColumnaFormato(Etiqueta="Precio por litro año ant.",Tipo=TipoFormatoColumna.Precio,Cociente="Imp_base_AA/Litros_AA")]
		public Nullable<decimal> Precio_x_volumen_AA { get; set; }
	}
	#endregion
}
