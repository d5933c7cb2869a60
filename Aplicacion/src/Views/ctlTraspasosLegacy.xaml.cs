/*
 * Maintains transfers of goods between centres: a listing tab with a header grid and a line grid
 * for searching, and an edit tab with header fields, a lines grid and an entry panel for one line
 * and its cost distributions. The presenter owns the header being edited, the listing collection
 * and the panel line; this control reads them through wrapper properties and calls setDataContext
 * to rebind after each presenter call that replaces them. The usual path is IniciaDatos, then
 * Busqueda, then Editar or EditarPorCodigo to load a header, then panel entries committed by
 * btnAñadirLote_Click or the bulk warehouse button, then GuardarDato. Errors gather in
 * LiteralManager and are shown after each action. The header Estado (0 to 3) decides which buttons
 * are enabled and whether send or receive applies.
 */
using Aplicacion.Presenters;
using GlobalesClientes;
using BelteFen;
using CalreNix;
using Globales;
using Aplicacion.EventsArgs;
using System.ObjectExtensions;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.Selection;
using Aplicacion.Extensions;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Infragistics.Windows.DockManager.Events;
using Aplicacion.Util;
using Microsoft.Web.WebView2.Wpf;
using FormSecurityModel = Aplicacion.Model.FormSecurityModel;

namespace Aplicacion.Views
{
	/// <summary>
	/// Interaction logic for ctlTraspasosLegacy.xaml
	/// </summary>
	public partial class ctlTraspasosLegacy : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
	{
		private string _menuName;

		/// <summary>
		/// Assigning the menu name always calls ESTADO.EstadoCambiado, so setting it has an effect
		/// beyond storing the value.
		/// </summary>
		public string MenuName
		{
			get { return _menuName; }
			set
			{
				_menuName = value;
				ESTADO.EstadoCambiado();
			}
		}

		/// <summary>
		/// The name is stored first, which already raises EstadoCambiado, and only then is security
		/// applied for that menu.
		/// </summary>
		public void AplicaSeguridad(string menuName)
		{
			MenuName = menuName;
			ESTADO.AplicaSeguridad(menuName);
		}

		/// <summary>
		/// Holds the header entity, the listing collection and the panel line; this control keeps
		/// no copies of them. OnClose sets it to null, so no member that reads _DatoActivo or
		/// LineaActiva can run after closing.
		/// </summary>
		TraspasosPresenterLegacy Presenter;

		/// <summary>
		/// The line currently shown in the entry panel. NuevaLinea replaces it with a blank line,
		/// and a double-click in the lines grid puts a copy of the chosen line here.
		/// </summary>
		public CalreNix.Traspasos_lineas LineaActiva
		{
			get { return Presenter.LineaActiva; }
			set { Presenter.LineaActiva = value; }
		}

		/// <summary>
		/// The document line whose distributions RepartosControl is showing, or null when the panel
		/// holds a line not yet in the document. Its Id is compared with LineaActiva.Id to decide
		/// whether the panel's distributions belong to the line being committed.
		/// </summary>
		private CalreNix.Traspasos_lineas lineaEnPanel;
		/// <summary>
		/// True only while CargaRepartosEnControl fills the distribution control, so that the
		/// change events raised by that loading are ignored.
		/// </summary>
		private bool cargandoRepartos;
		public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.TraspasosEntreCentros;

		/// <summary>
		/// The header being edited; null is treated as a new document by TextoEstado and
		/// RefrescaActivaDesactiva.
		/// </summary>
		private Traspaso _DatoActivo
		{
			get { return Presenter.Entitat; }
		}
		private ObservableCollection<V_Traspasos> _colDatos
		{
			get { return Presenter.ColDatos; }
		}

		/// <summary>
		/// Example: Estado 0 gives the send caption and Estado 1 the receive caption; states 2 and
		/// 3, or no header, give an empty string.
		/// </summary>
		public string textoBotonEnviarRecibir
		{
			get
			{
				if (_DatoActivo != null && _DatoActivo.Estado == 0)
				{
					return "ENVIAR MERCANCÍA";
				}
				else if (_DatoActivo != null && _DatoActivo.Estado == 1)
				{
					return "RECEPCIONAR MERCANCÍA";
				}

				return "";
			}
		}
		/// <summary>
		/// DoEvents runs first so pending UI work is processed before the buttons are reevaluated.
		/// The save buttons follow the header state, and then the send/receive caption, the state
		/// text and the enabled flag are copied from the properties below. This method only
		/// disables the save-and-continue button and never enables it.
		/// </summary>
		public void RefrescaActivaDesactiva()
		{
			Globales.Funciones.DoEvents();
			if (_DatoActivo != null)
			{
				if (_DatoActivo.Estado == 0 || _DatoActivo.Estado == 1)//Está propuesto|enviado
				{
					OASView.principal.btnGuardar.IsEnabled = true;
				}
				else//está recibido o cancelado
				{
					OASView.principal.btnGuardar.IsEnabled = false;
					OASView.principal.btnGuardarYContinuar.IsEnabled = false;
				}
			}
			else//es nuevo
			{
				OASView.principal.btnGuardar.IsEnabled = false;
				OASView.principal.btnGuardarYContinuar.IsEnabled = false;
			}

			OASView.principal.UpdateLayout();

			this.btnEnviarRecibir.Content = this.textoBotonEnviarRecibir;
			this.textBlockEstado.Text = this.TextoEstado;
			this.btnEnviarRecibir.IsEnabled = this.btnEnviarRecibirActivado;
		}

		/// <summary>
		/// Returns false for cancelled (3), received (2), or a proposed header that the change
		/// tracker still marks as Added, meaning it has not been stored. Every other case returns
		/// true, including no header. Example: a stored proposed transfer (Estado 0, state not
		/// Added) returns true, so it can be sent.
		/// </summary>
		public bool btnEnviarRecibirActivado
		{
			get
			{
				if (_DatoActivo != null)
				{
					if (_DatoActivo.Estado == 3//Está cancelado
						||
						(_DatoActivo.Estado == 0 && _DatoActivo.ChangeTracker.State == CalreNix.ObjectState.Added)//está propuesto y es nuevo
						||
						_DatoActivo.Estado == 2//Está recibido
						)
					{
						return false;
					}
				}

				return true;
			}

		}

		/// <summary>
		/// Finds the description whose byteCodigo equals Estado; a code missing from
		/// ColEstadoTraspaso gives null, and no header gives "NUEVO".
		/// </summary>
		public string TextoEstado
		{
			get
			{
				if (_DatoActivo != null)
				{
					var estado = Globales.EnumColecciones.ColEstadoTraspaso.FirstOrDefault(x => x.byteCodigo == _DatoActivo.Estado);
					if (estado != null)
					{
						return estado.Descripcion;
					}

					return null;
				}
				else
				{
					return "NUEVO";
				}
			}
		}
		/// <summary>
		/// Set by the constructor only when the series is non-empty and the number is present;
		/// IniciaDatos then opens that document.
		/// </summary>
		string SerieEditarDirecto { get; set; }
		long? NumeroEditarDirecto { get; set; }

		CalreNix.Traspaso EntitatEditarDirecto { get; set; }


		/// <summary>
		/// Holds the maintenance flag (Buscando, EnNuevo, Editando, CargandoDatoInicial) that the
		/// methods below switch between. cboSerie_SelectionChanged reads it to tell loading apart
		/// from user changes.
		/// </summary>
		FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);
		/// <summary>
		/// Separate paged model for the lines listing tab; its ColDatos is what xamDataGridLineas
		/// shows.
		/// </summary>
		VTraspasosLineasModel LineasModel = new VTraspasosLineasModel();

		/// <summary>
		/// EsMantenimientoSimple is set before InitializeComponent. The presenter is created
		/// afterwards because it receives this control, and the navigation bar is wired to the
		/// header grid. The direct-edit arguments are only stored here; loading happens later in
		/// IniciaDatos.
		/// </summary>
		public ctlTraspasosLegacy(string serie = null, long? numero = null, CalreNix.Traspaso obj = null)
		{
			ESTADO.EsMantenimientoSimple = true;
			InitializeComponent();
			Presenter = new TraspasosPresenterLegacy(this);
			BarraAnteriorSiguiente.GridDatos = this.xamDataGrid1;
			BarraAnteriorSiguiente.control = this;

			if (!string.IsNullOrEmpty(serie) && numero != null)
			{
				this.SerieEditarDirecto = serie;
				this.NumeroEditarDirecto = numero;
			}

			if (obj != null)
			{
				this.EntitatEditarDirecto = obj;
			}

			this.xamDataGridLineas.DataContext = LineasModel.ColDatos;
			// After every filtered page load, the handler rebinds the lines grid to
			// LineasModel.ColDatos.
			LineasModel.GetWPagCompletedFiltrado += LineasModel_GetWPagCompletedFiltrado;
		}

