/*
 * Manages SEPA file documents (Sepa_cabecera) through GeneradorFicheroSepaPresenter. The control
 * lists documents in xamDataGrid1 and edits the active one in grdCampos, with its due items
 * (cartera_vencimientos) in grdLineas. The user searches pending due items, ticks and adds them,
 * then generates and finally validates the document. Each action goes to the presenter, which
 * holds the active entity (Entitat) and the result collections. The control then rebinds its grids
 * to what the presenter now holds. ESTADO tracks the edit mode (NULO, NUEVO, EDITANDO), while the
 * document's own Estado value (0, 1 or 2) decides which controls are enabled.
 */
using Aplicacion.Presenters;

using BelteFen;
using CalreNix;
using GlobalesClientes;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;

using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Globales;
using Label = System.Windows.Controls.Label;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGeneradorFicheroSepa.xaml
    /// </summary>
    public partial class ctlGeneradorFicheroSepa : UserControl, IMantenimientos
    {
        /// <summary>
        /// Backing field for MenuName; reads go through the property.
        /// </summary>
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, even of the same name, calls ESTADO.EstadoCambiado so the state
            // object refreshes.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Sets MenuName first, which already triggers EstadoCambiado through the setter, and then
        /// lets ESTADO apply the permissions for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private GeneradorFicheroSepaPresenter Presenter;
        /// <summary>
        /// The presenter is created before InitializeComponent and before ComboAgrupar is assigned,
        /// because ComboAgrupar forwards straight to it. This gives a new control grouping code 0.
        /// </summary>
        public ctlGeneradorFicheroSepa()
        {
            Presenter = new GeneradorFicheroSepaPresenter(this);
            InitializeComponent();
            ComboAgrupar =  0;

        }
        /// <summary>
        /// Stores nothing locally and reads and writes Presenter.ComboAgrupar.
        /// setDataContextAndVisibility makes this control the DataContext of cboTipoAgrupacion.
        /// </summary>
        public byte? ComboAgrupar
        {
            get
            {
                return Presenter.ComboAgrupar;
            }
            set
            {
                Presenter.ComboAgrupar = value;
            }
        }
        /// <summary>
        /// The entity being edited, taken from the presenter. It becomes null once OnClose has
        /// cleared Presenter. Most methods below dereference it without a check, so they must run
        /// while an entity is loaded.
        /// </summary>
        private Sepa_cabecera _DatoActivo
        {
            get
            {
                if (Presenter == null)
                    return null;
                else
                    return Presenter.Entitat;
            }
        }
        //indica el estado de la interfaz de mantenimiento. inicializamos al estado más restrictivo
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);
		
        #region Menu y comandos
        /// <summary>
        /// Moving focus to cboSerie takes it away from the editor currently holding it, before
        /// GuardarDato asks the presenter to save.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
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
        /// <summary>
        /// Returns silently when there is no active record or it is not a DataRecord holding a
        /// Sepa_cabecera, for example a group row. Otherwise it opens that document by its Codigo
        /// through the private overload.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord == null)
                return;
            DataRecord record = xamDataGrid1.ActiveRecord as DataRecord;
            if (record == null)
                return;
            Sepa_cabecera datoitem = record.DataItem as Sepa_cabecera;
            if (datoitem == null)
                return;
            Editar(datoitem.Codigo);
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // After a confirmed delete, BorrarDato itself calls NuevoDato.
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// Tab index 1 is the detail tab, so there the due-item lines in grdLineas are exported; on
        /// any other tab the document list is exported.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
                GlobalesClientes.ExtensoresUtiles.ExportaExcel(grdLineas, OAS.OpcionesExcel);
            else
                GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);

        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }
        #endregion

        #region Visualizacion

        /// <summary>
        /// Resets the mode to NULO before the presenter loads its data, then fills the series combo
        /// from OAS.
        /// </summary>
        public void IniciaDatos()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            Presenter.IniciaDatos();
            cboSerie.ItemsSource = OAS.ColSeriesDocumentosSepa;
        }
        /// <summary>
        /// When the detail tab is showing, re-applies the Estado rules. setVisibilityByEstado also
        /// sets the Save and Delete buttons of OASView.principal, which lie outside this control.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
            if (this.TabGeneral.SelectedIndex == 1)
                setVisibilityByEstado();
        }


        /// <summary>
        /// The presenter is closed before being set to null, and from then on _DatoActivo returns
        /// null. Removing handlers with new delegates works because delegate equality compares
        /// target and method. Clearing the DataContexts releases the bound collections and entity.
        /// </summary>
        public void OnClose()
        {
            Presenter.OnClose();
            Presenter = null;
            xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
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
        /// <summary>
        /// Page 0 shows the record count, for example "12 registros" for twelve list records. Any
        /// other page moves the progress bar to that page and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string numRegistros = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(numRegistros);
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
        #endregion
        #region ContenidoxamDataGrid1
        /// <summary>
        /// busca los registros con el criterio especificado y los muestra en la grid
        /// </summary>
        public void Busqueda()
        {
            // Unbinds the grid before searching so it never shows the previous results while the
            // presenter replaces ColDatos. Afterwards the mode is NULO and grdCampos is disabled
            // until Editar or NuevoDato enables it.
            xamDataGrid1.DataContext = null;

            Presenter.BusquedaTotal(BB.txtFiltro.Text);
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;

            xamDataGrid1.DataContext = Presenter.ColDatos;
            grdCampos.IsEnabled = false;
        }

        #endregion
        #region ContenidoGrdCampos
        /// <summary>
        /// Inicializamos los campos para insertar un nuevo registro
        /// </summary>
        private void NuevoDato()
        {
            // Re-enables the series, number and date editors, since Editar disables series and
            // number. The presenter then creates the new entity before the mode changes and the
            // controls are rebound to it.
            cboSerie.IsEnabled = txtNumero.IsEnabled = txtFechaOperacion.IsEnabled = txtFechaValor.IsEnabled = true;
            BB.MostrarEstado("NUEVO");
            Presenter.NuevoDato();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            setDataContextAndVisibility();
            grdCampos.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;

            // Restores the last destination folder and date type that txtRutaDestino_TextChanged
            // and cboTipoFecha_SelectionChanged saved. Any exception is swallowed, so a missing or
            // unreadable setting leaves the defaults. A saved code that matches no item gives null
            // and clears the combo. Setting the text here raises TextChanged, which writes the
            // same value back because grdCampos already has a DataContext.
            try
            {
                txtRutaDestino.Text = Funciones.GetSetting("Solrelor", this.ToString(), "txtRutaDestino");
                byte aux = Funciones.GetSetting("Solrelor", this.ToString(), "cboTipoFecha").ToByte();
                var itemSeleccionado = EnumColecciones.ColFechaValorFechaVencimiento.FirstOrDefault(x => x.byteCodigo == aux);
                cboTipoFecha.SelectedItem = itemSeleccionado;
            }
            catch (Exception Ex) { }
        }
        /// <summary>
        /// activa los campos para editar un registro
        /// </summary>
        /// <param name="codigo"></param>
        private void Editar(long codigo)
        {
            // Reloads the document from the presenter by its code, then switches to EDITANDO.
            // Series and number stay disabled while editing, unlike in NuevoDato.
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
        /// True only while setDataContextAndVisibility rebinds. This makes
        /// cboTipoDocumento_SelectionChanged ignore selection changes caused by binding, so the
        /// found due items are not cleared.
        /// </summary>
        private bool estaCargando;
        /// <summary>
        /// Each DataContext is set to null before being set again. Assigning the same instance a
        /// second time would not raise a change, so the grids would not refresh after the presenter
        /// has altered the entity or its lines.
        /// </summary>
        private void setDataContextAndVisibility()
        {
            estaCargando = true;
            cboTipoAgrupacion.DataContext = this;
            grdCampos.DataContext = null;
            grdLineas.DataContext = null;
            grdCampos.DataContext = _DatoActivo;
            grdLineas.DataContext = _DatoActivo.cartera_vencimientos;
            setVisibilityByEstado();
            estaCargando = false;
            
            // Si hay importes negativos y está elegida la primera opción de agrupación, pasamos a la siguiente
            if (_DatoActivo.cartera_vencimientos.Any(x => x.Aux_importe_sepa < 0) &&
                cboTipoAgrupacion.SelectedIndex == 0)
                cboTipoAgrupacion.SelectedIndex = 1;
        }

        /// <summary>
        /// Estado 0 allows changing the document type and adding due items; Estado 1 only enables
        /// the validate button. Estado 2 disables the header pane, Save, Generate and Delete, and
        /// hides the Botones column of the lines. Generate therefore stays enabled in Estado 1, so
        /// a generated document can be generated again.
        /// </summary>
        private void setVisibilityByEstado()
        {
            cboTipoDocumento.IsEnabled = _DatoActivo.Estado == 0;
            cboTipoAgrupacion.IsEnabled = true;
            paneAgregarVencimientos.IsEnabled = _DatoActivo.Estado == 0;
            btnValidarDocumento.IsEnabled = _DatoActivo.Estado == 1;
            paneCabecera.IsEnabled = !(_DatoActivo.Estado == 2); // bloqueado
            // The shared Save button of the main window and btnGenerarDocumento always receive the
            // same enabled value.
            OASView.principal.btnGuardar.IsEnabled = btnGenerarDocumento.IsEnabled = !(_DatoActivo.Estado == 2); // deshabilitado
            var deleteButton = OASView.principal.btnBorrar; // deshabilitado
            deleteButton.IsEnabled = !(_DatoActivo.Estado == 2);
            grdLineas.FieldLayouts[0].Fields["Botones"]!.Visibility =
                _DatoActivo.Estado != 2 ? Visibility.Visible : Visibility.Collapsed;
            
        }

        /// <summary>
        /// Guarda los datos del mantenimiento actual a la bd
        /// </summary>
        private bool GuardarDato()
        {
            // erroresCapturados is true when LiteralManager reports no errors after saving, which
            // is also the return value. btnGenerarDocumento_Click depends on that return to
            // continue. Messages are shown in every case.
            Presenter.Guardar();
            bool erroresCapturados = !Aplicacion.Extensions.LiteralManager.HasErrors(); //True si no hay errores

            if (erroresCapturados)//Si no hay errores
            {
                // Busqueda resets the state to NULO and disables grdCampos, so Editar must run
                // after it to reload the saved entity by Codigo and enable editing again. This
                // relies on Guardar having filled Codigo for a new document.
                Busqueda();
                Editar(_DatoActivo.Codigo);
            }

            MyAppCommands.ShowAllMessages();

            return erroresCapturados;
        }
        /// <summary>
        /// Borra el registro que está activo en la grid
        /// </summary>
        private void BorrarDato()
        {
            // On the list tab, the record active in the grid is first loaded into the presenter so
            // that this record is the one deleted. On the detail tab, the document already loaded
            // is deleted.
            if (TabGeneral.SelectedIndex == 0 && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                DataRecord record = (xamDataGrid1.ActiveRecord as DataRecord);
                Sepa_cabecera DatoActivo = record.DataItem as Sepa_cabecera;
                Presenter.RefreshEntity(DatoActivo.Codigo);
            }
            // Nothing happens unless the user answers Yes. After an error-free delete, the list is
            // refreshed and a blank new document replaces the deleted one in the detail view.
            if (MessageBox.Show("¿Está seguro que desea eliminar", "Eliminar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Presenter.Borrar();
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Cancela la edición/nuevo del mantenimiento y activa el modo Inicial
        /// </summary>
        public void Cancelar()
        {
            // Cancelamos los cambios.
            _DatoActivo.StopTracking();
            // Returns to the list tab in NULO mode and recomputes whether Edit is allowed from the
            // record active in the grid.
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            RefrescaPuedeEditar();
        }

        #endregion


        #region Eventos
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // Reassigns the series every time the combo gets focus, so it shows whatever
            // OAS.ColSeriesDocumentosSepa holds at that moment.
            cboSerie.ItemsSource = OAS.ColSeriesDocumentosSepa;
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Only a document in the Added state, meaning one not yet saved, asks for the next
            // free number. Changing the series of an existing document does not renumber it. The
            // item must also be a Series_documentos_sepaDto.
            if (_DatoActivo == null || _DatoActivo.ChangeTracker.State != ObjectState.Added)
                return;

            if (cboSerie.SelectedItem is not Series_documentos_sepaDto selectedItem)
                return;

            Presenter.GetNumeroLibreSeries();
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Whether Edit is allowed follows the grid's active record.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }
        private void RefrescaPuedeEditar()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// The row's delete button has the grid's DataRecord as its DataContext. Anything that is
        /// not a record holding a cartera_vencimientos item is ignored.
        /// </summary>
        private void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            // Obtiene el registro del Grid donde ha sido pulsado el boton de borrar.
            if (((FrameworkElement)sender).DataContext is not DataRecord myDataRecord)
                return;

            // Obtiene el vencimiento asociado al registro.
            if (myDataRecord.DataItem is not cartera_vencimientos vinculos_razon_social)
                return;

            Presenter.DeleteVencimiento(vinculos_razon_social);
        }

        private void btnGenerarDocumento_Click(object sender, RoutedEventArgs e)
        {
            // The document is saved first, and generation goes ahead only if that save produced no
            // errors. The grouping defaults to NoAgrupar when nothing is selected or the code is
            // null. Otherwise the code is cast directly, so code 1 becomes enum value 1.
            if (GuardarDato())
            {
                TipoAgrupacionFicheroSepa agrupar = TipoAgrupacionFicheroSepa.NoAgrupar;
                if (cboTipoAgrupacion.SelectedItem is ColCombo tipoAgrupacion)
                {
                    if (tipoAgrupacion.byteCodigo != null)
                    {
                        agrupar = (TipoAgrupacionFicheroSepa) tipoAgrupacion.byteCodigo.Value;
                    }
                }
                LiteralList errorList = validateGenerarDocumento(agrupar);
                if (!errorList.HasErrors())
                {
                    MessageBoxResult resultado = MessageBoxResult.Yes;
                    // Only a document still in Estado 0 asks for confirmation, because generating
                    // it leaves validation as the only next step. An already generated document is
                    // regenerated without asking.
                    if (_DatoActivo.Estado == 0)
                        resultado = MessageBox.Show("Esta acción generará el documento para los vencimientos especificados. Después tan solo se podrá validar. ¿Continuar?",
                            "Validar", MessageBoxButton.YesNo);
                    if (resultado == MessageBoxResult.Yes)
                    {
                        // validateGenerarDocumento adds an error when no date type is selected, so
                        // this line runs only with a selection. The document is rebound afterwards
                        // to show its new state and enable the matching buttons.
                        FechaValorOFechaVencimiento fechaEmision = (FechaValorOFechaVencimiento)(cboTipoFecha.SelectedItem as ColCombo).byteCodigo.Value;
                        // Llamada 
                        Presenter.GenerarDocumento(agrupar, fechaEmision);
                        // Limpiamos el grid
                        setDataContextAndVisibility();
                    }
                } else {
                    MyAppCommands.ShowAllMessages(errorList);
                }
            }
        }

        private void BtnValidarDocumento_OnClick(object sender, RoutedEventArgs e)
        {
            // Acts only on a document in Estado 1, after confirmation. Rebinding afterwards
            // applies the Estado rules again so the validated document is locked.
            if (_DatoActivo.Estado == 1 && MessageBox.Show("El documento quedará como validado y no se permitirán más cambios. ¿Continuar?",
                    "Validar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Presenter.ValidarDocumento();
                setDataContextAndVisibility();
            }
        }

        /// <summary>
        /// Collects every problem into one list instead of stopping at the first. The question
        /// about dates is asked inside the validation, so answering No becomes an error that
        /// cancels generation.
        /// </summary>
        private LiteralList validateGenerarDocumento(TipoAgrupacionFicheroSepa agrupar)
        {
            var literals = new LiteralList();

            if (cboTipoFecha.SelectedItem == null)
                literals.AddError("Debe indicar Tipo fecha. Si se utiliza la fecha valor o la fecha de cada vencimiento");
            else if ((cboTipoFecha.SelectedItem as ColCombo).byteCodigo.Value == (byte)(FechaValorOFechaVencimiento
                         .FechaValor) &&
                     _DatoActivo.cartera_vencimientos.Any(x =>
                         x.fecha_vencimiento.ToDateTimeHora0() > _DatoActivo.Fecha_valor.ToDateTimeHora0()))
            {
                if (MessageBox.Show(
                        "Ha indicado respetar fecha valor, y hay vencimientos con fecha posterior a dicha fecha. ¿Quiere continuar?",
                        "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    literals.AddError("El usuario cancelo la operación");
                }
            }
            if (string.IsNullOrEmpty(_DatoActivo.Ruta_archivo)) literals.AddError("Indique una ruta para el documento a generar");
            if (!_DatoActivo.cartera_vencimientos.Any()) literals.AddError("El fichero debe tener al menos un vencimiento");
            // Negative amounts are rejected with NoAgrupar. This is why
            // setDataContextAndVisibility moves the grouping combo from index 0 to 1 when negative
            // lines exist.
            if (_DatoActivo.cartera_vencimientos.Any(x => x.Aux_importe_sepa < 0) &&
                agrupar == TipoAgrupacionFicheroSepa.NoAgrupar)
                literals.AddError("Solo se puede generar fichero con importes negativos con la opción agrupar por cliente/cuenta");
            
            return literals;
        }

        private void btnAñadirVencimientos_Click(object sender, RoutedEventArgs e)
        {
            // Takes only viewable data records whose CheckCell field exists and whose value reads
            // as "True", so ticked rows hidden by a filter are not added. The control rebinds
            // afterwards to show the new lines and, if needed, switch the grouping.
            var listDataItem = xamDataGridVencimientos.ViewableRecords.OfType<DataRecord>()
                .Where(dataRecord => (dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null) && dataRecord.Cells["CheckCell"].Value != null && dataRecord.Cells["CheckCell"].Value.ToString() == bool.TrueString)
                .Select(dr => dr.DataItem).OfType<V_VencimientosDescripciones>().ToList();

            Presenter.AñadirVencimientos(listDataItem);
            
            setDataContextAndVisibility();
        }
        private void btnFiltro_Click(object sender, RoutedEventArgs e)
        {
            // A document type is required because it decides the search direction.
            if (_DatoActivo.Tipo_documento == null)
            {
                LiteralList literals = new LiteralList();
                literals.AddError("Indique un tipo de documento");
                MyAppCommands.ShowAllMessages(literals);
                return;
            }

            xamDataGridVencimientos.DataContext = null;
            TipoVencimientoCobroPagoEnum pagoEnum = 0;
            
            FiltroBusqueda filtroBusqueda = new FiltroBusqueda();
            if (_DatoActivo.Tipo_documento == (byte) TipoDocumentoSepa.SepaCoreVencimientosCobrar || _DatoActivo.Tipo_documento == (byte) TipoDocumentoSepa.Q58VencimientosCobrar)
                pagoEnum = TipoVencimientoCobroPagoEnum.Cobro;
            if (chkBuscarTodos.IsChecked.ToBool())
            {
                pagoEnum = TipoVencimientoCobroPagoEnum.Todos;
            }
            filtroBusqueda.FechaInicio = dteFechaDesde.Value.ToDateTimeNullable();
            filtroBusqueda.FechaFin = dteFechaHasta.Value.ToDateTimeNullable();
            filtroBusqueda.FechaInicioVencimiento = dteFechaDesdeVenc.Value.ToDateTimeNullable();
            filtroBusqueda.FechaFinVencimiento = dteFechaHastaVenc.Value.ToDateTimeNullable();
            filtroBusqueda.TipoVencimientos = (byte) pagoEnum;
            filtroBusqueda.Aux_bool = true;
            filtroBusqueda.Persona = UcPersona.PersonaCodigo;
            filtroBusqueda.EstadoVencimientos = (byte) TipoVencimientoEnum.PendientesCobroPago; // Su estado debe ser 'Vigente'

            Presenter.BusquedaVencimientos(filtroBusqueda);

            xamDataGridVencimientos.DataContext = Presenter.ColDatosVencimientos;
        }

        private void xamDataGridVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // New rows start ticked when CheckCell is empty. A value already present is kept, so
            // reinitializing a row does not undo the user's choice.
            if (e.Record is not DataRecord dataRecord) return;
            
            if ((dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null) && dataRecord.Cells["CheckCell"].Value == null)
                dataRecord.Cells["CheckCell"].Value = true;
        }

        private void grdLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Fills the display-only cells from lookups: the person's name, "Pago" when
            // Aux_cobro_pago_sepa is 0 and "Cobro" for any other value, and the payment method
            // description. The description is empty when fk_forma_pago matches no entry in
            // OAS.colFormasPago.
            if (e.Record is not DataRecord dr)
                return;

            if (dr.DataItem is not cartera_vencimientos vencimiento)
                return;
            
            var persona = vencimiento.fk_persona;
            var pago = vencimiento.Aux_cobro_pago_sepa;
            var formaPago = vencimiento.fk_forma_pago;

            string nombrePersona = OAS.GetNombrePersona(persona);
            string cobroOPago = pago == 0 ? "Pago" : "Cobro";
            var fp = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == formaPago);
            string descFormaPago = fp != null ? fp.Descripcion : string.Empty;

            dr.Cells["desc_persona"].Value = nombrePersona;
            dr.Cells["fk_persona"].Value = persona;
            dr.Cells["desc_cobro_pago"].Value = cobroOPago;
            dr.Cells["desc_forma_pago"].Value = descFormaPago;

        }
        
        private void cboTipoDocumento_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // The found due items depend on the document type through btnFiltro_Click, so changing
            // the type clears them. This is skipped while rebinding and once OnClose has cleared
            // Presenter.
            if (Presenter != null && !estaCargando)
                Presenter.ColDatosVencimientos.Clear();
            
        }

        #endregion

        private void btnRutaDestino_Click(object sender, RoutedEventArgs e)
        {
            // Only an OK result writes the chosen folder to Ruta_archivo; cancelling leaves the
            // current path.
            System.Windows.Forms.FolderBrowserDialog n = new System.Windows.Forms.FolderBrowserDialog();
            if (n.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var nombrearchivo = n.SelectedPath;

                _DatoActivo.Ruta_archivo = nombrearchivo;
            }
        }

        private void chkVencimientos_Checked(object sender, RoutedEventArgs e)
        {
            // Iterates Records rather than ViewableRecords, so rows hidden by a filter are ticked
            // too, but btnAñadirVencimientos_Click still ignores them.
            foreach (var item in xamDataGridVencimientos.Records)
            {
                if (item.IsDataRecord)
                {
                    DataRecord dr = (DataRecord) item;
                    if ((dr.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null))
                        dr.Cells["CheckCell"].Value = true;
                }
            }
        }

        private void chkVencimientos_Unchecked(object sender, RoutedEventArgs e)
        {
            // The mirror of chkVencimientos_Checked: unticks every data record that has a
            // CheckCell, including hidden ones.
            foreach (var item in xamDataGridVencimientos.Records)
            {
                if (item.IsDataRecord)
                {
                    DataRecord dr = (DataRecord)item;
                    if ((dr.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null))
                        dr.Cells["CheckCell"].Value = false;
                }
            }
        }

        private void btnActualizarCtasBancoCliente_Click(object sender, RoutedEventArgs e)
        {
            // Runs only after confirmation, and shows the presenter's messages afterwards.
            if (MessageBox.Show("Esta acción pondrá la cuenta predeterminada de la persona a los vencimientos que no la tengan. ¿Continuar?",
                    "Actualizar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {

                Presenter.ActualizarCuentasBancoCliente();
                
                MyAppCommands.ShowAllMessages();
            }
            
        }

        private void cboTipoFecha_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Saves only while a document is bound, so the setting read back by NuevoDato is
            // changed only by selections made with a document loaded. No selection is saved as 0.
            if (grdCampos.DataContext != null)
            {
                var aux = cboTipoFecha.SelectedItem == null ? (byte) 0 : (cboTipoFecha.SelectedItem as ColCombo).byteCodigo;
                Funciones.SaveSetting("Solrelor", this.ToString(), "cboTipoFecha", aux.ToString());
            }
        }
        private void txtRutaDestino_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Uses the same guard as cboTipoFecha_SelectionChanged, so the path is stored for the
            // next new document only while a document is bound.
            if (grdCampos.DataContext != null)
                Funciones.SaveSetting("Solrelor", this.ToString(), "txtRutaDestino", txtRutaDestino.Text.ToString());
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
           
        }
    }
}
