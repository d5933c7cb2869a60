/*
 * Holds the control fields of the purchase delivery note view and builds them in code.
 * InitializeComponent creates each control, subscribes the view's handlers to its focus, key,
 * click and value events, and nests a few controls into containers. Several editor pairs, one in
 * the quick-line pane and one in the article-line pane, route to the same handler, so each such
 * handler serves both ways of entering a line. Each field stays null until InitializeComponent
 * assigns it, so that method must run before any other member reads these fields.
 */
using Aplicacion.Entidades;
using Aplicacion.Enumerados;
using Aplicacion.Excepciones;
using Aplicacion.Helpers;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using Aplicacion.Popups;
using Aplicacion.Popups.Lotes;
using Aplicacion.Popups.Reports;
using Aplicacion.Popups.Reports.Deca;
using Aplicacion.Services;
using Aplicacion.ViewModels;
using Globales;
using Infragistics.Controls.Schedules;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Microsoft.Identity.Client;
using Microsoft.Web.WebView2.Core;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Vintasoft.Imaging;
using Vintasoft.Imaging.PdfRasterizer.Rasterization;
using static Aplicacion.Views.ctlFacturaVenta;
using Infragistics.Windows.Controls.Events;
using SolrelorNetCoreDataDTOs.Clases;
using System.Data.Entity.Validation;
using System.Windows.Threading;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Google.Apis.Gmail.v1;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Message = Google.Apis.Gmail.v1.Data.Message;
using File = System.IO.File;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using RestSharp;
using Aplicacion.ViewModels.Reports;
using Infragistics.Controls.Editors;
using System.Net.Http.Headers;
using AutoMapper.Execution;
using Enumerados;
using System.Diagnostics.Metrics;
using AutoMapper;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Windows.Media.Animation;
using MimeKit.Tnef;
using ExcelUG;
using GalaSoft.MvvmLight.CommandWpf;
using Aplicacion.Popups.Reports.Base;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Web.WebView2.Wpf;

namespace Aplicacion.Views;

/// <summary>
/// Lógica de interacción para ctlAlbaranesCompra.xaml
/// </summary>
public partial class ctlAlbaranesCompra : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento, IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IAbono, IBotonAnularRestante, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IBotonDesAnularRestante, IExportarPdftoPath, IDeca
{
    // Consulta
    internal ctlAlbaranesCompra AlbaranesCompra;
    /// <summary>
    /// These controls are internal fields, so other classes in the same assembly can reach them
    /// directly; all of them are assigned in InitializeComponent.
    /// </summary>
    internal System.Windows.Controls.TabControl TabControl1;
    internal System.Windows.Controls.Grid GridConsulta;
    internal BarraBusquedaFiltro BB;
    internal System.Windows.Controls.TabControl TabCons;
    internal System.Windows.Controls.TabItem tabAlbCompraReducido;
    internal XamDataGridExtension DataGridReducido;
    internal System.Windows.Controls.TabItem tabCabeceras;
    internal XamDataGridExtension DataGridPrincipal;
    internal System.Windows.Controls.TabItem tabLineas;
    internal XamDataGridExtension DataGridPrincipalLineas;
    internal System.Windows.Controls.TabItem tabLotes;
    internal XamDataGridExtension DataGridPrincipalLotes;
    internal XamDockManagerExtension dockManager;
    internal ContentPane paneDocumentos;

    // Cabecera
    internal ContentPane paneCabeceraFactura;
    internal UCEstadoDocumento ucEstadoDocumento;
    internal System.Windows.Controls.CheckBox chkNoValidarEstoc;
    internal System.Windows.Controls.Button btnVerUpdatesSinValidarEstoc;
    internal System.Windows.Controls.Grid gridCabecera;
    internal UGMultiColum cboSerie;
    internal System.Windows.Controls.Button btnAbrirDocumento;
    /// <summary>
    /// The document number editor subscribes to PreviewKeyDown as well as ValueChanged, and
    /// PreviewKeyDown is a tunnelling event, so it sees a key before the editor itself handles it.
    /// </summary>
    internal XamNumericInput lngNumero;
    internal UGMultiColum cboDivisa;
    internal XamTextEditor txtIdFiltro;
    internal UGMultiColum cboFormaPago;
    internal Infragistics.Windows.Editors.XamComboEditor cboSerie2;
    internal UCFechaAviso dteFecha;
    internal System.Windows.Controls.ComboBox comboBox1;
    internal System.Windows.Controls.Button button1;
    internal UGMultiColum cboDireccionEnvio;
    internal System.Windows.Controls.Button btnNuevaDireccionEnvio;
    internal UCPersona UCCliente;
    internal UGMultiColum cboCentro;
    internal UGMultiColum cboEmpresa;
    internal XamTextEditor txtSuReferencia;
    internal UCFechaAviso dteFechaAlbProveedor;
    internal UGMultiColum cboTarifa;
    /// <summary>
    /// Both Checked and Unchecked go to chkTarifaIvaIncluido_Changed, so that handler runs on
    /// either toggle and must read IsChecked itself to learn the new state.
    /// </summary>
    internal System.Windows.Controls.CheckBox chkTarifaIvaIncluido;
    /// <summary>
    /// dblDtoPP reacts to KeyDown and to losing keyboard focus, while dblDtoEsp reacts only to
    /// losing focus.
    /// </summary>
    internal XamCurrencyEditor dblDtoPP;
    internal XamCurrencyEditor dblDtoEsp;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoPrecio;

