/*
 * A multi-tab WPF analysis screen for production orders (OPs), with one Infragistics grid per tab
 * covering waste, costs, productivity, components used, product closures, raw materials spent,
 * bulk oil outputs and components by supplier. The search bar BB supplies a date filter, and
 * Busqueda sends it to whichever tab is selected. Most tabs load through a view model's
 * asynchronous paged query, and each completion comes back through GetWPagCompleted into
 * SetBBValue, which updates the record count and binds secondary grids. Two tabs instead call a
 * service synchronously into local DTO lists. Per-tab commands (export, print, Power BI,
 * shortcuts) all branch on TabCons.SelectedIndex through ListTabs.
 */
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Globales;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.SqlClient;
using FENREVELView;

namespace Aplicacion.Views
{
	public partial class ctlAnalisisMermaProduccion : UserControl, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IBotonPowerBI
	{
		private string _menuName;

		/// <summary>
		/// Menu name used for security; setting it also tells ESTADO that its state has changed.
		/// </summary>
		public string MenuName
		{
			get { return _menuName; }
			set { _menuName = value; ESTADO.EstadoCambiado(); }
		}

		/// <summary>
		/// Stores the menu name first, so ESTADO already has it through the setter before applying
		/// the permissions for that menu.
		/// </summary>
		public void AplicaSeguridad(string menuName)
		{
			MenuName = menuName;
			ESTADO.AplicaSeguridad(menuName);
		}
		#region Campos

		/// <summary>
		/// Maintenance-state flag for the main toolbar; it starts in Desplazamiento and is made
		/// read-only at the end of the constructor.
		/// </summary>
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

		/// <summary>
		/// One view model per asynchronously loaded tab; the Costes and CostesOP tabs share
		/// _viewModelCostes, and both component tabs share _viewModelCompLotesReales.
		/// </summary>
		AnalisisMermasProduccionModel _viewModelMermas;
		V_OpCostesModel _viewModelCostes;
		V_OpCostesTotalModel _viewModelCostesTotal;
		V_OpComponentesLotesRealesModel _viewModelCompLotesReales;
		CantidadesMatPrimaSemiGastadasModel _viewModelMatPrima;
		SalidasAceiteGranelOpsVentasModel _viewModelSalidasAceite;

		/// <summary>
		/// Backing lists for the two synchronously loaded tabs; Busqueda replaces these instances
		/// with new lists, so their grids must be rebound afterwards.
		/// </summary>
		private List<OpCierresProductoLEtiquetaDTO> colDatosOpCierresProductoLEtiquetaDTO = new List<OpCierresProductoLEtiquetaDTO>();
		private List<OpComponentesProveedorMermaDTO> colDatosOpComponentesProveedorMermaDTO = new List<OpComponentesProveedorMermaDTO>();
		/// <summary>
		/// Each value must equal the zero-based position of its tab in TabCons, because every
		/// per-tab branch compares it with SelectedIndex.
		/// </summary>
		private enum ListTabs
		{
			Mermas = 0,
			Costes = 1,
			CostesOP = 2,
			ProductividadOp = 3,
			ComponentesLotesReales = 4,
			CierresProductoEtiqueta = 5,
			CantidadesMatPrimaSemiGastadas = 6,
			SAlidasAceiteOpsVentas = 7,
			ComponentesLotesRealesAgrupados = 8,
			ComponentesProveedor = 9
		}
		#endregion

		/// <summary>
		/// Subscribes every view model's completion event to the same handler, so one callback
		/// serves every paged load, whichever tab started it.
		/// </summary>
		public ctlAnalisisMermaProduccion()
		{
			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Desplazamiento);
			InitializeComponent();

			this._viewModelMermas = new AnalisisMermasProduccionModel();
			this._viewModelMermas.GetWPagCompletedFiltrado += GetWPagCompleted;
			// Each DataContext assignment replaces the one before it; the grids get their own
			// DataContext in IniciaDatos and do not rely on this one.
			DataContext = _viewModelMermas;

			this._viewModelCostes = new V_OpCostesModel();
			this._viewModelCostes.GetWPagCompletedFiltrado += GetWPagCompleted;
			DataContext = _viewModelMermas;

			this._viewModelCostesTotal = new V_OpCostesTotalModel();
			this._viewModelCostesTotal.GetWPagCompletedFiltrado += GetWPagCompleted;
			DataContext = _viewModelMermas;

			this._viewModelCompLotesReales = new V_OpComponentesLotesRealesModel();
			this._viewModelCompLotesReales.GetWPagCompletedFiltrado += GetWPagCompleted;
			DataContext = _viewModelCompLotesReales;

