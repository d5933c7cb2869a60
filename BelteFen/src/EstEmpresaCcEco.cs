/*
 * Holds one row of a statistic by company, accounting year, ledger account, Socio flag and ECO
 * classification, carrying a summed base amount.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstEmpresaCcEco
	public class EstEmpresaCcEco
	{
		[ColumnaFormato(Etiqueta="Empresa")]
		public Nullable<int> Empresa { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la empresa")]
		public String Desc_empresa { get; set; }
		/// <summary>
		/// Ejercicio_contable is a nullable short. Like Socio and Clasificacion_ECO, it is a
		/// grouping column with no Suma flag.
		/// </summary>
		[ColumnaFormato(Etiqueta="Ejercicio contable")]
		public Nullable<short> Ejercicio_contable { get; set; }
		[ColumnaFormato(Etiqueta="Cuenta contable")]
		public String Cuenta_contable { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la cuenta")]
		public String Desc_cuenta_contable { get; set; }
		[ColumnaFormato(Etiqueta="Socio")]
		public Nullable<Boolean> Socio { get; set; }
		[ColumnaFormato(Etiqueta="Clasificación ECO")]
		public Nullable<byte> Clasificacion_ECO { get; set; }
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base { get; set; }
	}
	#endregion
}