    // Transportistas
    internal ContentPane paneCabeceraTransportistas;
    internal XamTextEditor txtMatricula;
    internal System.Windows.Controls.StackPanel pnlDeca;
    internal XamTextEditor txtMatriculaRemolque;
    internal System.Windows.Controls.CheckBox chkGenerarDeca;
    /// <summary>
    /// cboFormaEnvio uses GotFocus, so its handler runs on entering the combo rather than on
    /// leaving it, unlike most editors here, which use LostKeyboardFocus.
    /// </summary>
    internal Infragistics.Windows.Editors.XamComboEditor cboFormaEnvio;
    internal Infragistics.Windows.Editors.XamComboEditor cboPortes;
    internal UGMultiColum cboDestinoSalidaAceite;
    internal XamTextEditor txtContenedores;
    internal XamTextEditor txtPrecintos;
    internal XamTextEditor txtNumeroMCS;

    // Observaciones
    internal System.Windows.Controls.Grid GridObsFact;
    internal System.Windows.Controls.Label label1;
    internal XamTextEditor txtNotasFactura;
    internal System.Windows.Controls.Grid GridObsInt;
    internal System.Windows.Controls.Label label2;
    internal XamTextEditor txtNotasInternas;

    // Devolución
    internal ContentPane paneDevolucion;
    internal UGMultiColum cboMotivoDevolucion;
    internal System.Windows.Controls.TextBox txtDevDescripcion;

    // Acta de muestras
    internal ContentPane paneActaMuestras;
    /// <summary>
    /// Despite the lbl prefix, lblNombreCliente and lblTransportista are XamTextEditor instances,
    /// not labels.
    /// </summary>
    internal XamTextEditor lblNombreCliente;
    internal XamTextEditor lblTransportista;
    internal System.Windows.Controls.Button btnImprimirActaMuestras;
    internal UCFechaAviso dteFechaActaMuestras;
    /// <summary>
    /// txtConductor_nombre listens to LostFocus, which tracks logical focus, whereas the other
    /// editors in this view listen to LostKeyboardFocus.
    /// </summary>
    internal XamTextEditor txtConductor_nombre;
    internal XamTextEditor txtConductor_dni;
    internal XamTextEditor txtActa_m_rep_vendedor;
    internal XamTextEditor txtActa_m_rep_comprador;
    internal System.Windows.Controls.TextBox txtObservacionesActaMuestras;

    // Etiquetas
    internal ContentPane paneEtiquetas;
    internal System.Windows.Controls.Grid Gridetiquetas;
    internal System.Windows.Controls.Button btnImprimirEtitquetasTodoElAlbaran;
    internal XamNumericInput lngEtiquetasCajas_num_etiquetas;
    internal XamNumericInput lngEtiquetasCajas_cantidad_por_caja;
    internal System.Windows.Controls.Button btnImprimirEtitquetas;
    /// <summary>
    /// Of the four pallet inputs, only units per package and packages per pallet have
    /// LostKeyboardFocus handlers; the pallet count and labels-per-pallet inputs have none wired
    /// here.
    /// </summary>
    internal XamNumericInput lngEtiquetasPalets_unidades_por_bulto;
    internal XamNumericInput lngEtiquetasPalets_bultos_por_palet;
    internal XamNumericInput lngEtiquetasPalets_numero_palets;
    internal XamNumericInput lngEtiquetasPalets_num_etiquetas_por_palet;
    internal System.Windows.Controls.Button btnImprimirEtiquetasPalets;

    // Totales
    internal ContentPane paneTotalFactura;
    internal XamCurrencyEditor dblTotalFactura;
    internal XamCurrencyEditor dblTotalPagar;
    internal ContentPane paneTotalesIva;
    internal XamDataGridExtension DataGridIvas;
    internal ContentPane paneOtrosImpuestos;
    internal XamDataGridExtension DataGridImpuestosBase;

