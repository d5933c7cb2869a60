/*
 * Drives the point-of-sale screen for simplified invoices. Commands, keyboard shortcuts and grid
 * events are forwarded to a view model that is created on first use. The view model answers
 * through MVVM Light Messenger, using its FocusToken, to move focus, ask for confirmations or
 * trigger lot and printing dialogs. A FlagEstadoMantenimiento field tracks whether the screen is
 * browsing, creating or editing, and it applies menu-based security. The constructor registers the
 * three message handlers and OnClose unregisters them, so the two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Globales;
using BelteFen;
using System.Windows.Controls.Primitives;
using CalreNix;
using Aplicacion.ViewModel.TPV;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views.TPV {
    /// <summary>
    /// Lógica de interacción para ctlFacturaSimplificada.xaml
    /// </summary>
    public partial class ctlFacturaSimplificada : System.Windows.Controls.UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IFormPistola {
        private string _menuName;
        /// <summary>
        /// Every assignment, even of the same name, makes ESTADO raise a state change.
        /// </summary>
        public string MenuName { get { return this._menuName; } set { this._menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName) {
            // The name is stored through the property first, which fires EstadoCambiado, and only
            // then is security applied for that menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Backing field for the lazily created view model; OnClose resets it to null.
        /// </summary>
        private Aplicacion.ViewModel.TPV.FacturaSimplificadaViewModel _viewModel;
        /// <summary>
        /// Instance of view model scoped to this view
        /// </summary>
        public Aplicacion.ViewModel.TPV.FacturaSimplificadaViewModel viewModel {
            get {
                // Created on first read, which here is the constructor. A read after OnClose
                // builds a fresh instance whose token has no registered handlers in this control.
                return this._viewModel ?? (this._viewModel = new Aplicacion.ViewModel.TPV.FacturaSimplificadaViewModel());
            }
        }
        /// <summary>
        /// Holds the maintenance mode (CONSULTA, NUEVO, EDITANDO) and edit permissions; the
        /// constructor puts it in CONSULTA.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public ctlFacturaSimplificada() {
            //Initialization
            this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);

            //Usual MVVM light initialization you can see in tutorials.
            InitializeComponent();
            this.DataContext = this.viewModel;

            // Only messages sent with this view model's FocusToken reach these handlers, so other
            // screens' messages are ignored.
            Messenger.Default.Register<SetFocusMessage>(this,this.viewModel.FocusToken, this.SetFocusControl);
            Messenger.Default.Register<ConfirmationMessage>(this, this.viewModel.FocusToken, this.ConfirmationEndMessage);
            Messenger.Default.Register<AccionTPVEnum>(this, this.viewModel.FocusToken, this.DoActionTPV);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) {
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {
            // Cancelling goes back to browsing mode and the query tab without touching the view
            // model's current invoice.
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.viewModel.setSelectedTab(FacturaSimplificadaTabEnum.Consulta);
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) {
            Nuevo();
        }
        private void Nuevo()
        {
            // If the per-PC or general TPV parameters are incomplete, the errors have already been
            // shown and no invoice is created.
            if (!this.validateNuevo())
            {
                return;
            }
            // The new invoice is created before the cash register check, so it exists even if the
            // register then fails to open.
            this.viewModel.NewFacturaSimplificada();

            // estaActiva decides at the end whether the screen moves to NUEVO; it can only turn
            // true here or through IniciaCaja.
            Boolean estaActiva = viewModel.ExistsCajaAbierta();

            // When the control is disabled, no register dialog appears and estaActiva keeps the
            // view model's answer.
            if (IsEnabled) {
                //Iniciamos la caja
                if (!estaActiva)
                {
                    frmCantidadInicialCaja frmCaja = new frmCantidadInicialCaja();
                    frmCaja.ShowDialog();
                    // If the opening-amount dialog is cancelled, estaActiva stays false, so the
                    // mode and tab are left unchanged.
                    if (frmCaja.DialogResult == true)
                    {
                        Decimal cantidad = frmCaja.Cantidad;
                        estaActiva = viewModel.IniciaCaja(cantidad);
                        if (!estaActiva)
                        {
                            MessageBox.Show("Ha habido problemas al iniciar la caja. Cierre esta ventana y entre de nuevo al TPV");
                            // Disabling the control blocks later attempts to open the register
                            // from this screen.
                            IsEnabled = false;
                        }
                    }
                }
                // Focus is set here only if the entries tab is already showing; the block below
                // switches the tab when the register is open.
                if ((FacturaSimplificadaTabEnum)this.viewModel.SelectedTab == FacturaSimplificadaTabEnum.Entradas) {
                    this.setFocusControl(FacturaSimplificadaFocusControlEnum.Articulo);
                }
            }
            if (estaActiva)
            {
                // Only with an open register does the screen enter NUEVO, show the entries tab and
                // focus the article box.
                this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
                this.viewModel.setSelectedTab(FacturaSimplificadaTabEnum.Entradas);
                this.setFocusControl(FacturaSimplificadaFocusControlEnum.Articulo);
            }
        }

        /// <summary>
        /// Collects every problem before reporting, so the user sees all missing settings at once.
        /// A centro of "abc" fails TryParse, and a centro of "5" with no entry in colCentros whose
        /// Codigo is 5 fails the lookup; both give the same error. If any of centro, almacen or
        /// terminal is empty, only the combined error is added and the centro lookup is skipped.
        /// </summary>
        private Boolean validateNuevo()
        {
            LiteralList literales = new LiteralList();
            if (!String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_centro)
                && !String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_almacen)
                && !String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal))
            {
                int codCentroTPV;
                if (!int.TryParse(OAS.ParametrosGeneralesPorPC.TPV_centro, out codCentroTPV)
                    || OAS.colCentros.All(x=>x.Codigo!=codCentroTPV))
                {
                    literales.AddError("Indique un Centro en Parámetros por PC");
                }
            }
            else
            {
                literales.AddError("Indique un Centro, Almacen y Terminal en Parámetros por PC");
            }
            if (String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura))
            {
                literales.AddError("Indique una serie de TPV por defecto en Parámetros por PC");
            }
            if (String.IsNullOrEmpty(OAS.ParametrosGenerales.Lote_defecto_tpv))
            {
                literales.AddError("Indique un Lote TPV por defecto en Parámetros generales");
            }

            // Returns true only when no error was added; the messages are shown here, so callers
            // just stop.
            bool hasErrors = literales.HasErrors();
            if (hasErrors)
            {
                MyAppCommands.ShowAllMessages(literales);
            }
            return !hasErrors;
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) {
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e) {
            // Only a DataRecord carries a data item; other record kinds in the grid are ignored.
            if (this.xamDataGridConsulta.ActiveRecord is DataRecord) { 
                V_FacturasSimplCabecera rec =
                   (this.xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabecera;
                if (rec != null && rec.Serie!=String.Empty) {
                    // Loads the invoice by its series and number into the view model.
                    viewModel.RefreshEntity(rec.Serie, rec.Numero);
                    //Changing state to 3 and not calling ESTADO.EstadoCambiado() because
                    //DataPresenter still doesn't know the new rec created in view model. Just after
                    //we call ESTADO.EstadoCambiado(), the RecordActivate event is fired and it can find the record
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                }
            }
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) {
            // With no entity loaded nothing is done; an unsaved invoice is discarded by starting
            // a new one instead of being deleted.
            if (viewModel.Entitat != null && viewModel.Entitat.ChangeTracker.State == ObjectState.Added)
            {
                // Starting a new invoice runs the same validation and register check as the Nuevo
                // command.
                Nuevo();
            } 
            else if (viewModel.Entitat != null && viewModel.PuedeEditarFactura)
            {
                // A saved invoice is deleted only when the view model allows editing and the user
                // confirms.
                if (MessageBox.Show("¿Seguro que quiere eliminar la factura simplificada?",
                    "Confirmar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    viewModel.BorrarFactura();
                }
            }
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
        }

        public void IniciaDatos() {
            // Puts the caret in the article box so typing or scanning can start at once.
            this.cboArticulo.Focus();
        }

        public void ControlActivado() {
            // Re-announces the current state when the control becomes active again.
            this.ESTADO.EstadoCambiado();
        }

        public void OnClose() {
            //Cleanup
            Messenger.Default.Unregister<SetFocusMessage>(this, this.viewModel.FocusToken, this.SetFocusControl);
            Messenger.Default.Unregister<ConfirmationMessage>(this, this.viewModel.FocusToken, this.ConfirmationEndMessage);
            Messenger.Default.Unregister<AccionTPVEnum>(this, this.viewModel.FocusToken, this.DoActionTPV);
            // Dropping the view model lets the next access build a new one.
            this._viewModel = null;
        }

        #region IMantenimientosPagFiltrado

        public void SetBBValue(bool estaBuscando) {

        }

        public void SetVisibilityBB(int nPags, ushort nPag) {

        }

        #endregion

        public void Busqueda() {
            // If the terminal setting is empty or not a valid short, the filter keeps whatever
            // terminal it already had.
            short numTerminal;
            if (!String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal)
                && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out numTerminal))
            {
                BB.Filtro.Terminal = numTerminal;
            }
            
            // The filter is handed over and the results cleared before the record count is read
            // and loading starts, so the bar is sized for the new query.
            this.viewModel.Filtro = BB.Filtro;
            this.viewModel.ColDatos.Clear();
            this.BB.SetVisibilityBB(this.viewModel.GetNumRegistrosFiltrado(), 0);
            this.viewModel.GetWPagAsyncFiltrado();
        }

        public void ConfiguraBarraHerramientas() {
        }

        #region Message handling

        private void SetFocusControl(SetFocusMessage message) {
            this.setFocusControl(message.Control);
        }

        /// <summary>
        /// Maps a focus request to the matching control; values without a case are ignored.
        /// </summary>
        private void setFocusControl(FacturaSimplificadaFocusControlEnum control) {
            switch (control) {
                case FacturaSimplificadaFocusControlEnum.Articulo:
                    this.cboArticulo.Foco();
                    break;
                case FacturaSimplificadaFocusControlEnum.ImporteEntregado:
                    this.txtImporteEntregado.Foco();
                    break;
                case FacturaSimplificadaFocusControlEnum.ImprimirFactura:
                    this.btnImprimirFactura.Foco();
                    break;
                case FacturaSimplificadaFocusControlEnum.GridFormasPago:
                    this.xamDataGridFormaPago.Foco();
                    break;
            }
        }

        private void ConfirmationEndMessage(ConfirmationMessage message) {
            // YesNo messages ask the user and act only on Yes; any other message type is shown as
            // a single literal.
            if (message.TipoMensaje == TypeLiteralEnum.YesNo) {
                if (MessageBox.Show(message.Message, "Confirmar", System.Windows.MessageBoxButton.YesNo) ==
                    MessageBoxResult.Yes) {
                    switch (message.Tipo) {
                        case ConfirmationMessageTipoEnum.LineasImporteNegativo:
                            // Confirming negative-amount lines moves the user to payments, with
                            // focus on the amount handed over.
                            this.viewModel.setSelectedTab(FacturaSimplificadaTabEnum.FormasPago);
                            this.setFocusControl(FacturaSimplificadaFocusControlEnum.ImporteEntregado);
                            break;
                        case ConfirmationMessageTipoEnum.BorrarLinea: {
                                // The line to delete is the active row of the lines grid at the
                                // time of confirmation, not one carried by the message.
                                DataRecord record = this.xamDataGridLineas.ActiveRecord as DataRecord;
                                if (record != null && record.DataItem is Facturas_simpl_lineas) {
                                    Facturas_simpl_lineas linea = record.DataItem as Facturas_simpl_lineas;
                                    viewModel.BorrarLinea(linea.Id);
                                }
                            }
                            break;
                        case ConfirmationMessageTipoEnum.GenerarAlbaran:
                            this.viewModel.GenerarAlbaran();
                            break;
                    }
                }
            } else {
                Literal literal = new Literal(message.Message, message.TipoMensaje);
                MyAppCommands.ShowAllMessages(new LiteralList() { literal });
            }
        }

        private void DoActionTPV(AccionTPVEnum accion) {
            // Actions without a case here do nothing.
            switch (accion) {
                case AccionTPVEnum.BuscaLotesManual:
                    this.SeleccionarLote();
                    break;
                case AccionTPVEnum.AddLoteManual:
                    this.AddLoteManual();
                    break;
                case AccionTPVEnum.ShowPopupFactura:
                    this.ShowPopupFactura();
                    break;
                case AccionTPVEnum.RefreshBarraBusqueda:
                    this.SetBBValue();
                    break;
            }
        }

        private void SeleccionarLote() {
            // A line with no quantity is offered to the lot query as 0.
            frmConsultaEstocCheck frmConsulta = new frmConsultaEstocCheck() {
                Cantidad = this.viewModel.LineaActiva.Cantidad.GetValueOrDefault(0)
            };
            // Needs both LineaActiva and Entitat loaded, since their warehouse, article and centre
            // feed the query.
            List<ArticuloLoteCantidadDTO> importes = frmConsulta.ConsultaLoteTemporal(TipoSerie.SERIE_FACT_SIMPL,
                               OAS.Usuari.Id_usuario, this.viewModel.LineaActiva.Fk_almacen,
                               this.viewModel.LineaActiva.Fk_articulo, this.viewModel.Entitat.Fk_centro, false, false);
            // Lots are added only when the query returned a list and the dialog reported OK;
            // otherwise the line is not added.
            if (importes != null && frmConsulta.ReturnOk) {
                this.viewModel.AddLotesSelectedToLineaActiva(importes);
            } else {
                MessageBox.Show("No ha escogido lote. La línea no se ha añadido");
            }
        }
        private void AddLoteManual() {
            frmAddLoteManual frmLoteManual = new frmAddLoteManual();
            frmLoteManual.ShowDialog();
            string lote = frmLoteManual.Lote;
            // The lot is rejected when the dialog was not accepted or the text is empty or only
            // spaces; for example "  " trims to empty and shows the message.
            if (frmLoteManual.DialogResult.GetValueOrDefault(false) == true && !String.IsNullOrEmpty(lote)
                && !String.IsNullOrEmpty(lote.Trim())) {
                this.viewModel.AddLotesSelectedToLineaActiva(new List<ArticuloLoteCantidadDTO>() { new ArticuloLoteCantidadDTO() {
                    // The manual lot takes the whole quantity of the active line, with a null
                    // quantity counted as 0 used.
                    Cantidad = this.viewModel.LineaActiva.Cantidad,  CantidadUtilizada = this.viewModel.LineaActiva.Cantidad.GetValueOrDefault(0), Lote = lote} });
            } else {
                MessageBox.Show("No ha escogido lote. La línea no se ha añadido");
            }
        }

        private void ShowPopupFactura() {
            // Printing is blocked until the invoice passes validation, and the validation messages
            // are shown instead.
            LiteralList literales = this.viewModel.ValidateFacturaSimplificada();
            if (!literales.HasErrors()) {
                frmPersonaTPV frmPersona = new frmPersonaTPV();
                frmPersona.ShowDialog();
                // Nothing is attached or printed unless the dialog was accepted and returned a
                // person; OnClose on the dialog runs only when it was accepted.
                if (frmPersona.DialogResult == true) {
                    var personaTPV = frmPersona.Entitat;
                    if (personaTPV != null) {
                        this.viewModel.AddPersonaTPV(personaTPV);
                        // The dialog's choice picks between the alternative and the normal invoice
                        // printer.
                        if (frmPersona.ImpresoraAlternativa)
                        {
                            this.viewModel.ImprimirFacturaSimplificadaAlt();
                        }
                        else
                        {
                            this.viewModel.ImprimirFacturaSimplificada();
                        }
                    }
                    frmPersona.OnClose();
                }
            } else {
                MyAppCommands.ShowAllMessages(literales);
            }
        }
        #endregion

        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            DataRecord record = this.xamDataGridLineas.ActiveRecord as DataRecord;
            if (record != null && record.DataItem is Facturas_simpl_lineas) {
                // Double-clicking a line makes it the view model's active line; group or summary
                // rows are skipped.
                viewModel.ActiveDataItem = (Facturas_simpl_lineas)record.DataItem;
            }
        }
        
        /// <summary>
        /// Shortcuts: F11 opens the customer lookup anywhere. F8 adds a line, F2 finishes the
        /// invoice, F6 edits the selected line and Down moves into the lines grid, and these four
        /// work only on the entries tab.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key== Key.F11) {
                this.UCCliente.btnConsultaPersona_Click(this, new RoutedEventArgs());
            } else if (e.Key == Key.F8 && (FacturaSimplificadaTabEnum)viewModel.SelectedTab == FacturaSimplificadaTabEnum.Entradas) {
                this.viewModel.AddLinea(false);
            } else if (e.Key==Key.Down && (FacturaSimplificadaTabEnum)viewModel.SelectedTab == FacturaSimplificadaTabEnum.Entradas
                    && this.xamDataGridLineas.Records.Any()
                    && !this.xamDataGridLineas.IsFocused
                    && !this.cboArticulo.IsFocused) {
                this.xamDataGridLineas.Focus();
                this.xamDataGridLineas.ActiveRecord = this.xamDataGridLineas.Records.First();
            }
            else if (e.Key == Key.F2 && (FacturaSimplificadaTabEnum)viewModel.SelectedTab == FacturaSimplificadaTabEnum.Entradas)
            {
                viewModel.FinFacturaSimplificada();
            }
            else if (e.Key == Key.F6 && (FacturaSimplificadaTabEnum)viewModel.SelectedTab == FacturaSimplificadaTabEnum.Entradas && viewModel.SelectedLinea!=null)
            {
                this.viewModel.EditarSelectedLinea();
            }
        }

        /// <summary>
        /// Fills the unbound DescFormaPago cell from the cached payment methods; a code with no
        /// match leaves the cell as it was.
        /// </summary>
        private void xamDataGridVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e) {
            DataRecord record = e.Record as DataRecord;
            if(record==null) {
                return;
            }
            Facturas_simpl_formas_pago row = record.DataItem as Facturas_simpl_formas_pago;
            if (row == null) {
                return;
            }
            int idFormaPago = row.Fk_forma_pago;
            Formas_de_pagoDto formaPago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == idFormaPago);
            if(formaPago!=null) {
                record.Cells["DescFormaPago"].Value = formaPago.Descripcion;
            }
            
        }

        public void TratarTextoPistola(string texto) {
            // Scanner text is handed to the view model unchanged.
            this.viewModel.TratarTextoPistola(texto);
        }

        private void cboArticulo_KeyDown(object sender, KeyEventArgs e) {
            // While the scanner is reading, key presses are swallowed so scanned characters don't
            // reach the article box.
            if (OASView.principal.Pistola.IsReading) {
                e.Handled = true;
                return;
            }
            if (e.Key == Key.Return) {
                this.AddLineaFromCodigo();
            }
            decimal cantidad;
            // Typing a number and then the keypad '*' sets the quantity: "3" followed by '*' sets
            // Cantidad to 3 and clears the box for the article code.
            if(e.Key==Key.Multiply && decimal.TryParse(this.cboArticulo.Text(), out cantidad)) {
                viewModel.Cantidad = cantidad;
                this.cboArticulo.SetText(String.Empty);
                e.Handled = true;
            }
        }

        private void AddLineaFromCodigo() {
            string fkCodigoBarra = this.cboArticulo.Text();
            // Needs an exact match on the barcode cache; unknown codes add nothing and give no
            // message.
            var articuloCodigoBarra = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == fkCodigoBarra);
            if (articuloCodigoBarra != null) { 
                this.viewModel.AddLineaFromCodigoBarras(articuloCodigoBarra);
            }
        }

        private void XamDataGridExtension_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (this.xamDataGridConsulta.ActiveRecord is DataRecord) {
                // Marking the event handled stops the grid's own double-click handling; Editar is
                // called with null arguments, which it doesn't use.
                e.Handled = true;
                this.Editar(sender, null);
            }
        }

        private void XamDataGridExtension_RecordActivated(object sender, RecordActivatedEventArgs e) {
            // With no active record the current edit permission is left as it was.
            if (this.xamDataGridConsulta.ActiveRecord == null) {
                return;
            }
            if (xamDataGridConsulta.ActiveRecord is DataRecord) {
                ESTADO.PuedeEditar(true);
            } else {
                ESTADO.PuedeEditar(false);
            }
        }

        private void BB_BusquedaClick(object sender, EventArgs e) {
            Busqueda();
        }

        private void SetBBValue() {
            // Counts the records already in the query grid.
            int rows = this.xamDataGridConsulta.Records.Count();
            var status = rows.ToString() + " registros";
            if (viewModel.EstaBuscando) {
                // While a search is running, progress follows the number of rows loaded so far.
                this.BB.PB.Value = rows;
                this.BB.SetStringEstado(rows);
            } else {
                // Once the search is over, the bar is reset with a text such as "25 registros" and
                // the grid is re-sorted to take in the new rows.
                this.BB.SetValueZero(status);
                this.xamDataGridConsulta.Records.RefreshSort();
            }
        }

    }
}
