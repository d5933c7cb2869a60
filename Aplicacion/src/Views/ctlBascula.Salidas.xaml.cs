/*
 * Runs the scale "salidas" tab of this user control. A SalidasBasculaModel is created on first
 * use, and its current BasculaDoc is bound to the panel. Weight, quantity, type, lot and cosecha
 * changes go to the model, which recomputes, and then the total labels are refreshed. Saving
 * validates the document, asks for confirmation on imbalances or edits, prints the result and
 * starts a fresh document. Unfinished exits can be parked as pending, recovered or discarded. The
 * handlers share ModelSalidas and the flags _cargandoSalida, _estadoCosechas and
 * _ventasPendienteRefrescar, and they keep ESTADO.Flag in step with what is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GlobalesClientes;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Aplicacion.Views.BusquedaAvanzada;
using Aplicacion.Interfaces.Menu;
using Aplicacion.Controls;
using BelteFen;
using CalreNix;
using MilaRo;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Newtonsoft.Json;
using RestSharp;
using Infragistics.Windows.Helpers;
using Aplicacion.Interfaces.Menu.MenuItemActions;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Controls.Interactions;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.DockManager;
using Aplicacion.Utilidades;

namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para ctlBascula.xaml
	/// </summary>
	public partial class ctlBascula: UserControl,
		IAlbaranesCosecha,
        IFormDatos,
		IFormControlBarraPrincipal,
		IFormControl,
		IBotonExportarCubo,
		IBotonPowerBI,
		GlobalesClientes.IMenuAccesosDirectos,
		IActMasiva,
        IFirmarDigitalmente,
            IDeca
	{
		#region Salidas de báscula

		/// <summary>
		/// True only while the salidas panel exists and is visible; RefrescaBarraAnteriorSiguiente
		/// uses it to hide the navigation bar on this tab.
		/// </summary>
		private bool EstaEnSalidas
		{
			get
			{
				return panelSalidaVenta != null && panelSalidaVenta.Visibility == Visibility.Visible;
			}
		}

		private void IniciaSalidas()
		{
			// The model is built once; later calls return here, so switching sub-tabs keeps the
			// document being typed and the pending list.
			if (ModelSalidas != null) return;

			ModelSalidas = new SalidasBasculaModel();
			// NuevaSalida dereferences ModelSalidas, so the model must be assigned before this
			// call.
			NuevaSalida();
			RefrescaPendientesSalida();
		}

		private void NuevaSalida()
		{
			// The new document takes the centre configured for this PC, the company of the current
			// entity (possibly null) and the exit type last saved as default.
			ModelSalidas.NuevoDato(
				Globales.Extensores.ToInt(OAS.ParametrosGeneralesPorPC.Centro),
				Model.Entitat?.Fk_empresa,
				TipoSalidaPorDefecto());
			SetDataContextSalidas();
			ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.Nuevo;
		}

		private void SetDataContextSalidas()
		{
			// While this flag is set, cboSalTipoSalida_ValueChanged ignores the value changes
			// caused by rebinding, so loading a document never prompts about cosechas or
			// overwrites the saved default type.
			_cargandoSalida = true;
			try
			{
				SetDataContextSalidasCore();
			}
			finally
			{
				// Cleared in finally so that an exception during binding cannot leave the type
				// combo permanently ignored.
				_cargandoSalida = false;
			}
			// Runs after the flag is cleared and after binding, so visibility and locks reflect
			// the newly bound document.
			AplicaTipoSalida();
			RefrescaTotalesSalida();
		}

		private void SetDataContextSalidasCore()
		{
			// The header panel binds to the document, while the scale viewer binds to the main
			// bascula model.
			panelSalidaVenta.DataContext = ModelSalidas.Doc;
			stackVisorSalida.DataContext = Model;

			//direcciones de envío del cliente elegido
			cboSalDireccion.ItemsSource = ModelSalidas.ColDirecciones;

			// The cosecha grid gets null when there is no document, because of the
			// null-conditional.
			DataGridSalCosechas.DataContext = ModelSalidas.Doc?.Cosechas;

			//lista de salidas pendientes
			lstSalPendientes.ItemsSource = ModelSalidas.Pendientes;
		}

		private byte TipoSalidaPorDefecto()
		{
			// Reads the persisted default type, falling back to "0" when nothing is stored;
			// cboSalTipoSalida_ValueChanged writes this setting.
			return Globales.Extensores.ToByte(Globales.Funciones.GetSetting("Solrelor", SETTING_SALIDAS, SETTING_TIPO_SALIDA, ((byte)0).ToString()));
		}

		/// <summary>
		/// Según el tipo de salida, la pestaña tiene un aspecto u otro: en una salida con cosechas
		/// la grid de debajo es la imputación de cosechas, y en una salida directa no existe.
		/// Al editar una salida ya hecha se bloquean los datos de cabecera.
		/// </summary>
		private void AplicaTipoSalida()
		{
			if (ModelSalidas?.Doc == null) return;

			bool directa = ModelSalidas.Doc.EsSalidaDirecta;
			bool editando = ModelSalidas.Doc.Aux_Modificacion;

			// A direct exit hides the cosecha grid and its title and shows the lot search button;
			// an exit with cosechas does the opposite.
			gridSalTituloCosechas.Visibility    = directa ? Visibility.Collapsed : Visibility.Visible;
			DataGridSalCosechas.Visibility      = directa ? Visibility.Collapsed : Visibility.Visible;
			btnSalBuscarLote.Visibility         = directa ? Visibility.Visible   : Visibility.Collapsed;

			// While an existing exit is being edited, series, type, DAV option, centre and parking
			// as pending are locked, and the banner shows series and number.
			cboSalSerie.IsEnabled               = !editando;
			cboSalTipoSalida.IsEnabled          = !editando;
			chkSalGenerarDav.IsEnabled          = !editando;
			cboSalCentro.IsEnabled              = !editando;
			btnSalGuardarPendiente.IsEnabled    = !editando;
			borderSalEditando.Visibility        = editando ? Visibility.Visible : Visibility.Collapsed;
			if (editando)
			{
				lblSalEditando.Text = $"EDITANDO la salida {ModelSalidas.Doc.Serie} / {ModelSalidas.Doc.Numero}";
			}
		}

		private void EditarSalida(string serie, long numero)
		{
			// Does nothing unless a non-blank series and a positive number are given.
			if (Globales.Extensores.IsNullOrEmptyOrWhiteSpace(serie) || numero <= 0) return;

			rbSalidasVentas.IsChecked = true;

			// Ensures the model exists before loading; if loading fails, the messages are shown
			// and neither the bindings nor the state flag change.
			IniciaSalidas();
			if (!ModelSalidas.CargarParaEditar(serie, numero))
			{
				MyAppCommands.ShowAllMessages();
				return;
			}
			SetDataContextSalidas();
			ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.Editing;
			TabControl1.SelectedIndex = 1;
			MyAppCommands.ShowAllMessages();
		}

		private void cboSalTipoSalida_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			BasculaDoc doc = ModelSalidas?.Doc;
			// Skips when there is no document or when the change comes from SetDataContextSalidas
			// rebinding.
			if (doc == null || _cargandoSalida) return;

			//en una salida directa no se liga ningún albarán de cosecha
			if (doc.EsSalidaDirecta && doc.Cosechas.Any())
			{
				if (MessageBox.Show(
					$"Hay {doc.Cosechas.Count} línea(s) de albarán de cosecha seleccionadas.\r\n\r\n" +
					"En una salida directa no se usan: se quitarán de la selección.\r\n\r\n¿Quiere continuar?",
					"Cambiar a salida directa",
					MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
				{
					// On refusal the type is set back to 0, and the method returns before the
					// default setting is saved.
					doc.Tipo_salida = 0;
					return;
				}
				// Loops over a snapshot list, so QuitaCosecha can change doc.Cosechas during the
				// loop.
				foreach (LineaCosechaSalidaDto x in doc.Cosechas.ToList())
				{
					ModelSalidas.QuitaCosecha(x);
				}
			}

			// Persists the chosen type so the next NuevaSalida starts with it.
			Globales.Funciones.SaveSetting("Solrelor", SETTING_SALIDAS, SETTING_TIPO_SALIDA, doc.Tipo_salida.ToString());
			AplicaTipoSalida();
			RefrescaTotalesSalida();
		}

		private void btnSalBuscarLote_Click(object sender, RoutedEventArgs e)
		{
			BasculaDoc doc = ModelSalidas?.Doc;
			if (doc == null) return;

			// The lot query is scoped by centre, so a centre must be chosen first.
			if (doc.Fk_centro <= 0)
			{
				MessageBox.Show("Indique primero el centro del albarán de salida.");
				return;
			}

			System.Data.DataSet dstDatos = ModelSalidas.GetDataSetLotesConEstoc(doc.Fk_centro, doc.Fk_articulo, doc.Fk_almacen);

			frmConsulta consulta_lote = new frmConsulta();
			// The chosen row comes back as a string array; this method reads index 1 as article, 3
			// as warehouse, 5 as lot and 7 as stock.
			string[] lote_buscado = consulta_lote.consulta(SalidasBasculaModel.CamposLotesConEstoc, SalidasBasculaModel.FormalesLotesConEstoc, dstDatos);

			// No selection, or a row with a blank article, leaves the document unchanged.
			if (lote_buscado == null || !lote_buscado.Any() || Globales.Extensores.IsNullOrEmptyOrWhiteSpace(lote_buscado[1]))
			{
				return;
			}

			//si el lote es de otro artículo manda el lote
			if (doc.Fk_articulo != lote_buscado[1])
			{
				// The lot decides the article: article data is fetched again before the warehouse
				// and lot are set.
				doc.Fk_articulo = lote_buscado[1];
				ModelSalidas.RecuperaDatosArticulo();
			}

			doc.Fk_almacen = lote_buscado[3];
			doc.Lote = lote_buscado[5];

			//lo que queda en estoc es un buen punto de partida para la cantidad, que se podrá ajustar a los kilos reales
			decimal? StockActual = Globales.Extensores.ToDecimalNullable(lote_buscado[7]);
			// Prefills the quantity only when stock is positive and the current quantity is null
			// or 0. Example: stock 1200 with Cantidad null gives Cantidad 1200 and recomputed
			// weights; with Cantidad 500 nothing changes.
			if (StockActual.HasValue && StockActual > 0 && (doc.Cantidad ?? 0) == 0)
			{
				doc.Cantidad = StockActual;
				ModelSalidas.CalculaPesosDesdeCantidad();
				RefrescaTotalesSalida();
			}
		}

		private void txtSalLote_KeyDown(object sender, KeyEventArgs e)
		{
			// F12 works as a shortcut only while the search button is visible, that is, on direct
			// exits.
			if (e.Key == Key.F12 && btnSalBuscarLote.Visibility == Visibility.Visible)
			{
				btnSalBuscarLote_Click(sender, e);
			}
		}

		private void RefrescaTotalesSalida()
		{
			if (ModelSalidas?.Doc == null) return;

			BasculaDoc doc = ModelSalidas.Doc;
			// Formats with "#,##0.00", for example 12345.5 becomes 12,345.50 with culture-specific
			// separators.
			lblSalTotalCosechas.Text = doc.CantidadCosechas.ToString("#,##0.00");
			lblSalTotalSalida.Text = (doc.Cantidad ?? 0).ToString("#,##0.00");
			lblSalAjuste.Text = doc.Ajuste.ToString("#,##0.00");

			// Any nonzero adjustment is shown in red to flag that the exit and the selected
			// cosechas do not match.
			lblSalAjuste.Foreground = doc.Ajuste == 0 ? System.Windows.Media.Brushes.Black : System.Windows.Media.Brushes.Red;
		}
		#endregion


		#region Pestañas y datos de la salida

		private void SubPestana_Checked(object sender, RoutedEventArgs e)
		{
			// Checked can fire during InitializeComponent, before the named elements exist.
			if (panelSalidaVenta == null || dockManager == null) return; //durante el InitializeComponent

			bool enSalidas = rbSalidasVentas.IsChecked.GetValueOrDefault();
			panelSalidaVenta.Visibility = enSalidas ? Visibility.Visible : Visibility.Collapsed;
			// The salidas panel and the dock manager with the cosecha views are shown alternately,
			// never together.
			dockManager.Visibility = enSalidas ? Visibility.Collapsed : Visibility.Visible;

			if (enSalidas)
			{
				// Remembers the cosecha side's state on entering and restores it on leaving, so
				// each side keeps its own mode.
				_estadoCosechas = ESTADO.Flag;
				IniciaSalidas();
				// On the salidas side, the mode follows the document: Editing when an existing
				// exit is loaded, otherwise Nuevo.
				ESTADO.Flag = ModelSalidas?.Doc?.Aux_Modificacion == true
					? Globales.EnumFlagsEstadoMantenimiento.Editing
					: Globales.EnumFlagsEstadoMantenimiento.Nuevo;
			}
			else
			{
				ESTADO.Flag = _estadoCosechas;
			}

			// Notifies listeners of the new flag, then rebinds or hides the navigation bar for the
			// visible side.
			ESTADO.EstadoCambiado();
			RefrescaBarraAnteriorSiguiente();
		}

		private void ucSalCliente_PersonaCodigoChangued(object sender, EventArgs e)
		{
			if (ModelSalidas?.Doc == null) return;
			// The model fetches the data of the newly chosen client; any messages it produces are
			// shown.
			ModelSalidas.RecuperaDatosCliente();
			MyAppCommands.ShowAllMessages();
		}

		private void ucSalArticulo_ArticuloChangued(object sender, EventArgs e)
		{
			ModelSalidas?.RecuperaDatosArticulo();
		}

		#region Pesos y cantidad

		private void SalPesos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (ModelSalidas?.Doc == null) return;
			// Gross or tare weights changed, so the model derives the quantity from them before
			// the totals are redrawn.
			ModelSalidas.CalculaCantidadDesdePesos();
			RefrescaTotalesSalida();
		}

		private void SalCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (ModelSalidas?.Doc == null) return;
			//solo si la han cambiado a mano: si no, los pesos que vienen de la báscula se repisarían
			if (dblSalCantidad.IsKeyboardFocusWithin)
			{
				ModelSalidas.CalculaPesosDesdeCantidad();
			}
			RefrescaTotalesSalida();
		}

		private void btnSalPesoATara_Click(object sender, RoutedEventArgs e)
		{
			if (ModelSalidas?.Doc == null) return;
			// Copies the current scale reading into the tare, then recomputes the quantity from
			// the weights.
			ModelSalidas.Doc.Cantidad_tara = Globales.Extensores.ToDecimalNullable(Model.basculaManager.Peso);
			ModelSalidas.CalculaCantidadDesdePesos();
			RefrescaTotalesSalida();
		}

		private void btnSalPesoAConTara_Click(object sender, RoutedEventArgs e)
		{
			if (ModelSalidas?.Doc == null) return;
			// Copies the current scale reading into the gross weight, then recomputes the
			// quantity.
			ModelSalidas.Doc.Cantidad_con_tara = Globales.Extensores.ToDecimalNullable(Model.basculaManager.Peso);
			ModelSalidas.CalculaCantidadDesdePesos();
			RefrescaTotalesSalida();
		}
		#endregion


		#region Cosechas a descargar
		private void btnSalBuscarCosechas_Click(object sender, RoutedEventArgs e)
		{
			if (ModelSalidas?.Doc == null) return;

			if (ModelSalidas.Doc.Fk_centro <= 0)
			{
				MessageBox.Show("Indique primero el centro del albarán de salida.");
				return;
			}

			ctlBusquedaLotesAlbCosecha lotesAlbCosecha = new ctlBusquedaLotesAlbCosecha();
			// The search dialog is limited to the document's centre; Estado false means the user
			// cancelled.
			Globales.ObjGlobal respuesta = lotesAlbCosecha.MostrarParaSalidaBascula(ModelSalidas.Doc.Fk_centro);

			if (!respuesta.Estado)
			{
				return;
			}

			List<DTO_AlbLiqLinCosecha> seleccionadas = respuesta.DeSerializa<List<DTO_AlbLiqLinCosecha>>();
			if (seleccionadas == null || !seleccionadas.Any())
			{
				return;
			}

			// Only lines that have an Id are added, passed to the model as Guids.
			ModelSalidas.AñadeCosechas(seleccionadas
				.Where(x => x.Id.HasValue)
				.Select(x => Globales.Extensores.ToGuid(x.Id))
				.ToList());

			// Rebinds the whole tab rather than only the totals, so the grid and labels show the
			// model's updated cosechas.
			SetDataContextSalidas();
			MyAppCommands.ShowAllMessages();
		}

		private void btnSalQuitarFila_Click(object sender, RoutedEventArgs e)
		{
			object contexto = (sender as FrameworkElement)?.DataContext;

			// The button's DataContext may be an Infragistics DataRecord wrapping the row or the
			// row object itself; both cases are accepted.
			LineaCosechaSalidaDto fila = (contexto as DataRecord)?.DataItem as LineaCosechaSalidaDto
				?? contexto as LineaCosechaSalidaDto;
			if (fila == null) return;

			ModelSalidas.QuitaCosecha(fila);
			RefrescaTotalesSalida();
		}

		private void btnSalQuitarCosecha_Click(object sender, RoutedEventArgs e)
		{
			BasculaDoc doc = ModelSalidas?.Doc;
			if (doc == null || !doc.Cosechas.Any())
			{
				return;
			}

			// Removing every line needs an explicit Yes; No is the default button.
			if (MessageBox.Show($"Se van a quitar las {doc.Cosechas.Count} líneas de albarán de cosecha seleccionadas.\r\n\r\n" +
				"¿Quiere continuar?",
				"Quitar todas las cosechas",
				MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
			{
				return;
			}

			foreach (LineaCosechaSalidaDto x in doc.Cosechas.ToList())
			{
				ModelSalidas.QuitaCosecha(x);
			}
			RefrescaTotalesSalida();
		}
		#endregion


		#region Guardar la salida

		private void GuardarSalida()
		{
			if (ModelSalidas?.Doc == null) return;

			// Validation errors go to the shared literal list and stop the save before any prompt.
			ApiResp valida = ModelSalidas.Valida();
			if (valida.Error)
			{
				LiteralManager.LiteralList.AddList(valida.LiteralList);
				MyAppCommands.ShowAllMessages();
				return;
			}

			BasculaDoc doc = ModelSalidas.Doc;

			//copage descompensado: se avisa pero se deja guardar
			if (doc.Cosechas.Any() && doc.Ajuste != 0)
			{
				string mensaje = doc.Ajuste > 0
					? $"La cantidad de salida ({doc.Cantidad:#,##0.00}) es MAYOR que lo seleccionado en albaranes de cosecha ({doc.CantidadCosechas:#,##0.00}).\r\n\r\n" +
					  $"El copage generará {doc.Ajuste:#,##0.00} de más para poder sacar esa cantidad: entrará estoc que no viene de ninguna cosecha.\r\n\r\n¿Quiere continuar?"
					: $"La cantidad de salida ({doc.Cantidad:#,##0.00}) es MENOR que lo seleccionado en albaranes de cosecha ({doc.CantidadCosechas:#,##0.00}).\r\n\r\n" +
					  $"El copage ajustará su entrada en {doc.Ajuste:#,##0.00}: esos kilos desaparecerán del estoc.\r\n\r\n¿Quiere continuar?";

				if (MessageBox.Show(mensaje, "Cantidades descuadradas",
					MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
				{
					return;
				}
			}

			//guardar sobre una salida ya hecha regenera el albarán y sus movimientos de estoc: se pregunta antes
			bool modificacion = doc.Aux_Modificacion;
			// Editing a saved exit asks for a second confirmation, because the saved albarán and
			// its stock movements are regenerated.
			if (modificacion && MessageBox.Show(
				$"Se van a guardar los cambios de la salida {doc.Serie} / {doc.Numero}.\r\n\r\n" +
				"El albarán se regenera con sus movimientos de estoc, así que el que ya se imprimió deja de coincidir: habrá que volver a imprimirlo.\r\n\r\n¿Quiere continuar?",
				"Modificar la salida",
				MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
			{
				return;
			}

			// Messages are shown whether or not the save succeeded; the steps below run only on
			// success.
			ApiResp<BasculaDoc> resp2 = ModelSalidas.Guardar();
			MyAppCommands.ShowAllMessages();
			if (!resp2.Error)
			{
				// Prints the document returned by the save, not the local one, so the numbers
				// assigned on save are used.
				ImprimirSalida(resp2.Value);
				DecaUI.TrasGuardar(ModelSalidas.UltimoDecaEstado);

				// After a successful save, a blank document and a fresh pending list are ready for
				// the next weighing.
				NuevaSalida();
				RefrescaPendientesSalida();

				//la grid de Ventas de la pestaña Consulta se refresca en cuanto el usuario la mire
				//(ver RefrescaVentasSiHaceFalta), no ahora.
				_ventasPendienteRefrescar = true;

				// After an edit, the control leaves edit mode and returns to the sales
				// consultation, refreshing it at once because that panel is now active.
				if (modificacion)
				{
					ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NoEditing;
					TabCons.SelectedItem = tabItemVentas;
					TabControl1.SelectedIndex = 0;
					RefrescaVentasSiHaceFalta();
				}
			}
		}

		private void RefrescaVentasSiHaceFalta()
		{
			// The search runs only when a refresh is owed and the active panel is the sales
			// consultation; the flag is cleared first, so the search runs once.
			if (!_ventasPendienteRefrescar) return;
			if (PANEL_ACTIVO.GetValueOrDefault() != TipoPanelActivo.Consulta_Ventas) return;

			_ventasPendienteRefrescar = false;
			Busqueda();
		}

		private void TabsConsulta_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// SelectionChanged is a routed event that also bubbles up from nested selectors; only
			// the tab control's own changes are handled.
			if (e.OriginalSource != sender) return;

			RefrescaVentasSiHaceFalta();
			RefrescaBarraAnteriorSiguiente();
		}

		private void RefrescaBarraAnteriorSiguiente()
		{
			if (BarraAnteriorSiguiente == null) return;

			XamDataGrid grid = null;
			// The bar navigates the active cosecha grid or the signatures grid; for any other
			// panel it gets null and is hidden.
			if (EsConsultaCosechas(PanelConsulta))
			{
				grid = GridCosechasActivo;
			}
			else if (PanelConsulta.GetValueOrDefault() == TipoPanelActivo.Consulta_Cosechas_Firmas)
			{
				grid = DataGridFirmas;
			}

			BarraAnteriorSiguiente.GridDatos = grid;
			// The bar is also hidden while the salidas panel is shown.
			BarraAnteriorSiguiente.Visibility = grid != null && !EstaEnSalidas ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		/// Imprime lo que toca de una salida recién guardada, tanto si ha sido un albarán nuevo como una
		/// modificación (ver <see cref="GuardarSalida"/>). Si algo falla se avisa, pero la salida YA ESTÁ
		/// guardada: el usuario no debería dudar de ella por no haber salido el papel.
		/// </summary>
		private void ImprimirSalida(BasculaDoc doc)
		{
			if (doc == null)
				return;

			try
			{
				// The last argument is false here and true in ReimprimirSalida.
				ImpresionDocumento.Imprimir(TipoDoc.SortidaBascula, doc.Serie, doc.Numero, false);

				// The DAV sheet is printed only when the saved exit has a DAV number.
				if (doc.Dav_numero != null)
				{
					Aplicacion.Views.Impresion.ImpresionDavs imprimirDavs = new Aplicacion.Views.Impresion.ImpresionDavs("Aplicacion.Views.ctlDav");
					imprimirDavs.FichaDavs(doc.Dav_serie, Globales.Extensores.ToLong(doc.Dav_numero));
				}

				// Prints the cosecha relation without warning when there is none.
				ImprimirRelacionCosechas(doc.Serie, doc.Numero, false, false);
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError("La salida se ha guardado, pero no se ha podido imprimir: " + ex.Message);
				MyAppCommands.ShowAllMessages();
			}
		}

		private void ImprimirRelacionCosechas(string serie, long numero, bool avisarSiNoHay, bool obviarNoImprimir = false)
		{
			// The relation printer is created with the scale registry key.
			var imprimir = new Aplicacion.Views.Impresion.ImpresionRelacionCosechas(REGISTRY_KEY_BASCULA);
			imprimir.Imprimir(serie, numero, avisarSiNoHay, obviarNoImprimir);
		}

		/// <summary>
		/// Reimprime un albarán ya existente, sin tocar nada más.
		/// </summary>
		private void ReimprimirSalida(string serie, long numero)
		{
			try
			{
				// Reprints only the albarán and the cosecha relation, never the DAV. The relation
				// is printed with both flags true, so it warns when there are no cosechas.
				ImpresionDocumento.Imprimir(TipoDoc.SortidaBascula, serie, numero, true);
				ImprimirRelacionCosechas(serie, numero, true, true);
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError($"No se ha podido imprimir la salida {serie} / {numero}: {ex.Message}");
				MyAppCommands.ShowAllMessages();
			}
		}

		private void AnularSalidaSeleccionada()
		{
			// Requires an active data row in the sales lines grid; header or group rows do not
			// count.
			if (!OAS.EsDataRecord(DataGridVentasLineas.ActiveRecord))
			{
				MessageBox.Show("Seleccione primero el albarán de venta que quiere anular.");
				return;
			}

			AlbaranesVentaLineasDto fila = ((DataGridVentasLineas.ActiveRecord as DataRecord).DataItem as AlbaranesVentaLineasDto);
			if (fila == null || Globales.Extensores.IsNullOrEmptyOrWhiteSpace(fila.Serie) || fila.Numero <= 0)
			{
				return;
			}

			var resp = MessageBox.Show(
				$"Se va a deshacer TODA la salida de báscula del albarán {fila.Serie} / {fila.Numero}:\r\n\r\n" +
				"  · El DAV asociado, si lo tiene.\r\n" +
				"  · El albarán de venta.\r\n" +
				"  · El copage transparente que sacó las cosechas.\r\n" +
				"  · Las marcas de las líneas de albarán de cosecha, que volverán a quedar libres.\r\n\r\n" +
				"¿Quiere continuar?",
				"Anular salida de báscula",
				MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
			if (resp != MessageBoxResult.Yes)
				return;

			// Undoing the exit is left entirely to the service call; the list is searched again
			// only when it reports no error.
			ApiResp anular = OAS.Uow.SalidasBascula.Anular(fila.Serie, fila.Numero);
			LiteralManager.LiteralList.AddList(anular.LiteralList);
			MyAppCommands.ShowAllMessages();
			if (!anular.Error)
				Busqueda();
		}
		#endregion


		#region Salidas pendientes

		private void RefrescaPendientesSalida()
		{
			// Pending exits are limited to this terminal unless the checkbox asks for all
			// terminals.
			ModelSalidas?.RefrescaPendientes(chkSalVerTodosTerminales.IsChecked.GetValueOrDefault());
		}

		private void chkSalVerTodosTerminales_Click(object sender, RoutedEventArgs e)
		{
			RefrescaPendientesSalida();
		}

		private void btnSalGuardarPendiente_Click(object sender, RoutedEventArgs e)
		{
			if (ModelSalidas?.Doc == null) return;

			// If the model parks the document successfully, a blank one replaces it.
			if (ModelSalidas.GuardarPendiente())
			{
				NuevaSalida();
				RefrescaPendientesSalida();
			}
			MyAppCommands.ShowAllMessages();
		}

		private void SalPendientes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			SalidaPendienteItem pendiente = lstSalPendientes.SelectedItem as SalidaPendienteItem;
			if (pendiente == null) return;

			// Nothing changes if the model cannot recover the pending exit; its messages are still
			// shown.
			if (ModelSalidas.RecuperarPendiente(pendiente))
			{
				//si la báscula marca más que la tara guardada, es el peso con tara de la vuelta
				decimal? peso = Globales.Extensores.ToDecimalNullable(Model.basculaManager.Peso);
				// A reading above the saved tare is taken as the loaded weight. Example: tare 8000
				// and scale 23500 set Cantidad_con_tara to 23500 and recompute the quantity; a
				// reading of 7900 is ignored.
				if (peso.HasValue && peso > ModelSalidas.Doc.Cantidad_tara.GetValueOrDefault())
				{
					ModelSalidas.Doc.Cantidad_con_tara = peso;
					ModelSalidas.CalculaCantidadDesdePesos();
				}
				SetDataContextSalidas();
				// A recovered pending exit is still a new exit, so the state flag is Nuevo.
				ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.Nuevo;
			}
			MyAppCommands.ShowAllMessages();
		}

		private void btnSalTirarPendiente_Click(object sender, RoutedEventArgs e)
		{
			SalidaPendienteItem pendiente = (sender as FrameworkElement)?.DataContext as SalidaPendienteItem;
			if (pendiente == null) return;

			// The delete prompt names the client and date so the user can tell pending exits
			// apart.
			if (!OAS.PreguntaBorrar("Salida pendiente: " + pendiente.TextoCliente + " (" + pendiente.TextoFecha + ")"))
			{
				return;
			}

			ModelSalidas.BorrarPendiente(pendiente);
			MyAppCommands.ShowAllMessages();
		}
		#endregion


#endregion

	}

}
