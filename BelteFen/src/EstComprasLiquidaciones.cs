/*
 * Describes one row of a purchases and settlements statistic, with a type text, centre, book
 * entry, dates, person, ledger account, four summed amounts, and the settlement and
 * supplier-invoice references. Libro and Libro_orden do not fix a document type in the attribute.
 * They take the type, series and number from three hidden columns at the end, so each row can open
 * its own kind of document.
 */
using System;

namespace BelteFen
{
	#region #EstadisticaEstComprasLiquidaciones
	public class EstComprasLiquidaciones
	{
		[ColumnaFormato(Etiqueta="Tipo")]
		public String TipoComprasLiq { get; set; }
		[ColumnaFormato(Etiqueta="Centro")]
		public Nullable<int> Fk_centro { get; set; }
		[ColumnaFormato(Etiqueta="Nombre del centro")]
		public String Desc_centro { get; set; }
		/// <summary>
		/// CampoTipoDocumento, CampoSerie and CampoNumero name SerieTipoDoc, Serie_doc and
		/// Numero_doc, not Libro and Libro_orden themselves. The visible book values are therefore
		/// not what identifies the document.
		/// </summary>
		[ColumnaFormato(Etiqueta="Libro",Abre=AbreDesde.Documento,CampoTipoDocumento="SerieTipoDoc",CampoSerie="Serie_doc",CampoNumero="Numero_doc")]
		public String Libro { get; set; }
		[ColumnaFormato(Etiqueta="Orden",Abre=AbreDesde.Documento,CampoTipoDocumento="SerieTipoDoc",CampoSerie="Serie_doc",CampoNumero="Numero_doc")]
		public Nullable<long> Libro_orden { get; set; }
		[ColumnaFormato(Etiqueta="Fecha del documento",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha_doc { get; set; }
		[ColumnaFormato(Etiqueta="Fecha de recepción",Tipo=TipoFormatoColumna.Fecha)]
		public Nullable<DateTime> Fecha_recepcion { get; set; }
		[ColumnaFormato(Etiqueta="Persona",Abre=AbreDesde.Persona)]
		public String Persona { get; set; }
		[ColumnaFormato(Etiqueta="Nombre")]
		public String NombreCompleto { get; set; }
		[ColumnaFormato(Etiqueta="Cuenta contable")]
		public String Cuenta_contable { get; set; }
		[ColumnaFormato(Etiqueta="Nombre de la cuenta")]
		public String Desc_cuenta_contable { get; set; }
		/// <summary>
		/// Importe_base, Importe_irpf, Importe_iva and Importe_total are each marked Suma on their
		/// own; nothing here ties Importe_total to the other three.
		/// </summary>
		[ColumnaFormato(Etiqueta="Importe base",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_base { get; set; }
		[ColumnaFormato(Etiqueta="IRPF",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_irpf { get; set; }
		[ColumnaFormato(Etiqueta="IVA",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_iva { get; set; }
		[ColumnaFormato(Etiqueta="Total",Tipo=TipoFormatoColumna.Importe,Suma=true)]
		public Nullable<decimal> Importe_total { get; set; }
		/// <summary>
		/// The settlement and supplier-invoice series and numbers are plain columns with no Abre
		/// setting.
		/// </summary>
		[ColumnaFormato(Etiqueta="Serie de la liquidación")]
		public String Serie_liquidacion { get; set; }
		[ColumnaFormato(Etiqueta="Número de la liquidación")]
		public Nullable<long> Numero_liquidacion { get; set; }
		[ColumnaFormato(Etiqueta="Serie factura proveedor")]
		public String Serie_fac_proveedor { get; set; }
		[ColumnaFormato(Etiqueta="Número factura proveedor")]
		public Nullable<long> Numero_fac_proveedor { get; set; }
		/// <summary>
		/// These three Oculta columns supply the values named by the Libro and Libro_orden
		/// attributes. Removing or renaming them leaves those names matching no property.
		/// </summary>
		[ColumnaFormato(Oculta=true)]
		public String SerieTipoDoc { get; set; }
		[ColumnaFormato(Oculta=true)]
		public String Serie_doc { get; set; }
		[ColumnaFormato(Oculta=true)]
		public Nullable<long> Numero_doc { get; set; }
	}
	#endregion
}