    // Línea rápida
    internal SplitPane paneGridLinea;
    /// <summary>
    /// paneGridLinea receives a TabGroupPane holding panelLineaRapida and then panelLineaArticulo,
    /// so the quick-line pane is the first tab, at index 0, and the article-line pane is the
    /// second.
    /// </summary>
    internal ContentPane panelLineaRapida;
    /// <summary>
    /// The quick-line new button is wired to UCLineaAñadirDocumento_CancelaLineaClicado_1 and the
    /// add button to UCLineaAñadirDocumento_AñadeLineaClicado_1, so starting a new quick line runs
    /// the same handler as cancelling one.
    /// </summary>
    internal System.Windows.Controls.Button btnnuevaLineaRapida;
    internal System.Windows.Controls.Button btnAñadirLineaRapida;
    internal UCArticuloDescripcion ucArtDescRapida;
    /// <summary>
    /// The quick-line package, quantity, price and amount editors share their handlers with the
    /// matching article-line editors, so a shared handler can only tell which pane raised the event
    /// from its sender; dblBultosRapida, unlike dblBultos, has no LostKeyboardFocus handler.
    /// </summary>
    internal XamCurrencyEditor dblBultosRapida;
    internal XamCurrencyEditor dblCantidadRapida;
    internal XamCurrencyEditor dblPrecioBrutoRapida;
    internal XamCurrencyEditor dblImporteBrutoRapida;
    /// <summary>
    /// txtObservaciones_KeyDown is shared by this editor, txtObservaciones_internas and
    /// txtObservacionesLote; txtObservaciones itself gets no key handler here.
    /// </summary>
    internal XamTextEditor txtObservacionesRapida;
    internal UCAlmacenDescripcion UCAlmacenRapida;
    internal System.Windows.Controls.Label lblLoteRapida;
    internal System.Windows.Controls.Button btnConsultaLotesRapida;
    /// <summary>
    /// The lot lookup button and the supplier-lot editor in the quick-line pane reuse
    /// btnConsultaLotes_Click and txtLoteEtiqueta_LostKeyboardFocus from the lots pane.
    /// </summary>
    internal UGLoteEditor txtLoteRapida;
    internal System.Windows.Controls.Label lblLoteProveedorRapida;
    internal XamTextEditor txtLoteEtiquetaRapida;
    internal XamCurrencyEditor lngAñadaRapida;

    // Línea de artículo
    internal ContentPane panelLineaArticulo;
    internal System.Windows.Controls.Button btnLineaTexto;
    internal System.Windows.Controls.TextBlock txtInfReparto;
    internal UCArticuloDescripcion uCArticuloDescripcion1;
    internal System.Windows.Controls.Grid GridSelloDo;
    internal XamCurrencyEditor lngEtiqHasta;
    internal XamCurrencyEditor lngEtiqDesde;
    internal System.Windows.Controls.Label lblPVTarifa;
    internal System.Windows.Controls.Label lblPVTarifaModificada;
    /// <summary>
    /// dblPVTarifa has its own ValueChanged handler and also reuses
    /// dblPrecioBruto_LostKeyboardFocus, so leaving the tariff price or the gross price, in either
    /// line pane, runs one and the same price handler.
    /// </summary>
    internal XamCurrencyEditor dblPVTarifa;
    internal XamCurrencyEditor dblPrecioBruto;
    /// <summary>
    /// Only Checked is subscribed, so clearing the promotion box triggers no handler from this
    /// wiring.
    /// </summary>
    internal System.Windows.Controls.CheckBox chkPromocion;
    internal System.Windows.Controls.Label lblPVP;
    internal XamCurrencyEditor dblPVP;
    internal XamCurrencyEditor dblBultos;
    internal XamCurrencyEditor dblCantidad;
    internal XamCurrencyEditor dblImporteBruto;
    internal XamCurrencyEditor dblImporteNeto;
    internal UGMultiColum cboIva;
    internal System.Windows.Controls.StackPanel stackCantidad2Precio2;
    internal XamCurrencyEditor dblPrecio2;
    internal XamCurrencyEditor dblCantidad2;
    internal UCPersona UCTercero;
    internal UGMultiColum cboCuentaContableCliente;
    internal XamTextEditor txtObservaciones;
    internal XamTextEditor txtObservaciones_internas;
    internal UCArticuloDescripcion uCArticuloDescripcion2;

