/*
 * Handles the order form's planning grids, batch closure recovery, bulk actions on the order query
 * and tab navigation. The "all reviewed" buttons store the current time under one setting and then
 * reload a planning list. Each bulk action reads the chosen or visible order IDs through
 * IdsSeleccionadosOVisibles and stops in HayOp if there are none. It then opens a summary, update
 * dialog or print job. When the dialog returns a result, it calls BuscarAsync, which re-queries
 * the query tab that is currently visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.RightsManagement;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BelteFen;
using CalreNix;
using Aplicacion.Clases;
using Aplicacion.Extensions;
using Aplicacion.Views.Impresion;
using Globales;
using Infragistics.Windows.DataPresenter;

using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOpsRest.xaml
    /// </summary>
	public partial class ctlOpsRest : UserControl, IOps, IFormControlBarraPrincipal, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IMantenimientosPagFiltrado, IExportarPdftoPath, Aplicacion.Model.IProgresoConsulta, IFormDatos, IFormLayoutCampos
	{

		
		/// <summary>
		/// The group-by area is laid out before the records are re-sorted, with Funciones.DoEvents
		/// called after each of the two steps.
		/// </summary>
		private void RefrescaLayoutDatagridPlanificacion()
		{
			DataGridPlanificacion.GroupByArea.UpdateLayout();
			Funciones.DoEvents();
			DataGridPlanificacion.Records.RefreshSort();
			Funciones.DoEvents();
		}

		private void btnTodoRevisado_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBoxResult.Yes == System.Windows.MessageBox.Show("¿Quiere dar todas las lineas como revisadas?" + "\n\n" + "Esto refrescará la lista y perderá registros que haya modificado si no los ha guardado definitivamente", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question))
			{
				// The timestamp is saved before the reload, so the search reads the new value; as
				// the prompt warns, unsaved edits in the grid are lost.
				Funciones.SaveSetting("PC", "Op", "Planif_fecha_ultima_consulta", DateTime.Now.ToString());
				BuscarPlanificacion();
			}
		}

		private void btnTodoRevisado2_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBoxResult.Yes == System.Windows.MessageBox.Show("¿Quiere dar todas las lineas como revisadas?" + "\n\n" + "Esto refrescará la lista y perderá registros que haya modificado si no los ha guardado definitivamente", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question))
			{
				// This uses the same setting key as the planning tab, so marking lines here also
				// moves the mark for the other list.
				Funciones.SaveSetting("PC", "Op", "Planif_fecha_ultima_consulta", DateTime.Now.ToString()); 
				BuscarPlanificacionConsulta();
			}
		}

		private void cboCentros_planif_consulta_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (cboCentros_planif_consulta.IsKeyboardFocusWithin)
			{
				// The source is reassigned each time focus enters the combo, so it shows whatever
				// OAS.colCentros holds at that moment.
				cboCentros_planif_consulta.ItemsSource = OAS.colCentros;
			}
		}

		private void cboCentros_planif_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (cboCentros_planif.IsKeyboardFocusWithin)
			{
				cboCentros_planif.ItemsSource = OAS.colCentros;
			}
		}

		private void tabItemConsultas_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (tabItemConsultas.SelectedItem == tabPlanificacion)
			{
				// The temporary data is only recovered while the raw planning list is empty, so
				// coming back to the tab does not replace rows already loaded.
				if (!Presenter.ListaPlanificacionBruta.Any())
				{
					Funciones.DoEvents();
					RecuperarSiHayTemporal();
					Funciones.DoEvents();
				}
         }
		}

		private void DataGridPlanificacion_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Only group rows toggle on double-click; data records are left unchanged.
			if (DataGridPlanificacion.ActiveRecord is GroupByRecord)
			{
				var g = DataGridPlanificacion.ActiveRecord as GroupByRecord;
				g.IsExpanded = !g.IsExpanded;
			}
		}
		private void DataGridPlanificacion_MouseDown(object sender, MouseButtonEventArgs e)
		{
		}

		private void GroupByArea_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Although the handler is named for a group-by area, it acts on the active record of
			// DataGridPlanifConsulta.
			if (DataGridPlanifConsulta.ActiveRecord is GroupByRecord)
			{
				var g = DataGridPlanifConsulta.ActiveRecord as GroupByRecord;
				g.IsExpanded = !g.IsExpanded;
			}
		}

		private void DataGridPlanificacion_FieldGroupExpanded(object sender, Infragistics.Windows.DataPresenter.Events.FieldGroupExpandedEventArgs e)
		{
		}

		private void DataGridPlanificacion_FieldGroupCollapsed(object sender, Infragistics.Windows.DataPresenter.Events.FieldGroupCollapsedEventArgs e)
		{
		}


		private void btnRecuperarCargasApp_Click(object sender, RoutedEventArgs e)
		{
			if (System.Windows.MessageBox.Show("¿Quiere hacer un nuevo cierre y recuperar las cargas de lotes que se han realizado en la aplicación?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				// The order matters here. The new partial closure must exist before its quantity
				// is set and its lots are refreshed and loaded. The quantity is the one shown in
				// the closure editor, which the temporary-table load also reads.
				NuevoCierreParcial();

				CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();
				RefrescaLotesRealesPorNuevoCierre();

				CargarLotesTablaTemporal();

				// This records the quantity after the temporary-table load has run.
				_cantidadCierreRecalculado = CierreActivo.Cantidad;

				// Each real lot has its label counter recomputed before the grid is re-sorted.
				CierreActivo.LotesReales.ToList().ForEach(fila => { RefrescaContadorEtiquetas(fila); });

				DataGridCierre.Records.RefreshSort();

				CierreActivoBloquearDesbloquear(false);
				RefrescaContextos();
				dblCantidadCierre.Focus();
			}
		}

		private void btnVisibleEtiquetas_Click(object sender, RoutedEventArgs e)
		{
			// The stored flag is set to the negation of the current Visible_etiquetas. On success,
			// the order is reloaded by ID so _DatoActivo reflects the new value.
			if (OAS.Uow.Op.UpdateVisibleEtiquetas(_DatoActivo.Id, !_DatoActivo.Visible_etiquetas.ToBool()))
			{
				EditarPorCodigo(_DatoActivo.Id);
				System.Windows.MessageBox.Show("Se ha cambiado la visibilidad para la generación de etiquetas.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
			}
			else
				System.Windows.MessageBox.Show("No se ha podido actualizar la orden de producción.", "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
		}

		#region Gestión masiva de OPs (selección múltiple de la consulta)

		/// <summary>
		/// IDs elegidos con ctrl+clic sobre las filas de la consulta; si no hay ninguno
		/// seleccionado, todas las filas visibles de la consulta.
		/// </summary>
		private System.Collections.Generic.List<System.Guid> IdsSeleccionadosOVisibles()
		{
			// OfType drops group rows and any item that is not an order query row.
			var seleccion = xamDataGrid1.SelectedItems.Records
				.OfType<DataRecord>()
				.Select(r => r.DataItem)
				.OfType<BelteFen.V_OpConsultaDto>()
				.ToList();
			// For example, with nothing selected and three rows passing the grid filter, the three
			// filtered-in rows are used.
			var filas = seleccion.Count > 0
				? seleccion
				: xamDataGrid1.RecordManager.GetFilteredInDataRecords()
					.Select(r => r.DataItem)
					.OfType<BelteFen.V_OpConsultaDto>()
					.ToList();
			// Distinct keeps each order once, even if it appears in more than one record.
			return filas.Select(x => x.Id).Distinct().ToList();
		}

		private bool HayOp(System.Collections.Generic.List<System.Guid> ids)
		{
			if (ids.Count > 0)
				return true;
			// On an empty list, the error is queued and shown immediately, and callers return
			// without acting.
			LiteralManager.LiteralList.AddError("No hay ninguna OP en la pestaña OP: busque o seleccione las OP.");
			MyAppCommands.ShowAllMessages();
			return false;
		}

		private async void btnMasivoLanzar_Click(object sender, RoutedEventArgs e)
		{
			var ids = IdsSeleccionadosOVisibles();
			if (!HayOp(ids))
				return;
			// The list is refreshed only when the summary returns a non-null result; a cancelled
			// summary leaves the grid as it is.
			if (await Aplicacion.Views.OpMasivoResumen.LanzarAsync(ids) != null)
				await BuscarAsync();
		}

		private async void btnMasivoAnular_Click(object sender, RoutedEventArgs e)
		{
			var ids = IdsSeleccionadosOVisibles();
			if (!HayOp(ids))
				return;
			if (await Aplicacion.Views.OpMasivoResumen.AnularRestanteAsync(ids) != null)
				await BuscarAsync();
		}

		private async void btnMasivoActualizar_Click(object sender, RoutedEventArgs e)
		{
			var ids = IdsSeleccionadosOVisibles();
			if (!HayOp(ids))
				return;
			// The dialog is owned by the window hosting this control and takes the same ID list.
			var r = Aplicacion.Views.frmOpActualizacionMasiva.Mostrar(System.Windows.Window.GetWindow(this), ids);
			if (r != null)
				await BuscarAsync();
		}

		private void btnMasivoImprimirPropuestas_Click(object sender, RoutedEventArgs e)
		{
			var ids = IdsSeleccionadosOVisibles();
			if (!HayOp(ids))
				return;
			// Printing does not re-query; any errors gathered during the job are shown once it
			// finishes.
			new Aplicacion.Views.Impresion.ImpresionOp(ToString()).ImprimirOpsPropuestas(ids);
			if (LiteralManager.HasErrors())
				MyAppCommands.ShowAllMessages();
		}

		private void btnMasivoImprimirLanzamientos_Click(object sender, RoutedEventArgs e)
		{
			var ids = IdsSeleccionadosOVisibles();
			if (!HayOp(ids))
				return;
			new Aplicacion.Views.Impresion.ImpresionOp(ToString()).ImprimirOpsLanzadas(ids);
			if (LiteralManager.HasErrors())
				MyAppCommands.ShowAllMessages();
		}

		#endregion

		#region Navegación desde otra ventana


		/// <summary>
		/// Sube por el árbol desde el panel indicado hasta la pestaña de TabFicha
		/// que lo contiene y la selecciona.
		/// </summary>
		private void MuestraPanel(System.Windows.FrameworkElement panel)
		{
			// The walk goes up the logical parent, falling back to the visual parent when Parent
			// is null. It stops at the first TabItem whose owning ItemsControl is TabFicha.
			System.Windows.DependencyObject actual = panel;
			while (actual != null)
			{
				if (actual is System.Windows.Controls.TabItem tab
					&& System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(tab) == TabFicha)
					break;
				actual = (actual as System.Windows.FrameworkElement)?.Parent
					?? System.Windows.Media.VisualTreeHelper.GetParent(actual);
			}
			// If the root is reached without a match, actual is null and no tab changes.
			if (actual is System.Windows.Controls.TabItem tabItem)
				tabItem.IsSelected = true;
		}

		private void TabFicha_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		#endregion
	}
}