		void LineasModel_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
		{
			this.xamDataGridLineas.DataContext = LineasModel.ColDatos;
		}

		/// <summary>
		/// Saves without emailing the document.
		/// </summary>
		public void Guardar(object sender, ExecutedRoutedEventArgs e)
		{
			GuardarDato(false);
		}

		/// <summary>
		/// The presenter's blank header must be created first because the last step dereferences
		/// _DatoActivo. The control then returns to the listing tab in search mode and recomputes
		/// edit permission from the grid.
		/// </summary>
		public void Cancelar(object sender, ExecutedRoutedEventArgs e)
		{
			Presenter.NuevoDato();
			TabGeneral.SelectedIndex = 0;
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.Buscando;
			ComprobarRegistroGrid();
			_DatoActivo.PuedeCerrar = true;
		}

		/// <summary>
		/// Edit is enabled when the header grid's active record is a data record and disabled for
		/// other records such as group rows. When there is no active record, edit permission is
		/// left unchanged.
		/// </summary>
		private void ComprobarRegistroGrid()
		{
			if (xamDataGrid1.ActiveRecord != null)
			{
				if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
				{
					ESTADO.PuedeEditar(true);

					V_Traspasos item = (V_Traspasos)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;
				}
				else
					ESTADO.PuedeEditar(false);
			}
		}

		public void Nuevo(object sender, ExecutedRoutedEventArgs e)
		{
			NuevoDato();
		}

		public void Duplicar(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// The source depends on the listing tab. On the header tab a row needs a non-empty series
		/// and a number above 0 and is loaded by its Id. On the lines tab the row's Id_cabecera
		/// loads the owning header. Without a data record the Edit button is disabled.
		/// </summary>
		public void Editar(object sender, ExecutedRoutedEventArgs e)
		{
			if (TabListados.SelectedItem == TabListadosCabeceras)
			{
				if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
				{

					V_Traspasos item = (V_Traspasos)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;
					if (item != null && item.Fk_serie != string.Empty && item.Numero > 0)
					{
						EditarPorCodigo(item.Id);//Es la llamada al editar y no sale por pantalla
						return;
					}
				}
				else
				{
					this.OASView.principal.btnEditar.IsEnabled = false;
					return;
				}
			}
			else if (OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
			{

				var item = (V_TraspasosLineas)(xamDataGridLineas.ActiveRecord as DataRecord).DataItem;
				if (item != null && item.Fk_serie != string.Empty && item.Numero > 0)
				{
					EditarPorCodigo(item.Id_cabecera);//Es la llamada al editar y no sale por pantalla
					return;
				}
			}
			else
			{
				this.OASView.principal.btnEditar.IsEnabled = false;
				return;
			}
		}

		/// <summary>
		/// The flag is set to CargandoDatoInicial before loading, so the series combo's selection
		/// change during rebinding does not request a new number. On success the number field is
		/// locked, the destination centre is locked when the document has lines, and the edit tab
		/// opens. When nothing is found, the control goes back to Buscando.
		/// </summary>
		public void EditarPorCodigo(Guid Id)
		{
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.CargandoDatoInicial;
			Presenter.RefreshEntitatById(Id);
			if (_DatoActivo != null)
			{
				lngNumero.IsEnabled = false;
				ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editando;
				setDataContext();
				this.BloqueaDesBloqueaCentroDestino();
				TabGeneral.SelectedIndex = 1;
			}
			else
			{
				ESTADO.Flag = EnumFlagsEstadoMantenimiento.Buscando;
			}
		}

		/// <summary>
		/// The presenter loads the report data first, and nothing is printed or emailed if that
		/// adds errors. obviarNoImprimir is passed through to Imprimir. Print errors are shown
		/// here; the email branch shows no messages itself.
		/// </summary>
		private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, bool obviarNoImprimir = false)
		{
			var p = new ImpresionTraspasosPresenter(this);
			p.GetDataSource(serie, numero);

			if (!LiteralManager.HasErrors())
			{
				var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Traspaso, Aplicacion.Views.Impresion.ImpresionTraspasosBehavior.GetDictionary(serie, numero), "Solrelor", this.ToString());
				if (!enviarPorEmail)
				{
					imp.Imprimir(false, false, string.Empty, obviarNoImprimir);
					if (LiteralManager.HasErrors())//tratar errores
					{
						MyAppCommands.ShowAllMessages();
					}
				}
				else
				{
					imp.EnviarMail(Globales.TiposDocumento.Traspaso, serie, numero, "");
				}
			}
		}

		public void Borrar(object sender, ExecutedRoutedEventArgs e)
		{
			BorrarDato();
		}

