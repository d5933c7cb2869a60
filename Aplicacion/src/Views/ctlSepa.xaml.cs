/*
 * A WPF maintenance screen for SEPA document headers (Sepa_cabecera) and the due dates
 * (cartera_vencimientos) attached to them. Toolbar commands are forwarded to a SepaPresenter,
 * which holds the active entity and the result collections. The shared FlagEstadoMantenimiento
 * moves between NULO, NUEVO and EDITANDO. A search fills the list grid, and opening or creating a
 * record binds it on the Documento tab. There, the header's numeric Estado (0, 1 or 2) decides
 * which panes and buttons are enabled. Due dates are found with a filter, checked in a grid and
 * added; the document is then generated and finally validated.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using System.Windows.Input;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using SelectionChangedEventArgs = Infragistics.Controls.Editors.SelectionChangedEventArgs;

namespace Aplicacion.Views
{
	/// <summary>
	/// Interaction logic for ctlSepa.xaml
	/// </summary>
	public partial class ctlSepa : UserControl, IMantenimientos
	{
		#region "Atributos"
		private string _menuName;

		public string MenuName
		{
			get { return _menuName; }
			set
			{
				// The field is stored before EstadoCambiado runs, so the state refresh already
				// sees the new menu name.
				_menuName = value;
				ESTADO.EstadoCambiado();
			}
		}

		public void AplicaSeguridad(string menuName)
		{
			MenuName = menuName;
			// Setting MenuName first raises EstadoCambiado, and only then is security applied for
			// the same menu.
			ESTADO.AplicaSeguridad(menuName);
		}

		#endregion

		#region "Propiedades"

		private SepaPresenter Presenter;

		/// <summary>
		/// Returns null once OnClose has cleared the presenter. Most callers dereference it without
		/// a check, so they require an entity to be loaded.
		/// </summary>
		CalreNix.Sepa_cabecera _DatoActivo
		{
			get
			{
				if ( Presenter == null )
					return null;
				else
					return Presenter.Entitat;
			}
		}

		/// <summary>
		/// Shared edit state; each data-changing method here sets its Flag or calls CambiaAEstado
		/// so the toolbar follows.
		/// </summary>
		private FlagEstadoMantenimiento ESTADO =
			new FlagEstadoMantenimiento(true, true, false, true, true, true);

		#endregion

		#region "Constructor"

		public ctlSepa()
		{
			// The presenter and the series collection are set up before InitializeComponent, so
			// handlers raised while the XAML loads find a presenter.
			Presenter = new SepaPresenter(this);
			OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_documentos_sepa, false);
			InitializeComponent();
		}

		#endregion

		#region "IFormBase"

		public void Guardar(object sender, ExecutedRoutedEventArgs e)
		{
			// Moving focus first lets a field that pushes its binding on lost focus commit its
			// value before GuardarDato reads the entity.
			cboSerie.Focus();

			GuardarDato();
		}

		public void Cancelar(object sender, ExecutedRoutedEventArgs e)
		{
			Cancelar();
		}

		public void Nuevo(object sender, ExecutedRoutedEventArgs e)
		{
			NuevoDato();
		}

		public void Duplicar(object sender, ExecutedRoutedEventArgs e)
		{

		}

		public void Editar(object sender, ExecutedRoutedEventArgs e)
		{
			// Returns silently when no row is active, or when the row is not a DataRecord carrying
			// a Sepa_cabecera; otherwise the header is reloaded by its Codigo.
			if (xamDataGrid1.ActiveRecord == null)
				return;

			if (!(xamDataGrid1.ActiveRecord is DataRecord dr))
				return;

			if (!(dr.DataItem is Sepa_cabecera cabecera))
				return;

			Editar(cabecera.Codigo);

			return;

		}

		/// <summary>
		/// BorrarDato calls NuevoDato after a successful delete. If the user declines, the current
		/// document stays open.
		/// </summary>
		public void Borrar(object sender, ExecutedRoutedEventArgs e)
		{
			BorrarDato();
		}

		public void Imprimir(object sender, ExecutedRoutedEventArgs e)
		{

		}

		public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
		{
			// Index 1 is the Documento tab, so its lines grid is exported; any other tab exports
			// the search list.
			if (TabGeneral.SelectedIndex == 1)
			{
				ExtensoresUtiles.ExportaExcel(grdLineas, OAS.OpcionesExcel);

			}
			else
			{
				ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
			}
		}

		public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
		{

		}

		public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
		{

		}

		public void IniciaDatos()
		{
			// The state is reset to NULO before the presenter loads, so no stale edit mode
			// survives a reload.
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
			Presenter.IniciaDatos();
			cboSerie.ItemsSource = OAS.ColSeriesDocumentosSepa;

		}

		public void ControlActivado()
		{
			ESTADO.EstadoCambiado();
			// Index 1 is the Documento tab.
			if (TabGeneral.SelectedIndex == 1)
			{
				setVisibilityByEstado();
			}
		}

		public void OnClose()
		{
			// After this, Presenter is null and _DatoActivo returns null, so other members that
			// use them must not run. Handlers are detached and contexts cleared so the grids drop
			// their references.
			Presenter.OnClose();
			Presenter = null;
			xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
			BB.BusquedaClick -= BB_BusquedaClick;

			xamDataGrid1.ViewSettings = null;
			xamDataGrid1.DataContext = null;
			grdCampos.DataContext = null;
			DataContext = null;
		}

		public void ConfiguraBarraHerramientas()
		{
			MyAppCommands.ConfiguraBarraHerramientas(this);
		}

		public void SetVisibilityBB(int nPags, ushort nPag)
		{
			BB.SetVisibilityBB(nPags, nPag);
		}

		public void SetBBValue(ushort nPag)
		{
			// Page 0 shows the total row count instead, for example 25 records gives "25
			// registros"; any other page moves the progress bar.
			if (nPag == 0)
			{
				var regTotal = xamDataGrid1.Records.Count() + " registros";
				BB.SetValueZero(regTotal);
			}
			else
			{
				BB.PB.Value = nPag;
				SetStringEstado(nPag);
			}
		}

		public void SetStringEstado(ushort nPag)
		{
			BB.SetStringEstado(nPag);
		}

		public void Busqueda()
		{
			// The grid is unbound while the presenter refills ColDatos, then rebound. The edit
			// panel stays disabled until a record is opened or created.
			xamDataGrid1.DataContext = null;
			Presenter.BusquedaTotal(BB.txtFiltro.Text);
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
			xamDataGrid1.DataContext = Presenter.ColDatos;
			grdCampos.IsEnabled = false;
		}

		#endregion "IFormBase"

		#region "Metodos"

		private void NuevoDato()
		{
			// Series, number and dates are enabled only for a new header; Editar locks series and
			// number again.
			cboSerie.IsEnabled = txtNumero.IsEnabled = txtFechaOperacion.IsEnabled = txtFechaValor.IsEnabled = true;
			BB.MostrarEstado("NUEVO");
			Presenter.NuevoDato();
			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
			setDataContextAndVisibility();
			grdCampos.IsEnabled = true;
			TabGeneral.SelectedIndex = 1;
		}

		private void Editar(long codigo)
		{
			// The header is reloaded from the presenter, so unsaved changes to a previous entity
			// are not carried over.
			Presenter.RefreshEntity(codigo);
			ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
			BB.MostrarEstado("EDITANDO");
			setDataContextAndVisibility();

			grdCampos.IsEnabled = true;
			cboSerie.IsEnabled = false;
			txtNumero.IsEnabled = false;
			TabGeneral.SelectedIndex = 1;
		}

		/// <summary>
		/// True only while setDataContextAndVisibility rebinds, so
		/// cboTipoDocumento_SelectionChanged can ignore selection changes caused by rebinding.
		/// </summary>
		private bool estaCargando = false;

		private void setDataContextAndVisibility()
		{
			estaCargando = true;
			grdCampos.DataContext = null;
			grdLineas.DataContext = null;
			grdCampos.DataContext = this._DatoActivo;
			// Requires _DatoActivo to be non-null; the lines grid binds straight to the header's
			// due-date collection.
			grdLineas.DataContext = this._DatoActivo.cartera_vencimientos;
			setVisibilityByEstado();
			estaCargando = false;
		}

		/// <summary>
		/// Trace for Estado 1: type combo and add pane are disabled, validate is enabled, and
		/// header, save, generate, delete and the delete-line column stay available. Estado 2 locks
		/// all of these except the grouping combo.
		/// </summary>
		private void setVisibilityByEstado()
		{
			cboTipoDocumento.IsEnabled = _DatoActivo.Estado == 0; //Es para solo cuando esté en pendiente
			cboTipoAgrupacion.IsEnabled = true;
			paneAgregarVencimientos.IsEnabled = _DatoActivo.Estado == 0; //No se puede añadir si está validado o generado
			btnValidarDocumento.IsEnabled = _DatoActivo.Estado == 1; //Si está generado se podrá activar
			paneCabecera.IsEnabled = _DatoActivo.Estado != 2; //Si está generado no se podrá modificar la cabecera
			// These buttons belong to the main window, which other screens also use.
			// ControlActivado reapplies them when this control is shown again on the Documento
			// tab.
			OASView.principal.btnGuardar.IsEnabled = btnGenerarDocumento.IsEnabled = OASView.principal.btnBorrar.IsEnabled =
				_DatoActivo.Estado != 2; //Solo si no está generado se podra guardar
			this.grdLineas.FieldLayouts[0].Fields["Botones"].Visibility = _DatoActivo.Estado != 2 ? Visibility.Visible : Visibility.Collapsed; //Ocultar columna borrar línea cuando esté generado

		}

		private void GuardarDato()
		{
			// Busqueda runs before Editar, so the list already contains the saved header when it
			// is reopened. Messages are shown whether or not the save failed.
			this.Presenter.Guardar();
			if (!LiteralManager.HasErrors())
			{
				Busqueda();
				Editar(_DatoActivo.Codigo);
			}
			MyAppCommands.ShowAllMessages();
		}

		private void BorrarDato()
		{
			// Nothing runs and no messages are shown unless the user answers Yes.
			if (MessageBox.Show("¿Está seguro que desea eliminar", "Eliminar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				Presenter.Borrar();
				if (!LiteralManager.HasErrors())
				{
					Busqueda();
					NuevoDato();
				}
				MyAppCommands.ShowAllMessages();
			}
		}

		public void Cancelar()
		{
			// Tracking is stopped on the active entity, so it must not be null. Back on the list
			// tab, edit permission is recalculated from the row selected there.
			_DatoActivo.StopTracking();
			TabGeneral.SelectedIndex = 0;
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
			RefrescaPuedeEditar();
		}

		#region "Eventos"

	

		private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
		{
			// The shared series collection is reassigned each time the combo gets focus.
			cboSerie.ItemsSource = OAS.ColSeriesDocumentosSepa;
		}

		private void cboSerie_SelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
		{
			// A free number is requested only for headers still in the Added state; existing
			// documents keep their number.
			if (_DatoActivo == null || _DatoActivo.ChangeTracker.State != ObjectState.Added) return;

			// A cleared selection, or an item that is not a series, is ignored.
			if (!(cboSerie.SelectedItem is Series_documentos_sepa serie))
				return;

			Presenter.GetNumeroLibreSeries();
		}

		

		private void BB_BusquedaClick(object sender, EventArgs e)
		{
			Busqueda();
		}

		private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
		{
			RefrescaPuedeEditar();
		}

		private void RefrescaPuedeEditar()
		{
			// Editing is allowed only while the active list row is a real data record.
			if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
			{
				ESTADO.PuedeEditar(true);
			}
			else
			{
				ESTADO.PuedeEditar(false);
			}
		}

		private void deleteButton_Click(object sender, RoutedEventArgs e)
		{
			// The delete button's DataContext is the lines grid row, and its DataItem is the due
			// date removed through the presenter.
			var dr = ((Button)sender).DataContext as DataRecord;
			if (dr != null)
			{
				var vto = dr.DataItem as cartera_vencimientos;
				if (vto != null)
				{
					Presenter.DeleteVencimiento(vto);


				}
			}
		}



		private void btnGenerarDocumento_Click(object sender, RoutedEventArgs e)
		{
			// When no grouping is chosen, or the chosen entry has no code, the grouping defaults
			// to NoAgrupar.
			TipoAgrupacionFicheroSepa agrupacion = TipoAgrupacionFicheroSepa.NoAgrupar;
			var item = cboTipoAgrupacion.SelectedItem as ColCombo;

			if (item != null)
			{
				if (item.byteCodigo.HasValue) agrupacion = (TipoAgrupacionFicheroSepa)item.byteCodigo;
			}

			// Estado 0 asks for confirmation before generating, Estado 1 regenerates without
			// asking, and Estado 2 does nothing.
			if (_DatoActivo.Estado == 0)
			{
				var lit = validateGenerarDocumento(agrupacion);
				if (!lit.HasErrors())
				{
					if (MessageBox.Show("Esta acción generará el documento para los vencimientos especificados. Después tan solo se podrá validar. ¿Continuar?",
							"Validar",
							MessageBoxButton.YesNo) == MessageBoxResult.Yes)
					{
						Presenter.GenerarDocumento(agrupacion);
						// Rebinding afterwards lets the new Estado reenable or lock the controls.
						setDataContextAndVisibility();
					}
				}
				else
				{
					MyAppCommands.ShowAllMessages(lit);
				}
				return;
			}

			if (_DatoActivo.Estado == 1)
			{
				var lit = validateGenerarDocumento(agrupacion);
				if (!lit.HasErrors())
				{
					Presenter.GenerarDocumento(agrupacion);
					setDataContextAndVisibility();
				}
				else
				{
					MyAppCommands.ShowAllMessages(lit);
				}
			}
		}

		private void BtnValidarDocumento_OnClick(object sender, RoutedEventArgs e)
		{
			// Validation is offered only for a generated document (Estado 1), after confirmation.
			if (_DatoActivo.Estado == 1)
			{
				if (MessageBox.Show(
					    "El documento quedará como validado y no se permitirán más cambios. ¿Continuar?",
					    "Validar",
					    MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					Presenter.ValidarDocumento();
					setDataContextAndVisibility();
				}
			}
		}

		private LiteralList validateGenerarDocumento(TipoAgrupacionFicheroSepa agrupar)
		{
			// Every check runs, so all problems are reported together. For example, an empty path
			// and no due dates give two errors.
			LiteralList list = new LiteralList();
			//validaciones del fichero
			if (string.IsNullOrEmpty(this._DatoActivo.Ruta_archivo))
			{
				list.AddError("Indique una ruta para el documento a generar");
			}

			if (this._DatoActivo.cartera_vencimientos.Any() == false)
			{
				list.AddError("El fichero debe tener al menos un vencimiento");
			}

			// Negative amounts are only accepted when the grouping is not NoAgrupar. Any other
			// grouping with negatives passes this check.
			if (this._DatoActivo.cartera_vencimientos.Any(x => x.importe_vencimiento < 0) && agrupar == TipoAgrupacionFicheroSepa.NoAgrupar)
			{
				list.AddError("Solo se puede generar fichero con importes negativos con la opción agrupar por cliente/cuenta");
			}

			return list;
		}

		private void btnAñadirVencimientos_Click(object sender, RoutedEventArgs e)
		{
			// Only records left visible in the view are read. A row counts when its CheckCell
			// exists and its value's text equals "True".
			var data = xamDataGridVencimientos.ViewableRecords.OfType<DataRecord>().Where(dataRecord => dataRecord.Cells.FirstOrDefault(x=>x.Field.Name== "CheckCell") != null && dataRecord.Cells["CheckCell"].Value != null &&  dataRecord.Cells["CheckCell"].Value.ToString() == bool.TrueString)
					.Select(dr => dr.DataItem).OfType<V_VencimientosDescripciones>().ToList();
			// A null checkbox state is converted with ToBool before being passed as the IRPF
			// deduction option.
			Presenter.AñadirVencimientos(data, chkDescontarIrpf.IsChecked.ToBool());
		}

		private void btnFiltro_Click(object sender, RoutedEventArgs e)
		{
			// A document type is needed because it decides between receivables and payables.
			if (_DatoActivo.Tipo_documento != null)
			{
				xamDataGridVencimientos.DataContext = null;
				// Payment (transfer) documents list payables. Every other document type lists
				// receivables. Only due dates pending collection or payment are ever offered.
				var vtoTipo = TipoVencimientoCobroPagoEnum.Cobro;
				FiltroBusqueda filtro = new FiltroBusqueda();
				if (this._DatoActivo.Tipo_documento == (int)TipoDocumentoSepa.SepaCoreVencimientosPagar)
				{
					vtoTipo = TipoVencimientoCobroPagoEnum.Pago;
				}

				// Empty date pickers give null bounds.
				filtro.FechaInicio = dteFechaDesde.Value.ToDateTimeNullable();
				filtro.FechaFin = dteFechaHasta.Value.ToDateTimeNullable();
				filtro.TipoVencimientos = (byte)vtoTipo;
				filtro.Persona = UcPersona.PersonaCodigo;
				filtro.EstadoVencimientos = (byte)TipoVencimientoEnum.PendientesCobroPago;
				Presenter.BusquedaVencimientos(filtro);
				xamDataGridVencimientos.DataContext = Presenter.ColDatosVencimientos;
			}
			else
			{
				LiteralList list = new LiteralList();
				list.AddError("Indique un tipo de documento");
				MyAppCommands.ShowAllMessages(list);
			}
		}

		/// <summary>
		/// New rows start checked when CheckCell exists and has no value yet; an existing false
		/// value is kept.
		/// </summary>
		private void xamDataGridVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e)
		{
			var newRow = e.Record as DataRecord;
			if (newRow != null)
			{
				if (newRow.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null)
				{
					if (newRow.Cells["CheckCell"].Value == null)
					{
						newRow.Cells["CheckCell"].Value = true;
					}
				}
			}
		}

		private void grdLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
		{
			var newRow = e.Record as DataRecord;
			if (newRow != null && newRow.DataItem is cartera_vencimientos)
			{
				// Only display columns are filled. Aux_cobro_pago_sepa 0 shows "Pago" and any
				// other value "Cobro"; an unknown payment method shows an empty text.
				var fkPersona = (newRow.DataItem as cartera_vencimientos).fk_persona;
				var auxCobroPago = (newRow.DataItem as cartera_vencimientos).Aux_cobro_pago_sepa;
				var fkFormaPago = (newRow.DataItem as cartera_vencimientos).fk_forma_pago;
				var nombrePersona = OAS.GetNombrePersona(fkPersona);
				var descCobroPago = auxCobroPago == 0 ? "Pago" : "Cobro";
				var formaPago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == fkFormaPago);
				var descFormaPago = formaPago != null ? formaPago.Descripcion : string.Empty;
				newRow.Cells["desc_persona"].Value = nombrePersona;
				newRow.Cells["desc_cobro_pago"].Value = descCobroPago;
				newRow.Cells["desc_forma_pago"].Value = descFormaPago;
			}
		}

		private void cboTipoDocumento_SelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
		{
			// Due dates found for the previous type are cleared, unless the change comes from
			// rebinding or the control is closed.
			if (this.Presenter != null && estaCargando == false)
				this.Presenter.ColDatosVencimientos.Clear();
		}

		private void btnRutaDestino_Click(object sender, RoutedEventArgs e)
		{
			var FDialog = new System.Windows.Forms.FolderBrowserDialog();

			var result = FDialog.ShowDialog();

			// Cancelling the dialog leaves Ruta_archivo unchanged.
			if (result != System.Windows.Forms.DialogResult.OK) return;

			var dirSelected = FDialog.SelectedPath;

			_DatoActivo.Ruta_archivo = dirSelected;
		}

		private void chkVencimientos_Checked(object sender, RoutedEventArgs e)
		{
			// The amount is treated as a percentage. For example, an importe of 200 at 25 gives
			// 200 × 25 / 100 = 50; an empty percentage takes the full 200.
			var noDecimalesCantidades = 100;
			foreach (var record in xamDataGridVencimientos.Records)
			{
				if (record.IsDataRecord)
				{
					var dataRecord = (DataRecord)record;
					if (dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null)
					{
						dataRecord.Cells["CheckCell"].Value = true;
					}
					var item = dataRecord.DataItem as V_VencimientosDescripciones;
					if (dblPorcentaje.Value != null)
					{
						item.Aux_importe_cobrar_pagar =
							((item.importe_vencimiento * dblPorcentaje.Value.ToDecimal()) / noDecimalesCantidades).ToDecimal();
					}
					else
					{
						item.Aux_importe_cobrar_pagar = item.importe_vencimiento.ToDecimal();
					}
				}
			}
		}

		private void chkVencimientos_Unchecked(object sender, RoutedEventArgs e)
		{
			// Only the checkboxes are cleared; the amounts set by chkVencimientos_Checked remain.
			foreach (var record in xamDataGridVencimientos.Records)
			{
				if (record.IsDataRecord)
				{
					var dataRecord = (DataRecord)record;
					if (dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null)
					{
						dataRecord.Cells["CheckCell"].Value = false;
					}
				}
			}
		}


		private void btnActualizarCtasBancoCliente_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBox.Show(
				    "Esta acción pondrá la cuenta predeterminada de la persona a los vencimientos que no la tengan. ¿Continuar?",
				    "Actualizar",
				    MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				// Messages are shown only after the user confirms the update.
				Presenter.ActualizarCuentasBancoCliente();
				MyAppCommands.ShowAllMessages();
			}
		}
		#endregion
	}
	#endregion
}