    // Lotes
    internal ContentPane paneLotes;
    internal System.Windows.Controls.Grid gridLotes;
    internal System.Windows.Controls.TextBlock TextCentroAlmacen;
    internal UCAlmacenDescripcion UCAlmacen;
    internal System.Windows.Controls.Label lblLote;
    internal System.Windows.Controls.Button btnConsultaLotes;
    internal UGLoteEditor txtLote;
    internal System.Windows.Controls.Label lblLoteProveedor;
    internal XamTextEditor txtLoteEtiqueta;
    internal XamCurrencyEditor lngAñada;
    internal XamCurrencyEditor dblCantidadLote;
    internal XamCurrencyEditor dblGrado;
    internal XamCurrencyEditor dblGradoOficial;
    internal XamDateTimeInput DteFechaLote;
    internal XamDateTimeInput DteFechaCaducidad;
    internal XamDateTimeInput DteFechaConsumoPreferente;
    internal System.Windows.Controls.CheckBox chkKm0;
    internal XamTextEditor txtObservacionesLote;
    /// <summary>
    /// btnAñadirLote handles both Click and KeyDown, so a key pressed while the button has focus
    /// reaches btnAñadirLote_KeyDown as well as any click it produces.
    /// </summary>
    internal System.Windows.Controls.Button btnAñadirLote;
    internal XamDataGridExtension xamDataGridLotes;

    // Descuentos
    internal ContentPane paneDescuentos;
    internal System.Windows.Controls.Grid GridDescuentos;
    internal XamCurrencyEditor dblValorDtoImporte1;
    internal XamCurrencyEditor dblImporteDtoImporte1;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte2;
    internal XamCurrencyEditor dblValorDtoImporte2;
    internal XamCurrencyEditor dblImporteDtoImporte2;
    internal Infragistics.Windows.Editors.XamComboEditor cboModoDtoImporte2;
    /// <summary>
    /// Only the first discount type combo also has a KeyDown handler; for the second discount,
    /// InitializeComponent instead subscribes to KeyDown on its amount editor,
    /// dblImporteDtoImporte2, and to LostKeyboardFocus on its mode combo.
    /// </summary>
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte1;
    /// <summary>
    /// dblImporteDtoEsp and dblImporteDtoPP get no handlers here, unlike dblDtoEsp and dblDtoPP in
    /// the header.
    /// </summary>
    internal XamCurrencyEditor dblImporteDtoEsp;
    internal XamCurrencyEditor dblImporteDtoPP;

    // Comisiones
    internal ContentPane paneComisiones;
    internal System.Windows.Controls.Grid gridComisiones;
    /// <summary>
    /// chkComisionesManuales uses Click, which WPF raises for user clicks but not when IsChecked is
    /// set in code.
    /// </summary>
    internal System.Windows.Controls.CheckBox chkComisionesManuales;
    /// <summary>
    /// All five type combos share cboTipoComision_LostKeyboardFocus. Value editors 1, 3 and 4 share
    /// dblValorComision1_LostKeyboardFocus, while 2 and 5 share
    /// dblValorComision2_LostKeyboardFocus. Only the first type combo and the fifth value editor
    /// also have KeyDown handlers.
    /// </summary>
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision;
    internal XamCurrencyEditor dblValorComision1;
    internal XamCurrencyEditor dblImporteComision1;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision2;
    internal XamCurrencyEditor dblValorComision2;
    internal XamCurrencyEditor dblImporteComision2;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision3;
    internal XamCurrencyEditor dblValorComision3;
    internal XamCurrencyEditor dblImporteComision3;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision4;
    internal XamCurrencyEditor dblValorComision4;
    internal XamCurrencyEditor dblImporteComision4;
    internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision5;
    internal XamCurrencyEditor dblValorComision5;
    internal XamCurrencyEditor dblImporteComision5;

    // Repartos, lista de líneas y calidad
    internal ContentPane paneRepartos;
    internal ctlRepartosMultiple RepartosControl;
    /// <summary>
    /// paneLineasGrid reacts when the pointer enters it, through PaneLineasGrid_MouseEnter.
    /// </summary>
    internal ContentPane paneLineasGrid;
    internal System.Windows.Controls.Grid gridLineaLista;
    internal XamDataGridExtension xamDataGridLineas;
    internal ContentPane paneCalidadAlbCompra;
    internal UCCalidadLineas UCCalidad;

    // Totales de línea
    internal ContentPane paneTotalesLinea;
    internal XamCurrencyEditor dblImporteBase;
    internal XamCurrencyEditor dblImporteIva;
    internal XamCurrencyEditor dblImporteIrpf;
    internal XamCurrencyEditor dblImporteRe;
    internal XamCurrencyEditor dblOtrosImpuestos;
    internal XamCurrencyEditor dblTotalLinea;
    internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

