/*
 * Builds the whole visual tree of this albarán control in code and wires its event handlers. A
 * busy indicator wraps a two-row grid: the first row is a tab control and the second row is the
 * previous/next bar. The first tab is a query view, with a search bar above a nested tab control
 * of result grids. The second tab is an edit view, where a dock manager arranges the header, line,
 * partition and parameter panes. InitializeComponent creates every named field before assembling
 * it with the Fila, Columna and Envolver layout helpers, and ClickEnBotones reaches buttons
 * generated inside grid cell templates.
 */
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranCosecha
    /// </summary>
    public partial class ctlAlbaranCosecha : UserControl, IAlbaranesCosecha, IFormDatos, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IFormControlConMasivo, IActMasiva, IDocumentoConvertible, IBotonExportarCubo, IBotonPowerBI, IMailing, IFirmarDigitalmente
    {
        #region Controles

        /// <summary>
        /// Becomes the control's Content and wraps the two-row grid, so the busy indicator overlays
        /// both the tabs and the navigation bar.
        /// </summary>
        internal Infragistics.Controls.Interactions.XamBusyIndicator BusyIndicator;
        internal Grid grid;
        internal TabControl TabControl1;
        internal Grid GridConsulta;
        internal BarraBusquedaFiltro BB;
        internal TabControl TabCons;
        internal TabItem tabAlbaranes;
        internal XamDataGridExtension xamDataGrid1;
        internal XamDataGridExtension DataGridPersopnaSeccionCampaña;
        internal XamDataGridExtension DataGridPersopnaSeccionCampañaVaridad;
        internal XamDataGridExtension DataGridPersopnaSeccionCampañaVariedadFinca;
        internal XamDataGridExtension DataGridSeccionCampañaVaridad;
        /// <summary>
        /// Shares one horizontal row with btnCrearParametros, and that row sits above
        /// DataGridLinParam in the same tab.
        /// </summary>
        internal UGMultiColum cboParametro;
        internal Button btnCrearParametros;
        internal XamDataGridExtension DataGridLinParam;
        internal UGMultiColum cboParametroAgrupacion;
        internal Button btnConsultaPorParametroValor;
        internal XamDataGridExtension DataGridPorParametroValor;
        internal XamDataGridExtension DataGridEstados;
        internal TabItem tabFirmasDigitales;
        internal XamDataGridExtension DataGridFirmas;
        internal TabItem tabRendimientoIndustrial;
        internal XamDataGridExtension DataGridRendimientoIndustrial;
        internal Button btnBuscarYAsignarEstimacionRI;
        internal CheckBox chkEstimacionRI_sobreescribir;
        internal Button btnRecalcularRendimientosLotesHastaProdAceite;
        internal XamCurrencyEditor dblRendimiento;
        internal Button btnRecalcularRendimientosSegunPcRendIndustrial;
        /// <summary>
        /// Shares a row with PBRI_estado beneath the industrial-yield buttons, so a progress value
        /// and a status text appear together.
        /// </summary>
        internal ProgressBar PBRI;
        internal TextBlock PBRI_estado;
        internal XamDataGridExtension DataGridAlbaranVariedadParticionCantidades;
        /// <summary>
        /// Each chkVarios_ box comes from CheckAgrupacion, so checking or unchecking any of them
        /// runs the same handler.
        /// </summary>
        internal CheckBox chkVarios_empresa;
        internal CheckBox chkVarios_centro;
        internal CheckBox chkVarios_serie;
        internal CheckBox chkVarios_persona;
        internal CheckBox chkVarios_seccion;
        internal CheckBox chkVarios_campaña;
        internal CheckBox chkVarios_variedad;
        internal CheckBox chkVarios_tipo_liq;
        internal XamDataGridExtension DataGridAgrupacionesVarias;
        /// <summary>
        /// Hosts the second tab; four split panes are docked into it: one at the top, two on the
        /// left and one at the bottom.
        /// </summary>
        internal XamDockManagerExtension dockManager;
        internal ContentPane paneCabecera;
        internal TextBlock textoCerradoLiquidado;
        internal Grid grdDatosCabecera;
        internal UGMultiColum cboCentro;
        /// <summary>
        /// The panel, not ucEntidadCoop itself, is added to the header wrap panel;
        /// pnlSocioPrimerGrado wraps ucSocioPrimerGrado the same way.
        /// </summary>
        internal StackPanel pnlEntidadCoop;
        internal UCPersona ucEntidadCoop;
        internal StackPanel pnlSocioPrimerGrado;
        internal UCPersona ucSocioPrimerGrado;
        internal XamComboEditor cboTipoLiquidacion;
        internal Infragistics.Controls.Editors.XamDateTimeInput txtFecha;
        internal UGMultiColum cboSeccion;
        internal UGMultiColum cboCampaña;
        internal UGMultiColum cboSeries;
        internal Infragistics.Controls.Editors.XamNumericInput txtNumero;
        internal XamDateTimeEditor tmeHoraEntrada;
        internal XamDateTimeEditor tmeHoraSalida;
        internal Button btnConsultaPortador;
        internal XamTextEditor txtCodigoPortador;
        internal XamTextEditor txtPortadorNif;
        internal XamTextEditor txtPortadorNombre;
        internal XamTextEditor txtMatricula;
        internal XamTextEditor txtMatricula2;
        internal XamTextEditor txtVolanteEco;
        internal XamTextEditor txtVolanteOtros;
        internal XamTextEditor txtCorredor;
        internal Button btnConsultaCorredor;
        internal XamTextEditor txtCorredorNombre;
        internal UGMultiColum cboEmpresa;
        internal UGMultiColum cboMarca;
        internal XamTextEditor txtIdFiltro;
        internal XamComboEditor cboEstado;
        internal XamTextEditor txtObservacionesCabecera;
        internal ContentPane panePendientesTarar;
        internal ContentPane paneBascula;
        internal ContentPane paneLineaPrincipal;
        internal CheckBox chkVerTodosArticulos;
        internal UGMultiColum cboArticulo;
        internal UGMultiColum cboFincas;
        internal UGMultiColum cboParcelas;
        internal XamCurrencyEditor dblCantidadFinca1;
        internal UGMultiColum cboFincas2;
        internal UGMultiColum cboParcelas2;
        internal XamCurrencyEditor dblCantidadFinca2;
        internal UGMultiColum cboFincas3;
        internal UGMultiColum cboParcelas3;
        internal XamCurrencyEditor dblCantidadFinca3;
        internal UGMultiColum cboFincas4;
        internal UGMultiColum cboParcelas4;
        internal XamCurrencyEditor dblCantidadFinca4;
        internal UGMultiColum cboDo1;
        internal Infragistics.Controls.Editors.XamNumericInput txtCodigoAlb_liq_Copy4;
        /// <summary>
        /// Wraps cboDo2 so the grid is what sits in the designation-of-origin row; gridDo3 does the
        /// same for cboDo3.
        /// </summary>
        internal Grid gridDo2;
        internal UGMultiColum cboDo2;
        internal Grid gridDo3;
        internal UGMultiColum cboDo3;
        internal XamComboEditor cboDestinoUva;
        internal UCLineaAñadirDocumento UcAñadeLinea1;
        internal ContentPane paneLineaCantidades;
        internal UGMultiColum cboAlmacen;
        internal UGLoteEditor txtLote;
        internal CheckBox chkKm0;
        internal UGMultiColum cboEnvase;
        internal Infragistics.Controls.Editors.XamNumericInput lngBultos;
        internal XamCurrencyEditor dblCantidadConTara;
        internal XamCurrencyEditor dblCantidadTara;
        internal XamCurrencyEditor dblCantidadBruta;
        internal XamCurrencyEditor dblCantidadNeta;
        internal Button btnMenuOpciones;
        /// <summary>
        /// Assigned as btnMenuOpciones.ContextMenu, so it is reached through that button rather
        /// than placed in a pane.
        /// </summary>
        internal ContextMenu ctxPrecioCampaña;
        internal XamCurrencyEditor dblPrecio;
        internal UCLineaAñadirDocumento UcAñadeLinea2;
        internal XamTextEditor xamMaskedInput3;
        internal ContentPane paneParticiones;
        internal Button btnComprobarDocsFirmar;
        internal UCPersona txtProductor;
        internal Infragistics.Controls.Editors.XamNumericInput txtPorcentaje;
        internal Label lblSuma;
        internal Button btnGuardarProductor;
        internal XamDataGridExtension xamDataGridParticiones;
        internal UCLineaAñadirDocumento UcAñadeLinea3;
        internal ContentPane paneParametros;
        internal StackPanel stackParametros;
        internal UCLineaAñadirDocumento UcAñadeLinea4;
        internal ContentPane paneGridLineas;
        internal XamDataGridExtension xamDataGridLineas;
        internal ContentPane paneLimitesDO;
        internal ctlLimitesDO ucLimitesDO;
        /// <summary>
        /// Placed in the grid's auto-height second row, so it keeps its natural height while the
        /// tabs take the remaining space.
        /// </summary>
        internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        #endregion

        #region Diseño

        /// <summary>
        /// PreviewKeyDown is a tunnelling event, so UserControl_PreviewKeyDown sees a key before
        /// any child editor does, while KeyDown only sees keys that bubble back up. A UIElement can
        /// have only one parent, so each control is passed to exactly one helper or Children.Add
        /// call. Reusing one would throw InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            PreviewKeyDown += UserControl_PreviewKeyDown;
            KeyDown += userControl_KeyDown;

            BusyIndicator = new Infragistics.Controls.Interactions.XamBusyIndicator();
            grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            BusyIndicator.Content = grid;
            Content = BusyIndicator;

            TabControl1 = new TabControl();
            grid.Children.Add(TabControl1);

            #region Consulta

            GridConsulta = new Grid();
            GridConsulta.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridConsulta.RowDefinitions.Add(new RowDefinition());
            TabControl1.Items.Add(new TabItem { Content = GridConsulta });

            BB = new BarraBusquedaFiltro();
            GridConsulta.Children.Add(BB);

            TabCons = new TabControl();
            TabCons.SelectionChanged += tabCons_SelectionChanged;
            Grid.SetRow(TabCons, 1);
            GridConsulta.Children.Add(TabCons);

            xamDataGrid1 = new XamDataGridExtension();
            tabAlbaranes = new TabItem { Content = xamDataGrid1 };
            TabCons.Items.Add(tabAlbaranes);

            DataGridPersopnaSeccionCampaña = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridPersopnaSeccionCampaña });

            DataGridPersopnaSeccionCampañaVaridad = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridPersopnaSeccionCampañaVaridad });

            DataGridPersopnaSeccionCampañaVariedadFinca = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridPersopnaSeccionCampañaVariedadFinca });

            DataGridSeccionCampañaVaridad = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridSeccionCampañaVaridad });

            cboParametro = new UGMultiColum();
            btnCrearParametros = new Button();
            btnCrearParametros.Click += btnCrearParametros_Click;
            DataGridLinParam = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = Columna(Fila(cboParametro, btnCrearParametros), DataGridLinParam) });

            cboParametroAgrupacion = new UGMultiColum();
            btnConsultaPorParametroValor = new Button();
            btnConsultaPorParametroValor.Click += btnConsultaPorParametroValor_Click;
            DataGridPorParametroValor = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = Columna(Fila(cboParametroAgrupacion, btnConsultaPorParametroValor), DataGridPorParametroValor) });

            DataGridEstados = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridEstados });

            DataGridFirmas = new XamDataGridExtension();
            ClickEnBotones(DataGridFirmas, btnImprimirFirmaINV_Click);
            tabFirmasDigitales = new TabItem { Content = DataGridFirmas };
            TabCons.Items.Add(tabFirmasDigitales);

            DataGridRendimientoIndustrial = new XamDataGridExtension();
            btnBuscarYAsignarEstimacionRI = new Button();
            btnBuscarYAsignarEstimacionRI.Click += btnBuscarYAsignarEstimacionRI_Click;
            chkEstimacionRI_sobreescribir = new CheckBox();
            btnRecalcularRendimientosLotesHastaProdAceite = new Button();
            btnRecalcularRendimientosLotesHastaProdAceite.Click += btnRecalcularRendimientosLotesHastaProdAceite_Click;
            dblRendimiento = new XamCurrencyEditor();
            btnRecalcularRendimientosSegunPcRendIndustrial = new Button();
            btnRecalcularRendimientosSegunPcRendIndustrial.Click += btnRecalcularRendimientosSegunPcRendIndustrial_Click;
            PBRI = new ProgressBar();
            PBRI_estado = new TextBlock();
            tabRendimientoIndustrial = new TabItem
            {
                Content = Columna(DataGridRendimientoIndustrial,
                    Fila(btnBuscarYAsignarEstimacionRI, chkEstimacionRI_sobreescribir, btnRecalcularRendimientosLotesHastaProdAceite,
                        dblRendimiento, btnRecalcularRendimientosSegunPcRendIndustrial),
                    Fila(PBRI, PBRI_estado))
            };
            TabCons.Items.Add(tabRendimientoIndustrial);

            DataGridAlbaranVariedadParticionCantidades = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem { Content = DataGridAlbaranVariedadParticionCantidades });

            chkVarios_empresa = CheckAgrupacion();
            chkVarios_centro = CheckAgrupacion();
            chkVarios_serie = CheckAgrupacion();
            chkVarios_persona = CheckAgrupacion();
            chkVarios_seccion = CheckAgrupacion();
            chkVarios_campaña = CheckAgrupacion();
            chkVarios_variedad = CheckAgrupacion();
            chkVarios_tipo_liq = CheckAgrupacion();
            DataGridAgrupacionesVarias = new XamDataGridExtension();
            TabCons.Items.Add(new TabItem
            {
                Content = Columna(Fila(chkVarios_empresa, chkVarios_centro, chkVarios_serie, chkVarios_persona,
                    chkVarios_seccion, chkVarios_campaña, chkVarios_variedad, chkVarios_tipo_liq), DataGridAgrupacionesVarias)
            });

            #endregion

            #region Albarán

            dockManager = new XamDockManagerExtension();
            TabControl1.Items.Add(new TabItem { Content = dockManager });

            #region paneCabecera

            textoCerradoLiquidado = new TextBlock();
            grdDatosCabecera = new Grid();

            cboCentro = new UGMultiColum();
            ucEntidadCoop = new UCPersona();
            pnlEntidadCoop = new StackPanel();
            pnlEntidadCoop.Children.Add(ucEntidadCoop);
            ucSocioPrimerGrado = new UCPersona();
            pnlSocioPrimerGrado = new StackPanel();
            pnlSocioPrimerGrado.Children.Add(ucSocioPrimerGrado);

            cboTipoLiquidacion = new XamComboEditor();
            cboTipoLiquidacion.SelectedItemChanged += CboTipoLiquidacion_SelectedItemChanged;

            txtFecha = new Infragistics.Controls.Editors.XamDateTimeInput();
            txtFecha.ValueChanged += txtFecha_ValueChanged;
            txtFecha.LostKeyboardFocus += txtFecha_LostKeyboardFocus;

            cboSeccion = new UGMultiColum();
            cboCampaña = new UGMultiColum();
            cboSeries = new UGMultiColum();

            txtNumero = new Infragistics.Controls.Editors.XamNumericInput();
            txtNumero.ValueChanged += txtNumero_ValueChanged;

            tmeHoraEntrada = new XamDateTimeEditor();
            tmeHoraEntrada.PreviewLostKeyboardFocus += tmeHoraEntrada_PreviewLostKeyboardFocus;
            tmeHoraSalida = new XamDateTimeEditor();

            btnConsultaPortador = new Button();
            btnConsultaPortador.Click += btnConsultaPortador_Click;
            txtCodigoPortador = new XamTextEditor();
            txtCodigoPortador.ValueChanged += txtCodigoPortador_ValueChanged;
            txtCodigoPortador.KeyDown += txtCodigoPortador_KeyDown;
            txtPortadorNif = new XamTextEditor();
            txtPortadorNombre = new XamTextEditor();
            txtMatricula = new XamTextEditor();
            txtMatricula2 = new XamTextEditor();
            txtVolanteEco = new XamTextEditor();
            txtVolanteOtros = new XamTextEditor();

            txtCorredor = new XamTextEditor();
            txtCorredor.ValueChanged += txtCorredor_ValueChanged;
            txtCorredor.KeyDown += txtCorredor_KeyDown;
            btnConsultaCorredor = new Button();
            btnConsultaCorredor.Click += btnConsultaCorredor_Click;
            txtCorredorNombre = new XamTextEditor();

            cboEmpresa = new UGMultiColum();
            cboMarca = new UGMultiColum();
            txtIdFiltro = new XamTextEditor();
            cboEstado = new XamComboEditor();
            txtObservacionesCabecera = new XamTextEditor();

            grdDatosCabecera.Children.Add(Envolver(cboCentro, pnlEntidadCoop, pnlSocioPrimerGrado, cboTipoLiquidacion, txtFecha,
                cboSeccion, cboCampaña, cboSeries, txtNumero, tmeHoraEntrada, tmeHoraSalida,
                btnConsultaPortador, txtCodigoPortador, txtPortadorNif, txtPortadorNombre, txtMatricula, txtMatricula2,
                txtVolanteEco, txtVolanteOtros, txtCorredor, btnConsultaCorredor, txtCorredorNombre,
                cboEmpresa, cboMarca, txtIdFiltro, cboEstado, txtObservacionesCabecera));

            paneCabecera = new ContentPane { Content = Columna(textoCerradoLiquidado, grdDatosCabecera) };

            #endregion

            panePendientesTarar = new ContentPane();
            paneBascula = new ContentPane();

            #region paneLineaPrincipal

            chkVerTodosArticulos = new CheckBox();
            chkVerTodosArticulos.Click += chkVerTodosArticulos_Click;
            cboArticulo = new UGMultiColum();
            cboFincas = new UGMultiColum();
            cboParcelas = new UGMultiColum();
            dblCantidadFinca1 = new XamCurrencyEditor();
            cboFincas2 = new UGMultiColum();
            cboParcelas2 = new UGMultiColum();
            dblCantidadFinca2 = new XamCurrencyEditor();
            cboFincas3 = new UGMultiColum();
            cboParcelas3 = new UGMultiColum();
            dblCantidadFinca3 = new XamCurrencyEditor();
            cboFincas4 = new UGMultiColum();
            cboParcelas4 = new UGMultiColum();
            dblCantidadFinca4 = new XamCurrencyEditor();
            cboDo1 = new UGMultiColum();
            txtCodigoAlb_liq_Copy4 = new Infragistics.Controls.Editors.XamNumericInput();
            cboDo2 = new UGMultiColum();
            gridDo2 = new Grid();
            gridDo2.Children.Add(cboDo2);
            cboDo3 = new UGMultiColum();
            gridDo3 = new Grid();
            gridDo3.Children.Add(cboDo3);
            cboDestinoUva = new XamComboEditor();
            UcAñadeLinea1 = new UCLineaAñadirDocumento();

            paneLineaPrincipal = new ContentPane
            {
                Content = Columna(Fila(chkVerTodosArticulos, cboArticulo),
                    Fila(cboFincas, cboParcelas, dblCantidadFinca1),
                    Fila(cboFincas2, cboParcelas2, dblCantidadFinca2),
                    Fila(cboFincas3, cboParcelas3, dblCantidadFinca3),
                    Fila(cboFincas4, cboParcelas4, dblCantidadFinca4),
                    Fila(cboDo1, txtCodigoAlb_liq_Copy4, gridDo2, gridDo3, cboDestinoUva),
                    UcAñadeLinea1)
            };

            #endregion

            #region paneLineaCantidades

            cboAlmacen = new UGMultiColum();
            txtLote = new UGLoteEditor();
            chkKm0 = new CheckBox();
            cboEnvase = new UGMultiColum();
            lngBultos = new Infragistics.Controls.Editors.XamNumericInput();
            dblCantidadConTara = new XamCurrencyEditor();
            dblCantidadTara = new XamCurrencyEditor();
            dblCantidadBruta = new XamCurrencyEditor();
            dblCantidadBruta.ValueChanged += dblCantidad_bruta_ValueChanged;
            dblCantidadNeta = new XamCurrencyEditor();

            ctxPrecioCampaña = new ContextMenu();
            btnMenuOpciones = new Button { ContextMenu = ctxPrecioCampaña };
            btnMenuOpciones.Click += btnMenuOpciones_Click;
            dblPrecio = new XamCurrencyEditor();
            dblPrecio.KeyDown += xamCurrencyEditor2_KeyDown;
            UcAñadeLinea2 = new UCLineaAñadirDocumento();
            xamMaskedInput3 = new XamTextEditor();
            xamMaskedInput3.KeyDown += xamMaskedInput3_KeyDown;

            paneLineaCantidades = new ContentPane
            {
                Content = Columna(Fila(cboAlmacen, txtLote, chkKm0, cboEnvase, lngBultos),
                    Fila(dblCantidadConTara, dblCantidadTara, dblCantidadBruta, dblCantidadNeta),
                    Fila(btnMenuOpciones, dblPrecio),
                    UcAñadeLinea2,
                    xamMaskedInput3)
            };

            #endregion

            #region paneParticiones

            btnComprobarDocsFirmar = new Button();
            btnComprobarDocsFirmar.Click += btnComprobarDocsFirmar_Click;
            txtProductor = new UCPersona();
            txtPorcentaje = new Infragistics.Controls.Editors.XamNumericInput();
            lblSuma = new Label();
            btnGuardarProductor = new Button();
            btnGuardarProductor.Click += btnGuardarProductor_Click;
            btnGuardarProductor.KeyDown += btnGuardarProductor_KeyDown;
            xamDataGridParticiones = new XamDataGridExtension();
            ClickEnBotones(xamDataGridParticiones, btnDeleteProductor_Click);
            UcAñadeLinea3 = new UCLineaAñadirDocumento();

            paneParticiones = new ContentPane
            {
                Content = Columna(btnComprobarDocsFirmar,
                    Fila(txtProductor, txtPorcentaje, lblSuma, btnGuardarProductor),
                    xamDataGridParticiones,
                    UcAñadeLinea3)
            };

            #endregion

            #region paneParametros

            stackParametros = new StackPanel();
            stackParametros.KeyDown += stackParametros_KeyDown;
            UcAñadeLinea4 = new UCLineaAñadirDocumento();
            paneParametros = new ContentPane { Content = Columna(stackParametros, UcAñadeLinea4) };

            #endregion

            xamDataGridLineas = new XamDataGridExtension();
            ClickEnBotones(xamDataGridLineas, deleteParcela_Click);
            paneGridLineas = new ContentPane { Content = xamDataGridLineas };

            ucLimitesDO = new ctlLimitesDO();
            paneLimitesDO = new ContentPane { Content = ucLimitesDO };

            SplitPane panelSuperior = new SplitPane();
            XamDockManager.SetInitialLocation(panelSuperior, InitialPaneLocation.DockedTop);
            panelSuperior.Panes.Add(paneCabecera);
            dockManager.Panes.Add(panelSuperior);

            SplitPane panelIzquierdo = new SplitPane { SplitterOrientation = Orientation.Horizontal };
            XamDockManager.SetInitialLocation(panelIzquierdo, InitialPaneLocation.DockedLeft);
            panelIzquierdo.Panes.Add(panePendientesTarar);
            panelIzquierdo.Panes.Add(paneBascula);
            dockManager.Panes.Add(panelIzquierdo);

            SplitPane panelLineas = new SplitPane { SplitterOrientation = Orientation.Horizontal };
            XamDockManager.SetInitialLocation(panelLineas, InitialPaneLocation.DockedLeft);
            panelLineas.Panes.Add(paneLineaPrincipal);
            panelLineas.Panes.Add(paneLineaCantidades);
            panelLineas.Panes.Add(paneParticiones);
            panelLineas.Panes.Add(paneParametros);
            dockManager.Panes.Add(panelLineas);

            SplitPane panelInferior = new SplitPane();
            XamDockManager.SetInitialLocation(panelInferior, InitialPaneLocation.DockedBottom);
            panelInferior.Panes.Add(paneGridLineas);
            panelInferior.Panes.Add(paneLimitesDO);
            dockManager.Panes.Add(panelInferior);

            #endregion

            BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();
            Grid.SetRow(BarraAnteriorSiguiente, 1);
            grid.Children.Add(BarraAnteriorSiguiente);
        }

        /// <summary>
        /// Subscribes both Checked and Unchecked to the same handler, so any toggle of a grouping
        /// box triggers the same check.
        /// </summary>
        private CheckBox CheckAgrupacion()
        {
            CheckBox check = new CheckBox();
            check.Checked += ChecksAgrupacionesVarias_comprobar;
            check.Unchecked += ChecksAgrupacionesVarias_comprobar;
            return check;
        }

        /// <summary>
        /// Asigna el manejador de click a los botones que aparezcan dentro del contenedor (plantillas de celdas).
        /// </summary>
        private static void ClickEnBotones(FrameworkElement contenedor, RoutedEventHandler manejador)
        {
            // An implicit style keyed by typeof(Button) applies to every Button in the container's
            // scope that has no explicit Style, including buttons created by row templates. The
            // handler therefore receives clicks from all rows and must use the sender to tell them
            // apart. Resources.Add throws ArgumentException if that key already exists, so this is
            // called once per container. It is used for DataGridFirmas, xamDataGridParticiones and
            // xamDataGridLineas.
            Style estilo = new Style(typeof(Button));
            estilo.Setters.Add(new EventSetter(Button.ClickEvent, manejador));
            contenedor.Resources.Add(typeof(Button), estilo);
        }

        /// <summary>
        /// Lays out the arguments left to right in argument order without wrapping. For example,
        /// Fila(cboFincas, cboParcelas, dblCantidadFinca1) gives finca, parcela, then quantity.
        /// </summary>
        private static StackPanel Fila(params UIElement[] elementos)
        {
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (UIElement elemento in elementos)
                panel.Children.Add(elemento);
            return panel;
        }

        /// <summary>
        /// Stacks the arguments top to bottom in argument order. Rows built with Fila are nested
        /// inside it to form each pane's form layout.
        /// </summary>
        private static StackPanel Columna(params UIElement[] elementos)
        {
            StackPanel panel = new StackPanel { Orientation = Orientation.Vertical };
            foreach (UIElement elemento in elementos)
                panel.Children.Add(elemento);
            return panel;
        }

        /// <summary>
        /// Flows the arguments left to right and starts a new line when width runs out. This lets
        /// the many header fields reflow with the pane size instead of being clipped like a
        /// StackPanel row.
        /// </summary>
        private static WrapPanel Envolver(params UIElement[] elementos)
        {
            WrapPanel panel = new WrapPanel();
            foreach (UIElement elemento in elementos)
                panel.Children.Add(elemento);
            return panel;
        }

        #endregion

        #region PerPart

        /// <summary>
        /// Pairs a person identifier with a decimal share. Decimal keeps fractional shares exact
        /// when added, unlike double.
        /// </summary>
        private class PerPart
        {
            public string Persona { get; set; }
            public decimal Particion { get; set; }
        }

        #endregion
    }
}
