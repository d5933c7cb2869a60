/*
 * Prepares a view model that imports sales invoices from an Excel sheet. The constructor refreshes
 * three OAS lookup collections, clears the invoice date and number, and restores the saved column
 * layout and defaults for new customers from persisted settings. Progress and message properties
 * raise change notifications for the view. Two helpers read a cell's displayed text as a decimal,
 * and two nested classes carry invoice keys and invoice fields.
 */
using CalreNix;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFacturasExcelViewModel : Globales.ViewModel.ViewModelBase
    {

		/// <summary>
		/// Starts as true and is not read from settings, so each new instance begins with this
		/// option on.
		/// </summary>
		bool _EnviarVerifactu = true;
		/// <summary>
		/// Get-only, so the list object itself is never replaced; callers can only change its
		/// contents.
		/// </summary>
		public List<Facturas_venta> ListFacturas { get; } = new List<Facturas_venta>();

		/// <summary>
		/// Backing store for Errores; the setter replaces it, but items added to it never pass
		/// through the setter.
		/// </summary>
		ObservableCollection<String> _Errores = new ObservableCollection<String>();
		ObservableCollection<String> _Estados = new ObservableCollection<String>();

		/// <summary>
		/// Runs the lookup refreshes before the settings are applied.
		/// </summary>
		public ImportarFacturasExcelViewModel()
        {
			// Reloads the VAT groups, payment methods and sales invoice series collections held by
			// OAS.
			OAS.colIvasGruposPersonas.Refresh();
			OAS.colFormasPago.Refresh();
			OAS.colSeriesFacturasVenta.Refresh();

			// The date and number are cleared rather than restored, so every session starts
			// without a fixed invoice date or number.
			this.FechaFactura = null;
			this.NumeroFactura = null;
			// Every setting lives under the same "Solrelor" / "ImportarFacturasExcel" section, so
			// keys must match those used when the layout is saved.
			this.Tipo_archivo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "Tipo_archivo", "0")).ToByte();
			this.ColFechaFactura = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColFechaFactura", "")).ToIntNullable();
			// The null-coalescing fallback means SerieFactura is never null, even if GetSetting
			// returns null.
			this.SerieFactura = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "SerieFactura", "")) ?? "";
			this.ColSerieFactura = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColSerieFactura", "")).ToIntNullable();
			this.ColNumeroFactura = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColNumeroFactura", "")).ToIntNullable();
			this.ColPersona = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColPersona", "")).ToIntNullable();
			this.ColArticulo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColArticulo", "")).ToIntNullable();
			this.ColPrecio = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColPrecio", "")).ToIntNullable();
			this.ColImporte = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColImporte", "")).ToIntNullable();
			this.ColCantidad = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColCantidad", "")).ToIntNullable();
			this.ColPeso = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColPeso", "")).ToIntNullable();
			this.ColNif = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColNif", "")).ToIntNullable();
			this.PrimeraFilaDatos = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "PrimeraFilaDatos", "")).ToIntNullable();
			this.ColSuRef = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "ColSuRef", "")).ToIntNullable();
			this.CodigoArticulo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "CodigoArticulo", "")) ?? "";
			this.CodigoArticuloDos = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "CodigoArticuloDos", "")) ?? "";
			// Stored as text and turned into a flag through ToBool.
			this.CadaFilaEsUnaFactura = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "CadaFilaEsUnaFactura", "")).ToBool();
			this.Titulo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "Titulo", "")).ToBool();
			// The periods and the first new customer code are kept as raw strings, with no
			// conversion.
			this.Periodo1 = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "Periodo1", ""));
			this.Periodo2 = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "Periodo2", ""));
			this.PrimerCodigoClienteNuevo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "PrimerCodigoClienteNuevo", ""));
			this.FormaPagoClienteNuevo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "FormaPagoClienteNuevo", "")).ToIntNullable();
			// Read as a nullable short, unlike the payment method, which is a nullable int.
			this.GrupoIvaVentaClienteNuevo = (
				Globales.Funciones.GetSetting("Solrelor", "ImportarFacturasExcel", "GrupoIvaVentaClienteNuevo", "")).ToShortNullable();

		}

		/// <summary>
		/// Notifies the view and then calls DoEvents, but only when the whole collection is
		/// assigned.
		/// </summary>
		public ObservableCollection<string> Errores { get { return _Errores; } set { _Errores = value; OnPropertyChanged("Errores"); Globales.Funciones.DoEvents(); } }
		public ObservableCollection<string> Estados { get { return _Estados; } set { _Estados = value; OnPropertyChanged("Estados"); Globales.Funciones.DoEvents(); } }
		public decimal? PBMaximo { get { return _PBMaximo; } set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); } }
		/// <summary>
		/// Unlike PBMaximo, Estado and TextoPB, this setter also calls DoEvents after notifying, so
		/// each progress step is pushed out at once.
		/// </summary>
		public decimal? PBValue { get { return _PBValue; } set { _PBValue = value; OnPropertyChanged("PBValue"); Globales.Funciones.DoEvents(); } }
		public string Estado { get { return _Estado; } set { _Estado = value; OnPropertyChanged("Estado"); } }
		public string TextoPB { get { return _TextoPB; } set { _TextoPB = value; OnPropertyChanged("TextoPB"); } }


		/// <summary>
		/// Reads the cell's formatted Text, not its underlying value, removes the euro sign and
		/// trims it before ToDecimal. For example, " 12,50 € " becomes "12,50". This overload takes
		/// the column as a letter, such as "C".
		/// </summary>
		decimal GetDecimalDeCelda(Microsoft.Office.Interop.Excel.Worksheet hoja, int row, string col)
		{
			return ((string)((Microsoft.Office.Interop.Excel.Range)hoja.Cells[row, col]).Text).Replace("€", "").Trim().ToDecimal();
		}

		/// <summary>
		/// Same conversion, with the column given as a number, which Excel counts from 1.
		/// </summary>
		decimal GetDecimalDeCelda(Microsoft.Office.Interop.Excel.Worksheet hoja, int row, int col)
		{
			return ((string)((Microsoft.Office.Interop.Excel.Range)hoja.Cells[row, col]).Text).Replace("€", "").Trim().ToDecimal();
		}

		/// <summary>
		/// Pairs a series with a number, the two values that identify an invoice.
		/// </summary>
		internal class FactAux
		{
			public string Serie { get; set; }
			public long Numero { get; set; }
		}


		/// <summary>
		/// Holds the fields that one imported invoice line can carry, from date, series and number
		/// to customer, bank and meter details.
		/// </summary>
		internal class FactExcelAux
		{
			public DateTime Fecha { get; set; }
			public string Serie { get; set; }
			public long Numero { get; set; }
			public string CodigoCliente { get; set; }
			public string CodigoArticulo { get; set; }

			/// <summary>
			/// Price and amounts are nullable, so a missing value stays distinct from zero. The
			/// quantities and net weight are not nullable.
			/// </summary>
			public decimal? Precio { get; set; }
			public decimal? Importe { get; set; }
			public decimal? Importe2 { get; set; }
			public decimal? ImporteImpuestosIncluidos { get; set; }
			public decimal Cantidad { get; set; }
			public decimal Cantidad2 { get; set; }
			public decimal PesoNeto { get; set; }
			public string Nif { get; set; }
			public string Nombre { get; set; }
			public string Telefono { get; set; }
			public string Direccion { get; set; }
			public string CPostal { get; set; }
			public string Poblacion { get; set; }
			public string Entidad { get; set; }
			public string Oficina { get; set; }
			public string Dc { get; set; }
			public string Cuenta { get; set; }
			public string SuReferencia { get; set; }

			/// <summary>
			/// Two readings together with farm, hydrant and intake identifiers for the line.
			/// </summary>
			public decimal Lectura1 { get; set; }
			public decimal Lectura2 { get; set; }
			public string Finca { get; set; }
			public string Hidrant { get; set; }
			public string Toma { get; set; }
		}
	}
}
