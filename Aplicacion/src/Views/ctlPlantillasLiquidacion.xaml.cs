/*
 * Drives a WPF editing screen for liquidation price templates, where each template is either a
 * single base price or a scale of up to fifteen "up to value / price" rows tied to a parameter.
 * PlantillasLiquidacionPresenter owns the active entity and the grid collection, and the control
 * rebinds grdCampos and xamDataGrid1 to them after each presenter call. Selecting a grid row loads
 * that template into the edit fields; saving turns the visible price boxes into decimal pairs for
 * the presenter. The base-price checkbox decides which price boxes are read, filled and shown.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.JuegosDatos;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AgroUtilidades;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Aplicacion.Controls;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using Aplicacion.Entity_Framework;

namespace Aplicacion.Views {
	public partial class ctlPlantillasLiquidacion : UserControl, IMantenimientos, IFormDatos {
		#region ControlForm
		private string _menuName;
		public string MenuName {
			get {
				return _menuName;
			}
			// Every menu name change notifies the state tracker so it can refresh the commands it
			// exposes.
			set {
				_menuName = value;
				ESTADO.EstadoCambiado();
			}
		}

		public void AplicaSeguridad(string menuName) {
			MenuName = menuName;
			ESTADO.AplicaSeguridad(menuName);
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Set in the constructor and cleared in OnClose; every data member below reads through it,
		/// so none of them may be used after OnClose.
		/// </summary>
		PlantillasLiquidacionPresenter Presenter;
		private Plantilla_precios_liquidacion _DatoActivo { get { return Presenter.Entitat; } }
		private ObservableCollection<V_PlantillasPreciosLiquidacion> _colDatos { get { return Presenter.ColDatos; } }
		/// <summary>
		/// indica si el precio es por base o por escala de importe del parámetro del tipo de sección
		/// </summary>
		private bool IsPrecioBase {
			// Reads the nullable IsChecked through Value, so the checkbox must always hold true or
			// false here.
			get {
				return chkPrecioBase.IsChecked.Value;
			}
			set {
				chkPrecioBase.IsChecked = value;
			}
		}
		/// <summary>
		/// Tracks the maintenance mode (new, edit, filter) that drives the toolbar commands.
		/// </summary>
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false);
		#endregion

		public ctlPlantillasLiquidacion() {
			// Set before InitializeComponent so the state tracker is configured before any control
			// is created.
			ESTADO.EsMantenimientoSimple = true;
			InitializeComponent();
			Presenter = new PlantillasLiquidacionPresenter(this);
		}

		public void Guardar(object sender, ExecutedRoutedEventArgs e) {
			GuardarDato();
		}
		public void Cancelar(object sender, ExecutedRoutedEventArgs e) {
		}
		public void Nuevo(object sender, ExecutedRoutedEventArgs e) {
			NuevoDato();
		}
		public void Duplicar(object sender, ExecutedRoutedEventArgs e) {
			MessageBox.Show("No implementado");
		}
		public void Editar(object sender, ExecutedRoutedEventArgs e) {
		}
		/// <summary>
		/// After deletion the form always moves to a blank new record, even when BorrarDato
		/// returned early or reported errors.
		/// </summary>
		public void Borrar(object sender, ExecutedRoutedEventArgs e) {
			BorrarDato();
			NuevoDato();
			BB.MostrarEstado("NUEVO");
		}

		public void Imprimir(object sender, ExecutedRoutedEventArgs e) {
		}

		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
			this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
		}
		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
			this.xamDataGrid1.ExportaXPS();
		}

		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
			this.xamDataGrid1.ImprimirGrid();
		}

		public void Enfoca() {
		}
		/// <summary>
		/// llamado desde la invocacion al control tabulado por primera vez
		/// </summary>
		public void IniciaDatos() {
			// The presenter is initialised first because the section list and the new entity both
			// come from it; the grids are bound last so they see the entity NuevoDato created.
			Presenter.IniciaDatos();
			cboSeccion.ItemsSource = Presenter.GetSecciones();
			NuevoDato();
			grdCampos.DataContext = _DatoActivo;
			xamDataGrid1.DataContext = _colDatos;
		}


		public void ControlActivado() {
			ESTADO.EstadoCambiado();
		}


		/// <summary>
		/// Detaches grid and toolbar handlers and clears every data context so the closed control
		/// no longer holds the presenter or its data.
		/// </summary>
		public void OnClose() {
			Presenter.OnClose();
			this.xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
			BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
			this.xamDataGrid1.ViewSettings = null;
			xamDataGrid1.DataContext = null;
			grdCampos.DataContext = null;
			DataContext = null;
			Presenter = null;
		}

		private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e) {
			// Group or summary rows are ignored; only data rows carry a template to load.
			if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) {
				V_PlantillasPreciosLiquidacion tmp = (V_PlantillasPreciosLiquidacion)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
				// Reloads the full entity by its code, because the grid row is only a view of the
				// template.
				Presenter.RefreshEntity(tmp.Codigo);
				grdCampos.DataContext = _DatoActivo;
				grdCampos.IsEnabled = true;
				ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.Editar);
				BB.MostrarEstado("EDITANDO");
				// A template without a parameter key is treated as a base-price template. Setting
				// the checkbox raises its Checked or Unchecked event, which switches the visible
				// price fields, and it must happen before setPrecios, which branches on the same
				// flag.
				IsPrecioBase = !_DatoActivo.Fk_parametro.HasValue;
				setPrecios();
			}
		}

		public void Busqueda() {
			// Clearing the data context before the search makes the grid rebind to the refreshed
			// collection.
			xamDataGrid1.DataContext = null;

			Presenter.BusquedaTotal(BB.txtFiltro.Text);
			xamDataGrid1.DataContext = _colDatos;
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.Filtro;
		}

		public void ConfiguraBarraHerramientas() {
			MyAppCommands.ConfiguraBarraHerramientas(this);
		}
		private void BB_BusquedaClick(object sender, EventArgs e) {
			Busqueda();
		}

		/// <summary>
		/// pasa los datos necesarios y entrega el evento y la cabecera a visualizar en el control
		/// </summary>
		public void SetVisibilityBB(int nPags, ushort nPag) {
			BB.SetVisibilityBB(nPags, nPag);
		}
		/// <summary>
		/// Establece textos y valor de progressbar
		/// </summary>
		public void SetBBValue(ushort nPag) {
			// A page number of zero means loading has finished, so the bar shows the record count
			// instead, for example "12 registros" when the grid holds twelve records.
			if (nPag == 0) {
				var str = this.xamDataGrid1.Records.Count().ToString() + " registros";
				BB.SetValueZero(str);
				return;
			}
			BB.PB.Value = nPag;
			SetStringEstado(nPag);
		}
		public void SetStringEstado(ushort nPag) {
			BB.SetStringEstado(nPag);
		}
		#region Datos
		/// <summary>
		/// inicia proceso para guardar el dato
		/// </summary>
		private void GuardarDato() {
			// A scale template needs a parameter to measure against; the error is only queued, and
			// ShowAllMessages below displays it.
			if(!IsPrecioBase && cboParametro.SelectedItem == null) {
				LiteralManager.LiteralList.AddError("Si no es precio base, debe indicar un parámetro");
			}
			else {
				var precios = guardarPrecios();
				// The presenter reports problems through LiteralManager instead of a return value,
				// so the list is refreshed and the form reset only when no errors were queued.
				Presenter.Guardar(precios);
				
				if (!LiteralManager.HasErrors()) {
					Busqueda();
					NuevoDato();
				}
			}
			MyAppCommands.ShowAllMessages();
		}

		private List<KeyValuePair<decimal, decimal>> guardarPrecios() {
			// Each pair is (up to value, price), kept in the order of the rows on screen and not
			// sorted.
			List<KeyValuePair<decimal, decimal>> list = new List<KeyValuePair<decimal, decimal>>();
			if(!IsPrecioBase) {

				// A row is sent only when both of its boxes have text. For example, rows 100/0.50
				// and 200/0.40 plus a row with only an up to value give [(100, 0.50), (200,
				// 0.40)].
				if (!string.IsNullOrEmpty(txtHasta1.Text) && !string.IsNullOrEmpty(txtPrecio1.Text)) {
					addItemToList( ref list, txtHasta1.Text, txtPrecio1.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta2.Text) && !string.IsNullOrEmpty(txtPrecio2.Text)) {
					addItemToList(ref list, txtHasta2.Text, txtPrecio2.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta3.Text) && !string.IsNullOrEmpty(txtPrecio3.Text)) {
					addItemToList(ref list, txtHasta3.Text, txtPrecio3.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta4.Text) && !string.IsNullOrEmpty(txtPrecio4.Text)) {
					addItemToList(ref list, txtHasta4.Text, txtPrecio4.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta5.Text) && !string.IsNullOrEmpty(txtPrecio5.Text)) {
					addItemToList(ref list, txtHasta5.Text, txtPrecio5.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta6.Text) && !string.IsNullOrEmpty(txtPrecio6.Text)) {
					addItemToList(ref list, txtHasta6.Text, txtPrecio6.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta7.Text) && !string.IsNullOrEmpty(txtPrecio7.Text)) {
					addItemToList(ref list, txtHasta7.Text, txtPrecio7.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta8.Text) && !string.IsNullOrEmpty(txtPrecio8.Text)) {
					addItemToList(ref list, txtHasta8.Text, txtPrecio8.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta9.Text) && !string.IsNullOrEmpty(txtPrecio9.Text)) {
					addItemToList(ref list, txtHasta9.Text, txtPrecio9.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta10.Text) && !string.IsNullOrEmpty(txtPrecio10.Text)) {
					addItemToList(ref list, txtHasta10.Text, txtPrecio10.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta11.Text) && !string.IsNullOrEmpty(txtPrecio11.Text)) {
					addItemToList(ref list, txtHasta11.Text, txtPrecio11.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta12.Text) && !string.IsNullOrEmpty(txtPrecio12.Text)) {
					addItemToList(ref list, txtHasta12.Text, txtPrecio12.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta13.Text) && !string.IsNullOrEmpty(txtPrecio13.Text)) {
					addItemToList(ref list, txtHasta13.Text, txtPrecio13.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta14.Text) && !string.IsNullOrEmpty(txtPrecio14.Text)) {
					addItemToList(ref list, txtHasta14.Text, txtPrecio14.Text);
				}
				if (!string.IsNullOrEmpty(txtHasta15.Text) && !string.IsNullOrEmpty(txtPrecio15.Text)) {
					addItemToList(ref list, txtHasta15.Text, txtPrecio15.Text);
				}
			}
			else {
				// Base mode sends at most one pair, and its up to value is ignored.
				if (!string.IsNullOrEmpty(txtPrecioBase.Text)) {
					addItemToList(ref list, string.Empty, txtPrecioBase.Text);
				}
			}
			return list;
		}

		/// <summary>
		/// Text that does not parse as a decimal under the current culture is skipped without an
		/// error, so that row is simply not saved.
		/// </summary>
		private void addItemToList(ref List<KeyValuePair<decimal, decimal>> list, string hasta, string precio) {
			decimal dhasta, dprecio;
			// The mode is checked again here, and in base mode the up to value is always stored as
			// 0.
			if (!IsPrecioBase) {
				if (decimal.TryParse(hasta, out dhasta) && decimal.TryParse(precio, out dprecio)) {
					list.Add(new KeyValuePair<decimal, decimal>(dhasta, dprecio));
				}
			}
			else {
				if (decimal.TryParse(precio, out dprecio)) {
					list.Add(new KeyValuePair<decimal, decimal>(0, dprecio));
				}
			}
		}

		/// <summary>
		/// Prepara un nuevo dato limpio
		/// </summary>
		private void NuevoDato() {
			// The presenter creates the fresh entity first. The data context is set to null before
			// it is reassigned so the bindings refresh even when the same reference comes back.
			Presenter.NuevoDato();
			grdCampos.DataContext = null;
			grdCampos.DataContext = _DatoActivo;
			cboSeccion.Focus();
			ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.Nuevo);
			grdCampos.IsEnabled = true;
			// New templates always start in scale mode, and setPrecios then clears all fifteen
			// rows because the new entity has no values.
			IsPrecioBase = false;
			setPrecios();
		}

		/// <summary>
		/// llama al proceso de borrado del dato activo
		/// </summary>
		private void BorrarDato() {
			// An entity still in the Added state was never saved, so there is nothing to delete.
			if (_DatoActivo.ChangeTracker.State == ObjectState.Added) return;
			Presenter.Borrar();
			// The list and form are reset only when the delete queued no errors; messages are
			// shown in both cases.
			if (!LiteralManager.HasErrors()) {
				Busqueda();
				NuevoDato();
			}
			MyAppCommands.ShowMessages();
		}
		#endregion


		private void cboSeccion_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
			// Campaigns are filtered by section code, while parameters and articles are filtered
			// by section type; articles match when their Descripcion2 equals that type.
			if (cboSeccion.SelectedItem != null) {
				var tmp = cboSeccion.SelectedItem as Seccione;
				if(tmp != null) {
					cboCampaña.ItemsSource = Presenter.GetCampañas(tmp.Codigo);
					cboParametro.ItemsSource = Presenter.GetParametros(tmp.Tipo_seccion);
					cboArticulo.ItemsSource = OAS.colArticulos.Where(x => x.Descripcion2 == tmp.Tipo_seccion);
				}
			}
		}

		private void setPrecios() {
			// Sorting by up to value fills the boxes in ascending order. For example, stored
			// limits 300, 100 and 200 fill rows 1 to 3 with 100, 200 and 300.
			var precios = _DatoActivo.Plantilla_parametros_liq_valor.OrderBy(x => x.Valor_parametro_hasta).ToList();
			
			// Each of the fifteen rows takes the value at its index or is cleared with
			// DBNull.Value, so no values from a previous template stay on screen. Values beyond
			// the fifteenth are not shown.
			if (!IsPrecioBase) {
				if(precios.Count > 0) {
					txtHasta1.Value = precios[0].Valor_parametro_hasta;
					txtPrecio1.Value = precios[0].Precio;
				}
				else {
					txtHasta1.Value = txtPrecio1.Value = DBNull.Value;
				}
				if (precios.Count > 1) {
					txtHasta2.Value = precios[1].Valor_parametro_hasta;
					txtPrecio2.Value = precios[1].Precio;
				}
				else {
					txtHasta2.Value = txtPrecio2.Value = DBNull.Value;
				}
				if (precios.Count > 2) {
					txtHasta3.Value = precios[2].Valor_parametro_hasta;
					txtPrecio3.Value = precios[2].Precio;
				}
				else {
					txtHasta3.Value = txtPrecio3.Value = DBNull.Value;
				}
				if (precios.Count > 3) {
					txtHasta4.Value = precios[3].Valor_parametro_hasta;
					txtPrecio4.Value = precios[3].Precio;
				}
				else {
					txtHasta4.Value = txtPrecio4.Value = DBNull.Value;
				}
				if (precios.Count > 4) {
					txtHasta5.Value = precios[4].Valor_parametro_hasta;
					txtPrecio5.Value = precios[4].Precio;
				}
				else {
					txtHasta5.Value = txtPrecio5.Value = DBNull.Value;
				}
				if (precios.Count > 5) {
					txtHasta6.Value = precios[5].Valor_parametro_hasta;
					txtPrecio6.Value = precios[5].Precio;
				}
				else {
					txtHasta6.Value = txtPrecio6.Value = DBNull.Value;
				}
				if (precios.Count > 6) {
					txtHasta7.Value = precios[6].Valor_parametro_hasta;
					txtPrecio7.Value = precios[6].Precio;
				}
				else {
					txtHasta7.Value = txtPrecio7.Value = DBNull.Value;
				}
				if (precios.Count > 7) {
					txtHasta8.Value = precios[7].Valor_parametro_hasta;
					txtPrecio8.Value = precios[7].Precio;
				}
				else {
					txtHasta8.Value = txtPrecio8.Value = DBNull.Value;
				}
				if (precios.Count > 8) {
					txtHasta9.Value = precios[8].Valor_parametro_hasta;
					txtPrecio9.Value = precios[8].Precio;
				}
				else {
					txtHasta9.Value = txtPrecio9.Value = DBNull.Value;
				}
				if (precios.Count > 9) {
					txtHasta10.Value = precios[9].Valor_parametro_hasta;
					txtPrecio10.Value = precios[9].Precio;
				}
				else {
					txtHasta10.Value = txtPrecio10.Value = DBNull.Value;
				}
				if (precios.Count > 10) {
					txtHasta11.Value = precios[10].Valor_parametro_hasta;
					txtPrecio11.Value = precios[10].Precio;
				}
				else {
					txtHasta11.Value = txtPrecio11.Value = DBNull.Value;
				}
				if (precios.Count > 11) {
					txtHasta12.Value = precios[11].Valor_parametro_hasta;
					txtPrecio12.Value = precios[11].Precio;
				}
				else {
					txtHasta12.Value = txtPrecio12.Value = DBNull.Value;
				}
				if (precios.Count > 12) {
					txtHasta13.Value = precios[12].Valor_parametro_hasta;
					txtPrecio13.Value = precios[12].Precio;
				}
				else {
					txtHasta13.Value = txtPrecio13.Value = DBNull.Value;
				}
				if (precios.Count > 13) {
					txtHasta14.Value = precios[13].Valor_parametro_hasta;
					txtPrecio14.Value = precios[13].Precio;
				}
				else {
					txtHasta14.Value = txtPrecio14.Value = DBNull.Value;
				}
				if (precios.Count > 14) {
					txtHasta15.Value = precios[14].Valor_parametro_hasta;
					txtPrecio15.Value = precios[14].Precio;
				}
				else {
					txtHasta15.Value = txtPrecio15.Value = DBNull.Value;
				}
			}
			else {
				// In base mode only the first price, which has the lowest up to value, is
				// displayed.
				if(precios.Count > 0) {
					txtPrecioBase.Value = precios[0].Precio;
				}
				else {
					txtPrecioBase.Value = DBNull.Value;
				}
			}
		}

		/// <summary>
		/// Checking the box means base-price mode; unchecking it returns to scale mode.
		/// </summary>
		private void chkPrecioBase_Checked(object sender, RoutedEventArgs e) {
			setVisibilityPrecioBase(true);
		}

		private void chkPrecioBase_Unchecked(object sender, RoutedEventArgs e) {
			setVisibilityPrecioBase(false);
		}

		private void setVisibilityPrecioBase(bool visible) {
			// The flag is inverted here: true hides the scale grid, the parameter selector and the
			// absolute-value option. Hidden keeps their layout space, so the form does not shift.
			var visibility = (visible ? Visibility.Hidden : Visibility.Visible);
			grdPrecios.Visibility = chkValorAbsoluto.Visibility = lblParametro.Visibility = cboParametro.Visibility = visibility;
			visibility = (visible ? Visibility.Visible : Visibility.Hidden);
			// Only the single base-price box is shown in base mode.
			lblPrecioBase.Visibility = txtPrecioBase.Visibility = visibility;
			// Leaving scale mode clears the parameter and the absolute-value option so a base
			// template is not saved with a parameter.
			if (IsPrecioBase) {
				cboParametro.SelectedItem = null;
				chkValorAbsoluto.IsChecked = false;
			}
		}
	}
}
