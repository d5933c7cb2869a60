/*
 * Declares every control of the purchase-order view as an internal field and builds them in code,
 * replacing XAML. InitializeComponent creates the controls pane by pane (search, header, carriers,
 * notes, returns, sample record, labels, totals, line editor, lots, discounts, commissions,
 * splits, quality, line grid). It subscribes each control to its named handler as the control is
 * created. All fields stay null until InitializeComponent runs. Button-cell templates for the lots
 * and lines grids come from CrearPlantillaBoton and are stored in each grid's Resources under
 * fixed string keys, so those keys must not be renamed on their own.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using XamNumericInput = Infragistics.Controls.Editors.XamNumericInput;

namespace Aplicacion.Views
{
    public partial class ctlPedidosCompra : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IBotonAnularRestante, IBotonDesAnularRestante, IGuardarContinuar, IDeca
    {
        #region Controles

        /// <summary>
        /// Set to this, so userControl_KeyDown receives key presses for the whole view through this
        /// alias.
        /// </summary>
        internal ctlPedidosCompra userControl;
        internal TabControl TabControl1;
        internal Grid GridConsulta;
        internal BarraBusquedaFiltro BB;
        /// <summary>
        /// Tab changes in the search results run tabCons_SelectionChanged.
        /// </summary>
        internal TabControl TabCons;
        internal XamDataGridExtension DataGridPrincipal;
        internal XamDataGridExtension DataGridPrincipalLineas;
        internal TabItem tabGridDiario;
        internal XamDataGridExtension xamDataGridPrincipalDiario;
        internal TabItem tabGridControlFechas;
        internal XamDataGridExtension DataGridControlFechas;
        internal XamDockManagerExtension dockManager;
        internal ContentPane paneDocumentos;
        internal ContentPane paneCabeceraFactura;
        internal UCEstadoDocumento ucEstadoDocumento;
        internal TextBlock lblIndicadorMinimos;
        internal Grid gridCabecera;
        internal Label lblSerie;
        internal UGMultiColum cboSerie;
        internal Button btnAbrirDocumento;
        /// <summary>
        /// Both ValueChanged and PreviewKeyDown are wired. The preview handler sees keys before the
        /// numeric editor handles them.
        /// </summary>
        internal XamNumericInput lngNumero;
        internal UCFechaAviso dteFecha;
        internal UGMultiColum cboCentro;
        internal UGMultiColum cboEmpresa;
        internal XamTextEditor txtSuReferencia;
        internal UGMultiColum cboDivisa;
        internal UCPersona UCCliente;
        internal Button btnNuevaDireccionEnvio;
        internal UGMultiColum cboDireccionEnvio;
        internal ComboBox cboEstadoTamitacion;
        internal UCPersona UCPersonaDesti;
        internal Button btnNuevaDireccionDestino;
        internal UGMultiColum cboDireccionDestino;
        internal Label lblMDC;
        internal XamCurrencyEditor lngMDC;
        internal UGMultiColum cboFormaPago;
        internal UCFechaAviso dteFechaEnrtega;
        internal UCFechaAviso dteFechaConfirmProv;
        internal UGMultiColum cboTarifa;
        internal Button btnActualizarTarifas;
        /// <summary>
        /// Checked and Unchecked share chkTarifaIvaIncluido_Changed, so the handler runs on either
        /// toggle and must read the current state itself.
        /// </summary>
        internal CheckBox chkTarifaIvaIncluido;
        internal XamCurrencyEditor dblDtoEsp;
        /// <summary>
        /// Carries both KeyDown and LostKeyboardFocus handlers, whereas dblDtoEsp above has only
        /// LostKeyboardFocus.
        /// </summary>
        internal XamCurrencyEditor dblDtoPP;
        internal XamComboEditor cboTipoPrecio;
        internal XamComboEditor cboSerie2;
        internal ComboBox comboBox1;
        internal Button button1;
        internal ContentPane paneCabeceraTransportistas;
        internal UCPersona ucTransportista;
        internal XamTextEditor txtMatricula;
        internal StackPanel pnlDeca;
        internal XamTextEditor txtMatriculaRemolque;
        internal CheckBox chkGenerarDeca;
        /// <summary>
        /// Reacts on GotFocus rather than on a value change.
        /// </summary>
        internal XamComboEditor cboFormaEnvio;
        internal XamComboEditor cboPortes;
        internal UGMultiColum cboIncoterm;
        internal XamTextEditor txtDescIncotermExtension;
        internal XamTextEditor txtNumeroMCS;
        internal Grid GridObsFact;
        internal Label label1;
        internal XamTextEditor txtNotasFactura;
        internal Grid GridObsInt;
        internal Label label2;
        internal XamTextEditor txtNotasInternas;
        internal ContentPane paneDevolucion;
        internal UGMultiColum cboMotivoDevolucion;
        internal TextBox txtDevDescripcion;
        internal ContentPane paneActaMuestras;
        internal XamTextEditor lblNombreCliente;
        internal XamTextEditor lblTransportista;
        internal Button btnImprimirActaMuestras;
        internal UCFechaAviso dteFechaActaMuestras;
        /// <summary>
        /// Uses LostFocus, unlike most editors here, which use LostKeyboardFocus.
        /// </summary>
        internal XamTextEditor txtConductor_nombre;
        internal XamTextEditor txtConductor_dni;
        internal XamTextEditor txtActa_m_rep_vendedor;
        internal XamTextEditor txtActa_m_rep_comprador;
        internal TextBox txtObservacionesActaMuestras;
        internal ContentPane paneEtiquetas;
        internal Grid Gridetiquetas;
        internal Button btnImprimirEtitquetasTodoElAlbaran;
        internal XamNumericInput lngEtiquetasCajas_num_etiquetas;
        internal XamNumericInput lngEtiquetasCajas_cantidad_por_caja;
        internal Button btnImprimirEtitquetas;
        internal XamNumericInput lngEtiquetasPalets_unidades_por_bulto;
        internal XamNumericInput lngEtiquetasPalets_bultos_por_palet;
        internal XamNumericInput lngEtiquetasPalets_numero_palets;
        internal XamNumericInput lngEtiquetasPalets_num_etiquetas_por_palet;
        internal Button btnImprimirEtiquetasPalets;
        internal ContentPane paneTotalFactura;
        internal XamCurrencyEditor dblTotalFactura;
        internal XamCurrencyEditor dblTotalPagar;
        internal ContentPane paneTotalesIva;
        internal XamDataGridExtension DataGridIvas;
        internal ContentPane paneOtrosImpuestos;
        internal XamDataGridExtension DataGridImpuestosBase;
        internal SplitPane paneGridLinea;
        internal ContentPane panelLineaArticulo;
        internal Button btnLineaTexto;
        internal UCArticuloDescripcion uCArticuloDescripcion1;
        /// <summary>
        /// Both ValueChanged and LostKeyboardFocus are wired, so one edit can fire both handlers.
        /// </summary>
        internal XamCurrencyEditor dblCantidad;
        /// <summary>
        /// Also has ValueChanged and LostKeyboardFocus handlers.
        /// </summary>
        internal XamCurrencyEditor dblBultos;
        internal XamCurrencyEditor dblPrecioBruto;
        internal XamCurrencyEditor dblPVP;
        internal XamCurrencyEditor dblImporteBruto;
        internal XamCurrencyEditor dblImporteNeto;
        internal UGMultiColum cboIva;
        internal XamCurrencyEditor dblGrado;
        internal XamCurrencyEditor lngGradoOficial;
        internal XamCurrencyEditor lngAñada;
        internal WrapPanel stackFechasEntregaLineas;
        internal XamDateTimeEditor datePicker1;
        internal XamDateTimeEditor tmeHoraEntrega;
        internal XamDateTimeEditor dteFechaConfirm;
        internal XamDateTimeEditor tmeHoraConfirm;
        internal UCPersona UCTerceroLineaCompra;
        internal UGMultiColum cboCuentaContableCliente;
        internal XamTextEditor txtObservaciones;
        /// <summary>
        /// Its KeyDown goes to txtObservaciones_KeyDown. The txtObservaciones editor itself gets no
        /// handler.
        /// </summary>
        internal XamTextEditor txtObservaciones_internas;
        internal UCArticuloDescripcion uCArticuloDescripcion2;
        internal ContentPane paneLotes;
        internal Grid gridLotes;
        internal UCAlmacenDescripcion UCAlmacen;
        internal Button btnConsultaLotes;
        internal UGLoteEditor txtLote;
        internal XamTextEditor txtLoteEtiqueta;
        internal XamCurrencyEditor dblCantidadLote;
        /// <summary>
        /// Handles both Click and KeyDown.
        /// </summary>
        internal Button btnAñadirLote;
        /// <summary>
        /// Holds the templates plantillaBorrarLote and plantillaEditarLote, whose buttons call
        /// btnBorrarLote_Click and btnEditarLote_Click.
        /// </summary>
        internal XamDataGridExtension DataGridLotes;
        internal ContentPane paneDescuentos;
        /// <summary>
        /// Also gets an unnamed Label, kept only as a child of this grid, whose double-click runs
        /// Label_MouseDoubleClick_1.
        /// </summary>
        internal Grid GridDescuentos;
        internal XamCurrencyEditor dblValorDtoImporte1;
        internal XamCurrencyEditor dblImporteDtoImporte1;
        internal XamComboEditor cboTipoDtoImporte2;
        internal XamCurrencyEditor dblValorDtoImporte2;
        /// <summary>
        /// Only KeyDown is wired here. The other discount editors use LostKeyboardFocus.
        /// </summary>
        internal XamCurrencyEditor dblImporteDtoImporte2;
        internal XamComboEditor cboModoDtoImporte2;
        /// <summary>
        /// Has LostKeyboardFocus plus KeyDown. cboTipoDtoImporte2 has only LostKeyboardFocus.
        /// </summary>
        internal XamComboEditor cboTipoDtoImporte1;
        internal XamCurrencyEditor dblImporteDtoEsp;
        internal XamCurrencyEditor dblImporteDtoPP;
        internal ContentPane paneComisiones;
        internal Grid gridComisiones;
        internal CheckBox chkComisionesManuales;
        /// <summary>
        /// All five commission-type combos share cboTipoComision_LostKeyboardFocus, but only this
        /// first one also has cboTipoComision_KeyDown.
        /// </summary>
        internal XamComboEditor cboTipoComision;
        /// <summary>
        /// dblValorComision3 and dblValorComision4 reuse this editor's LostKeyboardFocus handler.
        /// That handler therefore has to work out which editor raised the event.
        /// </summary>
        internal XamCurrencyEditor dblValorComision1;
        internal XamCurrencyEditor dblImporteComision1;
        internal XamComboEditor cboTipoComision2;
        /// <summary>
        /// dblValorComision5 shares this control's LostKeyboardFocus handler. Only
        /// dblValorComision5, the last editor of the pane, takes dblValorComision2_KeyDown, which
        /// moves to the next pane on Tab.
        /// </summary>
        internal XamCurrencyEditor dblValorComision2;
        internal XamCurrencyEditor dblImporteComision2;
        internal XamComboEditor cboTipoComision3;
        internal XamCurrencyEditor dblValorComision3;
        internal XamCurrencyEditor dblImporteComision3;
        internal XamComboEditor cboTipoComision4;
        internal XamCurrencyEditor dblValorComision4;
        internal XamCurrencyEditor dblImporteComision4;
        internal XamComboEditor cboTipoComision5;
        internal XamCurrencyEditor dblValorComision5;
        internal XamCurrencyEditor dblImporteComision5;
        internal ContentPane paneRepartos;
        internal ctlRepartosMultiple RepartosControl;
        internal TextBlock txtInfReparto;
        internal ContentPane paneCalidadPedCompra;
        internal UCCalidadLineas UCCalidad;
        /// <summary>
        /// Entering this pane with the mouse runs PaneLineasGrid_MouseEnter.
        /// </summary>
        internal ContentPane paneLineasGrid;
        internal Grid gridLineaLista;
        /// <summary>
        /// Gets five button templates: delete, move up, move down, analysis and add a document to
        /// the selected line. The move-up and move-down buttons also share
        /// BotonOrden_PreviewMouseDoubleClick.
        /// </summary>
        internal XamDataGridExtension xamDataGridLineas;
        internal ContentPane paneTotalesLinea;
        internal XamCurrencyEditor dblImporteBase;
        internal XamCurrencyEditor dblImporteIva;
        internal XamCurrencyEditor dblImporteIrpf;
        internal XamCurrencyEditor dblImporteRe;
        internal XamCurrencyEditor dblOtrosImpuestos;
        internal XamCurrencyEditor dblTotalLinea;
        /// <summary>
        /// Created last and given no handlers.
        /// </summary>
        internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        #endregion Controles

        #region Diseño

        /// <summary>
        /// Crea los controles de la vista y conecta sus eventos
        /// </summary>
        private void InitializeComponent()
        {
            userControl = this;
            userControl.KeyDown += userControl_KeyDown;

            // Consulta
            TabControl1 = new TabControl();
            GridConsulta = new Grid();
            BB = new BarraBusquedaFiltro();
            TabCons = new TabControl();
            TabCons.SelectionChanged += tabCons_SelectionChanged;
            DataGridPrincipal = new XamDataGridExtension();
            DataGridPrincipalLineas = new XamDataGridExtension();
            tabGridDiario = new TabItem();
            xamDataGridPrincipalDiario = new XamDataGridExtension();
            tabGridControlFechas = new TabItem();
            DataGridControlFechas = new XamDataGridExtension();

            // Cabecera
            dockManager = new XamDockManagerExtension();
            paneDocumentos = new ContentPane();
            paneCabeceraFactura = new ContentPane();
            ucEstadoDocumento = new UCEstadoDocumento();
            lblIndicadorMinimos = new TextBlock();
            gridCabecera = new Grid();
            lblSerie = new Label();
            cboSerie = new UGMultiColum();
            btnAbrirDocumento = new Button();
            btnAbrirDocumento.Click += btnAbrirDocumento_Click;
            lngNumero = new XamNumericInput();
            lngNumero.ValueChanged += lngNumero_ValueChanged;
            lngNumero.PreviewKeyDown += lngNumero_PreviewKeyDown;
            dteFecha = new UCFechaAviso();
            cboCentro = new UGMultiColum();
            cboEmpresa = new UGMultiColum();
            txtSuReferencia = new XamTextEditor();
            cboDivisa = new UGMultiColum();
            UCCliente = new UCPersona();
            btnNuevaDireccionEnvio = new Button();
            btnNuevaDireccionEnvio.Click += btnNuevaDireccionEnvio_Click;
            cboDireccionEnvio = new UGMultiColum();
            cboEstadoTamitacion = new ComboBox();
            UCPersonaDesti = new UCPersona();
            btnNuevaDireccionDestino = new Button();
            btnNuevaDireccionDestino.Click += btnNuevaDireccionDestino_Click;
            cboDireccionDestino = new UGMultiColum();
            lblMDC = new Label();
            lngMDC = new XamCurrencyEditor();
            cboFormaPago = new UGMultiColum();
            dteFechaEnrtega = new UCFechaAviso();
            dteFechaConfirmProv = new UCFechaAviso();
            cboTarifa = new UGMultiColum();
            btnActualizarTarifas = new Button();
            btnActualizarTarifas.Click += btnActualizarTarifas_Click;
            chkTarifaIvaIncluido = new CheckBox();
            chkTarifaIvaIncluido.Checked += chkTarifaIvaIncluido_Changed;
            chkTarifaIvaIncluido.Unchecked += chkTarifaIvaIncluido_Changed;
            dblDtoEsp = new XamCurrencyEditor();
            dblDtoEsp.LostKeyboardFocus += dblDtoEsp_LostKeyboardFocus;
            dblDtoPP = new XamCurrencyEditor();
            dblDtoPP.KeyDown += dblDtoPP_KeyDown;
            dblDtoPP.LostKeyboardFocus += dblDtoPP_LostKeyboardFocus;
            cboTipoPrecio = new XamComboEditor();
            cboSerie2 = new XamComboEditor();
            comboBox1 = new ComboBox();
            comboBox1.SelectionChanged += comboBox1_SelectionChanged;
            button1 = new Button();
            button1.Click += button1_Click;

            // Transportistas
            paneCabeceraTransportistas = new ContentPane();
            ucTransportista = new UCPersona();
            txtMatricula = new XamTextEditor();
            pnlDeca = new StackPanel();
            txtMatriculaRemolque = new XamTextEditor();
            chkGenerarDeca = new CheckBox();
            cboFormaEnvio = new XamComboEditor();
            cboFormaEnvio.GotFocus += cboFormaEnvio_GotFocus;
            cboPortes = new XamComboEditor();
            cboIncoterm = new UGMultiColum();
            txtDescIncotermExtension = new XamTextEditor();
            txtNumeroMCS = new XamTextEditor();

            // Observaciones
            GridObsFact = new Grid();
            label1 = new Label();
            txtNotasFactura = new XamTextEditor();
            GridObsInt = new Grid();
            label2 = new Label();
            txtNotasInternas = new XamTextEditor();

            // Devolucion
            paneDevolucion = new ContentPane();
            cboMotivoDevolucion = new UGMultiColum();
            txtDevDescripcion = new TextBox();

            // Acta de muestras
            paneActaMuestras = new ContentPane();
            lblNombreCliente = new XamTextEditor();
            lblTransportista = new XamTextEditor();
            btnImprimirActaMuestras = new Button();
            btnImprimirActaMuestras.Click += btnImprimirActaMuestras_Click;
            dteFechaActaMuestras = new UCFechaAviso();
            txtConductor_nombre = new XamTextEditor();
            txtConductor_nombre.LostFocus += txtConductor_nombre_LostFocus;
            txtConductor_dni = new XamTextEditor();
            txtActa_m_rep_vendedor = new XamTextEditor();
            txtActa_m_rep_comprador = new XamTextEditor();
            txtObservacionesActaMuestras = new TextBox();

            // Etiquetas
            paneEtiquetas = new ContentPane();
            Gridetiquetas = new Grid();
            btnImprimirEtitquetasTodoElAlbaran = new Button();
            btnImprimirEtitquetasTodoElAlbaran.Click += btnImprimirEtitquetasTodoElAlbaran_Click;
            lngEtiquetasCajas_num_etiquetas = new XamNumericInput();
            lngEtiquetasCajas_cantidad_por_caja = new XamNumericInput();
            btnImprimirEtitquetas = new Button();
            btnImprimirEtitquetas.Click += btnImprimirEtitquetas_Click;
            lngEtiquetasPalets_unidades_por_bulto = new XamNumericInput();
            lngEtiquetasPalets_bultos_por_palet = new XamNumericInput();
            lngEtiquetasPalets_numero_palets = new XamNumericInput();
            lngEtiquetasPalets_num_etiquetas_por_palet = new XamNumericInput();
            btnImprimirEtiquetasPalets = new Button();
            btnImprimirEtiquetasPalets.Click += btnImprimirEtiquetasPalets_Click;

            // Totales documento
            paneTotalFactura = new ContentPane();
            dblTotalFactura = new XamCurrencyEditor();
            dblTotalPagar = new XamCurrencyEditor();
            paneTotalesIva = new ContentPane();
            DataGridIvas = new XamDataGridExtension();
            paneOtrosImpuestos = new ContentPane();
            DataGridImpuestosBase = new XamDataGridExtension();

            // Linea
            paneGridLinea = new SplitPane();
            panelLineaArticulo = new ContentPane();
            btnLineaTexto = new Button();
            btnLineaTexto.Click += BtnLineaTexto_Click;
            uCArticuloDescripcion1 = new UCArticuloDescripcion();
            dblCantidad = new XamCurrencyEditor();
            dblCantidad.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
            dblCantidad.ValueChanged += DblCantidad_OnValueChanged;
            dblBultos = new XamCurrencyEditor();
            dblBultos.ValueChanged += dblBultos_ValueChanged;
            dblBultos.LostKeyboardFocus += dblBultos_LostKeyboardFocus;
            dblPrecioBruto = new XamCurrencyEditor();
            dblPrecioBruto.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
            dblPVP = new XamCurrencyEditor();
            dblPVP.LostKeyboardFocus += dblPVP_LostKeyboardFocus;
            dblImporteBruto = new XamCurrencyEditor();
            dblImporteBruto.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;
            dblImporteNeto = new XamCurrencyEditor();
            dblImporteNeto.LostKeyboardFocus += dblImporteNeto_LostKeyboardFocus;
            cboIva = new UGMultiColum();
            dblGrado = new XamCurrencyEditor();
            lngGradoOficial = new XamCurrencyEditor();
            lngAñada = new XamCurrencyEditor();
            stackFechasEntregaLineas = new WrapPanel();
            datePicker1 = new XamDateTimeEditor();
            tmeHoraEntrega = new XamDateTimeEditor();
            dteFechaConfirm = new XamDateTimeEditor();
            tmeHoraConfirm = new XamDateTimeEditor();
            UCTerceroLineaCompra = new UCPersona();
            cboCuentaContableCliente = new UGMultiColum();
            txtObservaciones = new XamTextEditor();
            txtObservaciones_internas = new XamTextEditor();
            txtObservaciones_internas.KeyDown += txtObservaciones_KeyDown;
            uCArticuloDescripcion2 = new UCArticuloDescripcion();

            // Lotes
            paneLotes = new ContentPane();
            gridLotes = new Grid();
            UCAlmacen = new UCAlmacenDescripcion();
            btnConsultaLotes = new Button();
            btnConsultaLotes.Click += btnConsultaLotes_Click;
            txtLote = new UGLoteEditor();
            txtLoteEtiqueta = new XamTextEditor();
            dblCantidadLote = new XamCurrencyEditor();
            btnAñadirLote = new Button();
            btnAñadirLote.Click += btnAñadirLote_Click;
            btnAñadirLote.KeyDown += btnAñadirLote_KeyDown;
            DataGridLotes = new XamDataGridExtension();
            DataGridLotes.Resources["plantillaBorrarLote"] = CrearPlantillaBoton(btnBorrarLote_Click);
            DataGridLotes.Resources["plantillaEditarLote"] = CrearPlantillaBoton(btnEditarLote_Click);

            // Descuentos
            paneDescuentos = new ContentPane();
            GridDescuentos = new Grid();
            dblValorDtoImporte1 = new XamCurrencyEditor();
            dblValorDtoImporte1.LostKeyboardFocus += dblValorDtoImporte1_LostKeyboardFocus;
            dblImporteDtoImporte1 = new XamCurrencyEditor();
            cboTipoDtoImporte2 = new XamComboEditor();
            cboTipoDtoImporte2.LostKeyboardFocus += cboTipoDtoImporte2_LostKeyboardFocus;
            dblValorDtoImporte2 = new XamCurrencyEditor();
            dblValorDtoImporte2.LostKeyboardFocus += dblValorDtoImporte2_LostKeyboardFocus;
            dblImporteDtoImporte2 = new XamCurrencyEditor();
            dblImporteDtoImporte2.KeyDown += dblImporteDtoImporte2_KeyDown;
            cboModoDtoImporte2 = new XamComboEditor();
            cboModoDtoImporte2.LostKeyboardFocus += cboModoDtoImporte2_LostKeyboardFocus;
            cboTipoDtoImporte1 = new XamComboEditor();
            cboTipoDtoImporte1.LostKeyboardFocus += cboTipoDtoImporte1_LostKeyboardFocus;
            cboTipoDtoImporte1.KeyDown += cboTipoDtoImporte1_KeyDown;
            var etiquetaDescuentos = new Label();
            etiquetaDescuentos.MouseDoubleClick += Label_MouseDoubleClick_1;
            GridDescuentos.Children.Add(etiquetaDescuentos);
            dblImporteDtoEsp = new XamCurrencyEditor();
            dblImporteDtoPP = new XamCurrencyEditor();

            // Comisiones
            paneComisiones = new ContentPane();
            gridComisiones = new Grid();
            chkComisionesManuales = new CheckBox();
            chkComisionesManuales.Click += chkComisionesManuales_Click;
            cboTipoComision = new XamComboEditor();
            cboTipoComision.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            cboTipoComision.KeyDown += cboTipoComision_KeyDown;
            dblValorComision1 = new XamCurrencyEditor();
            dblValorComision1.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision1 = new XamCurrencyEditor();
            cboTipoComision2 = new XamComboEditor();
            cboTipoComision2.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision2 = new XamCurrencyEditor();
            dblValorComision2.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
            dblImporteComision2 = new XamCurrencyEditor();
            cboTipoComision3 = new XamComboEditor();
            cboTipoComision3.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision3 = new XamCurrencyEditor();
            dblValorComision3.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision3 = new XamCurrencyEditor();
            cboTipoComision4 = new XamComboEditor();
            cboTipoComision4.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision4 = new XamCurrencyEditor();
            dblValorComision4.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision4 = new XamCurrencyEditor();
            cboTipoComision5 = new XamComboEditor();
            cboTipoComision5.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision5 = new XamCurrencyEditor();
            dblValorComision5.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
            dblValorComision5.KeyDown += dblValorComision2_KeyDown;
            dblImporteComision5 = new XamCurrencyEditor();

            // Repartos y calidad
            paneRepartos = new ContentPane();
            RepartosControl = new ctlRepartosMultiple();
            txtInfReparto = new TextBlock();
            paneCalidadPedCompra = new ContentPane();
            UCCalidad = new UCCalidadLineas();

            // Lineas
            paneLineasGrid = new ContentPane();
            paneLineasGrid.MouseEnter += PaneLineasGrid_MouseEnter;
            gridLineaLista = new Grid();
            xamDataGridLineas = new XamDataGridExtension();
            xamDataGridLineas.Resources["plantillaBorrarLinea"] = CrearPlantillaBoton(deleteLineaButton_Click);
            xamDataGridLineas.Resources["plantillaSubirOrdenLinea"] = CrearPlantillaBoton(SubirOrdenLinea_Click, BotonOrden_PreviewMouseDoubleClick);
            xamDataGridLineas.Resources["plantillaBajarOrdenLinea"] = CrearPlantillaBoton(BajarOrdenLinea_Click, BotonOrden_PreviewMouseDoubleClick);
            xamDataGridLineas.Resources["plantillaAnalisis"] = CrearPlantillaBoton(BotonAnalisis_Click);
            xamDataGridLineas.Resources["plantillaAñadirDocumentoALinea"] = CrearPlantillaBoton(botonAñadirDocumentoALineaSeleccionada_Click);

            // Totales linea
            paneTotalesLinea = new ContentPane();
            dblImporteBase = new XamCurrencyEditor();
            dblImporteIva = new XamCurrencyEditor();
            dblImporteIrpf = new XamCurrencyEditor();
            dblImporteRe = new XamCurrencyEditor();
            dblOtrosImpuestos = new XamCurrencyEditor();
            dblTotalLinea = new XamCurrencyEditor();

            BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();
        }

        /// <summary>
        /// Plantilla con un boton para las celdas de los grids
        /// </summary>
        /// <param name="alPulsar"></param>
        /// <param name="alDobleClick"></param>
        /// <returns></returns>
        private DataTemplate CrearPlantillaBoton(RoutedEventHandler alPulsar, MouseButtonEventHandler alDobleClick = null)
        {
            // The factory describes a Button rather than creating one. WPF builds a new button
            // from it each time the template is applied to a cell, so every row gets its own
            // button.
            var boton = new FrameworkElementFactory(typeof(Button));
            // Attaching the handler to the factory makes every generated button route its Click to
            // the same method. The handler has to find its row from the event source.
            boton.AddHandler(Button.ClickEvent, alPulsar);
            // The parameter defaults to null, and only the line-order buttons pass a double-click
            // handler.
            if (alDobleClick != null)
            {
                // The Preview variant is a tunnelling event, so this handler runs before any
                // bubbling double-click handling on the button or the grid.
                boton.AddHandler(Control.PreviewMouseDoubleClickEvent, alDobleClick);
            }
            // The factory becomes the template's visual tree. The template itself is only
            // registered as a resource under the key chosen by the caller.
            return new DataTemplate { VisualTree = boton };
        }

        #endregion Diseño
    }
}
