/*
 * Maintains copage documents, each a header with origin lines (S) and destination lines (E), and
 * offers two query grids, one over headers and one over lines. The constructor binds the grids to
 * paged collections and only records any document it is asked to open; IniciaDatos or
 * EditarPorCodigo later load that document into Model. The line panel is turned into a
 * Copages_lineasDto by AñadeOModificaLinea, which then recalculates the percentage of every line.
 * The ESTADO flags and the set of warehouses locked in this session are shared by the editing,
 * cancel and close paths. Adding a destination locks its warehouse, and those locks are released
 * on Cancelar or when the hosting ContentPane closes.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.ImpresionV2;
using BelteFen;
using AutoMapper;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlCopages.xaml
    /// </summary>
    public partial class ctlCopages : UserControl, IMantenimientosPagFiltrado, IReportePdfPorEmail, IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {
        // 🔹 Almacena el MenuName asignado externamente
        private string _menuName;
        /// <summary>
        /// Holds the document being edited and its origin and destination collections; _DatoActivo,
        /// Origenes and Destinos all read through it, and it is created first in the constructor.
        /// </summary>
        private CopagesModel Model;

        /// <summary>
        /// Paged, filtered collection behind the header query grid (xamDataGrid1); the next field
        /// backs the line query grid.
        /// </summary>
        private RestColModel<BelteFen.V_CopagesDto> colDatosV_CopagesModel;
        private RestColModel<BelteFen.V_CopagesLineasDto> colDatosV_CopagesLineasModel;

        /// <summary>
        /// ContentPane found above this control on Loaded; kept so its Closed handler is attached
        /// once and detached on close.
        /// </summary>
        private ContentPane _hostPane;

        private bool cargandoLineaEnPanel;

        private string ArticuloCambioAlmacen { get; set; }

        /// <summary>
        /// Maintenance state that this control moves between NULO, CARGANDO and EDITANDO, and
        /// refreshes through EstadoCambiado and PuedeEditar.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);

        /// <summary>
        /// Warehouses this control has actually locked in the session. A code is added only when
        /// the server confirms the lock, and the set is emptied by LiberarBloqueosSesion. The
        /// comparer is case-insensitive, so "a01" and "A01" count once.
        /// </summary>
        private readonly HashSet<string> _almacenesBloqueadosSesion = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<Guid> _salidasEscandalloProcesado = new HashSet<Guid>();

        /// <summary>
        /// Static, so the calculator returned by Importe is created once and shared by every
        /// instance of the control.
        /// </summary>
        private static CopagesImporteCalculator g_customCalculator;



        /// <summary>
        /// Null while no model or no document is loaded; AñadeOModificaLinea and ProponerLote check
        /// for that before reading the lines.
        /// </summary>
        private BelteFen.CopageDoc _DatoActivo
        {
            get
            {
                if (Model != null && Model.Doc != null)
                {
                    return Model.Doc;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Origin lines of the model; ProponerLote and ProponerLoteEtiqueta take the first one as
        /// the source lot for the MantenerOrigen format.
        /// </summary>
        public ObservableCollection<BelteFen.Copages_lineasDto> Origenes
        {
            get { return Model.Origenes; }
        }

        public ObservableCollection<BelteFen.Copages_lineasDto> Destinos
        {
            get { return Model.Destinos; }
        }

        /// <summary>
        /// Serie and number passed to the constructor; IniciaDatos opens that document once the
        /// control is initialised.
        /// </summary>
        private string SerieEditarDirecto { get; set; }
        private long? NumeroEditarDirecto { get; set; }
        private BelteFen.CopageDoc EntitatEditarDirecto { get; set; }



        /// <summary>
        /// Setting the name also calls EstadoCambiado, so whatever listens to the state is
        /// refreshed with the new menu.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();

            }
        }
        /// <summary>
        /// Stores the menu name first, then has ESTADO apply that menu's permissions.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName; // 🔹 Guarda MenuName
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Only records what to open and binds the grids; no document is loaded here. The serie and
        /// number are kept only when both are given, so a number without a serie is ignored.
        /// </summary>
        public ctlCopages(string serie = null, long? numero = null, BelteFen.CopageDoc obj = null)
        {
            this.Model = new CopagesModel();
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();

            //CAMBIOS PAG FILTRADO
            colDatosV_CopagesModel = new RestColModel<BelteFen.V_CopagesDto>(BB, OAS.Uow.V_Copages);
            colDatosV_CopagesLineasModel = new RestColModel<BelteFen.V_CopagesLineasDto>(BB, OAS.Uow.V_CopagesLineas);
            xamDataGrid1.DataContext = colDatosV_CopagesModel.ColDatos;
            xamDataGridCopageslineas.DataContext = colDatosV_CopagesLineasModel.ColDatos;


            // Refreshes the manipulation book list before it becomes the combo's items, so the
            // multi-selection offers current codes.
            OAS.ColLibrosManipulaciones.Refresh();
            cboManipulaciones.ItemsSource = OAS.ColLibrosManipulaciones;

            if (!string.IsNullOrEmpty(serie) && numero != null)
            {
                SerieEditarDirecto = serie;
                NumeroEditarDirecto = numero;
            }

            if (obj != null)
            {
                EntitatEditarDirecto = obj;
            }


            this.lblUnidades.Text = "";
            this.Loaded += this.CustomSummaryCalculators_Loaded;
            this.Unloaded += this.CustomSummaryCalculators_Unloaded;
            // Passes the centre combo to OAS.ComboCentroActivaDesactivaValor, last of the
            // constructor's setup steps.
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
        }

        /// <summary>
        /// Only the VerCopage shortcut is handled; every other shortcut type is ignored.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, Globales.FiltroAccesoDirecto filtro)
        {
            if (tipo == OpcionAccesoDirectoEnum.VerCopage)
            {
                this.EditarObjeto(filtro.Serie, filtro.Numero);
            }
        }

        /// <summary>
        /// Starts a new document and turns each stock lot of the listed warehouses, taken at the
        /// current time, into an origin line. It does so by filling the line panel and calling
        /// AñadeOModificaLinea, as a user would. Because txtId gets a fresh Guid that no line has,
        /// each lot is added rather than replacing a line. For example, two warehouses with 3 and 2
        /// lots give 5 origin lines, numbered after the lines already in the document.
        /// </summary>
        public void NuevoCopageConListaAlmacenes(List<string> listaAlmacenes)
        {
            NuevoDato();

            foreach (var alm in listaAlmacenes)
            {
                var documentsToMove = OAS.Uow.Estoc.AFecha(null, alm, "", "", DateTime.Now);
                foreach (BelteFen.VEstocLote item in documentsToMove)
                {
                    // Clears the panel before each lot, so no value from the previous lot carries
                    // over.
                    NuevaLinea();
                    txtId.Text = Guid.NewGuid().ToString();
                    dteFechaAlta.Value = item.Fecha_hora;
                    UCAlmacen.txtAlmacen.Text = item.Almacen;
                    UCArtDescripcion.ArticuloCodigo = item.Articulo;
                    dblCantidadLote.Value = item.Cantidad;
                    lngAñada.Value = item.Añada;
                    rbOrigen.IsChecked = true;
                    txtLote.Text = item.Lote;
                    txtLoteEtiqueta.Text = item.Lote_etiqueta;
                    // Fills the cost fields from the lot just entered, before the line is built
                    // from the panel.
                    BuscaCalculaPMPs();
                    AñadeOModificaLinea();
                }

            }

        }

        /// <summary>
        /// Unregisters the summary calculator under this name when the control leaves the visual
        /// tree; Loaded registers one again on every load.
        /// </summary>
        private void CustomSummaryCalculators_Unloaded(object sender, RoutedEventArgs e)
        {
            SummaryCalculator.UnRegister("Avg. StrLen.");
        }

        /// <summary>
        /// Created on the first read and reused by every later read.
        /// </summary>
        public static CopagesImporteCalculator Importe
        {
            get
            {
                if (g_customCalculator == null)
                {
                    g_customCalculator = new CopagesImporteCalculator();
                }
                return g_customCalculator;
            }
        }

        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos
        {
            get { return GlobalesClientes.ControlAccesoDirectoEnum.Copages; }
        }

        /// <summary>
        /// Loaded can run more than once, for example when the pane is docked elsewhere;
        /// EngancharCierreContentPane therefore guards against subscribing twice.
        /// </summary>
        private void CustomSummaryCalculators_Loaded(object sender, RoutedEventArgs e)
        {
            SummaryCalculator.Register(new CopagesImporteCalculator());
            EngancharCierreContentPane();
        }

        /// <summary>
        /// Walks up the visual tree to the nearest ContentPane and subscribes to its Closed event.
        /// It returns at once if a pane is already hooked. With no ContentPane above the control
        /// nothing is hooked, and the session locks are then not released on close.
        /// </summary>
        private void EngancharCierreContentPane()
        {
            if (_hostPane != null)
            {
                return;
            }

            DependencyObject current = this;
            while (current != null && !(current is ContentPane))
            {
                current = VisualTreeHelper.GetParent(current);
            }

            if (current is ContentPane pane)
            {
                _hostPane = pane;
                _hostPane.Closed += HostPane_Closed;
            }
        }

        /// <summary>
        /// Unsubscribes and forgets the pane before releasing locks, so a later Loaded can hook a
        /// new pane and this pane is not handled twice.
        /// </summary>
        private void HostPane_Closed(object sender, EventArgs e)
        {
            if (_hostPane != null)
            {
                _hostPane.Closed -= HostPane_Closed;
                _hostPane = null;
            }

            LiberarBloqueosSesion();
        }

        /// <summary>
        /// Asks the server to lock one warehouse for the current user, whose id is null when
        /// OAS.Usuari is null. Blank codes and codes already held are skipped. The code is recorded
        /// only if the returned list contains it (case-insensitive), so a refused lock is never
        /// tracked or released later. Exceptions are only logged, so adding the line goes on even
        /// when locking fails.
        /// </summary>
        private void BloquearAlmacenTemporalSiAplica(string codigoAlmacen)
        {
            if (string.IsNullOrWhiteSpace(codigoAlmacen))
            {
                return;
            }

            if (_almacenesBloqueadosSesion.Contains(codigoAlmacen))
            {
                return;
            }

            try
            {
                var bloqueados = OAS.Uow.OperacionesEspeciales.BloquearAlmacenesTemporales(new List<string>{ codigoAlmacen }, OAS.Usuari?.Id_usuario);
                if (bloqueados != null && bloqueados.Any(c => string.Equals(c, codigoAlmacen, StringComparison.OrdinalIgnoreCase)))
                {
                    _almacenesBloqueadosSesion.Add(codigoAlmacen);
                }
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile($"BloquearAlmacenTemporalSiAplica({codigoAlmacen}): {ex.Message}");
            }
        }

        /// <summary>
        /// Copies and clears the set before calling the server. Even if the release throws, the set
        /// stays empty and those warehouses are not retried by this control; the failure is only
        /// logged. An empty set makes no server call.
        /// </summary>
        private void LiberarBloqueosSesion()
        {
            if (_almacenesBloqueadosSesion.Count == 0)
            {
                return;
            }

            var copaSesion = _almacenesBloqueadosSesion.ToList();
            _almacenesBloqueadosSesion.Clear();

            try
            {
                OAS.Uow.OperacionesEspeciales.LiberarAlmacenesTemporales(copaSesion);
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile($"LiberarBloqueosSesion ({copaSesion.Count} almacenes): {ex.Message}");
            }
        }

        /// <summary>
        /// Releases one warehouse, but only if this control locked it. The code leaves the set only
        /// after the call succeeds, so after a failure it is still released later by
        /// LiberarBloqueosSesion.
        /// </summary>
        private void LiberarBloqueoAlmacenSiAplica(string codigoAlmacen)
        {
            if (string.IsNullOrWhiteSpace(codigoAlmacen))
            {
                return;
            }

            if (!_almacenesBloqueadosSesion.Contains(codigoAlmacen))
            {
                return;
            }

            try
            {
                OAS.Uow.OperacionesEspeciales.LiberarAlmacenesTemporales(new List<string>{ codigoAlmacen });
                _almacenesBloqueadosSesion.Remove(codigoAlmacen);
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile($"LiberarBloqueoAlmacenSiAplica({codigoAlmacen}): {ex.Message}");
            }
        }

        /// <summary>
        /// Guardar and GuardarYContinuar differ only in the three flags they pass to GuardarDato.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(true, false, false);
        }

        public void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e)
        {
            this.GuardarDato(false, false, true);
        }

        /// <summary>
        /// Mass update is offered only on the line query tab: rows are keyed by the text column Id,
        /// and Rendimiento is the only field that may change.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == TabItemConsLineas)
            {
                Globales.ActMasiva actMasiva = new Globales.ActMasiva
                {
                    NombreTabla = "Copages_lineas",

                    //Campos clave y valores
                    NumeroCamposClave = 1,
                    CampoClave1 = "Id",
                    TipoValor1 = TipoValorEnum.Texto,

                    //Campos que se pueden actualizar en catálogo y su valor
                    CamposPermitidos = new List<string> { "Rendimiento" }
                };

                frmActualizacionMasiva exitferia = new frmActualizacionMasiva();
                exitferia.Mostrar(xamDataGridCopageslineas, actMasiva);
            }
            else
            {
                MessageBox.Show("Grid no permitido para actualización masiva.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Locks are released first, so a cancelled document leaves no warehouse held by this
            // session.
            LiberarBloqueosSesion();

            // Resets the model, returns to the first tab and clears the nullable editors in the
            // line panel.
            this.Model.NuevoDato(false, true);
            TabGeneral.SelectedIndex = 0;
            dblCantidadLote.Value = null;
            lngAñada.Value = null;
            dteFechaHoraMov.Value = null;
            dteFechaAlta.Value = null;
            dteFechaLote.Value = null;
            dteFechaCaducidad.Value = null;
            dteFechaConsumoPreferente.Value = null;
            cboMotivoDevolucion.SelectedItem = null;
            // Back to NULO, then edit permission is re-derived from the active query row.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ComprobarRegistroGrid();
        }


        /// <summary>
        /// Grants editing only when the active record of the header grid is a data record, so a
        /// group or summary row denies it. With no active record, the edit permission is left
        /// unchanged.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.PuedeEditar(true);
                    var osel = (BelteFen.V_CopagesDto)(((DataRecord)xamDataGrid1.ActiveRecord).DataItem);
                }
                else
                {
                    ESTADO.PuedeEditar(false);
                }
            }
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Picks the grid from the query tab. A header row opens its own Id, and a line row opens
        /// its document through Id_copage. A non-data row disables the main window's edit button.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == TabItemConsCabeceras)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    var osel = (BelteFen.V_CopagesDto)(((DataRecord)xamDataGrid1.ActiveRecord).DataItem);
                    if (osel.Fk_serie != string.Empty)
                    {
                        EditarPorCodigo(osel.Id);
                    }
                }
                else
                {
                    OASView.principal.btnEditar.IsEnabled = false;
                }
            }
            else
            {
                if (OAS.EsDataRecord(xamDataGridCopageslineas.ActiveRecord))
                {
                    var osel = (BelteFen.V_CopagesLineasDto)(((DataRecord)xamDataGridCopageslineas.ActiveRecord).DataItem);
                    if (osel.Fk_serie != string.Empty)
                    {
                        EditarPorCodigo(osel.Id_copage);
                    }
                }
                else
                {
                    OASView.principal.btnEditar.IsEnabled = false;
                }
            }
        }

        public void EditarPorCodigo(Guid Id)
        {
            // The state is CARGANDO while the document loads. It falls back to NULO if no
            // document is found.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            Model.RefreshDocById(Id);
            if (_DatoActivo != null)
            {
                // Centre, serie and number identify the loaded document, so they can't be edited
                // on an existing copage.
                cboCentro.IsEnabled = false;
                cboSerie.IsEnabled = false;
                lngNumero.IsEnabled = false;
                this.setDataContext();
                RefrescaCalidad();
                TabGeneral.SelectedIndex = 1;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                // Clears the line panel, then recomputes every line's percentage from the
                // quantities just loaded.
                NuevaLinea();
                foreach (Copages_lineasDto lin in _DatoActivo.Lineas)
                {
                    RecalculaPorcentajeByCantidad(lin);
                }
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            }

        }

        private void ImprimirDocumento(string Tmov, long numero, bool enviarPorEmail = false, bool obviarNoImprimir = false)
        {
            // CopagesModel.GetDataSetCopage fetches nothing (the print behaviour reads the data).
            // Any error already recorded by LiteralManager stops printing and e-mailing and is
            // shown instead.
            Model.GetDataSetCopage(Tmov, numero);

            if (!LiteralManager.HasErrors())
            {
                // Builds the printer from the serie and number, then either prints or e-mails.
                // Quality documents follow when DebeImprimirJuntoADocs asks for them, and any
                // error recorded while doing so is shown at the end.
                var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Copage, ImpresionCopagesBehavior.GetDictionary(Tmov, numero, false), "Solrelor", this.ToString());
                if (!enviarPorEmail)
                {
                    imp.Imprimir(false, false, false, "");
                }
                else
                {
                    imp.EnviarMail(TiposDocumento.COPAGES, Tmov, numero, "");
                }

                if (ImpresionCalidad.DebeImprimirJuntoADocs("CP", Tmov, numero))
                {
                    ImpresionCalidad.ImprimirPorTipoDoc("CP", Tmov, numero);
                }

                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// On the form tab (index 1), the open document is saved and then exported, but only when
        /// it has a serie and a non-zero number. On any other tab, the selection of the active
        /// query grid is exported.
        /// </summary>
        public void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Fk_serie != null && _DatoActivo.Numero != 0)
                {
                    this.GuardarDato(false, false, false);
                    OAS.ExportarDocumentosPdftoPath("CP", _DatoActivo.Fk_serie, _DatoActivo.Numero);
                }
            }
            else
            {
                var seleccionados = GetListaSerieNumeroGridSelectedSegunTab();
                OAS.ExportarDocumentosPdftoPath("CP", seleccionados);
            }
        }

        /// <summary>
        /// Deletes, then starts a blank document so the form no longer shows the deleted one.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            this.BorrarDato();
            this.NuevoDato();
        }

        /// <summary>
        /// On the form tab, prints the open document. On the query tabs, it prints the active row
        /// of the matching grid, and only when its serie is not "" and its number is not 0.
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
            else if (TabCons.SelectedItem == TabItemConsCabeceras) // Consulta Cabecera
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    var oSelCopages = (BelteFen.V_CopagesDto)xamDataGrid1.ActiveDataItem;
                    if (oSelCopages.Fk_serie != "" && oSelCopages.Numero != 0)
                    {
                        ImprimirDocumento(oSelCopages.Fk_serie, oSelCopages.Numero.ToLong(), false, true);
                    }
                }
            }
            else if (TabCons.SelectedItem == TabItemConsLineas) // Consulta Lineas
            {
                if (OAS.EsDataRecord(xamDataGridCopageslineas.ActiveRecord))
                {
                    var oSelCopagesLineas = (BelteFen.V_CopagesLineasDto)xamDataGridCopageslineas.ActiveDataItem;
                    if (oSelCopagesLineas.Fk_serie != "" && oSelCopagesLineas.Numero != 0)
                    {
                        ImprimirDocumento(oSelCopagesLineas.Fk_serie, oSelCopagesLineas.Numero.ToLong(), false, true);
                    }
                }
            }
        }

        /// <summary>
        /// Query tab index 0 is the header grid and index 1 the line grid; any other index exports
        /// nothing.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedIndex == 0)
            {
                xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedIndex == 1)
            {
                xamDataGridCopageslineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Binds the form, then opens the document given to the constructor, if there is one.
        /// </summary>
        public void IniciaDatos()
        {
            this.setDataContext();

            if (!string.IsNullOrEmpty(this.SerieEditarDirecto))
            {
                if (NumeroEditarDirecto != null)
                {
                    this.EditarObjeto(this.SerieEditarDirecto, this.NumeroEditarDirecto.Value);
                }
            }
        }

        /// <summary>
        /// Re-announces the state when the control becomes active, so shared controls reflect this
        /// control's mode.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Firma los copages elegidos (en Consulta, los seleccionados; en la ficha, el abierto) con el
        /// usuario que se identifica.
        /// </summary>
        public void Firmar(object sender, ExecutedRoutedEventArgs e)
        {
            // The documents come from the grid or the form, depending on the tab; with none
            // selected, it stops before asking for credentials.
            List<SerieNumero> documentos = GetListaSerieNumeroGridSelectedSegunTab();
            if (documentos == null || !documentos.Any())
            {
                MessageBox.Show("Seleccione 1 documento para firmar");
                return;
            }

            // The signature is made with the user who types their credentials here, not with the
            // session user.
            UsuarioBeldeDexDto usuario = new frmContraseñaControl().SolicitarUsuarioBeldeDex();
            if (usuario == null || !usuario.Id_usuario.HasValue())
            {
                MessageBox.Show("Usuario o contraseña incorrectos");
                return;
            }

            // One document is named by serie and number; several are counted, for example "3
            // documentos seleccionados".
            string cuales = documentos.Count == 1
                ? string.Format("el documento {0} - {1}", documentos[0].Serie, documentos[0].Numero)
                : string.Format("{0} documentos seleccionados", documentos.Count);
            if (MessageBox.Show("¿Está seguro de firmar " + cuales + "?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                // A false result and an exception both end as an error in LiteralManager, shown
                // with the other messages.
                if (OAS.Uow.FirmasDocumentos.Firmar(usuario.Id_usuario, documentos))
                {
                    MessageBox.Show("Documento/s firmado/s correctamente.");
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No se han podido firmar los documentos.");
                    MyAppCommands.ShowAllMessages();
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        #region Línea en edición

        /// <summary>
        /// Both panel buttons reuse the same paths: Add goes through AñadeOModificaLinea, and
        /// Cancel only clears the panel.
        /// </summary>
        private void ucLineaAñadirDocumento_AñadeLineaClicado(object sender, EventArgs e)
        {
            AñadeOModificaLinea();
        }

        private void ucLineaAñadirDocumento_CancelaLineaClicado(object sender, EventArgs e)
        {
            NuevaLinea();
        }

        /// <summary>
        /// Pasa la línea del panel al documento: si txtId es el Id de una línea del documento, esa
        /// línea se sustituye; si no, se añade (en destino, repetida lngRepeticiones veces). Las
        /// entradas bloquean su almacén en la sesión.
        /// </summary>
        private void AñadeOModificaLinea()
        {
            if (_DatoActivo == null)
            {
                return;
            }

            // Destination lines are entries (E) and origin lines are exits (S); this decides the
            // validation, the repetitions and the warehouse lock.
            bool esDestino = rbDestino.IsChecked.ToBool();
            if (esDestino)
            {
                // Puede cambiar el lote del panel por el que ya tiene el almacén.
                if (!ComprobacionMultiproductoYLotesExistentes())
                {
                    return;
                }
            }
            else
            {
                ComprobacionControlAlmacenesVacios();
            }

            // An empty Guid means a new line. Any other Id replaces the document line with that Id
            // if one exists; if none exists, a line is added that keeps this Id.
            Guid id = txtId.Text.ToGuid();
            Copages_lineasDto existente = id == Guid.Empty ? null : _DatoActivo.Lineas.FirstOrDefault(x => x.Id == id);

            // A replaced line keeps its old Numero_linea; a new line gets the line count plus one,
            // so with 4 lines it becomes 5.
            var linea = new Copages_lineasDto
            {
                Id = id == Guid.Empty ? Guid.NewGuid() : id,
                Fk_cabecera = _DatoActivo.Id,
                Numero_linea = existente != null ? existente.Numero_linea : (_DatoActivo.Lineas.Count + 1).ToShort(),
                E_S = esDestino ? "E" : "S",
                Fk_articulo = UCArtDescripcion.ArticuloCodigo,
                Fk_almacen = UCAlmacen.txtAlmacen.Text,
                Lote = txtLote.Text,
                Lote_etiqueta = txtLoteEtiqueta.Text,
                Cantidad = dblCantidadLote.Value.ToDecimalNullable(),
                Añada = lngAñada.Value.ToIntNullable(),
                Fecha_hora = dteFechaHoraMov.Value.ToDateTimeNullable(),
                Fecha_alta_lote = dteFechaAlta.Value.ToDateTimeNullable(),
                Fecha_lote_lote = dteFechaLote.Value.ToDateTimeNullable(),
                Fecha_caducidad_lote = dteFechaCaducidad.Value.ToDateTimeNullable(),
                Fecha_consumo_preferente_lote = dteFechaConsumoPreferente.Value.ToDateTimeNullable(),
                Fk_motivo = (cboMotivoDevolucion.SelectedItem as Motivos_devolucionDto)?.Codigo,
                Fk_cc = cboCuentaActivo.SelectedValue as string,
                Precio = dblPrecio.Value.ToDecimalNullable(),
                Forzar_precio = chkForzarPrecio.IsChecked,
                Pmp = dblPmp.Value.ToDecimalNullable(),
                Pmp_lote = dblPmpLote.Value.ToDecimalNullable(),
                Grado = dblGradoTeorico.Value.ToDecimalNullable(),
                Grado_oficial = dblGradoOficial.Value.ToDecimalNullable(),
                Rendimiento = dblRendimiento.Value.ToDecimalNullable(),
                Num_eti_desde = lngEtiqDesde.Value.ToLongNullable(),
                Num_eti_hasta = lngEtiqHasta.Value.ToLongNullable(),
                Aux_do_cualificacion_lote = txtCualificacionDo.Text,
                ListManipulaciones = cboManipulaciones.SelectedItems.OfType<Libros_manipulacionesDto>().Select(x => x.Codigo).ToList(),
                Aux_lote_bloqueado = chkBloquearLote.IsChecked,
                Lote_ref_salida = txtLoteRefSalida.Text,
                Bultos = lngBultos.Value.ToIntNullable(),
                Observaciones = txtObservacionesLinea.Text,
                Observaciones_mov = txtObservacionesMov.Text
            };

            // Validation runs before the document changes: if it fails, the messages are shown and
            // both the document and the panel stay as they are, so the user can correct the line.
            if (!Model.ValidaLineaParaAñadir(linea))
            {
                MyAppCommands.ShowMessages();
                return;
            }

            if (existente != null)
            {
                // Replaced at the same index, so the order of the lines and their numbers stay
                // put.
                _DatoActivo.Lineas[_DatoActivo.Lineas.IndexOf(existente)] = linea;
            }
            else
            {
                _DatoActivo.Lineas.Add(linea);
                // Las repeticiones solo se ofrecen al añadir un destino: cada copia es otra línea
                // con su propio Id y número.
                int repeticiones = esDestino ? lngRepeticiones.Value.ToInt() : 0;
                // Starts at 1, so lngRepeticiones is the total number of lines: 3 with 4 existing
                // lines gives the original (5) plus copies 6 and 7. A value of 0 or 1 adds only
                // the original.
                for (int i = 1; i < repeticiones; i++)
                {
                    // Clone copies every field; the Id and the line number are then overwritten so
                    // each copy is a separate line.
                    var copia = Funciones.Clone(linea);
                    copia.Id = Guid.NewGuid();
                    copia.Numero_linea = (_DatoActivo.Lineas.Count + 1).ToShort();
                    _DatoActivo.Lineas.Add(copia);
                }
            }

            // Only entries lock their warehouse; origin lines lock nothing.
            if (esDestino)
            {
                BloquearAlmacenTemporalSiAplica(linea.Fk_almacen);
            }

            // A new or changed line alters the total of its sense, so every line is recalculated,
            // not only this one.
            foreach (Copages_lineasDto lin in _DatoActivo.Lineas)
            {
                RecalculaPorcentajeByCantidad(lin);
            }
            // Rebinds the form, refreshes quality and clears the panel for the next line.
            setDataContext();
            RefrescaCalidad();
            NuevaLinea();
        }

        /// <summary>
        /// Porcentaje de la cantidad de la línea sobre el total de las de su mismo sentido (E o S),
        /// a dos decimales; sin total queda vacío.
        /// </summary>
        private void RecalculaPorcentajeByCantidad(Copages_lineasDto lin)
        {
            // Null quantities count as 0. For example, entry lines of 30 and 70 give 30.00 and
            // 70.00, and exit lines of 1 and 2 give 33.33 and 66.67. A zero total leaves the
            // percentage null, which avoids dividing by zero.
            decimal total = _DatoActivo.Lineas.Where(x => x.E_S == lin.E_S).Sum(x => x.Cantidad ?? 0);
            lin.Aux_porcentaje = total == 0 ? (decimal?)null : Math.Round((lin.Cantidad ?? 0) * 100 / total, 2);
        }

        /// <summary>
        /// Cuenta de explotación que la serie del copage da a una línea: la de ingreso a las
        /// entradas (E), la de gasto a las salidas (S).
        /// </summary>
        private string CuentaExplotacionSerie(string e_s)
        {
            // Looks up the series of the open document; with no document or an unknown series, it
            // returns null. Any value other than "E" gets the expense account.
            var serie = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo?.Fk_serie);
            if (serie == null)
            {
                return null;
            }
            return e_s == "E" ? serie.Fk_cc_explotacion_ingreso : serie.Fk_cc_explotacion_gasto;
        }

        /// <summary>
        /// The combo changes only when the series gives a non-blank account; otherwise the user's
        /// choice stays.
        /// </summary>
        private void ProponerCuentaExplotacionSerie()
        {
            var cuenta = CuentaExplotacionSerie(rbDestino.IsChecked.ToBool() ? "E" : "S");
            if (!cuenta.IsNullOrEmptyOrWhiteSpace())
            {
                cboCuentaActivo.SelectedValue = cuenta;
            }
        }

        /// <summary>
        /// Las líneas aún no guardadas sin cuenta toman la de la serie antes de guardar.
        /// </summary>
        private void AplicaCuentaSerieALineasNuevas()
        {
            // Lines already saved are never touched, even when their account is blank; only
            // unsaved lines with a blank account are filled, and only if the series has an account
            // for their sense.
            foreach (var lin in _DatoActivo.Lineas.Where(x => !Model.IdsLineasGuardadas.Contains(x.Id) && x.Fk_cc.IsNullOrEmptyOrWhiteSpace()))
            {
                lin.Fk_cc = CuentaExplotacionSerie(lin.E_S);
            }
        }

        /// <summary>
        /// Propone en el panel el lote y el lote etiqueta de la entrada; sin forzar, solo donde
        /// están vacíos.
        /// </summary>
        private void ProponerSeries(bool forzar)
        {
            // With forzar true, whatever the user typed is overwritten; otherwise only blank
            // fields are filled.
            if (forzar || txtLote.Text.IsNullOrEmptyOrWhiteSpace())
            {
                txtLote.Text = ProponerLote();
            }
            if (forzar || txtLoteEtiqueta.Text.IsNullOrEmptyOrWhiteSpace())
            {
                txtLoteEtiqueta.Text = ProponerLoteEtiqueta();
            }
        }

        /// <summary>
        /// Lote de una entrada nueva: el propuesto en la cabecera o, sin él, el del formato de la
        /// serie (TipoPropuestaLoteCopage).
        /// </summary>
        private string ProponerLote()
        {
            // The header's proposed lot wins over the series format; with no open document there
            // is no proposal at all.
            if (_DatoActivo == null)
            {
                return null;
            }
            if (!_DatoActivo.Lote_propuesto.IsNullOrEmptyOrWhiteSpace())
            {
                return _DatoActivo.Lote_propuesto;
            }
            var serie = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo.Fk_serie);
            // With no series found, the format is null and LoteSegunFormato falls back to the
            // default serie/number form.
            return LoteSegunFormato(serie, serie?.Formato_propuesta_lote, serie?.Texto_propuesta_lote, Origenes?.FirstOrDefault()?.Lote);
        }

        /// <summary>
        /// Same precedence as ProponerLote, but uses the label fields of the header, the series and
        /// the first origin line.
        /// </summary>
        private string ProponerLoteEtiqueta()
        {
            if (_DatoActivo == null)
            {
                return null;
            }
            if (!_DatoActivo.Lote_etiqueta_propuesto.IsNullOrEmptyOrWhiteSpace())
            {
                return _DatoActivo.Lote_etiqueta_propuesto;
            }
            var serie = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo.Fk_serie);
            return LoteSegunFormato(serie, serie?.Formato_propuesta_lote_etiqueta, serie?.Texto_propuesta_lote_etiqueta, Origenes?.FirstOrDefault()?.Lote_etiqueta);
        }

        private string LoteSegunFormato(Series_copagesDto serie, byte? formato, string texto, string loteOrigen)
        {
            // A null format, or any value that is not a named case, falls to the default
            // "serie/number", for example "A/12". TextoNumero joins the text and the number, so
            // "L" and 12 give "L12", and a null text gives "12". TipoSerieNumero puts the process
            // type before the number, and a null type leaves only the number. MantenerOrigen
            // returns the first origin lot, or null when there are no origins.
            switch ((TipoPropuestaLoteCopage)(formato ?? (byte)TipoPropuestaLoteCopage.SerieCopageBarraNumero))
            {
                case TipoPropuestaLoteCopage.TextoNumero:
                    return texto + _DatoActivo.Numero.ToString();
                case TipoPropuestaLoteCopage.TipoSerieNumero:
                    return (serie?.Tipo_proceso).ToString() + _DatoActivo.Numero.ToString();
                case TipoPropuestaLoteCopage.MantenerOrigen:
                    return loteOrigen;
                default:
                    return _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
            }
        }

        #endregion


    }
}
