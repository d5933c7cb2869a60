/*
 * A WPF control that works out material needs in one of several modes picked by radio buttons:
 * needs statistics, totals from orders, a list of article and technical-sheet lines, a production
 * dashboard, or model 3 planning. btnSiguiente_Click runs the option method for whichever mode is
 * checked. Each option disables the button and shows a wait cursor while it generates, then calls
 * Finish, which resets the progress bar and either opens the result tab or shows the collected
 * messages. AccionAccesoDirecto lets other screens fill the inputs, pick a mode and start the
 * calculation directly. Excel export and grid printing also choose their grids from the checked
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Globales;
using System.Data.SqlTypes;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Aplicacion.Extensions;
using BelteFen;
using System.Threading.Tasks;

namespace Aplicacion.Views
{
    public partial class ctlEstadisticasNecesidades : IImportacionesIncidencias, IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        #region Variables
        /// <summary>
        /// State object for this control. The MenuName setter and AplicaSeguridad pass their
        /// changes on to it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, true);
        private string _menuName;
        /// <summary>
        /// Finish checks this list through FacturacionHasErrors: it only switches to a result tab
        /// when the list is empty, and otherwise shows these messages.
        /// </summary>
        private List<string> _errorList = new List<string>();

        private List<DTO_Necesidades_Modelo_3> ListaNecesidadesModelo3 = new List<DTO_Necesidades_Modelo_3>();
        private List<DTO_Necesidades_Modelo_3> ListaNecesidadesModelo3SinCentro = new List<DTO_Necesidades_Modelo_3>();

        private List<NecesidadEstadisticaLinea> ListaNecesidadEstadisticaLinea = new List<NecesidadEstadisticaLinea>();
        private readonly List<ArticuloNecesidadesEstadisticas> ListaMesesCantidad = new List<ArticuloNecesidadesEstadisticas>();
        private readonly List<ArticuloNecesidadesEstadisticas> ListaArticulosAProducir = new List<ArticuloNecesidadesEstadisticas>();

        private List<NecesidadesProductosLinea> ListaNecesidadesTotales = new List<NecesidadesProductosLinea>();
        /// <summary>
        /// IniciaDatos binds this collection to xamDataGridArticulosFichaTecnicaLista. Because it
        /// is an ObservableCollection, lines added or removed later show in the grid without
        /// rebinding.
        /// </summary>
        private ObservableCollection<NecesidadesLinea> ListaNecesidadesArticuloFichaTecnica = new ObservableCollection<NecesidadesLinea>();

        /// <summary>
        /// Collects exception messages from GeneraNecesidadesTotalesREST. It is a separate list
        /// from _errorList, which is the one Finish checks.
        /// </summary>
        private readonly List<string> ErrorList = new List<string>();
        protected ServicioClase Servicio = new ServicioClase();
        private List<ListaProduccionItem> _listasProduccion = new List<ListaProduccionItem>();

        /// <summary>
        /// Order series and numbers sent as ListaSerieNumero in the totals request.
        /// AccionAccesoDirecto clears it before AddRange, so orders from an earlier shortcut call
        /// do not pile up.
        /// </summary>
        private readonly List<SerieNumero> ListaOps = new List<SerieNumero>();

        const string NOMBRE_FORM_LISTAS = "ctlEstadisticasNecesidades";
        const string DESC_LISTAS = "necesidades_listas_de_produccion";
        #endregion
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                // Each assignment, even of the same name, signals a state change to ESTADO.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // Goes through the property so the state-change signal fires before ESTADO applies the
            // menu's security.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public ctlEstadisticasNecesidades()
        {
            InitializeComponent();
            // Subscribed once here, so each record the grid lays out gets the layout that matches
            // the checked row-style radio button.
            DataGridNecesidades.AssigningFieldLayoutToItem += DataGridNecesidades_AssigningFieldLayoutToItem;
            // Model 3 planning is the default mode, so Siguiente runs
            // OpcionGeneraPlanificacionModelo3 until another mode is chosen.
            rbPlanificacionModelo3.IsChecked = true;
        }
        
        /// <summary>
        /// Only SimulacionNecesidades shortcuts are handled. The filter can carry a list of lines,
        /// a list of orders, or a single article with a technical sheet and quantity, checked in
        /// that order. For example, a filter with no lines, orders A/1 and A/2 and an article code
        /// runs the totals mode for those two orders and ignores the article.
        /// </summary>
        public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            if (tipo == GlobalesClientes.OpcionAccesoDirectoEnum.SimulacionNecesidades)
            {

                //En el caso que llegue una lista de ListaNecesidadesPrevistas
                if (filtro.objetoGenerico is List<NecesidadesLinea>)
                {
                    // Each line is added to the list and the calculation is then started once,
                    // with list mode selected first, because btnSiguiente_Click picks its mode
                    // from whichever radio button is checked.
                    foreach (NecesidadesLinea linea in (List<NecesidadesLinea>)filtro.objetoGenerico)
                    {
                        uCArticuloDescripcion1.ArticuloCodigo = linea.Fk_articulo;
                        UCFichaTecnicaCabecera.Codigo = linea.FichaTecnica;
                        dblCantidad.Value = linea.CantidadNecesaria;
                        btnAñadirArticuloFichaALista_Click(null, null);
                        rbNecesidadesListaArticulosFichaTecnica.IsChecked = true;

                    }
                    // An empty list still returns here, so nothing is calculated and the order and
                    // single-article branches are skipped.
                    if (((List<NecesidadesLinea>)filtro.objetoGenerico).Count > 0)
                        btnSiguiente_Click(null, null);
                    return;
                }


                // The null-conditional call plus == true treats a null order list like an empty
                // one, so both fall through to the single-article branch.
                if (filtro.ListaSerieNumero?.Any() == true)
                {
                    rbNecesidadesTotales.IsChecked = true;
                    ListaOps.Clear();
                    ListaOps.AddRange(filtro.ListaSerieNumero);
                    btnSiguiente_Click(null, null);
                }
                else
                {
                    // The single article goes through the same add-to-list handler as manual
                    // entry, so it is then calculated in list mode.
                    uCArticuloDescripcion1.ArticuloCodigo = filtro.Articulo;
                    UCFichaTecnicaCabecera.Codigo = filtro.FichaTecnica;
                    dblCantidad.Value = filtro.Cantidad;
                    btnAñadirArticuloFichaALista_Click(null, null);
                    rbNecesidadesListaArticulosFichaTecnica.IsChecked = true;
                    btnSiguiente_Click(null, null);
                }
            }
        }
        #region Eventos Jerarquicas
        /// <summary>
        /// Maps the row-style radio buttons to field layouts: rbTripleFila to index 0, rbUnaFila to
        /// index 1 and rbCuadroMando to index 2. The checks run in that order and each one
        /// overwrites e.FieldLayout, so if several were checked, rbCuadroMando would win. The null
        /// checks skip any button that does not exist yet.
        /// </summary>
        void DataGridNecesidades_AssigningFieldLayoutToItem(object sender, Infragistics.Windows.DataPresenter.Events.AssigningFieldLayoutToItemEventArgs e)
        {
            if (DataGridNecesidades == null)
                return;
            if (rbUnaFila != null)
            {
                if (rbUnaFila.IsChecked.ToBool())
                {
                    // Assigning only when the layout differs avoids setting the value again for
                    // records that already use the target layout.
                    if (e.FieldLayout != DataGridNecesidades.FieldLayouts[1])
                        e.FieldLayout = DataGridNecesidades.FieldLayouts[1];
                }
            }
            if (rbTripleFila != null)
            {
                if (rbTripleFila.IsChecked.ToBool())
                {
                    if (e.FieldLayout != DataGridNecesidades.FieldLayouts[0])
                        e.FieldLayout = DataGridNecesidades.FieldLayouts[0];
                }
            }
            if (rbCuadroMando != null)
            {
                if (rbCuadroMando.IsChecked.ToBool())
                {
                    if (e.FieldLayout != DataGridNecesidades.FieldLayouts[2])
                        e.FieldLayout = DataGridNecesidades.FieldLayouts[2];
                }
            }
        }
        #endregion
        #region Commandos
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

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
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

            // These are separate ifs, not else-ifs, so every mode whose radio button is checked
            // exports its own file.
            if (rbNecesidadesListaArticulosFichaTecnica.IsChecked.ToBool() || rbNecesidadesTotales.IsChecked.ToBool())
            {
                List<Infragistics.Windows.DataPresenter.XamDataGrid> ListaGrids = new List<Infragistics.Windows.DataPresenter.XamDataGrid>();
                // Each of the three grids gets a caption in Tag before they are exported together
                // into one workbook, in the order proposals, purchases, production.
                DataGridNecesidadesTotalesCompras.Tag = "Necesidades compra";
                DataGridNecesidadesTotalesProduccion.Tag = "Necesidades producción";
                DataGridNecesidadesTotalesPropuestas.Tag = "Articulos principales propuestos";
                ListaGrids.Add(DataGridNecesidadesTotalesPropuestas);
                ListaGrids.Add(DataGridNecesidadesTotalesCompras);
                ListaGrids.Add(DataGridNecesidadesTotalesProduccion);
                ExtensoresUtiles.ExportaExcel(ListaGrids, "NecesidadesSegunListaProduccion.xlsx", OAS.OpcionesExcel);
            }

            if (rbEstadisticaNecesidades.IsChecked.ToBool())
            {
                ExtensoresUtiles.ExportaExcel(DataGridNecesidades, "EstadisticaNecesidades.xlsx", OAS.OpcionesExcel);

            }
            if (rbCuadroMandoProduccion.IsChecked.ToBool())
            {
                ExtensoresUtiles.ExportaExcel(DataGridCuadroMandoProduccion, "CuadroMandoProduccion.xlsx", OAS.OpcionesExcel);

            }

            if (rbPlanificacionModelo3.IsChecked.ToBool())
            {
                // On tab 0 the grids with and without centre are exported separately, but only
                // those currently visible, each to its own file. Tab 1 exports the simulation
                // grid. Any other tab exports nothing.
                if (tabControlModelo3.SelectedIndex == 0)
                {
                    if (DataGridPlanificacionModelo3.Visibility == Visibility.Visible)
                    {
                        ExtensoresUtiles.ExportaExcel(DataGridPlanificacionModelo3, "PlanificacionModelo3.xlsx", OAS.OpcionesExcel);

                    }
                    if (DataGridPlanificacionModelo3SinCentro.Visibility == Visibility.Visible)
                    {
                        ExtensoresUtiles.ExportaExcel(DataGridPlanificacionModelo3SinCentro, "PlanificacionModelo3SinCentro.xlsx", OAS.OpcionesExcel);
                    }
                }
                else if (tabControlModelo3.SelectedIndex == 1)
                {
                    ExtensoresUtiles.ExportaExcel(DataGridPlanificacionMod3Pantalla, "SimulaciónModelo3.xlsx", OAS.OpcionesExcel);
                }
            }
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Same choice of grids as ExportarExcel, except that model 3 printing ignores the selected
        /// tab and the totals and list modes print nothing.
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (rbEstadisticaNecesidades.IsChecked.ToBool())
            {
                DataGridNecesidades.ImprimirGrid("");
            }
            if (rbCuadroMandoProduccion.IsChecked.ToBool())
            {
                DataGridCuadroMandoProduccion.ImprimirGrid("");
            }

            if (rbPlanificacionModelo3.IsChecked.ToBool())
            {
                if (DataGridPlanificacionModelo3.Visibility == Visibility.Visible)
                {
                    DataGridPlanificacionModelo3.ImprimirGrid("");
                }
                if (DataGridPlanificacionModelo3SinCentro.Visibility == Visibility.Visible)
                {
                    DataGridPlanificacionModelo3SinCentro.ImprimirGrid("");
                }
            }
        }
        public void Enfoca()
        {
        }

        /// <summary>
        /// Runs in order: toolbar, binding of the line list, loading forecast versions, restoring
        /// the saved deferred-column filter text, filling the production-list combo, and setting
        /// the default order type. The filter text is stored under this control's Name, and an
        /// empty string is used when nothing has been saved.
        /// </summary>
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            xamDataGridArticulosFichaTecnicaLista.DataContext = ListaNecesidadesArticuloFichaTecnica;
            CargarVersionesPrevision();
            
            txtIdFiltroColumnaDiferida.Text = Globales.Funciones.GetSetting("Solrelor", this.Name.ToString(), "TxtIdFiltroColumnaDiferida", "");
            
            // Cargar listas de producción en combo para carga rápida
            CargaListasProduccionEnCombo();
            
            PonTipoOpListaPorDefecto();

        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);
        }
        public void OnClose()
        {
            this.DataContext = null;
        }
        
        /// <summary>
        /// Adds exactly one step to the bar. An empty string keeps the previous label text.
        /// </summary>
        public void IncProgressValue(string toString)
        {
            PBProgreso.Value++;
            if (toString != "")
                PBText.Content = toString;
        }
        /// <summary>
        /// DoEvents is called before and after the update so the bar repaints while the UI thread
        /// stays busy in synchronous generation code.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            Funciones.DoEvents();
            PBProgreso.Value = valor;
            if (toString != "")
                PBText.Content = toString;
            Funciones.DoEvents();
        }
        /// <summary>
        /// Result tabs by mode: statistics opens tab 1, totals and list both open tab 2, the
        /// dashboard opens tab 3 and model 3 opens tab 4. If no mode is checked, the tab does not
        /// change.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            if (!FacturacionHasErrors())
            {
                if (rbEstadisticaNecesidades.IsChecked.ToBool())
                {
                    TabControl1.SelectedIndex = 1;
                }
                else if (rbNecesidadesTotales.IsChecked.ToBool())
                {
                    TabControl1.SelectedIndex = 2;
                }
                else if (rbNecesidadesListaArticulosFichaTecnica.IsChecked.ToBool())
                {
                    TabControl1.SelectedIndex = 2;
                }
                else if (rbCuadroMandoProduccion.IsChecked.ToBool())
                {
                    TabControl1.SelectedIndex = 3;
                }
                else if (rbPlanificacionModelo3.IsChecked.ToBool())
                {
                    TabControl1.SelectedIndex = 4;
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages(_errorList);
            }
        }
        /// <summary>
        /// True as soon as _errorList holds at least one message.
        /// </summary>
        bool FacturacionHasErrors()
        {
            return (_errorList.Count > 0);
        }
        #endregion
        #region Generacion Necesidades
        /// <summary>
        /// Must be async void because it is an event handler. AccionAccesoDirecto calls it with
        /// null arguments, which it never reads. Only the totals and list modes are awaited; the
        /// other modes run synchronously on the UI thread.
        /// </summary>
        private async void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            if (rbEstadisticaNecesidades.IsChecked.ToBool())
            {
                OpcionGeneraEstadisticaNecesidades();
            }
            else if (rbNecesidadesTotales.IsChecked.ToBool())
            {
                await OpcionGeneraNecesidadesTotales();
            }
            else if (rbNecesidadesListaArticulosFichaTecnica.IsChecked.ToBool())
            {
                await OpcionGeneraNecesidadesListaArticulosFichaTecnica();
            }
            else if (rbCuadroMandoProduccion.IsChecked.ToBool())
            {
                OpcionGeneraCuadroMandoProduccion();
            }
            else if (rbPlanificacionModelo3.IsChecked.ToBool())
            {
                OpcionGeneraPlanificacionModelo3();
            }
        }
        #region OpcionGeneraEstadisticasNecesidades
        /// <summary>
        /// Clears the grid first so old results do not remain if validation fails. The three dates
        /// are read with .Value only after validation has passed.
        /// </summary>
        public void OpcionGeneraEstadisticaNecesidades()
        {
            DataGridNecesidades.DataContext = null;

            if (validateCamposPantallaEstadisticaNecesidades())
            {
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                Funciones.DoEvents();

                DateTime lineaFechaIni = dateFechaDesde.Fecha.Value;
                DateTime lineaFechaFin = dateFechaHasta.Fecha.Value;
                DateTime fechaCorte = dateFechaEstocActual.Fecha.Value;

                GeneraEstadisticaNecesidades(lineaFechaIni, lineaFechaFin, fechaCorte);

                Finish();
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
                Funciones.DoEvents();

                // After generating, the grid switches to the dashboard layout. UpdateLayout and
                // RefrescaFormularioSeleccion then run so that AssigningFieldLayoutToItem applies
                // layout 2 to the new records.
                rbUnaFila.IsChecked = false;
                rbTripleFila.IsChecked = false;
                rbCuadroMando.IsChecked = true;

                this.UpdateLayout();
                RefrescaFormularioSeleccion(null, null);

            }
            else
            {
                // Called without a list, unlike Finish, which passes _errorList.
                MyAppCommands.ShowAllMessages();
            }
        }


        #endregion
        #region OpcionGeneraNecesidadesTotales
        public async Task OpcionGeneraNecesidadesTotales()
        {
            DataGridNecesidades.DataContext = null;
            // The label is set before validation, so it changes even if the calculation does not
            // run.
            lblProductosSegun.Content = "PRODUCTOS SEGUN ORDENES PROPUESTAS";
            
            if (validateCamposPantallaNecesidadesTotales())
            {
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                Funciones.DoEvents();

                // An empty from-date becomes SqlDateTime.MinValue (1753-01-01) and an empty
                // to-date becomes SqlDateTime.MaxValue (9999-12-31), so an open range still sends
                // valid SQL Server dates.
                DateTime fechaDesde = dateFechaDesde.Fecha ?? SqlDateTime.MinValue.ToDateTime();
                DateTime fechaHasta = dateFechaHasta.Fecha ?? SqlDateTime.MaxValue.ToDateTime();

                // Awaited so that Finish and re-enabling the button happen only after the results
                // are bound or the error is shown.
                await GeneraNecesidadesTotalesREST(ListaOps, fechaDesde, fechaHasta);

                Finish();
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
                Funciones.DoEvents();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// The progress bar goes 0, 30, 90, 100 across request building, the server call, binding
        /// and completion. Null order or article lists are sent as empty lists. All three grids are
        /// cleared first, so a failed call leaves them empty rather than showing old results.
        /// </summary>
        public async Task GeneraNecesidadesTotalesREST(List<SerieNumero> ListaOrdenes, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                this.DataGridNecesidadesTotalesCompras.DataContext = null;
                this.DataGridNecesidadesTotalesProduccion.DataContext = null;
                this.DataGridNecesidadesTotalesPropuestas.DataContext = null;

                SetProgressValue(0, "Preparando petición...");

                // 1. Construir el DTO de la REQUEST
                var request = new RequestGeneral
                {
                    ListaSerieNumero = ListaOrdenes ?? new List<SerieNumero>(),
                    FechaDesde = fechaDesde,
                    FechaHasta = fechaHasta,
                    Articulos = UCTags.ListCodigosArticulo ?? new List<string>(),
                    MultiNivel = chkMultiNivel.IsChecked.ToBool()
                };

                SetProgressValue(30, "Calculando necesidades en servidor...");

                // 2. Llamar al WebService a través de la UOW en un hilo secundario para no congelar la UI WPF
                var respuesta = await Task.Run(() => OAS.Uow.Necesidades.Totales(request));

                SetProgressValue(90, "Mostrando resultados...");

                if (respuesta != null)
                {
                    // 3. Mapear las listas del objeto 'respuesta' a los DataGrids
                    this.DataGridNecesidadesTotalesCompras.DataContext = respuesta.Compras;
                    // Production and proposals are bound the same way, one returned list per grid.
                    this.DataGridNecesidadesTotalesProduccion.DataContext = respuesta.Produccion;
                    this.DataGridNecesidadesTotalesPropuestas.DataContext = respuesta.Propuestas;
                }
                else
                {
                    // A null response shows a message box, but progress still advances to 100 and
                    // nothing is added to ErrorList.
                    MessageBox.Show("No se ha podido obtener el resultado del servicio REST.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                SetProgressValue(100, "Completado.");
            }
            catch (Exception ex)
            {
                // The exception text is wrapped in brackets inside the message. The caller still
                // runs Finish afterwards, because the exception is handled here.
                ErrorList.Add($"Error en necesidades totales REST: [{ex.Message}]");
                MyAppCommands.ShowAllMessages(ErrorList);
            }
        }
        
        #endregion
        #endregion

    }
}