		/// <summary>
		/// On the edit tab this prints the loaded header; otherwise it prints the active row of the
		/// header grid. Both paths need a series and a non-zero number and pass obviarNoImprimir as
		/// true.
		/// </summary>
		public void Imprimir(object sender, ExecutedRoutedEventArgs e)
		{
			if (TabGeneral.SelectedIndex == 1)
			{
				if (_DatoActivo.Fk_serie != null && _DatoActivo.Numero != 0)
				{
					ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero, false, true);
				}
			}
			else if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
			{
				V_Traspasos item = (V_Traspasos)xamDataGrid1.ActiveDataItem;
				if (item.Fk_serie != "" && item.Numero != 0)
				{
					ImprimirDocumento(item.Fk_serie, item.Numero, false, true);
				}
			}
		}

		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
		}

		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{
			ExtensoresUtiles.ExportaXPS(xamDataGrid1);
		}
		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{
			xamDataGrid1.ImprimirGrid("");
		}

		public void Enfoca()
		{
			this.cboSerie.Focus();
		}

		/// <summary>
		/// Presenter data must exist before setDataContext binds it. The direct edit runs only when
		/// the constructor received both series and number.
		/// </summary>
		public void IniciaDatos()
		{
			Presenter.IniciaDatos();
			setDataContext();
			if (!string.IsNullOrEmpty(this.SerieEditarDirecto))
			{
				if (this.NumeroEditarDirecto != null)
				{
					EditarObjeto(this.SerieEditarDirecto, this.NumeroEditarDirecto.Value);
				}
			}
		}

		public void ControlActivado()
		{
			ESTADO.EstadoCambiado();
			RefrescaActivaDesactiva();
		}

		/// <summary>
		/// The presenter is closed before the grid and form bindings are cleared, and the presenter
		/// reference is dropped last.
		/// </summary>
		public void OnClose()
		{
			Presenter.OnClose();
			this.DataGridDestino.ViewSettings = null;
			this.DataGridDestino.DataContext = null;
			grdCampos.DataContext = null;
			this.DataContext = null;
			Presenter = null;
		}

		private void BB_BusquedaClick(object sender, EventArgs e)
		{
			Busqueda();
		}


		/// <summary>
		/// On the header tab the filter goes to the presenter, the collection is emptied, the
		/// search bar is sized from the filtered record count, and an asynchronous paged load
		/// starts. On the lines tab the filter goes to LineasModel, and the grid is rebound when
		/// its completed event fires.
		/// </summary>
		public void Busqueda()
		{
			if (TabListados.SelectedItem == TabListadosCabeceras)
			{
				Presenter.SetFiltroModel(BB.Filtro);
				_colDatos.Clear();
				BB.SetVisibilityBB(Presenter.GetNumRegistrosFiltrado(), 0);
				Presenter.GetWPagAsyncFiltrado();
			}
			else
			{
				this.LineasModel.Filtro = BB.Filtro;
				this.LineasModel.GetWPagAsyncFiltrado();
			}
		}

		public void ConfiguraBarraHerramientas()
		{
			MyAppCommands.ConfiguraBarraHerramientas(this);
		}

		private void RefrescaCabecera()
		{
		}

		#region Comandos

		/// <summary>
		/// Creates a blank header, switches to EnNuevo, opens the number field, lines grid and save
		/// button, and moves to the edit tab. Binding comes before BloqueaDesBloqueaCentroDestino
		/// so the lock reflects the new header's lines, and NuevaLinea clears the entry panel.
		/// </summary>
		private void NuevoDato()
		{
			Presenter.NuevoDato();
			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EnNuevo);
			lngNumero.IsEnabled = true;
			this.DataGridDestino.IsEnabled = true;
			OASView.principal.btnGuardar.IsEnabled = true;
			TabGeneral.SelectedIndex = 1;
			PutFocusOnControl(this.cboSerie);
			setDataContext();
			this.BloqueaDesBloqueaCentroDestino();
			this.NuevaLinea();
		}

		/// <summary>
		/// Focus is deferred through the dispatcher at Input priority, so it runs after the current
		/// handler and after pending data binding, loaded and render work.
		/// </summary>
		private void PutFocusOnControl(Control element)
		{
			if (element != null)
			{
				this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(() => element.Focus()));
			}
		}

		/// <summary>
		/// The single place that points every area at the presenter's current objects. Call it
		/// after any presenter call that replaces the header, the listing or the panel line. The
		/// lines grid gets null when there is no header or no line collection. The method ends by
		/// refreshing the buttons.
		/// </summary>
		private void setDataContext()
		{
			this.DataContext = _DatoActivo;
			this.DataGridDestino.DataContext = _DatoActivo != null && _DatoActivo.Traspasos_lineas != null ? _DatoActivo.Traspasos_lineas : null;
			this.xamDataGrid1.DataContext = _colDatos;
			grpEntradaLineas.DataContext = this.LineaActiva;
			RefrescaActivaDesactiva();
		}

		private bool CheckPrecioLineas()
		{
			string strLineasSinPrecio = "";
			MessageBoxResult res = MessageBoxResult.OK;
			foreach (var item in _DatoActivo.Traspasos_lineas.OrderBy(x => x.Linea))
			{
				if (item.Precio_destino == 0)
				{
					strLineasSinPrecio += string.Format("Línea {0} del artículo {1}-{2}{3}", item.Linea, item.Fk_articulo, OAS.colArticulos.FirstOrDefault(x => x.Codigo == item.Fk_articulo)?.Descripcion, System.Environment.NewLine);
				}
			}
			res = MessageBoxResult.OK;
			if (strLineasSinPrecio != "")
				res = MessageBox.Show("Estos movimientos tienen precio 0.Confirme con su supervisor que es correcto:" + System.Environment.NewLine + System.Environment.NewLine + strLineasSinPrecio + System.Environment.NewLine + "¿Desea continuar?", "Atención", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
			if (res == MessageBoxResult.Cancel)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Checks run in this order: reject a received transfer, confirm when origin and
		/// destination centres match, confirm zero prices, then run presenter validation. Only
		/// after validation passes are weights recomputed and the header saved. Validation errors
		/// come from the returned object's own list rather than LiteralManager.
		/// </summary>
		private void GuardarDato(bool EnviarEmail = false)
		{
			if (_DatoActivo != null && _DatoActivo.Estado == 2)//Está recibido
			{
				LiteralManager.LiteralList.AddError("El traspaso ya está recibido. No se puede modificar");
				MyAppCommands.ShowAllMessages();
				return;
			}

			if (_DatoActivo.Fk_centro_origen == _DatoActivo.Fk_centro_destino)
			{
				if (MessageBox.Show("El centro de origen y destino es el mismo. ¿Quiere continuar?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
				{
					return;
				}
			}

			if (!CheckPrecioLineas())//Si hay precio 0 en alguna línea, confirmar
			{
				return;
			}

			Globales.ObjGlobal g = Presenter.ValidaObjeto();
			if (g.Estado == true)
			{
				// Header weight totals are recomputed from the lines just before saving so the
				// stored totals match them.
				RefrescaPesosTotales();

				Presenter.Guardar();
				if (!LiteralManager.HasErrors())
				{
					if (EnviarEmail)
					{
						// The email uses the series and number of the header as saved, before the
						// reload below.
						this.ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero, true);
					}

					// Reloading by Id refreshes the number, state and change tracking from what
					// was stored, which also updates the send/receive button.
					this.EditarPorCodigo(_DatoActivo.Id);
				}

				MyAppCommands.ShowAllMessages();
			}
			else
			{
				MyAppCommands.ShowAllMessages(g.LiteralList);
			}
		}

		/// <summary>
		/// On the listing tab the selected header is loaded into the presenter first, so the delete
		/// acts on that row. With no data record selected a message is shown, and the method
		/// continues with whatever header is already loaded. A header without series or number is
		/// not deleted and no question is asked.
		/// </summary>
		private void BorrarDato()
		{
			//obtener objeto si hago click en botón borrar y no estoy en editando
			if (TabGeneral.SelectedIndex == 0)
			{
				if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
				{
					V_Traspasos item = (this.xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_Traspasos;
					if (item != null && item.Id != Guid.Empty)
					{
						Presenter.RefreshEntitatById(item.Id);
					}
				}
				else
				{
					MessageBox.Show("Seleccione un traspaso primero");
				}
			}



			bool cancelado = false;
			if (_DatoActivo.Fk_serie != "" && _DatoActivo.Numero != 0)
			{
				if (MessageBox.Show("Está seguro de eliminar el traspaso " + _DatoActivo.Fk_serie + " / " + _DatoActivo.Numero, "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					Presenter.BorrarDato();
				}
				else
				{
					cancelado = true;
				}
			}

			// Without errors the listing is refreshed. On the edit tab, unless the user declined,
			// a new blank document replaces the deleted one.
			if (!LiteralManager.HasErrors())
			{
				Busqueda();
				if (TabGeneral.SelectedIndex == 1 && !cancelado)
				{
					NuevoDato();
				}
			}
			MyAppCommands.ShowAllMessages();
		}

		#endregion
		#region Al modificar controles
		/// <summary>
		/// The lookup returns the selected row's columns; the first element is the warehouse code,
		/// and an empty value means nothing was chosen. Tabula moves focus on so the warehouse
		/// control handles the new text.
		/// </summary>
		private void btnConsultaAlmacen_Click(object sender, RoutedEventArgs e)
		{
			frmConsulta form = new frmConsulta();
			string[] m_DatoActivo = form.consulta(new string[] { "Codigo", "Descripcion", "Capacidad", "Multiproducto" }, new string[] { "Código", "Descripción", "Capacidad", "Multiproducto" }, "Almacenes", "");
			if (m_DatoActivo[0].ToString() != "")
			{
				UcAlmacenDescripcion.txtAlmacen.Text = m_DatoActivo[0].ToString();
				Globales.Funciones.Tabula();
			}
		}
		/// <summary>
		/// An origin centre is required because the lot lookup is filtered by it as well as by the
		/// current warehouse and article. From the result, index 1 is the article, 3 the warehouse,
		/// 5 the lot, 6 the lot label and 7 the quantity available; an empty index 1 means nothing
		/// was chosen. The quantity to move is reset to 0, and prices and the destination lot are
		/// filled in afterwards.
		/// </summary>
		private void btnBuscarLote_Click(object sender, RoutedEventArgs e)
		{

			if (cboCentroOrigen.SelectedItem == null)
			{
				LiteralManager.LiteralList.AddError("Seleccione un centro origen");
				MyAppCommands.ShowMessages();

				return;
			}

			frmConsulta consulta = new frmConsulta();
			string[] m_DatoActivo = consulta.ConsultaLoteTemporal((TipoSerie.TraspasoSalida), OAS.Usuari.Id_usuario, UcAlmacenDescripcion.txtAlmacen.Text, UCArtDescripcion.lngArticulo.Text == null ? "" : UCArtDescripcion.lngArticulo.Text.ToString(), ((CentrosDto)cboCentroOrigen.SelectedItem).Codigo, true, null, null, null);
			if (m_DatoActivo != null && m_DatoActivo.Any() && m_DatoActivo[1] != null && m_DatoActivo[1].ToString() != "")
			{
				UcAlmacenDescripcion.txtAlmacen.Text = m_DatoActivo[3].ToString();
				txtLote.Text = m_DatoActivo[5].ToString();
				txtLoteEtiqueta.Text = m_DatoActivo[6].ToString();
				UCArtDescripcion.lngArticulo.Text = m_DatoActivo[1].ToString();
				dblCantidadLote.Value = 0;
				// The format shows two decimals with group separators of the current culture; for
				// example 1234.5 shows as 1,234.50 in an English culture.
				lblCantidadLote.Content = "Cantidad lote: " + m_DatoActivo[7].ToDecimal().ToString("###,###,###,##0.00");
				Globales.Funciones.Tabula();

				BuscaCalculaPMPs();
				CopiaDatosLoteALoteDestino();
			}
		}

		/// <summary>
		/// Line weights are the article's unit weights times the quantity; for example a net weight
		/// of 2.5 per unit and quantity 4 give 10. When either the article or the quantity is
		/// missing, both weights become null. Header totals are refreshed afterwards.
		/// </summary>
		public void RefrescaPesos(Traspasos_lineas lin)
		{
			if (lin.Fk_articulo != null && lin.Cantidad != null)
			{
				lin.Peso_neto = OAS.GetArticuloEntity(lin.Fk_articulo).Peso_neto * lin.Cantidad;
				lin.Peso_bruto = OAS.GetArticuloEntity(lin.Fk_articulo).Peso_bruto * lin.Cantidad;
			}
			else
			{
				lin.Peso_bruto = null;
				lin.Peso_neto = null;
			}
			RefrescaPesosTotales();
		}

		/// <summary>
		/// Sum over nullable values skips nulls; for example lines with 10, null and 5 give 15, and
		/// no lines give 0.
		/// </summary>
		public void RefrescaPesosTotales()
		{
			_DatoActivo.Peso_bruto = _DatoActivo.Traspasos_lineas.Sum(x => x.Peso_bruto);
			_DatoActivo.Peso_neto = _DatoActivo.Traspasos_lineas.Sum(x => x.Peso_neto);
		}

		/// <summary>
		/// Commits the entry panel into the document. The destination warehouse must belong to the
		/// destination centre; a missing warehouse yields null and is rejected whenever a
		/// destination centre is set.
		/// </summary>
		private void btnAñadirLote_Click(object sender, RoutedEventArgs e)
		{
			AlmacenesDto almacenDestino = OAS.colAlmacenes.FirstOrDefault(y => y.Codigo == UcAlmacenDestino.AlmacenCodigo);
			if (almacenDestino?.Fk_centro != _DatoActivo.Fk_centro_destino)
			{
				LiteralManager.LiteralList.AddError("Almacén destino no entrado o no pertenece al centro destino");
				MyAppCommands.ShowAllMessages();
				return;
			}
			// The panel's distributions belong to the line being committed when the panel holds a
			// new line or a line with the same Id. Only then do incomplete distributions block the
			// commit.
			bool panelEquivaleALinea = (this.lineaEnPanel == null || this.lineaEnPanel.Id == this.LineaActiva.Id);
			if (panelEquivaleALinea && this.RepartosControl.TieneAlgunReparto() && !this.RepartosControl.TieneRepartosCompletos())
			{
				LiteralManager.LiteralList.AddError("Los repartos de la línea deben sumar el 100% en cada tipo de reparto");
				MyAppCommands.ShowAllMessages();
				return;
			}

			if (Presenter.ValidaLinea(LineaActiva))
			{
				Traspasos_lineas obj = new Traspasos_lineas();
				obj = _DatoActivo.Traspasos_lineas.FirstOrDefault(x => x.Id == LineaActiva.Id);//Miramos si se está modificando una línea existente. Si es así, en lugar de añadirla, la modificamos.

				bool nueva = obj == null;
				if (obj == null)
				{
					obj = new Traspasos_lineas();
					obj.Id = Guid.NewGuid();
					obj.Linea = _DatoActivo.Traspasos_lineas.Count > 0 ? (_DatoActivo.Traspasos_lineas.Max(x => x.Linea) + 1).ToShort() : (short)1;
					_DatoActivo.Traspasos_lineas.Add(obj);
				}
				obj.Fk_traspaso = _DatoActivo.Id;
				obj.Fk_almacen = LineaActiva.Fk_almacen;
				obj.Fk_articulo = LineaActiva.Fk_articulo;
				obj.Fk_lote = LineaActiva.Fk_lote;
				obj.Lote_etiqueta = LineaActiva.Lote_etiqueta;
				// With no destination lot entered, the destination lot is the origin lot.
				if (Extensores.HasValue(LineaActiva.Lote_destino))
				{
					obj.Lote_destino = LineaActiva.Lote_destino;
				}
				else
				{
					obj.Lote_destino = LineaActiva.Fk_lote;
				}
				obj.Observaciones = LineaActiva.Observaciones;
				obj.Cantidad = LineaActiva.Cantidad;
				obj.Fk_almacen_destino = LineaActiva.Fk_almacen_destino;
				obj.Precio_origen = LineaActiva.Precio_origen;
				obj.Precio_destino = LineaActiva.Precio_destino;
				obj.Fk_cc = LineaActiva.Fk_cc;

				// When the panel matches, its distributions are taken with amounts recomputed for
				// the line. Otherwise the line's stored distributions are rescaled to the new
				// quantity times price.
				var repartos = panelEquivaleALinea
					? RecogeRepartosDelControl(obj)
					: Presenter.GetRepartosLinea(obj.Id);
				if (!panelEquivaleALinea)
				{
					RecalculaImportesRepartos(repartos, ImporteLinea(obj));
				}
				// The template lookup runs only for new lines, so an existing line stored without
				// distributions stays without them.
				if (nueva && !repartos.Any())
				{
					repartos = GetRepartosPlantilla(obj.Fk_cc, obj.Fk_articulo, ImporteLinea(obj), obj.Id);
				}
				Presenter.SetRepartosLinea(obj.Id, repartos);

				RefrescaPesos(obj);
				RefrescaPesosTotales();
				Presenter.RefrescaFechasLotes();

				MyAppCommands.ShowAllMessages();

				// After a commit the panel is cleared and focus goes to the article for the next
				// entry.
				NuevaLinea();

				setDataContext();
				this.UCArtDescripcion.lngArticulo.Focus();
			}
			else
			{
				MyAppCommands.ShowAllMessages();
			}

			// Runs whether or not the commit succeeded, so the destination centre locks as soon as
			// the document has lines.
			this.BloqueaDesBloqueaCentroDestino();

		}

		/// <summary>
		/// The destination centre can be changed only while there are no lines, because the
		/// destination warehouses of existing lines were checked against it when they were added.
		/// </summary>
		public void BloqueaDesBloqueaCentroDestino()
		{
			cboCentroDestino.IsEnabled = _DatoActivo.Traspasos_lineas.Count <= 0;
		}

		/// <summary>
		/// Bulk-adds one line per lot that has stock in the origin warehouse at the header date,
		/// optionally for one article only, and only while the transfer is proposed. All validation
		/// errors are collected before any is shown. Lots already in the document are skipped, and
		/// the user confirms a summary before lines are added.
		/// </summary>
		private void btnTraspasarTodoElAlmacen_Click(object sender, RoutedEventArgs e)
		{
			if (_DatoActivo == null) return;
			if (_DatoActivo.Estado != 0)
			{
				LiteralManager.LiteralList.AddError("El traspaso ya no está propuesto. No se pueden añadir líneas.");
				MyAppCommands.ShowAllMessages();
				return;
			}

			var almacenOrigen = this.UcAlmacenDescripcion.AlmacenCodigo;
			var almacenDestino = this.UcAlmacenDestino.AlmacenCodigo;
			var articulo = this.UCArtDescripcion.ArticuloCodigo;

			var objAlmOrigen = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == almacenOrigen);
			var objAlmDestino = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == almacenDestino);

			if (objAlmOrigen == null) LiteralManager.LiteralList.AddError("Indique un almacén origen existente");
			else if (objAlmOrigen.Fk_centro != _DatoActivo.Fk_centro_origen) LiteralManager.LiteralList.AddError("El almacén origen no pertenece al centro origen");

			if (objAlmDestino == null) LiteralManager.LiteralList.AddError("Indique un almacén destino existente");
			else if (objAlmDestino.Fk_centro != _DatoActivo.Fk_centro_destino) LiteralManager.LiteralList.AddError("El almacén destino no pertenece al centro destino");

			if (objAlmOrigen != null && objAlmDestino != null && objAlmOrigen.Codigo == objAlmDestino.Codigo) LiteralManager.LiteralList.AddError("El almacén origen y el almacén destino son el mismo");

			if (articulo.HasValue() && OAS.colArticulos.All(x => x.Codigo != articulo)) LiteralManager.LiteralList.AddError("Indique un artículo existente o deje el artículo en blanco para traspasar todo el almacén");

			if (LiteralManager.HasErrors())
			{
				MyAppCommands.ShowAllMessages();
				return;
			}

			// The wait cursor is set inside try and cleared in finally, so a failed read does not
			// leave it on screen; the exception text becomes an error message.
			List<LoteExistenciaTraspasoDto> colLotesEnOrigen;
			try
			{
				Mouse.OverrideCursor = Cursors.Wait;
				colLotesEnOrigen = Presenter.GetLotesConExistenciasParaTraspaso(_DatoActivo.Fk_centro_origen, almacenOrigen, articulo, _DatoActivo.Fecha);
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError("No se han podido leer los lotes del almacén: " + ex.Message);
				MyAppCommands.ShowAllMessages();
				return;
			}
			finally
			{
				Mouse.OverrideCursor = null;
			}

			var strArtText = articulo.HasValue() ? " del artículo " + articulo : "";
			if (colLotesEnOrigen == null || !colLotesEnOrigen.Any())
			{
				MessageBox.Show("No hay existencias" + strArtText + " en el almacén " + almacenOrigen + ".", "Traspasar todo el almacén", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}

			// A lot counts as already present when article, warehouse and lot match, with a null
			// lot treated as empty. Example: 5 lots found and 2 already in the document means 3
			// lines are added and the summary mentions the 2.
			var colLotesAAnadir = colLotesEnOrigen.Where(l => !_DatoActivo.Traspasos_lineas.Any(x => x.Fk_articulo == l.Articulo && x.Fk_almacen == l.Almacen && (x.Fk_lote ?? "") == (l.Lote ?? ""))).ToList();
			var lotesYaExistentes = colLotesEnOrigen.Count - colLotesAAnadir.Count;
			if (!colLotesAAnadir.Any())
			{
				MessageBox.Show("Todos los lotes con existencias" + strArtText + " del almacén " + almacenOrigen + " ya están en el documento.", "Traspasar todo el almacén", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}

			var totalUnidadesAAnadir = colLotesAAnadir.Sum(x => x.Cantidad);
			// Lots whose reserved quantity is non-zero are counted for the warning; a null
			// reserved quantity counts as 0.
			var lotesConReserva = colLotesAAnadir.Count(x => x.Cantidad_reservada.GetValueOrDefault() != 0);

			var txt = "Almacén origen: " + objAlmOrigen.Codigo + " - " + objAlmOrigen.Descripcion + Environment.NewLine;
			txt += "Almacén destino: " + objAlmDestino.Codigo + " - " + objAlmDestino.Descripcion + Environment.NewLine;
			txt += (articulo.HasValue() ? ("Artículo: " + articulo + Environment.NewLine) : ("Artículos: todos los del almacén" + Environment.NewLine));
			txt += Environment.NewLine;
			txt += string.Format("Se añadirán {0} líneas con un total de {1} unidades.{2}", colLotesAAnadir.Count, totalUnidadesAAnadir.ToString("###,###,###,##0.00"), Environment.NewLine);
			if (lotesYaExistentes > 0)
			{
				txt += string.Format("({0} lotes ya estaban en el documento y no se repetirán.){1}", lotesYaExistentes, Environment.NewLine);
			}
			if (lotesConReserva > 0)
			{
				txt += string.Format("Atención: {0} de esos lotes tienen cantidad reservada en otros documentos.{1}", lotesConReserva, Environment.NewLine);
			}
			txt += Environment.NewLine + "¿Desea continuar?";

			if (MessageBox.Show(txt, "Traspasar todo el almacén", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) != MessageBoxResult.Yes)
			{
				return;
			}

			// Checked only after confirmation, and only when the panel holds a new line, because
			// only then are its percentages copied to the added lines.
			if (this.lineaEnPanel == null && this.RepartosControl.TieneAlgunReparto() && !this.RepartosControl.TieneRepartosCompletos())
			{
				LiteralManager.LiteralList.AddError("Los repartos del panel deben sumar el 100% en cada tipo de reparto");
				MyAppCommands.ShowAllMessages();
				return;
			}

			// When the panel shows an existing line's distributions, nothing is copied and each
			// added line falls back to the template. Only code and percentage are kept, so each
			// line gets new ids and its own amounts.
			var repartosLineaActual = (this.lineaEnPanel == null ? RepartosControl.returnList : new List<RepartosPorcentajeMultiple>()).Select(r =>
					 new { r.fk_codigo_reparto, r.porcentajeValor })
				.ToList();

			var cuentaContableActual = this.LineaActiva.Fk_cc;
			var observacionesActuales = LineaActiva.Observaciones;

			// Numbering continues after the highest existing line; for example a highest line of 7
			// gives 8, 9, 10 and so on.
			var lineaBase = _DatoActivo.Traspasos_lineas.Count <= 0 ? (short)1 : (_DatoActivo.Traspasos_lineas.Max(x => x.Linea) + 1).ToShort();
			var numLineaAAnadir = lineaBase.ToShort();
			foreach (var loteAAnadir in colLotesAAnadir)
			{
				var lin = new Traspasos_lineas();
				lin.Id = Guid.NewGuid();
				lin.Linea = numLineaAAnadir++;
				lin.Fk_traspaso = this._DatoActivo.Id;
				lin.Fk_articulo = loteAAnadir.Articulo;
				lin.Fk_almacen = loteAAnadir.Almacen;
				lin.Fk_lote = loteAAnadir.Lote;
				lin.Lote_etiqueta = loteAAnadir.Lote_etiqueta;
				lin.Lote_destino = loteAAnadir.Lote;
				lin.Cantidad = loteAAnadir.Cantidad;
				lin.Fk_almacen_destino = almacenDestino;
				// Both prices start at the lot's price.
				lin.Precio_origen = lin.Precio_destino = loteAAnadir.Precio;
				lin.Observaciones = observacionesActuales;
				lin.Fk_cc = cuentaContableActual;

				var repartos = repartosLineaActual.Any()
					? repartosLineaActual.Select(r => new Traspasos_lineas_repartosDto
					{ id = Guid.NewGuid(), fk_linea = lin.Id, fk_codigo_reparto = r.fk_codigo_reparto, Porcentaje = r.porcentajeValor }).ToList()
					: GetRepartosPlantilla(cuentaContableActual, lin.Fk_articulo, ImporteLinea(lin), lin.Id);
				// Copied percentages carry no amounts, so they are computed from each line's own
				// amount; template distributions already have amounts.
				if (repartosLineaActual.Any())
				{
					RecalculaImportesRepartos(repartos, ImporteLinea(lin));
				}
				Presenter.SetRepartosLinea(lin.Id, repartos);
				_DatoActivo.Traspasos_lineas.Add(lin);
				RefrescaPesos(lin);
			}

			RefrescaPesosTotales();
			Presenter.RefrescaFechasLotes();

			NuevaLinea();
			setDataContext();
			BloqueaDesBloqueaCentroDestino();

			MyAppCommands.ShowAllMessages();

		}

		/// <summary>
		/// Replaces the panel line with a blank one and detaches the distribution panel from any
		/// document line before rebinding.
		/// </summary>
		public void NuevaLinea()
		{
			LineaActiva = new Traspasos_lineas();
			lineaEnPanel = null;
			this.RepartosControl.Resetea();
			setDataContext();
		}
		#endregion
		#region BotonBusqueda
		/// <summary>
		/// While searching, the progress bar shows the record count so far. When finished, the
		/// count text is written and the sort is refreshed so newly loaded rows follow the grid's
		/// current sort.
		/// </summary>
		public void SetBBValue(bool EstaBuscando)
		{
			int num = Convert.ToInt32(xamDataGrid1.Records.Count());
			string strEstado = num.ToString() + " registros";

			if (EstaBuscando)
			{
				this.BB.PB.Value = num;
				this.BB.SetStringEstado(num);
			}
			else
			{
				this.BB.SetValueZero(strEstado);//por algún motivo si no pongo esta línea no se escribe el texto pero además tampoco me funciona el texto si binding
				xamDataGrid1.Records.RefreshSort();
			}
		}

		public void SetStringEstado(ushort nPag)
		{
			this.BB.SetStringEstado(nPag);
		}

		public void SetVisibilityBB(int nPags, ushort nPag)
		{
			this.BB.SetVisibilityBB(nPags, nPag);
		}
		#endregion
		#region Batch Models
		#endregion
		#region Eventos

		private void lngNumero_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return || e.Key == Key.Return)
			{
				CompruebaExisteTraspaso();
			}
		}

		private void lngNumero_LostFocus(object sender, RoutedEventArgs e)
		{
			CompruebaExisteTraspaso();
		}

		/// <summary>
		/// The number is passed to the presenter as Int32, narrowed from the header's long value.
		/// </summary>
		private void CompruebaExisteTraspaso()
		{
			Presenter.ExisteTraspaso(_DatoActivo.Fk_serie, (Int32)_DatoActivo.Numero);
		}
		/// <summary>
		/// Same loading sequence as EditarPorCodigo, but by series and number, and without updating
		/// the destination centre lock.
		/// </summary>
		void EditarObjeto(string serie, long numero)
		{
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.CargandoDatoInicial;
			Presenter.RefreshEntitatBySerieNumero(serie, numero);

			if (_DatoActivo != null)
			{
				lngNumero.IsEnabled = false;
				ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editando;

				setDataContext();

				TabGeneral.SelectedIndex = 1;
			}
			else
			{
				ESTADO.Flag = EnumFlagsEstadoMantenimiento.Buscando;
			}
		}
		private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
		{
			RefrescaPuedeEditar();
		}

		private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (Aplicacion.OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
			{
				e.Handled = true;
				Editar(sender, null);
			}
		}

		private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{

			if (OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
			{

				var item = (V_TraspasosLineas)(xamDataGridLineas.ActiveRecord as DataRecord).DataItem;
				if (item != null && item.Fk_serie != string.Empty && item.Numero > 0)
				{
					EditarPorCodigo(item.Id_cabecera);//Es la llamada al editar y no sale por pantalla
					return;
				}
			}
			else
			{
				this.OASView.principal.btnEditar.IsEnabled = false;
				return;
			}
		}

		private void xamDataGridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
		{
			RefrescaPuedeEditar();
		}

		/// <summary>
		/// Edit is allowed when either listing grid has a data record active, whichever tab is
		/// showing.
		/// </summary>
		private void RefrescaPuedeEditar()
		{
			if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord) || OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
			{
				ESTADO.PuedeEditar(true);
			}
			else
			{

				ESTADO.PuedeEditar(false);
			}
		}
		#endregion

		/// <summary>
		/// Explicit interface implementation with the same behaviour as the public Borrar.
		/// </summary>
		void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
		{
			BorrarDato();
		}

		private void cboTiposMovimiento_SelectionChanged(object sender, EventArgs e)
		{

		}

		private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
		{

		}

		/// <summary>
		/// A free number is requested only for a header not yet stored and only when the change is
		/// not part of loading a document, so an opened document keeps its number.
		/// </summary>
		private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
		{
			var m_comboEditor = sender as XamMultiColumnComboEditor;
			var selectedItem = m_comboEditor.SelectedItem as BelteFen.Series_traspasosDto;
			if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CargandoDatoInicial && selectedItem != null && _DatoActivo.ChangeTracker.State == CalreNix.ObjectState.Added)
			{
				Presenter.GetNumeroLibreSeries(selectedItem.Serie, TipoSerie.TraspasoSalida);//hay que pasar serie en lugar de id serie
			}

		}

		private void cboSerie_KeyDown(object sender, KeyEventArgs e)
		{

		}

		/// <summary>
		/// Zero-price confirmation comes first, then the state decides the action; other states do
		/// nothing here.
		/// </summary>
		private void btnEnviarRecibir_Click(object sender, RoutedEventArgs e)
		{
			if (!CheckPrecioLineas())//Si hay precio 0 en alguna línea, confirmar
			{
				return;
			}

			if (_DatoActivo.Estado == 0)//Está propuesto: se envía
			{
				EnviarMercancia();
			}
			else if (_DatoActivo.Estado == 1)//Está enviado: se recibe
			{
				RecibirMercancia();
			}
		}

		/// <summary>
		/// On success the transfer note is printed and the header reloaded, so the new state,
		/// caption and button states are shown.
		/// </summary>
		private void EnviarMercancia()
		{
			Presenter.EnviarMercancia();
			if (!LiteralManager.HasErrors())
			{
				ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero);
				this.EditarPorCodigo(_DatoActivo.Id);
			}

			MyAppCommands.ShowAllMessages();
		}


		/// <summary>
		/// Same sequence as sending: print on success, then reload to show the received state.
		/// </summary>
		private void RecibirMercancia()
		{
			Presenter.RecibirMercancia();
			if (!LiteralManager.HasErrors())
			{
				ImprimirDocumento(_DatoActivo.Fk_serie, _DatoActivo.Numero);
				this.EditarPorCodigo(_DatoActivo.Id);
			}

			MyAppCommands.ShowAllMessages();
		}

		/// <summary>
		/// F12 opens the same lot lookup as the search button.
		/// </summary>
		private void txtLote_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.F12)
			{
				btnBuscarLote_Click(null, null);
			}
		}

		/// <summary>
		/// Only proposed or sent transfers allow this. Yes removes the line. No also removes it but
		/// copies its values into the panel fields for re-entry. Cancel changes nothing. The line
		/// comes from the data record bound to the clicked button. This method does not change the
		/// distributions stored in the presenter.
		/// </summary>
		private void btnBorrarLinea_Click(object sender, RoutedEventArgs e)
		{

			if (_DatoActivo != null && (_DatoActivo.Estado == 0 || _DatoActivo.Estado == 1))//Está propuesto o enviado
			{
				MessageBoxResult res = MessageBox.Show("¿Desea eliminar la línea? Pulse 'Sí' para eliminarla, 'No' para editarla, 'Cancelar' para no hacer nada", "Borre de línea", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
				if (res == MessageBoxResult.Cancel)
				{
					return;
				}
				Traspasos_lineas obj = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as Traspasos_lineas;
				var id = obj.Id;
				_DatoActivo.Traspasos_lineas.Remove(obj);
				this.BloqueaDesBloqueaCentroDestino();

				RefrescaPesosTotales();

				if (res == MessageBoxResult.No)//quiere editarla
				{
					UcAlmacenDescripcion.txtAlmacen.Text = obj.Fk_almacen;
					UCArtDescripcion.lngArticulo.Text = obj.Fk_articulo;
					txtLote.Text = obj.Fk_lote;
					this.txtLoteEtiqueta.Text = obj.Lote_etiqueta;
					dblCantidadLote.Value = obj.Cantidad;
					UcAlmacenDestino.txtAlmacen.Text = obj.Fk_almacen_destino;
					dblPrecioOrigen.Value = obj.Precio_origen;
					dblPrecioDestino.Value = obj.Precio_destino;
					txtObservacion.Text = obj.Observaciones;
				}
			}
			else
			{
				LiteralManager.LiteralList.AddError("El traspaso está enviado. No se puede editar.");
				MyAppCommands.ShowAllMessages();
			}
		}

		private void CopiaDatosLoteALoteDestino()
		{
			txtLoteDestino.Text = txtLote.Text;
		}

		/// <summary>
		/// Runs only when focus leaves the lot box completely. With centre, warehouse, article,
		/// header date and lot all filled, the lot label is fetched, prices are recalculated and
		/// the lot is copied to the destination lot. Otherwise the label, prices and available
		/// quantity text are cleared.
		/// </summary>
		private void txtLote_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (!txtLote.IsFocusWithin)
			{
				if (cboCentroOrigen.SelectedItem != null && !string.IsNullOrEmpty(UcAlmacenDescripcion.AlmacenCodigo) && !string.IsNullOrEmpty(UCArtDescripcion.ArticuloCodigo))
				{
					if (_DatoActivo.Fecha.HasValue && !string.IsNullOrEmpty(txtLote.Text))
					{
						txtLoteEtiqueta.Text = Presenter.GetLoteEtiquetaLotExistente(((CentrosDto)cboCentroOrigen.SelectedItem).Codigo, UcAlmacenDescripcion.AlmacenCodigo, UCArtDescripcion.ArticuloCodigo, txtLote.Text);
						BuscaCalculaPMPs();
						CopiaDatosLoteALoteDestino();
						return;
					}
				}

				txtLoteEtiqueta.Text = "";
				dblPrecioOrigen.Value = dblPrecioDestino.Value = null;
				lblCantidadLote.Content = "";
			}
		}

		/// <summary>
		/// On the edit tab the document is saved first, and GuardarDato emails it only if the save
		/// succeeds. On the listing tab the selected row is emailed without saving.
		/// </summary>
		public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
		{
			if (TabGeneral.SelectedIndex == 1)
			{
				if (_DatoActivo.Fk_serie != null && _DatoActivo.Numero != 0)
				{
					GuardarDato(true);
				}
			}
			else if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
			{
				V_Traspasos item = xamDataGrid1.ActiveDataItem as V_Traspasos;
				if (item.Fk_serie != "" && item.Numero > 0)
				{
					ImprimirDocumento(item.Fk_serie, item.Numero, true);
				}
			}
		}

		/// <summary>
		/// Changes the lot of a line already in the grid, with the lookup filtered by that line's
		/// warehouse and article. The choice is first checked on a temporary line: quantity above
		/// 0, a non-blank lot, and no other line (compared by Id) with the same warehouse, article
		/// and lot. Only a valid choice is written to the real line; its quantity, prices and
		/// weights are kept.
		/// </summary>
		private void BotonBusquedaLoteGrid_OnClick(object sender, RoutedEventArgs e)
		{
			if (cboCentroOrigen.SelectedItem == null)
			{
				LiteralManager.LiteralList.AddError("Seleccione un centro origen");
				MyAppCommands.ShowMessages();

				return;
			}

			Traspasos_lineas linAux = new Traspasos_lineas();
			DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
			Traspasos_lineas lin = (Traspasos_lineas)record.DataItem;

			frmConsulta consulta = new frmConsulta();
			string[] m_DatoActivo = consulta.ConsultaLoteTemporal(TipoSerie.TraspasoSalida, OAS.Usuari.Id_usuario, lin.Fk_almacen, lin.Fk_articulo, ((CentrosDto)cboCentroOrigen.SelectedItem).Codigo, true, null, null, null);
			if (m_DatoActivo != null && m_DatoActivo.Any() && m_DatoActivo[1] != null && m_DatoActivo[1].ToString() != "")
			{
				linAux.Fk_almacen = m_DatoActivo[3].ToString();
				linAux.Fk_lote = m_DatoActivo[5].ToString();
				linAux.Lote_etiqueta = m_DatoActivo[6].ToString();
				linAux.Fk_articulo = m_DatoActivo[1].ToString();
				linAux.Cantidad = lin.Cantidad;

				if (linAux.Cantidad == null || linAux.Cantidad <= 0)
				{
					LiteralManager.LiteralList.AddError("Indique cantidad mayor que 0");
				}
				if (string.IsNullOrWhiteSpace(linAux.Fk_lote))
				{
					LiteralManager.LiteralList.AddError("Indique un lote");
				}
				if (_DatoActivo.Traspasos_lineas.Any(x => x.Id != lin.Id && x.Fk_almacen == linAux.Fk_almacen && x.Fk_articulo == linAux.Fk_articulo && x.Fk_lote == linAux.Fk_lote))
				{
					LiteralManager.LiteralList.AddError("Ya existe una linea con el mismo Articulo-Almacen-Lote");
				}
				if (LiteralManager.HasErrors())
				{
					MyAppCommands.ShowAllMessages();
					return;
				}

				lin.Fk_almacen = m_DatoActivo[3].ToString();
				lin.Fk_lote = m_DatoActivo[5].ToString();
				lin.Lote_etiqueta = m_DatoActivo[6].ToString();
				lin.Fk_articulo = m_DatoActivo[1].ToString();
				Globales.Funciones.Tabula();
			}
		}

		private void DataGridDestino_CellChanged(object sender, CellChangedEventArgs e)
		{
		}

		#region BuscaCalculaPMPs

		/// <summary>
		/// Average cost at the header date comes from a first service operation. If that gives null
		/// or 0, a second operation is tried, and the result fills both origin and destination
		/// price. Prices are cleared beforehand, so if a call throws they stay empty instead of
		/// showing the previous lot's price.
		/// </summary>
		private void BuscaCalculaPMPs()
		{
			BelteFen.ArticuloLoteCantidadDTO articulo = new BelteFen.ArticuloLoteCantidadDTO();
			articulo.Articulo = this.UCArtDescripcion.ArticuloCodigo;
			articulo.Almacen = this.UcAlmacenDescripcion.AlmacenCodigo;
			articulo.Lote = txtLote.Text;
			articulo.Fecha_hora = this.dteFecha.Fecha;

			dblPrecioOrigen.Value = dblPrecioDestino.Value = null;

			decimal? PMPAntAlm = OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.CalculoPrecioAlmPost, new ObjGlobal(articulo)).DeSerializa<decimal?>();
			if (PMPAntAlm == null || PMPAntAlm == 0)
			{
				PMPAntAlm = OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.CalculoPrecioAlmAnd, new ObjGlobal(articulo)).DeSerializa<decimal?>();
			}

			dblPrecioOrigen.Value = dblPrecioDestino.Value = PMPAntAlm;
		}

		#endregion

		/// <summary>
		/// The panel gets a copy of the line, so edits reach the document only through
		/// btnAñadirLote_Click. lineaEnPanel keeps the original so the commit recognises it by Id,
		/// and the stored distributions are loaded with the line's current amount.
		/// </summary>
		private void DataGridDestino_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var item = ((FrameworkElement)sender).DataContext;
			Traspasos_lineas obj = (DataGridDestino.ActiveRecord as DataRecord)?.DataItem as Traspasos_lineas;
			if (obj == null) return;
			var id = obj.Id;

			this.BloqueaDesBloqueaCentroDestino();

			RefrescaPesosTotales();

			this.LineaActiva = obj.Copy();
			this.lineaEnPanel = obj;
			CargaRepartosEnControl(Presenter.GetRepartosLinea(obj.Id), ImporteLinea(obj));

			lblCantidadLote.Content = "";

			setDataContext();
		}

		/// <summary>
		/// Builds shortcut filters for the current selection. On the listing tab with several rows,
		/// one filter per row is built in grid order, without the centre. With one row, the active
		/// record is used if it has a series and a number. On the edit tab, the loaded header is
		/// used. Any exception, or no match, gives null.
		/// </summary>
		private IEnumerable<FiltroAccesoDirecto> GetSerieNumeroGridSelectedSegunTab()
		{
			try
			{
				if (TabGeneral.SelectedIndex == 0)
				{
					if (TabListados.SelectedItem == TabListadosCabeceras)
					{
						if (this.xamDataGrid1.SelectedItems.Count() > 1)
						{
							var lista = this.xamDataGrid1.SelectedItems.Cast<Record>().OrderBy(x => x.Index).Select(x => x as DataRecord).Select(x => x.DataItem as V_Traspasos)
								.Select(x => new FiltroAccesoDirecto()
								{
									SerieTipoDoc = "TC",
									Serie = x.Fk_serie,
									Numero = x.Numero,
									strAux = x.Numero_EMCS
								}).ToList();

							return lista;
						}
						else
						{
							if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
							{
								V_Traspasos item = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_Traspasos;
								if (item.Fk_serie != "" && item.Numero > 0)
								{
									return new List<FiltroAccesoDirecto>()
										{
											new FiltroAccesoDirecto()
											{
												SerieTipoDoc = "TC",
												Serie = item.Fk_serie,
												Numero = item.Numero,
												Centro = item.Fk_centro_origen,
												strAux = item.Numero_EMCS
											}
										};
								}
								else
								{
									return null;
								}

							}
						}
					}
					else if (TabListados.SelectedItem == TabListadosLineas)
					{

						if (xamDataGridLineas.SelectedItems.Count() > 1)
						{
							var lista = this.xamDataGridLineas.SelectedItems.Cast<Record>().OrderBy(x => x.Index).Select(x => x as DataRecord).Select(x => x.DataItem as V_TraspasosLineas)
								.Select(x => new FiltroAccesoDirecto()
								{
									SerieTipoDoc = "TC",
									Serie = x.Fk_serie,
									Numero = x.Numero
								}).ToList();

							return lista;
						}
						else
						{
							if (OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
							{
								V_TraspasosLineas item = (xamDataGridLineas.ActiveRecord as DataRecord).DataItem as V_TraspasosLineas;
								if (item.Fk_serie != "" && item.Numero > 0)
								{
									return new List<FiltroAccesoDirecto>()
										{
											new FiltroAccesoDirecto()
											{
												SerieTipoDoc = "TC",
												Serie = item.Fk_serie,
												Numero = item.Numero,
												Centro = item.Fk_centro_origen
											}
										};
								}
								else
								{
									return null;
								}

							}
						}
					}
				}
				else
				{
					if (_DatoActivo != null && _DatoActivo.Fk_serie != "" && _DatoActivo.Numero > 0)
					{

						return new List<FiltroAccesoDirecto>()
										{
											new FiltroAccesoDirecto()
											{
												SerieTipoDoc = "TC",
												Serie = _DatoActivo.Fk_serie,
												Numero = _DatoActivo.Numero,
												Centro = _DatoActivo.Fk_centro_origen,
												strAux = _DatoActivo.Numero_EMCS
											}
										};
					}
					else
					{
						return null;
					}
				}
				return null;
			}
			catch (Exception)
			{

				return null;
			}
		}
		/// <summary>
		/// Only the first selected filter is used. Viewing passes it on even when null. Generating
		/// needs a series and a number above 0, and the second generating option also copies
		/// company and person.
		/// </summary>
		public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
		{
			var seleccionados = GetSerieNumeroGridSelectedSegunTab();
			FiltroAccesoDirecto seleccionado = seleccionados?.FirstOrDefault();

			FiltroAccesoDirecto rClick = new FiltroAccesoDirecto();
			var permitido = false;
			switch (tipoAccion)
			{
				case OpcionAccesoDirectoEnum.Ver_emcs:
					rClick = seleccionado;
					permitido = true;
					break;
				case OpcionAccesoDirectoEnum.Generar_emcs:
					if (seleccionado == null) break;
					rClick.SerieTipoDoc = "TC";
					rClick.Serie = seleccionado.Serie;
					rClick.Numero = seleccionado.Numero;
					rClick.Centro = seleccionado.Centro;
					permitido = !string.IsNullOrEmpty(rClick.Serie) && rClick.Numero > 0;
					break;
				case OpcionAccesoDirectoEnum.Generar_dav:
					if (seleccionado == null) break;
					rClick.SerieTipoDoc = "TC";
					rClick.Serie = seleccionado.Serie;
					rClick.Numero = seleccionado.Numero;
					rClick.Centro = seleccionado.Centro;
					rClick.Empresa = seleccionado.Empresa;
					rClick.Persona = seleccionado.Persona;
					permitido = !string.IsNullOrEmpty(rClick.Serie) && rClick.Numero > 0;
					break;
				default:
					break;
			}
			if (permitido)
			{
				OASView.principal.SetAction(tipoAccion, rClick);
			}
		}

		private void BotonBusquedaLoteGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.F12)
			{
				BotonBusquedaLoteGrid_OnClick(sender, null);
			}
		}

		private void btnNuevaLinea_Click(object sender, RoutedEventArgs e)
		{
			NuevaLinea();
		}

		/// <summary>
		/// Quantity times origin price, rounded to 2 decimals with the default to-even rule; for
		/// example 3 × 1.255 = 3.765 gives 3.76.
		/// </summary>
		private static decimal ImporteLinea(Traspasos_lineas lin)
		{
			return Math.Round(lin.Cantidad.ToDecimal() * lin.Precio_origen.ToDecimal(), 2);
		}

		/// <summary>
		/// The values are wrapped as a document line so the shared template lookup can run with the
		/// origin centre and header date, or today when the header has no date. The result is
		/// converted to transfer distributions linked to idLinea.
		/// </summary>
		private List<Traspasos_lineas_repartosDto> GetRepartosPlantilla(string cuenta, string articulo, decimal importe, Guid idLinea)
		{
			var linDoc = new Doc_lineasDto();
			linDoc.Id = idLinea;
			linDoc.Fk_articulo = articulo;
			linDoc.Fk_cuenta_contable = cuenta;
			linDoc.Importe_base = importe;
			var repartos = DocModel.CompruebaPlantillaRepartos(linDoc, _DatoActivo.Fk_centro_origen, _DatoActivo.Fecha ?? DateTime.Today);
			return repartos.Select(r => new Traspasos_lineas_repartosDto { id = r.id, fk_linea = idLinea, fk_codigo_reparto = r.fk_codigo_reparto, importe = r.importe, Porcentaje = r.Porcentaje }).ToList();
		}

		/// <summary>
		/// The guard flag is cleared in finally, so it resets even on the early return for null or
		/// on an exception. The control is reset first, so null input leaves it empty.
		/// </summary>
		private void CargaRepartosEnControl(IEnumerable<Traspasos_lineas_repartosDto> repartos, decimal importe)
		{
			this.cargandoRepartos = true;
			try
			{
				this.RepartosControl.Resetea();
				if (repartos == null) return;

				var listaCaptura = repartos
					.Select(r => new RepartosPorcentajeMultiple(r.id, r.importe, importe, r.fk_codigo_reparto, r.Porcentaje.GetValueOrDefault()))
					.ToList();

				this.RepartosControl.CargaListaRepartos(listaCaptura, importe);
			}
			finally
			{
				this.cargandoRepartos = false;
			}
		}

		/// <summary>
		/// Activating a row ties the distribution panel to that line without changing LineaActiva.
		/// A later commit of a different panel line then uses stored distributions instead of the
		/// panel's.
		/// </summary>
		private void DataGridDestino_RecordActivated(object sender, RecordActivatedEventArgs e)
		{
			var lin = (e.Record as DataRecord)?.DataItem as Traspasos_lineas;
			if (lin == null) return;
			this.lineaEnPanel = lin;
			CargaRepartosEnControl(Presenter.GetRepartosLinea(lin.Id), ImporteLinea(lin));
		}

		/// <summary>
		/// Stores the panel's distributions for its line as the user edits them. Changes are
		/// ignored while loading, when no document line is tied to the panel, or when that line is
		/// no longer in the document. Partial totals are also skipped, so the presenter keeps the
		/// last set that was empty or complete.
		/// </summary>
		private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
		{
			if (this.cargandoRepartos
					|| this.lineaEnPanel == null
					|| this._DatoActivo == null
					|| !this._DatoActivo.Traspasos_lineas.Contains(this.lineaEnPanel))
				return;

			if (this.RepartosControl.TieneAlgunReparto() && !this.RepartosControl.TieneRepartosCompletos())
				return;

			Presenter.SetRepartosLinea(this.lineaEnPanel.Id, RecogeRepartosDelControl(this.lineaEnPanel));
		}

		/// <summary>
		/// The control's total is set to the line's current amount and its amounts recalculated
		/// before reading, so stored amounts match quantity times price. Each distribution gets a
		/// new id.
		/// </summary>
		private List<Traspasos_lineas_repartosDto> RecogeRepartosDelControl(Traspasos_lineas lin)
		{
			this.RepartosControl.ImporteTotalLinea = ImporteLinea(lin);
			this.RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
			return this.RepartosControl.returnList.Select(r => new Traspasos_lineas_repartosDto
			{ id = Guid.NewGuid(), fk_linea = lin.Id, fk_codigo_reparto = r.fk_codigo_reparto, importe = r.importe, Porcentaje = r.porcentajeValor }).ToList();
		}

		/// <summary>
		/// Spreads the amount by percentage within groups keyed by each code's distribution type,
		/// or by the code itself when the code is unknown, and writes each result back to importe.
		/// </summary>
		private static void RecalculaImportesRepartos(List<Traspasos_lineas_repartosDto> repartos, decimal importe)
		{
			RepartosCalculo.RepartirPorPorcentaje(repartos, importe, r =>
				OAS.colCodigosReparto.FirstOrDefault(x => x.codigo == r.fk_codigo_reparto)?.fk_tipo_reparto ?? (object)r.fk_codigo_reparto,
				r => r.Porcentaje, (r, imp) => r.importe = imp);
		}

		/// <summary>
		/// Reacts only to user-driven changes (keyboard focus inside the combo), so changes made by
		/// binding do not replace the distributions. A panel tied to another line is detached. The
		/// template for the new account is loaded only if it returns any distributions, with
		/// Guid.Empty as the line id until the commit assigns the real one.
		/// </summary>
		private void cboCuentaActivo_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
		{
			if (_DatoActivo == null || this.LineaActiva == null || !this.cboCuentaActivo.IsKeyboardFocusWithin) return;

			if (this.lineaEnPanel != null && this.lineaEnPanel.Id != this.LineaActiva.Id)
				this.lineaEnPanel = null;

			var importe = ImporteLinea(this.LineaActiva);
			var repartos = GetRepartosPlantilla(this.cboCuentaActivo.SelectedValue?.ToString(), this.LineaActiva.Fk_articulo, importe, Guid.Empty);
			if (repartos.Any())
				CargaRepartosEnControl(repartos, importe);
		}

		/// <summary>
		/// The account list is assigned when the combo gets focus.
		/// </summary>
		private void cboCuentaContableGotFocus(object sender, RoutedEventArgs e)
		{
			((XamMultiColumnComboEditor)sender).ItemsSource = OAS.colCuentas;
		}

		/// <summary>
		/// After an edit in the lines grid, the active line's weights and the header totals are
		/// recomputed.
		/// </summary>
		private void DataGridDestino_CellUpdated(object sender, CellUpdatedEventArgs e)
		{
			RefrescaPesos((Traspasos_lineas)e.Cell.DataPresenter.ActiveDataItem);
		}
	}
}