    /// <summary>
    /// Assigns this instance to AlbaranesCompra and subscribes the control's own GotFocus, Loaded,
    /// SizeChanged and KeyDown. It then creates the other fields section by section, attaching each
    /// control's handlers right after constructing it. The line TabGroupPane and the discount label
    /// are locals, reachable afterwards only through their parents, paneGridLinea and
    /// GridDescuentos. The final four statements come after every field exists because they link
    /// objects from different sections.
    /// </summary>
    private void InitializeComponent()
    {
        AlbaranesCompra = this;
        AlbaranesCompra.GotFocus += UserControl_GotFocus;
        AlbaranesCompra.Loaded += UserControl_Loaded;
        AlbaranesCompra.SizeChanged += UserControl_SizeChanged_1;
        AlbaranesCompra.KeyDown += userControl_KeyDown;

        // Consulta
        TabControl1 = new System.Windows.Controls.TabControl();
        GridConsulta = new System.Windows.Controls.Grid();
        BB = new BarraBusquedaFiltro();
        TabCons = new System.Windows.Controls.TabControl();
        tabAlbCompraReducido = new System.Windows.Controls.TabItem();
        DataGridReducido = new XamDataGridExtension();
        tabCabeceras = new System.Windows.Controls.TabItem();
        DataGridPrincipal = new XamDataGridExtension();
        tabLineas = new System.Windows.Controls.TabItem();
        DataGridPrincipalLineas = new XamDataGridExtension();
        tabLotes = new System.Windows.Controls.TabItem();
        DataGridPrincipalLotes = new XamDataGridExtension();
        dockManager = new XamDockManagerExtension();
        paneDocumentos = new ContentPane();

        // Cabecera
        paneCabeceraFactura = new ContentPane();
        ucEstadoDocumento = new UCEstadoDocumento();
        chkNoValidarEstoc = new System.Windows.Controls.CheckBox();
        btnVerUpdatesSinValidarEstoc = new System.Windows.Controls.Button();
        btnVerUpdatesSinValidarEstoc.Click += btnVerUpdatesSinValidarEstoc_Click;
        gridCabecera = new System.Windows.Controls.Grid();
        cboSerie = new UGMultiColum();
        btnAbrirDocumento = new System.Windows.Controls.Button();
        btnAbrirDocumento.Click += btnAbrirDocumento_Click;
        lngNumero = new XamNumericInput();
        lngNumero.ValueChanged += lngNumero_ValueChanged;
        lngNumero.PreviewKeyDown += lngNumero_PreviewKeyDown;
        cboDivisa = new UGMultiColum();
        txtIdFiltro = new XamTextEditor();
        cboFormaPago = new UGMultiColum();
        cboSerie2 = new Infragistics.Windows.Editors.XamComboEditor();
        dteFecha = new UCFechaAviso();
        comboBox1 = new System.Windows.Controls.ComboBox();
        comboBox1.SelectionChanged += comboBox1_SelectionChanged;
        button1 = new System.Windows.Controls.Button();
        button1.Click += button1_Click;
        cboDireccionEnvio = new UGMultiColum();
        btnNuevaDireccionEnvio = new System.Windows.Controls.Button();
        btnNuevaDireccionEnvio.Click += btnNuevaDireccionEnvio_Click;
        UCCliente = new UCPersona();
        cboCentro = new UGMultiColum();
        cboEmpresa = new UGMultiColum();
        txtSuReferencia = new XamTextEditor();
        dteFechaAlbProveedor = new UCFechaAviso();
        cboTarifa = new UGMultiColum();
        chkTarifaIvaIncluido = new System.Windows.Controls.CheckBox();
        chkTarifaIvaIncluido.Checked += chkTarifaIvaIncluido_Changed;
        chkTarifaIvaIncluido.Unchecked += chkTarifaIvaIncluido_Changed;
        dblDtoPP = new XamCurrencyEditor();
        dblDtoPP.KeyDown += dblDtoPP_KeyDown;
        dblDtoPP.LostKeyboardFocus += dblDtoPP_LostKeyboardFocus;
        dblDtoEsp = new XamCurrencyEditor();
        dblDtoEsp.LostKeyboardFocus += dblDtoEsp_LostKeyboardFocus;
        cboTipoPrecio = new Infragistics.Windows.Editors.XamComboEditor();

        // Transportistas
        paneCabeceraTransportistas = new ContentPane();
        txtMatricula = new XamTextEditor();
        pnlDeca = new System.Windows.Controls.StackPanel();
        txtMatriculaRemolque = new XamTextEditor();
        chkGenerarDeca = new System.Windows.Controls.CheckBox();
        cboFormaEnvio = new Infragistics.Windows.Editors.XamComboEditor();
        cboFormaEnvio.GotFocus += cboFormaEnvio_GotFocus;
        cboPortes = new Infragistics.Windows.Editors.XamComboEditor();
        cboDestinoSalidaAceite = new UGMultiColum();
        txtContenedores = new XamTextEditor();
        txtPrecintos = new XamTextEditor();
        txtNumeroMCS = new XamTextEditor();

        // Observaciones
        GridObsFact = new System.Windows.Controls.Grid();
        label1 = new System.Windows.Controls.Label();
        txtNotasFactura = new XamTextEditor();
        GridObsInt = new System.Windows.Controls.Grid();
        label2 = new System.Windows.Controls.Label();
        txtNotasInternas = new XamTextEditor();

        // Devolución
        paneDevolucion = new ContentPane();
        cboMotivoDevolucion = new UGMultiColum();
        txtDevDescripcion = new System.Windows.Controls.TextBox();

        // Acta de muestras
        paneActaMuestras = new ContentPane();
        lblNombreCliente = new XamTextEditor();
        lblTransportista = new XamTextEditor();
        btnImprimirActaMuestras = new System.Windows.Controls.Button();
        btnImprimirActaMuestras.Click += btnImprimirActaMuestras_Click;
        dteFechaActaMuestras = new UCFechaAviso();
        txtConductor_nombre = new XamTextEditor();
        txtConductor_nombre.LostFocus += txtConductor_nombre_LostFocus;
        txtConductor_dni = new XamTextEditor();
        txtActa_m_rep_vendedor = new XamTextEditor();
        txtActa_m_rep_comprador = new XamTextEditor();
        txtObservacionesActaMuestras = new System.Windows.Controls.TextBox();

        // Etiquetas
        paneEtiquetas = new ContentPane();
        Gridetiquetas = new System.Windows.Controls.Grid();
        btnImprimirEtitquetasTodoElAlbaran = new System.Windows.Controls.Button();
        btnImprimirEtitquetasTodoElAlbaran.Click += btnImprimirEtitquetasTodoElAlbaran_Click;
        lngEtiquetasCajas_num_etiquetas = new XamNumericInput();
        lngEtiquetasCajas_cantidad_por_caja = new XamNumericInput();
        btnImprimirEtitquetas = new System.Windows.Controls.Button();
        btnImprimirEtitquetas.Click += btnImprimirEtitquetas_Click;
        lngEtiquetasPalets_unidades_por_bulto = new XamNumericInput();
        lngEtiquetasPalets_unidades_por_bulto.LostKeyboardFocus += LngEtiquetasPalets_unidades_por_bulto_LostKeyboardFocus;
        lngEtiquetasPalets_bultos_por_palet = new XamNumericInput();
        lngEtiquetasPalets_bultos_por_palet.LostKeyboardFocus += LngEtiquetasPalets_bultos_por_palet_LostKeyboardFocus;
        lngEtiquetasPalets_numero_palets = new XamNumericInput();
        lngEtiquetasPalets_num_etiquetas_por_palet = new XamNumericInput();
        btnImprimirEtiquetasPalets = new System.Windows.Controls.Button();
        btnImprimirEtiquetasPalets.Click += btnImprimirEtiquetasPalets_Click;

        // Totales
        paneTotalFactura = new ContentPane();
        dblTotalFactura = new XamCurrencyEditor();
        dblTotalPagar = new XamCurrencyEditor();
        paneTotalesIva = new ContentPane();
        DataGridIvas = new XamDataGridExtension();
        paneOtrosImpuestos = new ContentPane();
        DataGridImpuestosBase = new XamDataGridExtension();

        // Línea rápida
        paneGridLinea = new SplitPane();
        var tabGroupPaneLineas = new TabGroupPane();
        tabGroupPaneLineas.SelectionChanged += TabGroupPane_SelectionChanged;
        panelLineaRapida = new ContentPane();
        btnnuevaLineaRapida = new System.Windows.Controls.Button();
        btnnuevaLineaRapida.Click += UCLineaAñadirDocumento_CancelaLineaClicado_1;
        btnAñadirLineaRapida = new System.Windows.Controls.Button();
        btnAñadirLineaRapida.Click += UCLineaAñadirDocumento_AñadeLineaClicado_1;
        ucArtDescRapida = new UCArticuloDescripcion();
        dblBultosRapida = new XamCurrencyEditor();
        dblBultosRapida.ValueChanged += dblBultos_ValueChanged;
        dblCantidadRapida = new XamCurrencyEditor();
        dblCantidadRapida.ValueChanged += dblCantidad_ValueChanged;
        dblCantidadRapida.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
        dblPrecioBrutoRapida = new XamCurrencyEditor();
        dblPrecioBrutoRapida.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
        dblImporteBrutoRapida = new XamCurrencyEditor();
        dblImporteBrutoRapida.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;
        txtObservacionesRapida = new XamTextEditor();
        txtObservacionesRapida.KeyDown += txtObservaciones_KeyDown;
        UCAlmacenRapida = new UCAlmacenDescripcion();
        lblLoteRapida = new System.Windows.Controls.Label();
        btnConsultaLotesRapida = new System.Windows.Controls.Button();
        btnConsultaLotesRapida.Click += btnConsultaLotes_Click;
        txtLoteRapida = new UGLoteEditor();
        lblLoteProveedorRapida = new System.Windows.Controls.Label();
        txtLoteEtiquetaRapida = new XamTextEditor();
        txtLoteEtiquetaRapida.LostKeyboardFocus += txtLoteEtiqueta_LostKeyboardFocus;
        lngAñadaRapida = new XamCurrencyEditor();

        // Línea de artículo
        panelLineaArticulo = new ContentPane();
        btnLineaTexto = new System.Windows.Controls.Button();
        btnLineaTexto.Click += BtnLineaTexto_Click;
        txtInfReparto = new System.Windows.Controls.TextBlock();
        uCArticuloDescripcion1 = new UCArticuloDescripcion();
        GridSelloDo = new System.Windows.Controls.Grid();
        lngEtiqHasta = new XamCurrencyEditor();
        lngEtiqHasta.LostKeyboardFocus += lngEtiqHasta_LostKeyboardFocus;
        lngEtiqDesde = new XamCurrencyEditor();
        lngEtiqDesde.LostKeyboardFocus += lngEtiqDesde_LostKeyboardFocus;
        lblPVTarifa = new System.Windows.Controls.Label();
        lblPVTarifaModificada = new System.Windows.Controls.Label();
        dblPVTarifa = new XamCurrencyEditor();
        dblPVTarifa.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
        dblPVTarifa.ValueChanged += dblPVTarifa_ValueChanged;
        dblPrecioBruto = new XamCurrencyEditor();
        dblPrecioBruto.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
        chkPromocion = new System.Windows.Controls.CheckBox();
        chkPromocion.Checked += chkPromocion_Checked;
        lblPVP = new System.Windows.Controls.Label();
        dblPVP = new XamCurrencyEditor();
        dblPVP.LostKeyboardFocus += dblPVP_LostKeyboardFocus;
        dblBultos = new XamCurrencyEditor();
        dblBultos.ValueChanged += dblBultos_ValueChanged;
        dblBultos.LostKeyboardFocus += dblBultos_LostKeyboardFocus;
        dblCantidad = new XamCurrencyEditor();
        dblCantidad.ValueChanged += dblCantidad_ValueChanged;
        dblCantidad.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
        dblImporteBruto = new XamCurrencyEditor();
        dblImporteBruto.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;
        dblImporteNeto = new XamCurrencyEditor();
        dblImporteNeto.LostKeyboardFocus += dblImporteNeto_LostKeyboardFocus;
        cboIva = new UGMultiColum();
        stackCantidad2Precio2 = new System.Windows.Controls.StackPanel();
        dblPrecio2 = new XamCurrencyEditor();
        dblCantidad2 = new XamCurrencyEditor();
        UCTercero = new UCPersona();
        cboCuentaContableCliente = new UGMultiColum();
        txtObservaciones = new XamTextEditor();
        txtObservaciones_internas = new XamTextEditor();
        txtObservaciones_internas.KeyDown += txtObservaciones_KeyDown;
        uCArticuloDescripcion2 = new UCArticuloDescripcion();

        // Lotes
        paneLotes = new ContentPane();
        gridLotes = new System.Windows.Controls.Grid();
        TextCentroAlmacen = new System.Windows.Controls.TextBlock();
        UCAlmacen = new UCAlmacenDescripcion();
        lblLote = new System.Windows.Controls.Label();
        btnConsultaLotes = new System.Windows.Controls.Button();
        btnConsultaLotes.Click += btnConsultaLotes_Click;
        txtLote = new UGLoteEditor();
        lblLoteProveedor = new System.Windows.Controls.Label();
        txtLoteEtiqueta = new XamTextEditor();
        txtLoteEtiqueta.LostKeyboardFocus += txtLoteEtiqueta_LostKeyboardFocus;
        lngAñada = new XamCurrencyEditor();
        dblCantidadLote = new XamCurrencyEditor();
        dblGrado = new XamCurrencyEditor();
        dblGradoOficial = new XamCurrencyEditor();
        DteFechaLote = new XamDateTimeInput();
        DteFechaCaducidad = new XamDateTimeInput();
        DteFechaConsumoPreferente = new XamDateTimeInput();
        chkKm0 = new System.Windows.Controls.CheckBox();
        txtObservacionesLote = new XamTextEditor();
        txtObservacionesLote.KeyDown += txtObservaciones_KeyDown;
        btnAñadirLote = new System.Windows.Controls.Button();
        btnAñadirLote.Click += btnAñadirLote_Click;
        btnAñadirLote.KeyDown += btnAñadirLote_KeyDown;
        xamDataGridLotes = new XamDataGridExtension();

        // Descuentos
        paneDescuentos = new ContentPane();
        GridDescuentos = new System.Windows.Controls.Grid();
        dblValorDtoImporte1 = new XamCurrencyEditor();
        dblValorDtoImporte1.LostKeyboardFocus += dblValorDtoImporte1_LostKeyboardFocus;
        dblImporteDtoImporte1 = new XamCurrencyEditor();
        cboTipoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoDtoImporte2.LostKeyboardFocus += cboTipoDtoImporte2_LostKeyboardFocus;
        dblValorDtoImporte2 = new XamCurrencyEditor();
        dblValorDtoImporte2.LostKeyboardFocus += dblValorDtoImporte2_LostKeyboardFocus;
        dblImporteDtoImporte2 = new XamCurrencyEditor();
        dblImporteDtoImporte2.KeyDown += dblImporteDtoImporte2_KeyDown;
        cboModoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
        cboModoDtoImporte2.LostKeyboardFocus += cboModoDtoImporte2_LostKeyboardFocus;
        cboTipoDtoImporte1 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoDtoImporte1.LostKeyboardFocus += cboTipoDtoImporte1_LostKeyboardFocus;
        cboTipoDtoImporte1.KeyDown += cboTipoDtoImporte1_KeyDown;
        var lblDescuentos = new System.Windows.Controls.Label();
        lblDescuentos.MouseDoubleClick += Label_MouseDoubleClick_1;
        dblImporteDtoEsp = new XamCurrencyEditor();
        dblImporteDtoPP = new XamCurrencyEditor();

        // Comisiones
        paneComisiones = new ContentPane();
        gridComisiones = new System.Windows.Controls.Grid();
        chkComisionesManuales = new System.Windows.Controls.CheckBox();
        chkComisionesManuales.Click += chkComisionesManuales_Click;
        cboTipoComision = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoComision.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
        cboTipoComision.KeyDown += cboTipoComision_KeyDown;
        dblValorComision1 = new XamCurrencyEditor();
        dblValorComision1.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
        dblImporteComision1 = new XamCurrencyEditor();
        cboTipoComision2 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoComision2.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
        dblValorComision2 = new XamCurrencyEditor();
        dblValorComision2.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
        dblImporteComision2 = new XamCurrencyEditor();
        cboTipoComision3 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoComision3.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
        dblValorComision3 = new XamCurrencyEditor();
        dblValorComision3.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
        dblImporteComision3 = new XamCurrencyEditor();
        cboTipoComision4 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoComision4.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
        dblValorComision4 = new XamCurrencyEditor();
        dblValorComision4.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
        dblImporteComision4 = new XamCurrencyEditor();
        cboTipoComision5 = new Infragistics.Windows.Editors.XamComboEditor();
        cboTipoComision5.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
        dblValorComision5 = new XamCurrencyEditor();
        dblValorComision5.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
        dblValorComision5.KeyDown += dblValorComision2_KeyDown;
        dblImporteComision5 = new XamCurrencyEditor();

        // Repartos, lista de líneas y calidad
        paneRepartos = new ContentPane();
        RepartosControl = new ctlRepartosMultiple();
        paneLineasGrid = new ContentPane();
        paneLineasGrid.MouseEnter += PaneLineasGrid_MouseEnter;
        gridLineaLista = new System.Windows.Controls.Grid();
        xamDataGridLineas = new XamDataGridExtension();
        paneCalidadAlbCompra = new ContentPane();
        UCCalidad = new UCCalidadLineas();

        // Totales de línea
        paneTotalesLinea = new ContentPane();
        dblImporteBase = new XamCurrencyEditor();
        dblImporteIva = new XamCurrencyEditor();
        dblImporteIrpf = new XamCurrencyEditor();
        dblImporteRe = new XamCurrencyEditor();
        dblOtrosImpuestos = new XamCurrencyEditor();
        dblTotalLinea = new XamCurrencyEditor();
        BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();

        tabGroupPaneLineas.Items.Add(panelLineaRapida);
        tabGroupPaneLineas.Items.Add(panelLineaArticulo);
        paneGridLinea.Panes.Add(tabGroupPaneLineas);
        GridDescuentos.Children.Add(lblDescuentos);
    }
}
