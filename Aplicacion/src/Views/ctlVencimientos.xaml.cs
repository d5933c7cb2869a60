/*
 * Provides the maintenance screen for cartera_vencimientos records. It has a search grid, a lines
 * grid and a detail tab bound to the entity that VencimientosModel holds. Busqueda fills the main
 * grid synchronously through colDatosModel and the lines grid asynchronously through LineasModel,
 * whose completion events report back through SetBBValue. Editing always goes through the same
 * sequence: set the ESTADO flag to CARGANDO, reload the entity by id, load the SEPA and account
 * combos, bind grdCampos, then set EDITANDO and start change tracking. Every ESTADO change runs
 * EstadoCambiado, which sets the main toolbar. Bulk delete and bulk close run on a progress
 * dialog's background worker, while forecast duplication and instalment splitting work record by
 * record against the service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Mapster;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlVencimientos.xaml
    /// </summary>
    public partial class ctlVencimientos : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl,
        IFormControlConMasivo, IActMasiva, IMenuAccesosDirectos, IBotonExportarCubo, IBotonPowerBI
    {
        /// <summary>
        /// Backing list for the main grid. Busqueda clears and refills it, and the VencimientoDTO
        /// constructor fills it once. ColDatos exposes this same instance, so rebinding is never
        /// needed.
        /// </summary>
        private ObservableCollection<V_VencDescDias> colDatosDias { get; set; } = new ObservableCollection<V_VencDescDias>();

        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Storing the name and then calling ESTADO.EstadoCambiado notifies the state object
            // every time the menu name is replaced.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Sets MenuName before calling ESTADO.AplicaSeguridad, so the state object has already
        /// been notified of the new name when it applies the rights for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Numero is the month step between instalments, and Guardar copies it into Model.Meses.
        /// For example, choosing Trimestral saves with Meses = 3.
        /// </summary>
        public ObservableCollection<SerieNumero> Periodicidades { get; set; }

        /// <summary>
        /// Read-only alias of Model.Entitat. Every RefreshEntity, RefreshNewEntitatByIdIncludes or
        /// NuevoDato call on the model replaces what this returns.
        /// </summary>
        private cartera_vencimientos _DatoActivo
        {
            get { return Model.Entitat; }
        }

        private ObservableCollection<V_VencDescDias> ColDatos
        {
            get { return colDatosDias; }
        }

        /// <summary>
        /// Repository wrapper that Busqueda queries for the main grid. Its results are adapted into
        /// colDatosDias rather than bound directly.
        /// </summary>
        private RestColModel<V_VencimientosDescripcionesDto> colDatosModel;

        private VencimientosModel Model;

        public List<Sepa_cabecera> NumerosSepa { get; set; }

        /// <summary>
        /// Lets BB_Loaded write the default date range only the first time. WPF raises Loaded again
        /// whenever the control is re-added to the visual tree, and this flag stops a later Loaded
        /// from overwriting the user's dates.
        /// </summary>
        private bool _isFirstLoad = true;

        /// <summary>
        /// Maintenance state of the screen. Each change of Flag raises PropertyChanged, which runs
        /// EstadoCambiado and resets the toolbar.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true,
            true, true, true, false);

        VencimientosLineasModel LineasModel;

        /// <summary>
        /// Periodicidades is created before InitializeComponent, so the list exists before the XAML
        /// is loaded. Subscribing to ESTADO before assigning NULO means EstadoCambiado's default
        /// branch immediately turns that NULO into CONSULTA.
        /// </summary>
        public ctlVencimientos()
        {
            Periodicidades = new ObservableCollection<SerieNumero>
            {
                new SerieNumero {Serie = "Mensual", Numero = 1},
                new SerieNumero {Serie = "Bimensual", Numero = 2},
                new SerieNumero {Serie = "Trimestral", Numero = 3},
                new SerieNumero {Serie = "Cuatrimestral", Numero = 4},
                new SerieNumero {Serie = "Semestral", Numero = 6},
                new SerieNumero {Serie = "Anual", Numero = 12},
            };
            InitializeComponent();
            grdDuplicarPrevisiones.Visibility = Visibility.Collapsed;

            cboSerieSepa.ItemsSource = OAS.ColSeriesDocumentosSepa;
            Model = new VencimientosModel();
            LineasModel = new VencimientosLineasModel();
            ESTADO.PropertyChanged += EstadoCambiado;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            Model.GetWPagCompletedFiltrado += _model_GetWPagCompleted;
            LineasModel.GetWPagCompletedFiltrado += _lineasmodel_GetWPagCompleted;
            cboPeriodicidad.ItemsSource = Periodicidades;
            gridSeparacionVencimiento.Visibility = Visibility.Collapsed;
            // Created last because it needs the BB search bar, which exists only after
            // InitializeComponent.
            colDatosModel = new RestColModel<V_VencimientosDescripcionesDto>(BB, OAS.Uow.V_VencimientosDescripciones);
        }

        /// <summary>
        /// Opens the screen on the lines tab, with the lines of the given expediente already
        /// requested through LineasModel.
        /// </summary>
        public ctlVencimientos(Guid Id_expediente) : this()
        {
            LineasModel.getVencimientosLineasExpediente(Id_expediente);
            TabsGrids.SelectedItem = TabLineas;
        }

        /// <summary>
        /// EditarPorId loads the record and leaves ESTADO in EDITANDO before the control is added
        /// to a tab. ControlActivado then reapplies the toolbar for that state once the tab has
        /// focus.
        /// </summary>
        public static void OpenForEdit(Guid idVencimiento)
        {
            var ctl = new ctlVencimientos();
            ctl.EditarPorId(idVencimiento);
            OASView.principal.Presenter.AgregaControlATabYEnfoca("cartera_vencimientos", ctl, "Cartera");
            ctl.ControlActivado();
        }
        /// <summary>
        /// Shows the due dates of one document. If at least one exists, the first one is made
        /// active and opened in the detail tab; with none, the grid stays empty on the vencimientos
        /// tab.
        /// </summary>
        public ctlVencimientos(Globales.ClasesGlobales.Vencimientos.VencimientoDTO venc) : this()
        {
            Model.getVencimientosDocumento(venc);
            // La rejilla muestra colDatosDias, así que se llena con los vencimientos del documento.
            colDatosDias.AddRange(Model.ColDatos.Adapt<ICollection<V_VencDescDias>>(MapsterConfigClass.MC_News));
            TabsGrids.SelectedItem = TabVencimientos;
            xamDataGrid1.DataContext = ColDatos;
            var primero = ColDatos.FirstOrDefault();
            if (primero != null)
            {
                // The data item is set first so that GetRecordFromDataItem can find the matching
                // record. ActiveRecord is what Editar and RefrescaCabecera read.
                xamDataGrid1.ActiveDataItem = primero;
                xamDataGrid1.ActiveRecord = xamDataGrid1.GetRecordFromDataItem(xamDataGrid1.ActiveDataItem, false);
                Editar(primero);
            }
        }

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Vencimientos;

        /// <summary>
        /// Builds the filter from the detail tab (index 1) when it is open, otherwise from the
        /// active row of the main grid. Only the grid branch sets Id, so Separar_vencimiento can
        /// pass the Id check only when the action starts from a grid row.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var filtro = new Globales.FiltroAccesoDirecto();
            if (TabControl1.SelectedIndex == 1)
            {
                filtro.Serie = _DatoActivo.serie_documento;
                filtro.Numero = _DatoActivo.numero_documento.GetValueOrDefault(0);
                filtro.SerieTipoDoc = _DatoActivo.SerieTipoDoc;
            }
            else if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var regenY = xamDataGrid1.ActiveDataItem as V_VencDescDias;
                if (regenY == null)
                {
                    // An active item of another type stops the action silently, without delegating
                    // anything to the main window.
                    return;
                }
                filtro.Serie = regenY.serie_documento;
                filtro.Numero = regenY.numero_documento.GetValueOrDefault(0);
                filtro.SerieTipoDoc = regenY.SerieTipoDoc;
                filtro.Id = regenY.id;
            }

            if (tipoAccion == OpcionAccesoDirectoEnum.Separar_vencimiento)
            {
                if (!filtro.Id.HasValue)
                {
                    MessageBox.Show("No se ha seleccionado ningún vencimiento", "Separar vencimiento", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                Separar_vencimiento(filtro);
            }
            else
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        /// <summary>
        /// Reloads the chosen due date into the model, which replaces the active entity, and
        /// refuses to continue if it has no amount or is closed. Otherwise it prefills the split
        /// panel with the current amount, date and payment method; btnAceptarSeparar_Click then
        /// performs the split.
        /// </summary>
        public void Separar_vencimiento(Globales.FiltroAccesoDirecto filtro)
        {
            if (!Model.RefreshEntity(filtro.Id.ToGuid()))
            {
                VencimientoNoEncontrado();
                return;
            }
            if (_DatoActivo.importe_vencimiento == null)
            {
                MessageBox.Show("El vencimiento seleccionado no tiene importe", "Separar vencimiento", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (_DatoActivo.Cerrado)
            {
                MessageBox.Show("El vencimiento seleccionado está cerrado. No se puede separar.", "Separar vencimiento", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            separar_importe_bruto.Value = _DatoActivo.importe_vencimiento;
            separar_fecha_vencimiento.Fecha = _DatoActivo.fecha_vencimiento;
            separar_forma_pago.SelectedValue = _DatoActivo.fk_forma_pago;
            gridSeparacionVencimiento.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Both paged models report their progress here. The boolean is passed straight to
        /// SetBBValue, where it selects the "still searching" or "finished" display.
        /// </summary>
        private void _model_GetWPagCompleted(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        private void _lineasmodel_GetWPagCompleted(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }


        /// <summary>
        /// Nothing is saved unless ValidateData passes. NVencimientos and Meses are copied into the
        /// model just before Guardar.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            if (!Model.ValidateData())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            // With no periodicity selected, p is null and Model.Meses keeps whatever value it
            // already had.
            var p = cboPeriodicidad.SelectedItem as SerieNumero;
            Model.NVencimientos = NVencimientos.Value.ToInt();
            if (p != null)
            {
                Model.Meses = (int)p.Numero;
            }
            Model.Guardar();
            // Returns to the list only when the save left no errors. Messages are shown in both
            // cases.
            if (!LiteralManager.HasErrors())
            {
                changeTabAndRefresh();
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Runs the search before switching to the list tab and setting CONSULTA. If Busqueda stops
        /// because a date is missing, the tab and state still change.
        /// </summary>
        private void changeTabAndRefresh()
        {
            Busqueda();
            TabControl1.SelectedIndex = 0;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        /// <summary>
        /// Stops tracking on the entity without reloading it. The next Editar or Nuevo replaces the
        /// entity anyway.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
            _DatoActivo.StopTracking();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        /// <summary>
        /// The new entity is bound before NUEVO is set, so the toolbar enables saving only after
        /// the form shows the blank record.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoVencimiento();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            TabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads the active row as a new entity and opens it in the detail tab in NUEVO
        /// state, so saving creates a separate instance.
        /// </summary>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                V_VencDescDias Regen = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as V_VencDescDias;

                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CARGANDO);

                if (!Model.RefreshNewEntitatByIdIncludes(Regen.id))
                {
                    VencimientoNoEncontrado();
                    return;
                }

                RecordarCuentaEmpresaCargada();
                grdCampos.DataContext = _DatoActivo;
                TabControl1.SelectedIndex = 1;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            }
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }

        /// <summary>
        /// In the detail tab, deletes only the loaded entity and then returns, whatever grid rows
        /// are selected. From the list, the selection is deleted item by item on the progress
        /// dialog's worker, and BorrarVencimientosSeleccionados_Completed refreshes the search
        /// afterwards.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (MessageBox.Show("Se borrará el vencimiento. ¿Está seguro?", "Confirmación",
                    MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Model.Borrar();
                    MyAppCommands.ShowAllMessages();
                    changeTabAndRefresh();
                }
                return;
            }

            if (xamDataGrid1.SelectedItems != null && xamDataGrid1.SelectedItems.Count() > 0)
            {
                if (MessageBox.Show("Se borrarán " + xamDataGrid1.SelectedItems.Count().ToString()
                    + " vencimientos seleccionados. ¿Está seguro?",
                    "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    var Dlg = new Evolve.Wpf.Samples.ProgressDialog { DialogText = "Anulando restante en los registros seleccionados" };

                    Dlg.RunWorkerThread(1, BorrarVencimientosSeleccionados);
                }
            }
        }

        /// <summary>
        /// Runs when the bulk delete worker finishes: it shows the messages collected during the
        /// run and searches again, so deleted rows leave the grid.
        /// </summary>
        private void BorrarVencimientosSeleccionados_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }

        /// <summary>
        /// The completion handler is attached inside DoWork, before any item is processed. Each
        /// selected item is resolved to its DataRecord, whether the selection is an unbound cell, a
        /// cell or a record. The progress step is 100 divided by the selection count; with 4 items
        /// it is 25, and 0, 25, 50 and 75 are reported before each item.
        /// </summary>
        private void BorrarVencimientosSeleccionados(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var s = new ServicioClase();
            var bw = (System.ComponentModel.BackgroundWorker)sender;
            bw.RunWorkerCompleted += BorrarVencimientosSeleccionados_Completed;
            decimal avance = 100m / xamDataGrid1.SelectedItems.Count();
            decimal p = 0;
            foreach (var item in xamDataGrid1.SelectedItems)
            {
                DataRecord rec = null;
                if (item is UnboundCell)
                {
                    rec = (item as UnboundCell).Record;
                }
                if (item is Cell)
                {
                    rec = (item as Cell).Record;
                }
                if (item is DataRecord)
                {
                    rec = item as DataRecord;
                }
                V_VencDescDias venc = null;
                if (rec != null)
                {
                    venc = rec.DataItem as V_VencDescDias;
                }
                if (venc != null)
                {
                    // Items with an empty id are skipped and do not advance the progress value.
                    if (venc.id != Guid.Empty)
                    {
                        bw.ReportProgress((int)p, "Borrando vencimiento " + venc.serie_documento + "-" + venc.numero_documento.ToString());
                        // The database snapshot is read before the delete, because the audit entry
                        // needs the record as it was. The entry is written only when Delete
                        // returns true.
                        var antes = AuditoriaVencimientosHelper.GetVencimientoBD(venc.id);
                        var filtro = OAS.Uow.CarteraVencimientos.GetCreadorFiltres();
                        filtro.NewParameter("id", venc.id.ToString());
                        var reg = OAS.Uow.CarteraVencimientos.GetEntity(filtro);
                        if (reg != null)
                        {
                            if (OAS.Uow.CarteraVencimientos.Delete(reg))
                            {
                                AuditoriaVencimientosHelper.RegistrarBorrado(antes, "Borrado múltiple vencimientos");
                            }
                        }
                        p += avance;
                        System.Threading.Thread.Sleep(50);
                        // Cancellation is checked after each processed item, so the item in
                        // progress always finishes first.
                        if (bw.CancellationPending) { break; }
                    }
                }
            }
            s.Close();
        }

        private void MarcarCerradosVencimientosSeleccionados_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }

        /// <summary>
        /// Same loop as BorrarVencimientosSeleccionados, but each record found is marked Cerrado
        /// and updated instead of deleted. The audit entry is written as a closing, and only after
        /// a successful Update.
        /// </summary>
        private void MarcarCerradosVencimientosSeleccionados(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var s = new ServicioClase();
            var bw = (System.ComponentModel.BackgroundWorker)sender;
            bw.RunWorkerCompleted += MarcarCerradosVencimientosSeleccionados_Completed;
            decimal avance = 100m / xamDataGrid1.SelectedItems.Count();
            decimal p = 0;
            foreach (var item in xamDataGrid1.SelectedItems)
            {
                DataRecord rec = null;
                if (item is UnboundCell)
                {
                    rec = (item as UnboundCell).Record;
                }
                if (item is Cell)
                {
                    rec = (item as Cell).Record;
                }
                if (item is DataRecord)
                {
                    rec = item as DataRecord;
                }
                V_VencDescDias venc = null;
                if (rec != null)
                {
                    venc = rec.DataItem as V_VencDescDias;
                }
                if (venc != null)
                {
                    if (venc.id != Guid.Empty)
                    {
                        bw.ReportProgress((int)p, "Marcando vencimiento " + venc.serie_documento + "-" + venc.numero_documento.ToString());
                        var antes = AuditoriaVencimientosHelper.GetVencimientoBD(venc.id);
                        var filtro = OAS.Uow.CarteraVencimientos.GetCreadorFiltres();
                        filtro.NewParameter("id", venc.id.ToString());
                        var reg = OAS.Uow.CarteraVencimientos.GetEntity(filtro);
                        if (reg != null)
                        {
                            reg.Cerrado = true;
                            if (OAS.Uow.CarteraVencimientos.Update(reg))
                            {
                                AuditoriaVencimientosHelper.RegistrarCierre(antes, "Marcar cerrado múltiple");
                            }
                        }
                        p += avance;
                        System.Threading.Thread.Sleep(50);
                        if (bw.CancellationPending) { break; }
                    }
                }
            }
            s.Close();
        }

        /// <summary>
        /// Prints receipts for every record currently viewable in the main grid, meaning rows that
        /// pass its filters, not only the selected ones.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            List<Guid> vencimientos = xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_VencDescDias>().Select(x => x.id).ToList();

            DocPrinter.ReciboVencimientos(DocPrinter.TipoDocRecibo.Vencimiento, vencimientos);

        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        /// <summary>
        /// Save and Edit start disabled. The document type combo offers only the FV, FC, FS and LIQ
        /// codes. The company panel appears only when there are several companies.
        /// </summary>
        public void IniciaDatos()
        {

            OASView.principal.btnGuardar.IsEnabled = false;
            OASView.principal.btnEditar.IsEnabled = false;
            cboTipoDoc.ItemsSource = Globales.EnumColecciones.colTipoDocumento.Where(x =>
                x.strCodigo == "FV" || x.strCodigo == "FC" || x.strCodigo == "FS" || x.strCodigo == "LIQ");
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = ColDatos;
            xamDataGridLineas.DataContext = LineasModel.ColDatos;

            pnlEmpresa.Visibility = ControlEmpresaVencimientos.HayVariasEmpresas ? 
                Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Reapplies the toolbar for the current ESTADO flag when the tab is shown again, because
        /// the toolbar is shared between screens.
        /// </summary>
        public void ControlActivado()
        {
            EstadoCambiado(null, null);
        }
        /// <summary>
        /// Unsubscribes from ESTADO first, so clearing data contexts raises no toolbar updates.
        /// Model becomes null, and afterwards RefreshColCuentas returns early.
        /// </summary>
        public void OnClose()
        {
            ESTADO.PropertyChanged -= EstadoCambiado;
            Model.OnClose();
            Model = null;
            grdCampos.DataContext = null;
            xamDataGrid1.DataContext = null;
            DataContext = null;
        }

        /// <summary>
        /// CARGANDO is set first so EstadoCambiado leaves the toolbar alone while the record
        /// loads, and EDITANDO is set at the end to enable the detail buttons. Tracking starts only
        /// after the record is loaded and bound.
        /// </summary>
        private void Editar()
        {
            // The main grid and the lines grid are checked independently. When both have an active
            // record, the second block runs last and the lines record is the one left in the form.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
                V_VencDescDias Regen = (V_VencDescDias)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                if (!Model.RefreshEntity(Regen.id))
                {
                    VencimientoNoEncontrado();
                    return;
                }

                ObtenerSepaYCargarCbo(Model.Entitat.Sepa_cabecera?.Serie);
                cboSerieSepa.SelectedItem = OAS.ColSeriesDocumentosSepa.FirstOrDefault(x => x.Serie == Model.Entitat.Sepa_cabecera?.Serie);
                RefreshColCuentas();
                // Records the account code before binding. The selection change that binding
                // raises then matches it, and Fk_empresa is not overwritten.
                RecordarCuentaEmpresaCargada();
                grdCampos.DataContext = _DatoActivo;
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                _DatoActivo.StartTracking();
                TabControl1.SelectedIndex = 1;
            }
            if (xamDataGridLineas.ActiveRecord != null && OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
            {
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
                V_VencimientosDescripcionesLineas Regen = (V_VencimientosDescripcionesLineas)((DataRecord)xamDataGridLineas.ActiveRecord).DataItem;

                if (!Model.RefreshEntity(Regen.id))
                {
                    VencimientoNoEncontrado();
                    return;
                }
                ObtenerSepaYCargarCbo(Model.Entitat.Sepa_cabecera?.Serie);
                cboSerieSepa.SelectedItem = OAS.ColSeriesDocumentosSepa.FirstOrDefault(x => x.Serie == Model.Entitat.Sepa_cabecera?.Serie);
                RefreshColCuentas();
                RecordarCuentaEmpresaCargada();
                grdCampos.DataContext = _DatoActivo;
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                _DatoActivo.StartTracking();
                TabControl1.SelectedIndex = 1;
            }
        }

        private void Editar(V_VencDescDias reg)
        {
            if (reg != null)
            {
                EditarPorId(reg.id);
            }
        }

        /// <summary>
        /// Same loading sequence as Editar, but for an id given directly, with no active grid row
        /// needed.
        /// </summary>
        private void EditarPorId(Guid id)
        {
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
            if (!Model.RefreshEntity(id))
            {
                VencimientoNoEncontrado();
                return;
            }
            ObtenerSepaYCargarCbo(Model.Entitat.Sepa_cabecera?.Serie);
            cboSerieSepa.SelectedItem = OAS.ColSeriesDocumentosSepa.FirstOrDefault(x => x.Serie == Model.Entitat.Sepa_cabecera?.Serie);
            RefreshColCuentas();
            RecordarCuentaEmpresaCargada();
            grdCampos.DataContext = _DatoActivo;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            _DatoActivo.StartTracking();
            TabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Called when the record can no longer be loaded by id. It leaves the CARGANDO state for
        /// CONSULTA and searches again, so the grid stops showing the missing row.
        /// </summary>
        private void VencimientoNoEncontrado()
        {
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            MessageBox.Show("No se ha podido cargar el vencimiento: puede que lo hayan borrado desde otro puesto. Se vuelve a buscar.", "Vencimientos",
                MessageBoxButton.OK, MessageBoxImage.Asterisk);
            Busqueda();
        }

        /// <summary>
        /// Creates the blank entity in the model and clears the SEPA series. The new entity's
        /// account, if any, is recorded as the loaded one before binding.
        /// </summary>
        private void NuevoVencimiento()
        {
            Model.NuevoDato();
            cboSerieSepa.SelectedItem = null;
            RecordarCuentaEmpresaCargada();
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Account code at load time, or the last change accepted by
        /// cboCuentaEmpresa_SelectionChanged. Comparing against it filters out repeated
        /// notifications for the same account.
        /// </summary>
        string _cuentaEmpresaCargada;

        void RecordarCuentaEmpresaCargada()
        {
            _cuentaEmpresaCargada = _DatoActivo?.Fk_cuenta_banco_empresa;
        }

        /// <summary>
        /// During loading the state is CARGANDO, so selection changes raised by binding are
        /// ignored. Only a real change to a different account than the one recorded at load copies
        /// that account's company onto the record. An account without a company leaves Fk_empresa
        /// unchanged.
        /// </summary>
        private void cboCuentaEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_DatoActivo == null || ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO)
            {
                return;
            }
            var reg = cboCuentaEmpresa.SelectedItem as Cuentas_banco_empresaDto;
            if (reg == null || reg.Codigo == _cuentaEmpresaCargada)
            {
                return;
            }
            _cuentaEmpresaCargada = reg.Codigo;
            if (reg.Fk_empresa.HasValue)
            {
                _DatoActivo.Fk_empresa = reg.Fk_empresa;
            }
        }

        /// <summary>
        /// Activating a main grid row updates the person shown in the main window and the toolbar
        /// through RefrescaCabecera.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Requires both dates in the filter. The lines tab is searched asynchronously by pages and
        /// returns at once; its result arrives through LineasModel's completion event. The
        /// vencimientos tab is fetched synchronously, adapted with Mapster into colDatosDias, and
        /// each row gets the filter's end date in FechaFin.
        /// </summary>
        public void Busqueda()
        {
            var p = BB.Filtro.ToFiltroBusquedaServicio();
            if (!Globales.Funciones.IsDate(p.FechaInicio) || !Globales.Funciones.IsDate(p.FechaFin))
            {
                MessageBox.Show("Debe poner una fecha de inicio y una fecha de fin", "Búsqueda",
                    MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (TabsGrids.SelectedItem == TabLineas)
            {
                LineasModel.Filtro = BB.Filtro;
                BB.SetVisibilityBB(LineasModel.GetNumRegistrosFiltrado(), 0);
                LineasModel.GetWPagAsyncFiltrado();
                return;
            }
            // Cleared before fetching so a new search replaces the previous rows instead of adding
            // to them.
            colDatosDias.Clear();

            colDatosModel.RefreshColDatos(15000, null, p);
            colDatosDias.AddRange(colDatosModel.ColDatos.Adapt<ICollection<V_VencDescDias>>(MapsterConfigClass.MC_News));
            foreach (var item in colDatosDias)
            {
                item.FechaFin = p.FechaFin.ToDateTime();
            }
        }

        /// <summary>
        /// Uses the main grid's record count. While searching, that count drives the progress bar
        /// and status text; when finished, the bar is reset with "N registros" and the grid is
        /// re-sorted.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            var x = xamDataGrid1.Records.Count().ToInt();
            var S = x.ToString() + " registros";
            if (EstaBuscando)
            {
                BB.PB.Value = x;
                BB.SetStringEstado(x);
            }
            else
            {
                BB.SetValueZero(S);
                xamDataGrid1.Records.RefreshSort();
            }
        }

        /// <summary>
        /// nPag 0 means the paged load has ended. The count comes from whichever tab is selected;
        /// for example, 120 loaded lines on the lines tab give "120 registros". Any other value is
        /// shown as the current page.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string S = "";
                if (TabsGrids.SelectedItem == TabVencimientos)
                {
                    S = ColDatos.Count().ToString() + " registros";
                }
                else if (TabsGrids.SelectedItem == TabLineas)
                {
                    S = LineasModel.ColDatos.Count().ToString() + " registros";
                }
                BB.SetValueZero(S);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Sets toolbar visibility first and then which buttons are enabled for the state. Both
        /// sets of six flags are passed positionally to the OAS helpers.
        /// </summary>
        private void EstadoCambiado(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OAS.BotonesBarraPrincipalVisibles(true, false, true, true, true, true);
            switch (ESTADO.Flag)
            {
                case Globales.EnumFlagsEstadoMantenimiento.CONSULTA:
                    OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
                    break;
                case Globales.EnumFlagsEstadoMantenimiento.NUEVO:
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, false);
                    break;
                case Globales.EnumFlagsEstadoMantenimiento.EDITANDO:
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, true);
                    break;
                // In CARGANDO the buttons are left as they are, so a load in progress does not
                // flicker the toolbar.
                case Globales.EnumFlagsEstadoMantenimiento.CARGANDO:
                    break;
                // An unknown state is reset to CONSULTA, which raises PropertyChanged again and
                // re-enters this method through the CONSULTA case.
                default:
                    ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
                    break;
            }
        }

        /// <summary>
        /// The main grid takes precedence over the lines grid. Its active row supplies the person
        /// code shown in the main window. With neither grid on a data record, the person is cleared
        /// and only the first toolbar flag stays enabled.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var regen = xamDataGrid1.ActiveRecord as DataRecord;
                if (regen != null)
                {
                    var dc = regen.DataItem as V_VencDescDias;
                    OASView.principal.CodigoPersona = dc.fk_persona;
                }
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else if (OAS.EsDataRecord(xamDataGridLineas.ActiveRecord))
            {
                var regen = xamDataGridLineas.ActiveRecord as DataRecord;
                if (regen != null)
                {
                    var dc = regen.DataItem as V_VencimientosDescripcionesLineas;
                    OASView.principal.CodigoPersona = dc.fk_persona;
                }
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
                OASView.principal.CodigoPersona = null;
            }
        }

        /// <summary>
        /// Does nothing after OnClose, when Model is null. A null account list leaves the previous
        /// ItemsSource in the combo.
        /// </summary>
        private void RefreshColCuentas()
        {
            if (Model == null)
            {
                return;
            }
            Model.RefreshColCuentas();
            if (Model.ColCuentasPersona == null)
            {
                return;
            }
            cboCuentaCliente.ItemsSource = Model.ColCuentasPersona;
        }

        /// <summary>
        /// Changing the person reloads the bank accounts offered for that person.
        /// </summary>
        private void ucPersona_PersonaCodigoChangued(object sender, EventArgs e)
        {
            RefreshColCuentas();
        }
        /// <summary>
        /// Describes cartera_vencimientos as having a single text key, id, so the bulk update
        /// window can address the grid's rows by that key.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            var actmasiva = new Globales.ActMasiva
            {
                NombreTabla = "cartera_vencimientos",
                NumeroCamposClave = 1,
                CampoClave1 = "id",
                TipoValor1 = BelteFen.TipoValorEnum.Texto
            };
            var Ventana = new frmActualizacionMasiva();
            Ventana.Mostrar(xamDataGrid1, actmasiva);
        }

        /// <summary>
        /// Turns off automatic date ranges so the dates written here are not replaced. A missing
        /// start or end date becomes the SQL datetime minimum or maximum, which leaves that side of
        /// the range open. Person and expediente are applied only when present, and the expediente
        /// only with a series and a number above 0.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, Globales.FiltroAccesoDirecto filtro)
        {
            BB.Filtro.NoPonerRangosFechasAutomaticamente = true;
            if (Globales.Funciones.IsDate(filtro.FechaInicio))
            {
                BB.Filtro.FechaInicio = filtro.FechaInicio;
            }
            else
            {
                BB.Filtro.FechaInicio = SqlDateTime.MinValue.ToDateTime();
            }
            // Lets the UI process the date change before the next filter field is written.
            Globales.Funciones.DoEvents();
            if (Globales.Funciones.IsDate(filtro.FechaFin))
            {
                BB.Filtro.FechaFin = filtro.FechaFin;
            }
            else
            {
                BB.Filtro.FechaFin = SqlDateTime.MaxValue.ToDateTime();
            }
            Globales.Funciones.DoEvents();
            if (!string.IsNullOrWhiteSpace(filtro.Persona))
            {
                BB.Filtro.Persona = filtro.Persona;
            }
            if (filtro.Expediente_serie.HasValue() && filtro.Expediente_numero > 0)
            {
                BB.Filtro.Expediente_serie = filtro.Expediente_serie;
                BB.Filtro.Expediente_numero = filtro.Expediente_numero;
            }
            TabControl1.SelectedIndex = 0;
            BB.RefrescaContextos();
            Busqueda();
        }

        /// <summary>
        /// Needs an active record as well as a selection before asking for confirmation. The
        /// closing then runs on the progress dialog's worker.
        /// </summary>
        private void btnMarcarCerrado_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && xamDataGrid1.SelectedItems != null && xamDataGrid1.SelectedItems.Count() > 0)
            {
                if (MessageBox.Show("Se Marcaran como cerrados " + xamDataGrid1.SelectedItems.Count().ToString()
                    + " vencimientos seleccionados. ¿Está seguro?",
                    "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    var Dlg = new Evolve.Wpf.Samples.ProgressDialog { DialogText = "Anulando restante en los registros seleccionados" };

                    Dlg.RunWorkerThread(1, MarcarCerradosVencimientosSeleccionados);
                }
            }
        }

        /// <summary>
        /// Marks the double click as handled and opens the active record. Editar ignores the event
        /// arguments, so null is passed for them.
        /// </summary>
        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        /// <summary>
        /// Payment methods are bound only when keyboard focus actually enters the combo.
        /// </summary>
        private void cboFormaPago_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (cboFormaPago.IsKeyboardFocusWithin)
            {
                cboFormaPago.ItemsSource = OAS.colFormasPago;
            }
        }

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieSepa.ItemsSource = OAS.ColSeriesDocumentosSepa;
        }

        /// <summary>
        /// Asks the service for the SEPA headers of the given series and deserializes them into
        /// NumerosSepa, which also becomes the number combo's source. Editar calls it with a null
        /// series when the entity has no SEPA header.
        /// </summary>
        private void ObtenerSepaYCargarCbo(string serie)
        {
            var respuesta = OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.GET_NUMEROS_SEPA_BY_SERIE,
                new Globales.ObjGlobal(serie));
            this.NumerosSepa = respuesta.DeSerializa<List<Sepa_cabecera>>();
            cboNumerosSepa.ItemsSource = NumerosSepa;
        }

        /// <summary>
        /// Each newly selected series reloads its SEPA numbers. Clearing the selection leaves the
        /// previous numbers in the combo.
        /// </summary>
        private void cboSerieSepaSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            Series_documentos_sepaDto itemSeleccionado = cboSerieSepa.SelectedItem as Series_documentos_sepaDto;
            if (itemSeleccionado != null)
            {
                string serie = itemSeleccionado.Serie;
                ObtenerSepaYCargarCbo(serie);
            }
        }

        /// <summary>
        /// Opens the duplication panel with its progress message and bar hidden; they appear only
        /// while a duplication runs.
        /// </summary>
        private void chkMostrarDuplicar_Checked(object sender, RoutedEventArgs e)
        {
            txtDialogMessage.Visibility = progressBar.Visibility = Visibility.Hidden;
            grdDuplicarPrevisiones.Visibility = Visibility.Visible;
            cboTipoIncremento.Focus();
        }

        private void chkMostrarDuplicar_Unchecked(object sender, RoutedEventArgs e)
        {
            grdDuplicarPrevisiones.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Before anything is written, it requires an increment type, a value, exactly one of days,
        /// months or years, and a document date. For example, filling both 30 days and 1 month
        /// gives n = 2 and the run is refused. Leaving the group empty is allowed after
        /// confirmation.
        /// </summary>
        private void btnDuplicar_Click(object sender, RoutedEventArgs e)
        {
            if (cboTipoIncremento.SelectedItem == null)
            {
                MessageBox.Show("Debe poner el tipo de incremento.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                cboTipoIncremento.Focus();
                return;
            }
            if (dblValor.Value == null)
            {
                MessageBox.Show("Debe poner el valor del incremento.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                dblValor.Focus();
                return;
            }
            byte n = 0;
            if (lngDias.Value != null)
            {
                n++;
            }
            if (lngMeses.Value != null)
            {
                n++;
            }
            if (lngAños.Value != null)
            {
                n++;
            }
            if (n == 0)
            {
                MessageBox.Show("Debe poner los dias, meses o años a incrementar.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                lngDias.Focus();
                return;
            }
            if (n >= 2)
            {
                MessageBox.Show("Debe poner los dias, meses o años a incrementar. Solo un tipo de incremento.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                lngDias.Focus();
                return;
            }
            if (!dteFechaDocumento.Fecha.HasValue)
            {
                MessageBox.Show("Debe poner una fecha de documento.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                dteFechaDocumento.Focus();
                return;
            }
            if (this.lngGrupoVencimientos.Value == null)
            {
                if (MessageBox.Show("No ha puesto ningún valor en 'Grupo vencimientos'. ¿Desea continuar?", "Duplicación de tarifas",
                    MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            // This check looks at every visible row of the grid, not the selection, and that same
            // set is duplicated below. Only payment and collection forecasts pass silently; any other
            // type asks for confirmation.
            if (xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_VencDescDias>().Where(x =>
                x.cobro_pago != (byte)TipoVencimientoCobroPagoEnum.PrevisionPago && x.cobro_pago != (byte)TipoVencimientoCobroPagoEnum.PrevisionCobro).Any())
            {
                if (MessageBox.Show("Ha seleccionado registros que no son previsiones. El proceso de duplicación solo está pensado para las previsiones. ¿Desea continuar?", "Duplicación de tarifas",
                    MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            // The loop runs on the UI thread, so the buttons are disabled, a wait cursor is shown
            // and DoEvents is called to repaint.
            btnDuplicar.IsEnabled = chkMostrarDuplicar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            Globales.Funciones.DoEvents();
            // The ids of the viewable rows are captured once, before the loop, so later changes to
            // the grid do not affect the run.
            List<Guid> vencimientos = xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_VencDescDias>().Select(x => x.id).ToList();
            txtDialogMessage.Visibility = Visibility.Visible;
            progressBar.Visibility = Visibility.Visible;
            progressBar.Minimum = 0;
            progressBar.Maximum = vencimientos.Count();
            Globales.Funciones.DoEvents();
            var iCreados = 0;
            foreach (var idd in vencimientos)
            {
                // Each source record is read fresh from the service by id, not taken from the grid
                // row.
                var Es = OAS.Servicio.Proxi.cartera_vencimientos_GetById_AutoClose(idd);
                // Copies every field except the listed ones. Each excluded field is assigned
                // explicitly below, so the duplicate never carries the source's id, amounts, dates
                // or settlement data.
                AutoMapper.Mapper.CreateMap<cartera_vencimientos, cartera_vencimientos>()
                  .ForMember(dest => dest.id, opt => opt.Ignore())
                  .ForMember(dest => dest.fecha_documento, opt => opt.Ignore())
                  .ForMember(dest => dest.fecha_vencimiento, opt => opt.Ignore())
                  .ForMember(dest => dest.Importe_original, opt => opt.Ignore())
                  .ForMember(dest => dest.importe_cobrado, opt => opt.Ignore())
                  .ForMember(dest => dest.importe_vencimiento, opt => opt.Ignore())
                  .ForMember(dest => dest.Cerrado, opt => opt.Ignore())
                  .ForMember(dest => dest.Fk_sepa_cabecera, opt => opt.Ignore())
                  .ForMember(dest => dest.Fecha_integracion_contable, opt => opt.Ignore())
                  .ForMember(dest => dest.Numero_asiento, opt => opt.Ignore())
                  .ForMember(dest => dest.Importe_gastos, opt => opt.Ignore())
                  .ForMember(dest => dest.Fecha_cobro_pago, opt => opt.Ignore())
                  .ForMember(dest => dest.Num_registro_caja, opt => opt.Ignore())
                  .ForMember(dest => dest.Fk_asiento_linea, opt => opt.Ignore())
                  .ForMember(dest => dest.Fk_venc_origen, opt => opt.Ignore());
                var en = AutoMapper.Mapper.Map<cartera_vencimientos, cartera_vencimientos>(Es);
                // Marked as added so saving inserts a new record. Tracking is paused while the
                // fields are rewritten and resumed at the end, before GuardarPorRest.
                en.MarkAsAdded();
                en.StopTracking();
                en.id = System.Guid.NewGuid();
                en.fecha_documento = dteFechaDocumento.Fecha;
                // Only one of the three increments can be filled after the earlier check, so one
                // shift applies. AddMonths clamps to the end of the month; for example, the 31st
                // plus one month lands on the last day of a 30-day month.
                if (lngDias.Value != null)
                {
                    en.fecha_vencimiento = Es.fecha_vencimiento.ToDateTime().AddDays(lngDias.Value.ToInt());
                }
                if (lngMeses.Value != null)
                {
                    en.fecha_vencimiento = Es.fecha_vencimiento.ToDateTime().AddMonths(lngMeses.Value.ToInt());
                }
                if (lngAños.Value != null)
                {
                    en.fecha_vencimiento = Es.fecha_vencimiento.ToDateTime().AddYears(lngAños.Value.ToInt());
                }
                // With a percentage type, the new amount is amount × value / 100 + amount; for
                // example, 200 with value 10 gives 220. Otherwise the value is added directly, so
                // 200 with value 10 gives 210. A null importe_vencimiento stays null under lifted
                // decimal arithmetic.
                const int IVA = 100;
                if (cboTipoIncremento.Value.ToByte() == Globales.TipoDtoEnum.Porcentaje.ToInt())
                {
                    en.Importe_original = (Es.Importe_original * dblValor.Value.ToDecimal()) / IVA + Es.Importe_original;
                    en.importe_vencimiento = (Es.importe_vencimiento * dblValor.Value.ToDecimal()) / IVA + Es.importe_vencimiento;
                }
                else
                {
                    en.Importe_original = Es.Importe_original + dblValor.Value.ToDecimal();
                    en.importe_vencimiento = Es.importe_vencimiento + dblValor.Value.ToDecimal();
                }
                // The duplicate starts open and uncollected, with no link to SEPA, accounting,
                // cash register, accounting line or origin due date.
                en.importe_cobrado = null;
                en.Cerrado = false;
                en.Fk_sepa_cabecera = null;
                en.Fecha_integracion_contable = null;
                en.Numero_asiento = null;
                en.Importe_gastos = null;
                en.Fecha_cobro_pago = null;
                en.Num_registro_caja = null;
                en.Fk_asiento_linea = null;
                en.Fk_venc_origen = null;
                if (this.lngGrupoVencimientos.Value == null)
                {
                    en.Grupo_vencimientos = null;
                }
                else
                {
                    en.Grupo_vencimientos = this.lngGrupoVencimientos.Value.ToInt();
                }
                en.StartTracking();
                // Only successful saves are counted. A failed save is skipped, and the progress
                // bar still advances.
                if (VencimientosModel.GuardarPorRest(en).Estado)
                {
                    iCreados++;
                }
                progressBar.Value += 1;
                Globales.Funciones.DoEvents();
            }
            // The format groups thousands, for example 1234 as "1,234" with the current culture's
            // separator, and shows "0" when nothing was created.
            MessageBox.Show("Se han duplicado " + iCreados.ToString("###,###,###,##0") + " registros.", "Duplicación de tarifas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            Globales.Funciones.DoEvents();
            progressBar.Visibility = Visibility.Hidden;
            txtDialogMessage.Visibility = Visibility.Hidden;
            Globales.Funciones.DoEvents();
            Mouse.OverrideCursor = null;
            btnDuplicar.IsEnabled = chkMostrarDuplicar.IsEnabled = true;
        }

        public void ExportarCubo(object sender, ExecutedRoutedEventArgs e)
        {
            // Sends the grid's row list, with or without its filter as the extension decides, to a
            // new cube window.
            new WindowCubo(TipoCuboEnum.Calidad, xamDataGrid1.ListaEnumerableConOSinFiltro());
        }

        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid to Cartera.xlsx in the Temp folder under the application path, then
            // loads it under the name Cartera.
            ExtensoresUtiles.ExportaParaBI(xamDataGrid1, Globales.Funciones.PathAplicacion() + "Temp", "Cartera.xlsx", "Cartera");
            OAS.CargarBI("Cartera");
        }

        /// <summary>
        /// Sends only the id and the split's amount, date and payment method. The service performs
        /// the split. On success, the audit receives the entity as loaded together with the new
        /// values, and the detail tab, if open, is left in CONSULTA. The panel closes whether the
        /// call succeeds or fails.
        /// </summary>
        private void btnAceptarSeparar_Click(object sender, RoutedEventArgs e)
        {
            var servicio = new ServicioClase();

            var dto = new cartera_vencimientos
            {
                id = _DatoActivo.id,
                importe_vencimiento = separar_importe_bruto.Value.ToDecimal(),
                fecha_vencimiento = separar_fecha_vencimiento.Fecha,
                fk_forma_pago = separar_forma_pago.SelectedValue.ToInt()
            };

            var respuesta = servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.VENCIMIENTOS_SEPARAR_VENCIMIENTO, new Globales.ObjGlobal(dto));
            if (respuesta.Estado)
            {
                AuditoriaVencimientosHelper.RegistrarDivision(_DatoActivo, dto.importe_vencimiento, dto.fecha_vencimiento, dto.fk_forma_pago, "Separar vencimiento en 2");
                MessageBox.Show("Proceso de separación realizado correctamente.", "Separar vencimiento", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                if (TabControl1.SelectedIndex == 1)
                {
                    TabControl1.SelectedIndex = 0;
                    _DatoActivo.StopTracking();
                    ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
                }
            }
            else
            {
                // A failed split adds the service's message to the shared message list and shows
                // it.
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
            gridSeparacionVencimiento.Visibility = Visibility.Collapsed;
        }

        private void btnCancelarSeparar_Click(object sender, RoutedEventArgs e)
        {
            gridSeparacionVencimiento.Visibility = Visibility.Collapsed;
            MessageBox.Show("Proceso de separación cancelado.", "Separar vencimiento", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Accounting is offered only while the entry has no accounting entry number.
        /// </summary>
        private void dblNumero_asiento_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            btnContabilizacion.IsEnabled = dblNumero_asiento.Value == null;
        }

        private void btnContabilizacion_Click(object sender, RoutedEventArgs e)
        {
            AñadirVencimiento();
        }

        private void AñadirVencimiento()
        {
        }

        /// <summary>
        /// On the first load the default search range runs from two months before now to one month
        /// ahead, with the start and end times set by the two helpers.
        /// </summary>
        private void BB_Loaded(object sender, RoutedEventArgs e)
        {
            if (_isFirstLoad)
            {
                _isFirstLoad = false;
                BB.Filtro.FechaInicio = Globales.Funciones.FechaConHoraMinima(DateTime.Now.AddMonths(-2));
                BB.Filtro.FechaFin = Globales.Funciones.FechaConHoraMaxima(DateTime.Now.AddMonths(1));
            }
        }
    }

}