			this._viewModelMatPrima = new CantidadesMatPrimaSemiGastadasModel();
			this._viewModelMatPrima.GetWPagCompletedFiltrado += GetWPagCompleted;
			DataContext = _viewModelMatPrima;

			this._viewModelSalidasAceite = new SalidasAceiteGranelOpsVentasModel();
			this._viewModelSalidasAceite.GetWPagCompletedFiltrado += GetWPagCompleted;
			DataContext = _viewModelSalidasAceite;

			// Leaves the screen read-only, so editing toolbar actions stay disabled.
			ESTADO.PuedeEditar(false);
		}

		/// <summary>
		/// Returns the OP series and number of the active row in the selected tab's grid, or null
		/// when the tab has no such grid, nothing is active, the series is empty or the number is
		/// not positive.
		/// </summary>
		private SerieNumero GetSerieNumeroGridSelectedSegunTab()
		{
			if (TabCons.SelectedItem != null)
			{
				if (TabCons.SelectedItem == tab_anal_merma_produccion) //Mermas
				{
					V_OpControlMermas doc = (DataGridMermas.ActiveRecord as DataRecord)?.DataItem as V_OpControlMermas;
					if (doc != null && doc.Fk_serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Fk_serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_cierres_producto_letiqueta) //Cierres Producto L/Etiqueta
				{
					// On the closures tab the detail grid holds a DataSet, not typed rows, so
					// series and number are read by position; they are columns 0 and 1 because the
					// detail query selects Fk_serie and Numero first.
					System.Data.DataRowView doc = (System.Data.DataRowView)(DataGridCierresProductoEtiquetaDetalle.ActiveRecord as DataRecord)?.DataItem;
					if (doc != null) { return new SerieNumero { Serie = ((DataRow)doc.Row).ItemArray[0].ToString(), Numero = ((DataRow)doc.Row).ItemArray[1].ToLong() }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_componentes_utilizados) //Componentes utilizados en OPs
				{
					V_OpComponentesLotesReales doc = (DataGridComponentesLotesReales.ActiveRecord as DataRecord)?.DataItem as V_OpComponentesLotesReales;
					if (doc != null && doc.Fk_serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Fk_serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_componentes_utilizados_agrupados) //Componentes utilizados en OPs agrupados por componente
				{
					V_OpComponentesLotesReales doc = (DataGridComponentesAgrupados.ActiveRecord as DataRecord)?.DataItem as V_OpComponentesLotesReales;
					if (doc != null && doc.Fk_serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Fk_serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_costes_produccion) //Costes producción por producto
				{
					V_OpCostes doc = (DataGridCostes.ActiveRecord as DataRecord)?.DataItem as V_OpCostes;
					if (doc != null && doc.Fk_serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Fk_serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_costes_produccion_op) //Costes producción por OP
				{
					V_OpCostes doc = (DataGridCostesOP.ActiveRecord as DataRecord)?.DataItem as V_OpCostes;
					if (doc != null && doc.Fk_serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Fk_serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_productividadOP) //Productividad por producto
				{
					V_OpCostesTotal doc = (DataGridProductividadOp.ActiveRecord as DataRecord)?.DataItem as V_OpCostesTotal;
					if (doc != null && doc.Serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Serie, Numero = doc.Numero }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_mat_primas_gastadas)
				{
					V_OpsAcabadoCantidadMatPrimaOSemiGastada doc = (DataGridCantidadesMatPrimaSemi.ActiveRecord as DataRecord)?.DataItem as V_OpsAcabadoCantidadMatPrimaOSemiGastada;
					if (doc != null && doc.Serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Serie, Numero = doc.Numero.ToLong() }; }
					else return null;
				}
				else if (TabCons.SelectedItem == tab_salidas_aceite_granel)
				{
					V_SalidasAceiteGranelOPVentas doc = (DataGridSalidasAceiteGranelOpVentas.ActiveRecord as DataRecord)?.DataItem as V_SalidasAceiteGranelOPVentas;
					if (doc != null && doc.Serie != "" && doc.Numero > 0) { return new SerieNumero { Serie = doc.Serie, Numero = doc.Numero }; }
					else return null;
				}
			}
			// Reached when no tab is selected or the selected tab has no branch above, such as
			// components by supplier.
			return null;
		}

		/// <summary>
		/// Handles shortcut requests from the main window, but only for the three generic
		/// document-detail actions; it forwards them with the selected row's OP series and number.
		/// </summary>
		public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
		{
			bool hayDatos = false;
			var f = new FiltroAccesoDirecto();
			if (tipoAccion == OpcionAccesoDirectoEnum.GenericoDetalleDoc || tipoAccion == OpcionAccesoDirectoEnum.GenericoDetalleDocEnNuevaVentana || tipoAccion == OpcionAccesoDirectoEnum.GenericoDetalleDocEnNuevaVentanaFiltrada)
			{
				var x = GetSerieNumeroGridSelectedSegunTab();
				if (x != null)
				{
					// The document type is always OP, since every grid here lists production
					// orders.
					f.SerieTipoDoc = "OP";
					f.Serie = x.Serie;
					f.Numero = x.Numero;
					hayDatos = true;
				}
			}
			// Without a usable selected row, nothing is sent to principal.
			if (hayDatos)
				principal.SetAction(tipoAccion, f);
		}
		public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
		{
			get { return ControlAccesoDirectoEnum.AnalisisMermaProduccion; }
		}

		/// <summary>
		/// Completion handler shared by all view models; the flag says whether loading is still in
		/// progress.
		/// </summary>
		void GetWPagCompleted(object sender, BooleanEventArgs booleanEventArgs)
		{
			this.SetBBValue(booleanEventArgs.VariableBooleana);
			// After the component grid reloads, the "without lots" checkbox is applied again so
			// the grid shows the collection and columns matching it.
			if (this.TabCons.SelectedIndex == (int)ListTabs.ComponentesLotesReales)
				ClickSinLotes();
		}


		/// <summary>
		/// Switches the components grid between the per-lot collection and the one without lots.
		/// The lot, warehouse, label range, lot average price and vintage columns are hidden in the
		/// lot-less view and shown again otherwise. The field names must match the first field
		/// layout of the grid, or the indexer lookup fails.
		/// </summary>
		private void ClickSinLotes()
		{
			if (Extensores.ToBool(chkComponentesUtilizadosSinLotes.IsChecked))
			{
				DataGridComponentesLotesReales.DataContext = _viewModelCompLotesReales.ColDatosSinLote;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Lote"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Fk_almacen"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Desc_almacen"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Lote_etiqueta"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Num_eti_desde"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Num_eti_hasta"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Pmp_lote"].Visibility = Visibility.Hidden;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Añada"].Visibility = Visibility.Hidden;
			}
			else
			{
				DataGridComponentesLotesReales.DataContext = _viewModelCompLotesReales.ColDatos;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Lote"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Fk_almacen"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Desc_almacen"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Lote_etiqueta"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Num_eti_desde"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Num_eti_hasta"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Pmp_lote"].Visibility = Visibility.Visible;
				this.DataGridComponentesLotesReales.FieldLayouts[0].Fields["Añada"].Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Método inherited de la clase abstracta.
		/// Establece el número de registros en la lbl del textbox de búsqueda
		/// </summary>
		/// <param name="EstaBuscando">Si está buscando o no</param>
		public void SetBBValue(bool EstaBuscando)
		{
			//MERMAS
			if (this.TabCons.SelectedIndex == (int)ListTabs.Mermas) //Mermas
			{
				// While loading, this count drives the progress bar; when loading ends it becomes
				// the final label, for example 250 rows gives "250 registros".
				int numeroDeRegistros = ((XamDataGrid)DataGridMermas).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					// Final pass: shows the total, re-sorts the grid now that all pages are in,
					// and stops the main window's wait indicator.
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridMermas).Records.RefreshSort();
					principal.StartStopWait(false);
				}
			}
			//COSTES POR PRODUCTO
			else if (this.TabCons.SelectedIndex == (int)ListTabs.Costes || this.TabCons.SelectedIndex == (int)ListTabs.CostesOP) //Coste producción por producto
			{
				// Both cost tabs report the DataGridCostes count, since both are filled by the
				// same _viewModelCostes query.
				int numeroDeRegistros = ((XamDataGrid)DataGridCostes).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);			}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridCostes).Records.RefreshSort();
					principal.StartStopWait(false);
					// The per-OP cost grid is bound only when loading ends, to the ColDatosOP
					// collection of the same view model.
					DataGridCostesOP.DataContext = _viewModelCostes.ColDatosOP;
				}
			}
			//PRODUCTIVIDAD OP
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ProductividadOp)
			{
				int numeroDeRegistros = ((XamDataGrid)DataGridProductividadOp).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridProductividadOp).Records.RefreshSort();
					principal.StartStopWait(false);
					// Rebinding the productivity grid to ColDatos when loading ends.
					DataGridProductividadOp.DataContext = _viewModelCostesTotal.ColDatos;
				}
			}
			//COMPONENTES UTILIZADOS EN OPs
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ComponentesLotesReales || this.TabCons.SelectedIndex == (int)ListTabs.ComponentesLotesRealesAgrupados)
			{
				// Both component tabs report the count of the per-lot grid, because the grouped
				// grid is derived from the same load.
				int numeroDeRegistros = ((XamDataGrid)DataGridComponentesLotesReales).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridComponentesLotesReales).Records.RefreshSort();
					principal.StartStopWait(false);
					// The grouped-by-component grid is bound when loading ends, from the same view
					// model's ColDatosAgrupadosPorComponente.
					DataGridComponentesAgrupados.DataContext = _viewModelCompLotesReales.ColDatosAgrupadosPorComponente;
				}
			}

			else if (this.TabCons.SelectedIndex == (int)ListTabs.CierresProductoEtiqueta)
			{
				// The closures tab is loaded synchronously, so here this branch mostly refreshes
				// the count label when the tab is switched.
				int numeroDeRegistros = ((XamDataGrid)DataGridCierresProductoEtiqueta).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridCierresProductoEtiqueta).Records.RefreshSort();
					principal.StartStopWait(false);
				}
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CantidadesMatPrimaSemiGastadas)
			{
				// Raw materials or semi-finished goods spent: same count, label and re-sort
				// pattern as the tabs above.
				int numeroDeRegistros = ((XamDataGrid)DataGridCantidadesMatPrimaSemi).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridCantidadesMatPrimaSemi).Records.RefreshSort();
					principal.StartStopWait(false);
				}
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.SAlidasAceiteOpsVentas)
			{
				// Bulk oil outputs from OPs or sales: same count, label and re-sort pattern.
				int numeroDeRegistros = ((XamDataGrid)DataGridSalidasAceiteGranelOpVentas).Records.Count().ToInt();
				var textoFinal = numeroDeRegistros + " registros";
				if (EstaBuscando)
				{
					this.BB.PB.Value = numeroDeRegistros;
					this.BB.SetStringEstado(numeroDeRegistros);
				}
				else
				{
					BB.SetValueZero(textoFinal);
					((XamDataGrid)DataGridSalidasAceiteGranelOpVentas).Records.RefreshSort();
					principal.StartStopWait(false);
				}
			}
		}
		public void Guardar(object sender, ExecutedRoutedEventArgs e)
		{

		}
		public void Cancelar(object sender, ExecutedRoutedEventArgs e)
		{
			// Cancelling only returns the state flag to browsing mode.
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.Desplazamiento;
		}
		public void Nuevo(object sender, ExecutedRoutedEventArgs e)
		{
			// Switches the flag to new-record mode; nothing is created on this screen.
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.Nuevo;
		}
		public void Duplicar(object sender, ExecutedRoutedEventArgs e)
		{
		}
		public void Editar(object sender, ExecutedRoutedEventArgs e)
		{
		}
		public void Borrar(object sender, ExecutedRoutedEventArgs e)
		{

		}
		/// <summary>
		/// Prints the formatted report, only on the bulk oil outputs tab, for the date range
		/// currently in the search bar's filter.
		/// </summary>
		public void Imprimir(object sender, ExecutedRoutedEventArgs e)
		{
			if (this.TabCons.SelectedIndex == (int)ListTabs.SAlidasAceiteOpsVentas)
			{
				// By default the report covers every loaded row.
				var selected = _viewModelSalidasAceite.ColDatos.ToList();

				//Se le pregunta al usuario si quiere imprimir lo que se está viendo en filtrado o todos
				if (DataGridSalidasAceiteGranelOpVentas.ViewableRecords.Count < _viewModelSalidasAceite.ColDatos.Count)
				{
					var res = MessageBox.Show("¿Imprimir sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
					if (res != MessageBoxResult.Cancel)
					{
						if (res == MessageBoxResult.Yes)
						{
							// Keeps only data records, which leaves out group-by or summary rows,
							// and casts them back to the typed items.
							var listaFiltrada = DataGridSalidasAceiteGranelOpVentas.ViewableRecords.OfType<Infragistics.Windows.DataPresenter.DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_SalidasAceiteGranelOPVentas>();
							selected = listaFiltrada.ToList();
						}
					}
					else
					{
						return;
					}
				}
				// Both dates come from BB.Filtro cast to Filtro and converted with ToDateTime.
				DocPrinter.SalidasAceiteGranelOpsVentas(selected, ((Filtro)BB.Filtro).FechaInicio.ToDateTime(), ((Filtro)BB.Filtro).FechaFin.ToDateTime());
			}
		}
		/// <summary>
		/// Exports the selected tab's grid to Excel with the global options; the grouped components
		/// tab and the components-by-supplier tab match no branch, so the command does nothing on
		/// them.
		/// </summary>
		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			if (this.TabCons.SelectedIndex == (int)ListTabs.Mermas) //Mermas
			{
				ExtensoresUtiles.ExportaExcel(DataGridMermas, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.Costes) //Coste producción por producto
			{
				ExtensoresUtiles.ExportaExcel(DataGridCostes, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CostesOP) //Coste producción por OP
			{
				ExtensoresUtiles.ExportaExcel(DataGridCostesOP, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ProductividadOp) //Productividad por producto
			{
				ExtensoresUtiles.ExportaExcel(DataGridProductividadOp, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ComponentesLotesReales) //Componentes utilizados en OPs
			{
				ExtensoresUtiles.ExportaExcel(DataGridComponentesLotesReales, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CierresProductoEtiqueta) //Cierres Producto L/Etiqueta
			{
				ExtensoresUtiles.ExportaExcel(DataGridCierresProductoEtiqueta, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int) ListTabs.CantidadesMatPrimaSemiGastadas)
			{
				ExtensoresUtiles.ExportaExcel(DataGridCantidadesMatPrimaSemi, FENREVEL.OpcionesExcel);
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.SAlidasAceiteOpsVentas)
			{
				ExtensoresUtiles.ExportaExcel(DataGridSalidasAceiteGranelOpVentas, FENREVEL.OpcionesExcel);
			}
		}
		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{
		}
		/// <summary>
		/// Prints the selected tab's grid as shown, with an empty title; like the export, it has no
		/// branch for tabs 8 and 9.
		/// </summary>
		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{
			if (this.TabCons.SelectedIndex == (int)ListTabs.Mermas) //Mermas
			{
				DataGridMermas.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.Costes) //Coste producción por producto
			{
				DataGridCostes.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CostesOP) //Coste producción por OP
			{
				DataGridCostesOP.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ProductividadOp) //Productividad por producto
			{
				DataGridProductividadOp.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.ComponentesLotesReales) //Componentes utilizados en OPs
			{
				DataGridComponentesLotesReales.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CierresProductoEtiqueta) //Cierres Producto L/Etiqueta
			{
				DataGridCierresProductoEtiqueta.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.CantidadesMatPrimaSemiGastadas)
			{
				DataGridCantidadesMatPrimaSemi.ImprimirGrid("");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.SAlidasAceiteOpsVentas)
			{
				DataGridSalidasAceiteGranelOpVentas.ImprimirGrid("");
			}
		}
		/// <summary>
		/// Disables the main toolbar's duplicate, save and edit buttons and binds each grid to its
		/// initial collection.
		/// </summary>
		public void IniciaDatos()
		{
			principal.btnDuplicar.IsEnabled = false;

			principal.btnGuardar.IsEnabled = false;

			principal.btnEditar.IsEnabled = false;

			DataGridMermas.DataContext = _viewModelMermas.ColDatos;
			DataGridCostes.DataContext = _viewModelCostes.ColDatos;
			DataGridCostesOP.DataContext = _viewModelCostes.ColDatosOP;
			DataGridProductividadOp.DataContext = _viewModelCostesTotal.ColDatos;
			DataGridComponentesLotesReales.DataContext = _viewModelCompLotesReales.ColDatos;
			// Bound to the current list instance; a search swaps in a new instance and rebinds the
			// grid itself.
			DataGridCierresProductoEtiqueta.DataContext = colDatosOpCierresProductoLEtiquetaDTO;
			DataGridCantidadesMatPrimaSemi.DataContext = _viewModelMatPrima.ColDatos;
			DataGridSalidasAceiteGranelOpVentas.DataContext = _viewModelSalidasAceite.ColDatos;
			DataGridComponentesProveedor.DataContext = colDatosOpComponentesProveedorMermaDTO;
		}

		public void ControlActivado()
		{

		}

		public void OnClose()
		{

		}

		/// <summary>
		/// Runs the search for the selected tab. Paged tabs set the filter, clear old rows, size
		/// the search bar from the filtered count and start the asynchronous load, which ends in
		/// GetWPagCompleted. The closures and supplier tabs call a service synchronously and bind
		/// the result here.
		/// </summary>
		private void Busqueda()
		{
			if ((TabCons).SelectedIndex == (int)ListTabs.Mermas) //Mermas
			{
				_viewModelMermas.Filtro = (Filtro)this.BB.Filtro;
				_viewModelMermas.ColDatos.Clear();
				// The filtered row count is fetched before the asynchronous load starts, so the
				// search bar is prepared before the first page arrives.
				BB.SetVisibilityBB(_viewModelMermas.GetNumRegistrosFiltrado());
				_viewModelMermas.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.Costes) //Coste producción por producto
			{
				_viewModelCostes.Filtro = (Filtro)this.BB.Filtro;
				_viewModelCostes.ColDatos.Clear();
				BB.SetVisibilityBB(_viewModelCostes.GetNumRegistrosFiltrado());
				_viewModelCostes.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.CostesOP)
			{//Coste producción OP
				_viewModelCostes.Filtro = (Filtro)this.BB.Filtro;
				_viewModelCostes.ColDatos.Clear();
				BB.SetVisibilityBB(_viewModelCostes.GetNumRegistrosFiltrado());
				_viewModelCostes.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.ProductividadOp)
			{//Productividad por OP
				_viewModelCostesTotal.Filtro = (Filtro)this.BB.Filtro;
				_viewModelCostesTotal.ColDatos.Clear();
				BB.SetVisibilityBB(_viewModelCostesTotal.GetNumRegistrosFiltrado());
				_viewModelCostesTotal.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.ComponentesLotesReales || (TabCons).SelectedIndex == (int)ListTabs.ComponentesLotesRealesAgrupados)
			{//Componentes utilizados en OPs
				_viewModelCompLotesReales.Filtro = (Filtro)this.BB.Filtro;
				_viewModelCompLotesReales.ColDatos.Clear();
				// Both component collections are cleared, and DoEvents lets the grids repaint
				// empty before the count query runs.
				_viewModelCompLotesReales.ColDatosAgrupadosPorComponente.Clear();
				Funciones.DoEvents();
				BB.SetVisibilityBB(_viewModelCompLotesReales.GetNumRegistrosFiltrado());
				_viewModelCompLotesReales.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.CierresProductoEtiqueta)
			{//Cierres Producto L/Etiqueta
           // Blocks another search and shows a wait cursor, then pumps events so the cursor
           // appears before the blocking service call.
           BB.IsEnabled = false;
				Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
				Funciones.DoEvents();

				// Only dates are passed to the service; the other filter fields of the search bar
				// are not used for this tab.
				colDatosOpCierresProductoLEtiquetaDTO.Clear();
				FiltroBusquedaServicio Filtro = new FiltroBusquedaServicio();
				Filtro.FechaInicio = BB.Filtro.FechaInicio;
				Filtro.FechaFin = BB.Filtro.FechaFin;

				// The service returns a serialized payload that is turned into a new list,
				// replacing the field's previous instance.
				colDatosOpCierresProductoLEtiquetaDTO = FENREVEL.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OpCierresProductoLEtiqueta, new ObjGlobal(Filtro)).DeSerializa<List<OpCierresProductoLEtiquetaDTO>>();

				// Rebinding is required because the grid still points to the list the field held
				// before.
				DataGridCierresProductoEtiqueta.DataContext = colDatosOpCierresProductoLEtiquetaDTO;
				// When the list is not empty, the first row is made active so that one record is
				// selected after the load.
				if (colDatosOpCierresProductoLEtiquetaDTO.Any())
					DataGridCierresProductoEtiqueta.ActiveRecord = DataGridCierresProductoEtiqueta.Records.First();
				Funciones.DoEvents();

				// Restores the cursor and enables the search bar again once the grid is bound.
				Mouse.OverrideCursor = null;
				BB.IsEnabled = true;
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.CantidadesMatPrimaSemiGastadas)
			{//Cantidades de materias primas o semis gastadas en distintas OPs
				_viewModelMatPrima.Filtro = (Filtro)this.BB.Filtro;
				_viewModelMatPrima.ColDatos.Clear();
				BB.SetVisibilityBB(_viewModelMatPrima.GetNumRegistrosFiltrado());
				_viewModelMatPrima.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.SAlidasAceiteOpsVentas)
			{//Salidas aceite a granel desde OPs o ventas
				_viewModelSalidasAceite.Filtro = (Filtro)this.BB.Filtro;
				_viewModelSalidasAceite.ColDatos.Clear();
				BB.SetVisibilityBB(_viewModelSalidasAceite.GetNumRegistrosFiltrado());
				_viewModelSalidasAceite.GetWPagAsyncFiltrado();
			}
			else if ((TabCons).SelectedIndex == (int)ListTabs.ComponentesProveedor)
			{
				//Componentes por proveedor
				BB.IsEnabled = false;
				Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
				Funciones.DoEvents();

				colDatosOpComponentesProveedorMermaDTO.Clear();
				FiltroBusquedaServicio Filtro = new FiltroBusquedaServicio();
				Filtro.FechaInicio = BB.Filtro.FechaInicio;
				Filtro.FechaFin = BB.Filtro.FechaFin;

				colDatosOpComponentesProveedorMermaDTO = FENREVEL.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OpComponentesProveedorMerma, new ObjGlobal(Filtro)).DeSerializa<List<OpComponentesProveedorMermaDTO>>();

				DataGridComponentesProveedor.DataContext = colDatosOpComponentesProveedorMermaDTO;
				if (colDatosOpComponentesProveedorMermaDTO.Any())
					DataGridComponentesProveedor.ActiveRecord = DataGridComponentesProveedor.Records.First();
				Funciones.DoEvents();

				Mouse.OverrideCursor = null;
				BB.IsEnabled = true;
			}
		}

		/// <summary>
		/// Search button handler from the search bar.
		/// </summary>
		private void BBBusquedaClick(object sender, EventArgs e)
		{
			Busqueda();
		}

		/// <summary>
		/// SelectionChanged is a bubbling routed event, so changes inside child selectors also
		/// reach this handler; only the tab control's own change refreshes the count label for the
		/// newly shown tab.
		/// </summary>
		private void TabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (e.Source is TabControl)
			{
				SetBBValue(false);
			}
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a SQL string literal; for example a'b
		/// becomes a''b. Convert.ToString turns a null into an empty string.
		/// </summary>
		private static string EscapaSql(object valor)
		{
			return Convert.ToString(valor).Replace("'", "''");
		}

		/// <summary>
		/// Loads the detail grid for the active closure row: the real component lots of OPs with
		/// the same product, component, label lot and centre, closed within the search bar's date
		/// range. With no row, an empty DataSet clears the detail grid.
		/// </summary>
		private void DataGridCierresProductoEtiqueta_RecordActivated(object sender, RecordActivatedEventArgs e)
		{
			DataSet ds = new DataSet();
			if (DataGridCierresProductoEtiqueta.ActiveRecord is DataRecord selRec)
			{
				var registro = (OpCierresProductoLEtiquetaDTO)selRec.DataItem;
				if (registro == null)
				{
					lblTituloDetalle.Content = "";
				}
				else
				{
					lblTituloDetalle.Content = "DETALLE CIERRES DEL REGISTRO SELECCIONADO";
					
					// The date bounds are widened to the start and end of day, so that both end
					// dates are included in full; style 103 tells SQL Server to parse the text as
					// day/month/year. Keep Fk_serie and Numero as the first two columns, because
					// GetSerieNumeroGridSelectedSegunTab reads them by position.
					string cadSql = $@"SELECT Fk_serie, Numero, Fecha_cierre, Lote, Lote_etiqueta, Lote_etiqueta_comp, Cantidad, Cantidad_teorica
FROM V_OpComponentesLotesReales
WHERE Fk_articulo_op = '{EscapaSql(registro.Fk_articulo_op)}'
AND Fk_articulo_componente = '{EscapaSql(registro.Fk_articulo_componente)}'
AND Fecha_cierre >= CONVERT(datetime, '{Funciones.FechaConHoraMinima(BB.Filtro.FechaInicio)}', 103)
AND Fecha_cierre <= CONVERT(datetime, '{Funciones.FechaConHoraMaxima(BB.Filtro.FechaFin)}', 103)
AND Lote_etiqueta_comp = '{EscapaSql(registro.Lote_etiqueta_comp)}'
AND Centro = '{EscapaSql(registro.Centro)}'
ORDER BY Fk_serie, Numero, Fecha_cierre";

					ds = FENREVEL.Uow.BasesDeDatos.GetDataSet(cadSql);
				}
			}
			DataGridCierresProductoEtiquetaDetalle.DataContext = ds;
		}

		/// <summary>
		/// Opens this screen from a shortcut; only VerGridDiferenciasLitrosOps is handled.
		/// </summary>
		public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
		{
			if (tipo == OpcionAccesoDirectoEnum.VerGridDiferenciasLitrosOps)
			{
				// Each date is copied only if it is valid, so otherwise the search bar keeps its
				// current date.
				if (Funciones.IsDate(filtro.FechaInicio))
					this.BB.dteFechaDesde.Value = filtro.FechaInicio;
				if (Funciones.IsDate(filtro.FechaFin))
					this.BB.dteFechaHasta.Value = filtro.FechaFin;
				if (!string.IsNullOrWhiteSpace(filtro.Persona))
					this.BB.Filtro.Persona = filtro.Persona;
				// The tab has to be switched before Busqueda runs, because Busqueda chooses what
				// to load from SelectedIndex.
				this.TabCons.SelectedIndex = (int) ListTabs.CantidadesMatPrimaSemiGastadas;
				// Adds a grid filter so only rows with a positive litre difference are shown.
				DataGridCantidadesMatPrimaSemi.AddFiltroColumna("DiferenciaLitros", Infragistics.Windows.Controls.ComparisonOperator.GreaterThan, "0");
				Busqueda();
			}
		}

      /// <summary>
      /// Writes edited label-number bounds of a component lot straight to the database, once the
      /// user confirms. Answering No cancels the edit and the cell keeps its value. The edited row
      /// is taken to be the active record.
      /// </summary>
      private void DataGridComponentesLotesReales_CellUpdating(object sender, CellUpdatingEventArgs e)
      {
			MessageBoxResult respuesta = MessageBox.Show("¿Esta seguro de actualizar este valor en la OP y en sus movimientos generados?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
			if (respuesta == MessageBoxResult.No) 
			{ 
					e.Cancel = true; 
					return; 
			}
          
			var servicio = new ServicioClase();
         var registro = (V_OpComponentesLotesReales)((DataRecord)DataGridComponentesLotesReales.ActiveRecord).DataItem;
         
         if (e.Field.Name == "Num_eti_desde")
         {
				FENREVEL.Uow.BasesDeDatos.ExecuteSql($@" UPDATE Op_componentes_lotes_real SET Num_eti_desde={((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt()} WHERE Id='{EscapaSql(registro.Id)}'");
				FENREVEL.Uow.BasesDeDatos.ExecuteSql($@" UPDATE movimientos SET Num_eti_desde={((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt()} WHERE SErieTipoDoc='OP' AND Tipo_movimiento='{EscapaSql(registro.Fk_serie)}' AND Movimiento={registro.Numero} AND num_eti_desde={registro.Num_eti_desde}");
				registro.Num_eti_desde = ((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt();
         }
         // Same sequence for the ending label number: the movement rows are matched on the old
         // num_eti_hasta before the record takes the new value.
         if (e.Field.Name == "Num_eti_hasta")
			{
            FENREVEL.Uow.BasesDeDatos.ExecuteSql($@" UPDATE Op_componentes_lotes_real SET Num_eti_hasta={((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt()} WHERE Id='{EscapaSql(registro.Id)}'");
            FENREVEL.Uow.BasesDeDatos.ExecuteSql($@" UPDATE movimientos SET Num_eti_hasta={((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt()} WHERE SErieTipoDoc='OP' AND Tipo_movimiento='{EscapaSql(registro.Fk_serie)}' AND Movimiento={registro.Numero} AND num_eti_hasta={registro.Num_eti_hasta}");
				registro.Num_eti_hasta = ((Infragistics.Windows.DataPresenter.CellValuePresenter)Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell)).Editor.Value.ToInt();
			}
		}

		/// <summary>
		/// On the waste and cost tabs, exports the grid to an xlsx file in the application's Temp
		/// folder, then loads the Power BI report of the same name; the file name and the report
		/// name must stay in step. Other tabs do nothing.
		/// </summary>
		public void PowerBI(object sender, ExecutedRoutedEventArgs e)
		{
			if (this.TabCons.SelectedIndex == (int)ListTabs.Mermas) //Mermas
			{
				ExtensoresUtiles.ExportaParaBI(DataGridMermas, Funciones.PathAplicacion() + "Temp", "AnalisisProduccion_Mermas.xlsx", "AnalisisProduccion_Mermas");
				FENREVEL.CargarBI("AnalisisProduccion_Mermas");
			}
			else if (this.TabCons.SelectedIndex == (int)ListTabs.Costes) //Coste producción por producto
			{
				ExtensoresUtiles.ExportaParaBI(DataGridCostes, Funciones.PathAplicacion() + "Temp", "AnalisisProduccion_Costes.xlsx", "AnalisisProduccion_Costes");
				FENREVEL.CargarBI("AnalisisProduccion_Costes");
			}
		}

		/// <summary>
		/// Reapplies the lots / no-lots view as soon as the checkbox is clicked.
		/// </summary>
		private void chkComponentesUtilizadosSinLotes_Click(object sender, RoutedEventArgs e)
		{
			ClickSinLotes();
		}
	}
}
