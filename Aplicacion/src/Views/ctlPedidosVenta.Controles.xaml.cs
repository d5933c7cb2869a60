/*
 * Builds the whole visual tree of the sales-order control in code rather than from markup, then
 * wires each control's events to handler methods of the class by name. The top TabControl holds a
 * "Consulta" tab, with a search bar over five result grids, and a "Documento" tab, where a dock
 * manager hosts the header panes docked top and the line panes docked bottom, above a
 * previous/next bar. InitializeComponent assigns every internal field below and registers six
 * button DataTemplates in Resources under keys such as "BotonBorrarLinea" for grid cells to use.
 * Four static helpers do the repeated layout and template work: Campo, AñadirFila, FilaComision
 * and CrearPlantillaBoton. Every field stays null until InitializeComponent has run, so any code
 * that touches the controls must run after it.
 */
using Aplicacion.Controls;
using Aplicacion.Models;
using Aplicacion.Utilidades;
using Aplicacion.Views;
using Aplicacion.Window;
using AutoMapper;
using Entities;
using GalaSoft.MvvmLight.Messaging;
using GlobalesClientes;
using FensaFen.UT_2.Documents_Visuales.Gestion_almacenes.ImagenWpf;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Menus;
using Infragistics.Windows.Ribbon.Events;
using IntegraWPF.Events;
using Microsoft.Win32;
using RestSharp;
using RestSharp.Authenticators;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using BelteFen;
using CalreNix;
using SolrelorNetCoreDataDTOs;
using System.Text.Json;
using CalreNix.Entitys.Gestion.Pedidos.Ventas;
using Infragistics.Controls.Editors;
using FensaFen.UT_2.Documents_Visuales.Gestion_almacenes.Acta_Muestras_2.model;
using System.Security.Policy;
using Aplicacion.Utilidades.Email;
using Aplicacion.Utilidades.ActionExtensions;
using Aplicacion.Controls.DataGridExtension;
using Infragistics.Controls.Menus;
using System.Xml.Linq;
using Aplicacion.Interfaces;
using GestionPedidosVenta;
using System.Xml.Serialization;
using Aplicacion.Imprimir;
using Newtonsoft.Json;
using GestionPedidosVenta.Entitys.Gestion.Facturacion.Repartos;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Web.WebView2.Core;
using RestSharp.Deserializers;
using JsonSerializer = System.Text.Json.JsonSerializer;


namespace Aplicacion.Views
{
/// <summary>
    /// Lógica de interacción para ctlPedidosVenta.xaml
    /// </summary>
    public partial class ctlPedidosVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento
        , IDocumentoConvertible, IMenuAccesosDirectos, IBotonAnularRestante, IReportePdfPorEmail, IBotonDesAnularRestante, ILinkFactura, IGuardarContinuar, IDocFacturaDirecta
    {
        /// <summary>
        /// Set to this at the start of InitializeComponent; its KeyDown goes to
        /// userControl_KeyDown, so key presses that bubble up from any child reach that handler.
        /// </summary>
        internal ctlPedidosVenta userControl;
        /// <summary>
        /// Becomes the control's Content; "Consulta" is added first (index 0) and "Documento" last
        /// (index 1).
        /// </summary>
        internal System.Windows.Controls.TabControl TabControl1;
        internal System.Windows.Controls.Grid GridConsulta;
        /// <summary>
        /// Placed by AñadirFila in auto-height row 0 of GridConsulta, while TabCons takes the
        /// star-sized row 1 and so gets all remaining height.
        /// </summary>
        internal BarraBusquedaFiltro BB;
        /// <summary>
        /// Tab order is Pedidos, Líneas, Datos expedición, Estado producción, Líneas por zona de
        /// reparto (indices 0 to 4), and each change raises tabCons_SelectionChanged.
        /// </summary>
        internal System.Windows.Controls.TabControl TabCons;
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipal;
        internal Aplicacion.Controls.XamDataGridExtension DataGridPrincipalLineas;
        internal Aplicacion.Controls.XamDataGridExtension DataGridDatosExpedicion;
        /// <summary>
        /// Kept in a field, unlike the first three result tabs, which are anonymous TabItems and
        /// reachable only through TabCons.Items.
        /// </summary>
        internal System.Windows.Controls.TabItem tabEstadoProduccion;
        internal Aplicacion.Controls.XamDataGridExtension DataGridPedidosVentaEstadoProduccion;
        internal System.Windows.Controls.TabItem tabLineasZonasReparto;
        internal Aplicacion.Controls.XamDataGridExtension DataGridLineasZonasReparto;
        /// <summary>
        /// Docked to the top of a DockPanel; the grid added after it is the panel's last child and
        /// fills the rest.
        /// </summary>
        internal System.Windows.Controls.Button btnAsignarRuta;
        /// <summary>
        /// Receives two SplitPanes: the header group with initial location DockedTop and
        /// paneGridLinea with DockedBottom.
        /// </summary>
        internal Aplicacion.Controls.XamDockManagerExtension dockManager;
        /// <summary>
        /// First pane of the header split; stacks ucEstadoDocumento, the two check boxes and
        /// gridCabecera vertically.
        /// </summary>
        internal Infragistics.Windows.DockManager.ContentPane paneCabeceraFactura;
        internal Aplicacion.Controls.UCEstadoDocumento ucEstadoDocumento;
        /// <summary>
        /// Checked and Unchecked share one handler, so it runs on both transitions.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkNoValidarEstoc;
        internal System.Windows.Controls.CheckBox chkNoCorregirRecargoCostes;
        /// <summary>
        /// A WrapPanel despite the name: its captioned fields flow left to right and wrap when the
        /// pane narrows.
        /// </summary>
        internal System.Windows.Controls.WrapPanel gridCabecera;
        internal Aplicacion.Controls.UGMultiColum cboSerie;
        internal System.Windows.Controls.Button btnAbrirDocumento;
        /// <summary>
        /// Raises both ValueChanged and PreviewKeyDown; the preview event arrives before the editor
        /// itself processes the key.
        /// </summary>
        internal Infragistics.Controls.Editors.XamNumericInput lngNumero;
        internal Aplicacion.Controls.UCFechaAviso dteFecha;
        internal Aplicacion.Controls.UGMultiColum cboCentro;
        internal Aplicacion.Controls.UGMultiColum cboEmpresa;
        internal Aplicacion.Controls.UCFechaAviso dteFechaEnrtega;
        internal Infragistics.Windows.Editors.XamTextEditor txtSuReferencia;
        internal Aplicacion.Controls.UCPersona UCCliente;
        internal System.Windows.Controls.Button btnNuevaDireccionEnvio;
        internal Aplicacion.Controls.UGMultiColum cboDireccionEnvio;
        internal Infragistics.Windows.Editors.XamTextEditor txtCaeCliente;
        internal Aplicacion.Controls.UGMultiColum cboFormaPago;
        internal Aplicacion.Controls.UGMultiColum cboDivisa;
        /// <summary>
        /// Reacts only on LostKeyboardFocus, so its handler runs once after editing ends rather
        /// than on each keystroke.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP;
        internal Aplicacion.Controls.UGMultiColum cboTarifa;
        /// <summary>
        /// Like chkNoValidarEstoc, both state changes go to one handler.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkTarifaIvaIncluido;
        internal System.Windows.Controls.CheckBox chkRecogidaCliente;
        internal System.Windows.Controls.CheckBox chkLeido;
        internal Infragistics.Controls.Editors.XamNumericInput lngPrioridad;
        internal Infragistics.Windows.DockManager.ContentPane paneCabeceraTransportista;
        /// <summary>
        /// This and lblNotasInternas2 open the transport panel with no text set here.
        /// </summary>
        internal System.Windows.Controls.TextBlock lblNotasInternas;
        internal System.Windows.Controls.TextBlock lblNotasInternas2;
        internal Aplicacion.Controls.UCPersona uCTransportista;
        internal Infragistics.Windows.Editors.XamTextEditor txtMatricula;
        internal Infragistics.Windows.Editors.XamComboEditor cboFormaEnvio;
        internal Infragistics.Windows.Editors.XamComboEditor cboPortes;
        internal Aplicacion.Controls.UCFechaAviso dteFechaProduccion;
        internal Aplicacion.Controls.UCFechaAviso dteFechaRecogida;
        internal Aplicacion.Controls.UCFechaAviso dteFechaLimiteEntrega;
        internal Aplicacion.Controls.UCFechaAviso dteFechaEntregaConcreta;
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngDiasEntrega;
        internal Infragistics.Windows.Editors.XamTextEditor txtHorarioEntrega;
        internal Aplicacion.Controls.UCPersona UCDestinatario;
        internal System.Windows.Controls.Button btnNuevaDireccionDestinatario;
        internal Aplicacion.Controls.UGMultiColum cboDireccionDestinatario;
        internal Infragistics.Windows.Editors.XamTextEditor txtCaedestinatario;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoBruto;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoNeto;
        internal Aplicacion.Controls.UGMultiColum cboIncoterm;
        internal Infragistics.Windows.Editors.XamTextEditor txtDescIncotermExtension;
        internal Infragistics.Controls.Editors.XamNumericInput lngTotalPales;
        internal Infragistics.Controls.Editors.XamNumericInput lngTotalBultos;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalCantidad;
        internal Infragistics.Windows.Editors.XamTextEditor txtNumeroMCS;
        internal Aplicacion.Controls.UGMultiColum cboZonaReparto;
        internal Aplicacion.Controls.UGMultiColum cboCanales;
        /// <summary>
        /// Label in an auto row and the multi-line notes editor in a star row; MinWidth 250 keeps
        /// it from wrapping too narrow.
        /// </summary>
        internal System.Windows.Controls.Grid GridObsFact;
        internal System.Windows.Controls.Label label1;
        internal Infragistics.Windows.Editors.XamTextEditor txtNotasFactura;
        internal System.Windows.Controls.Grid GridObsInt;
        internal System.Windows.Controls.Label label2;
        /// <summary>
        /// Unlike txtNotasFactura, this notes editor raises txtNotasInternas_ValueChanged.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtNotasInternas;
        internal Infragistics.Windows.DockManager.ContentPane paneDevolucion;
        internal Aplicacion.Controls.UGMultiColum cboMotivoDevolucion;
        internal System.Windows.Controls.TextBox txtDevDescripcion;
        /// <summary>
        /// Its client and carrier editors are read-only; the driver name raises
        /// txtConductor_nombre_LostFocus.
        /// </summary>
        internal Infragistics.Windows.DockManager.ContentPane paneActaMuestras;
        internal Infragistics.Windows.Editors.XamTextEditor lblNombreCliente;
        internal Infragistics.Windows.Editors.XamTextEditor lblTransportista;
        internal System.Windows.Controls.Button btnImprimirActaMuestras;
        internal Aplicacion.Controls.UCFechaAviso dteFechaActaMuestras;
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_nombre;
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_dni;
        internal Infragistics.Windows.Editors.XamTextEditor txtActa_m_rep_vendedor;
        internal Infragistics.Windows.Editors.XamTextEditor txtActa_m_rep_comprador;
        internal System.Windows.Controls.TextBox txtObservacionesActaMuestras;
        /// <summary>
        /// Both totals editors are read-only, so only code sets them.
        /// </summary>
        internal Infragistics.Windows.DockManager.ContentPane paneTotalFactura;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalFactura;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalPagar;
        internal Infragistics.Windows.DockManager.ContentPane paneTotalesIva;
        internal Aplicacion.Controls.XamDataGridExtension DataGridIvas;
        internal Infragistics.Windows.DockManager.ContentPane paneOtrosImpuestos;
        internal Aplicacion.Controls.XamDataGridExtension DataGridImpuestosBase;
        /// <summary>
        /// Panes in order: Línea, Lotes, Descuentos, Comisiones, Repartos, Líneas, Totales línea.
        /// </summary>
        internal Infragistics.Windows.DockManager.SplitPane paneGridLinea;
        internal Infragistics.Windows.DockManager.ContentPane panelLineaArticulo;
        internal System.Windows.Controls.Button btnLineaTexto;
        internal Aplicacion.Controls.UCArticuloDescripcion uCArticuloDescripcion1;
        /// <summary>
        /// Two auto-width columns: PanelEstoc in column 0 and PanelEstocMinimo in column 1.
        /// </summary>
        internal System.Windows.Controls.Grid grRowEstoc;
        internal System.Windows.Controls.StackPanel PanelEstoc;
        /// <summary>
        /// Read-only, yet it and dblEstocMinimo both raise dblEstoc_ValueChanged whenever code
        /// assigns a value.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblEstoc;
        internal System.Windows.Controls.Label lblEstoc;
        internal System.Windows.Controls.StackPanel PanelEstocMinimo;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblEstocMinimo;
        internal Aplicacion.Controls.UCFichaTecnicaDescripcion UCFichaTecnica;
        /// <summary>
        /// This and dblCantidad raise both LostKeyboardFocus and ValueChanged, so a typed value can
        /// reach two handlers.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblBultos;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecioBruto;
        internal System.Windows.Controls.CheckBox chkPromocion;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPVP;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteBruto;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteNeto;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoNetoLinea;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPesoBrutoLinea;
        internal Aplicacion.Controls.UGMultiColum cboIva;
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableCliente;
        internal Aplicacion.Controls.UCExpediente UCExpediente;
        internal Aplicacion.Controls.UCPersona UCTerceroLineaVenta;
        internal Infragistics.Windows.Editors.XamTextEditor txtObservaciones;
        internal Infragistics.Windows.Editors.XamTextEditor txtObservaciones_internas;
        internal Infragistics.Windows.DockManager.ContentPane paneLotes;
        /// <summary>
        /// Row 0 (auto) holds the lot entry fields and the two buttons; row 1 (star) holds
        /// DataGridLotes.
        /// </summary>
        internal System.Windows.Controls.Grid gridLotes;
        internal Aplicacion.Controls.UCAlmacenDescripcion UCAlmacen;
        internal System.Windows.Controls.Button btnConsultaLotes;
        internal Aplicacion.Controls.UGLoteEditor txtLote;
        internal Infragistics.Windows.Editors.XamTextEditor txtLoteEtiqueta;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidadLote;
        /// <summary>
        /// Click and KeyDown are both wired.
        /// </summary>
        internal System.Windows.Controls.Button btnAñadirLote;
        internal Aplicacion.Controls.XamDataGridExtension DataGridLotes;
        internal Infragistics.Windows.DockManager.ContentPane paneDescuentos;
        /// <summary>
        /// Three auto rows: discount 1, discount 2, then the footer discounts, whose "Dtos. pie"
        /// label raises Label_MouseDoubleClick_1.
        /// </summary>
        internal System.Windows.Controls.Grid GridDescuentos;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte1;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorDtoImporte1;
        /// <summary>
        /// Read-only, as are dblImporteDtoImporte2, dblImporteDtoEsp and dblImporteDtoPP.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoImporte1;
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_Copy;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte2;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoImporte2;
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_Copy1;
        internal Infragistics.Windows.Editors.XamComboEditor cboModoDtoImporte2;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorDtoImporte2;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoEsp;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteDtoPP;
        internal Infragistics.Windows.DockManager.ContentPane paneComisiones;
        /// <summary>
        /// Row 0 holds chkComisionesManuales; rows 1 to 5 each hold one FilaComision row.
        /// </summary>
        internal System.Windows.Controls.Grid gridComisiones;
        internal System.Windows.Controls.CheckBox chkComisionesManuales;
        /// <summary>
        /// All five type combos share cboTipoComision_LostKeyboardFocus; only this one also raises
        /// cboTipoComision_KeyDown.
        /// </summary>
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision;
        /// <summary>
        /// Value editors 1, 3 and 4 use dblValorComision1_LostKeyboardFocus; editors 2 and 5 use
        /// dblValorComision2_LostKeyboardFocus, and only 5 raises dblValorComision2_KeyDown.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision1;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision1;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision2;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision2;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision2;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision3;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision3;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision3;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision4;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision4;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision4;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision5;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblValorComision5;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteComision5;
        internal Infragistics.Windows.DockManager.ContentPane paneRepartos;
        internal Aplicacion.Controls.ctlRepartosMultiple RepartosControl;
        /// <summary>
        /// Docked top above RepartosControl, which fills the rest of the pane.
        /// </summary>
        internal System.Windows.Controls.TextBlock txtInfReparto;
        internal Infragistics.Windows.DockManager.ContentPane paneLineasGrid;
        internal System.Windows.Controls.Grid gridLineaLista;
        /// <summary>
        /// Its pane raises PaneLineasGrid_MouseEnter when the pointer enters it.
        /// </summary>
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridLineas;
        internal Infragistics.Windows.DockManager.ContentPane paneTotalesLinea;
        /// <summary>
        /// Read-only, like every line total beside it.
        /// </summary>
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteBase;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteIva;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteIrpf;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteRe;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblOtrosImpuestos;
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblTotalLinea;
        /// <summary>
        /// Added to the document DockPanel before dockManager; with the default LastChildFill the
        /// later dockManager takes the remaining space, so reversing the two adds would change the
        /// layout.
        /// </summary>
        internal Aplicacion.Controls.UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        /// <summary>
        /// Construye la interfaz del control.
        /// </summary>
        public void InitializeComponent()
        {
            userControl = this;
            userControl.KeyDown += userControl_KeyDown;

            // Plantillas de los botones de las rejillas
            Resources.Add("BotonBorrarLote", CrearPlantillaBoton("X", btnBorrarLote_Click, null));
            Resources.Add("BotonBorrarLinea", CrearPlantillaBoton("X", deleteLineaButton_Click, null));
            Resources.Add("BotonSubirOrden", CrearPlantillaBoton("▲", SubirOrdenLinea_Click, BotonOrden_PreviewMouseDoubleClick));
            Resources.Add("BotonBajarOrden", CrearPlantillaBoton("▼", BajarOrdenLinea_Click, BotonOrden_PreviewMouseDoubleClick));
            Resources.Add("BotonAnalisis", CrearPlantillaBoton("Análisis", BotonAnalisis_Click, null));
            Resources.Add("BotonAñadirDocumento", CrearPlantillaBoton("Documento", botonAñadirDocumentoALineaSeleccionada_Click, null));

            TabControl1 = new System.Windows.Controls.TabControl();
            Content = TabControl1;

            // Consulta
            GridConsulta = new System.Windows.Controls.Grid();
            BB = new BarraBusquedaFiltro();
            AñadirFila(GridConsulta, BB, GridLength.Auto);

            TabCons = new System.Windows.Controls.TabControl();
            TabCons.SelectionChanged += tabCons_SelectionChanged;
            AñadirFila(GridConsulta, TabCons, new GridLength(1, GridUnitType.Star));

            DataGridPrincipal = new Aplicacion.Controls.XamDataGridExtension();
            TabCons.Items.Add(new System.Windows.Controls.TabItem { Header = "Pedidos", Content = DataGridPrincipal });

            DataGridPrincipalLineas = new Aplicacion.Controls.XamDataGridExtension();
            TabCons.Items.Add(new System.Windows.Controls.TabItem { Header = "Líneas", Content = DataGridPrincipalLineas });

            DataGridDatosExpedicion = new Aplicacion.Controls.XamDataGridExtension();
            TabCons.Items.Add(new System.Windows.Controls.TabItem { Header = "Datos expedición", Content = DataGridDatosExpedicion });

            DataGridPedidosVentaEstadoProduccion = new Aplicacion.Controls.XamDataGridExtension();
            tabEstadoProduccion = new System.Windows.Controls.TabItem { Header = "Estado producción", Content = DataGridPedidosVentaEstadoProduccion };
            TabCons.Items.Add(tabEstadoProduccion);

            var panelZonasReparto = new System.Windows.Controls.DockPanel();
            btnAsignarRuta = new System.Windows.Controls.Button { Content = "Asignar ruta", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(2) };
            btnAsignarRuta.Click += BtnAsignarRuta_Click;
            System.Windows.Controls.DockPanel.SetDock(btnAsignarRuta, System.Windows.Controls.Dock.Top);
            panelZonasReparto.Children.Add(btnAsignarRuta);
            DataGridLineasZonasReparto = new Aplicacion.Controls.XamDataGridExtension();
            panelZonasReparto.Children.Add(DataGridLineasZonasReparto);
            tabLineasZonasReparto = new System.Windows.Controls.TabItem { Header = "Líneas por zona de reparto", Content = panelZonasReparto };
            TabCons.Items.Add(tabLineasZonasReparto);

            TabControl1.Items.Add(new System.Windows.Controls.TabItem { Header = "Consulta", Content = GridConsulta });

            // Documento
            var panelDocumento = new System.Windows.Controls.DockPanel();
            BarraAnteriorSiguiente = new Aplicacion.Controls.UCBarraAnteriorSiguiente();
            System.Windows.Controls.DockPanel.SetDock(BarraAnteriorSiguiente, System.Windows.Controls.Dock.Bottom);
            panelDocumento.Children.Add(BarraAnteriorSiguiente);

            dockManager = new Aplicacion.Controls.XamDockManagerExtension();
            panelDocumento.Children.Add(dockManager);

            var paneCabecera = new Infragistics.Windows.DockManager.SplitPane();
            Infragistics.Windows.DockManager.XamDockManager.SetInitialLocation(paneCabecera, Infragistics.Windows.DockManager.InitialPaneLocation.DockedTop);
            dockManager.Panes.Add(paneCabecera);

            // Cabecera del pedido
            var panelCabeceraFactura = new System.Windows.Controls.StackPanel();
            ucEstadoDocumento = new Aplicacion.Controls.UCEstadoDocumento();
            panelCabeceraFactura.Children.Add(ucEstadoDocumento);

            chkNoValidarEstoc = new System.Windows.Controls.CheckBox { Content = "No validar estoc" };
            chkNoValidarEstoc.Checked += ChkNoValidarEstoc_Comprobar;
            chkNoValidarEstoc.Unchecked += ChkNoValidarEstoc_Comprobar;
            panelCabeceraFactura.Children.Add(chkNoValidarEstoc);

            chkNoCorregirRecargoCostes = new System.Windows.Controls.CheckBox { Content = "No corregir recargo costes" };
            panelCabeceraFactura.Children.Add(chkNoCorregirRecargoCostes);

            gridCabecera = new System.Windows.Controls.WrapPanel();
            panelCabeceraFactura.Children.Add(gridCabecera);

            cboSerie = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Serie", cboSerie));

            btnAbrirDocumento = new System.Windows.Controls.Button { Content = "Abrir" };
            btnAbrirDocumento.Click += btnAbrirDocumento_Click;
            gridCabecera.Children.Add(btnAbrirDocumento);

            lngNumero = new Infragistics.Controls.Editors.XamNumericInput();
            lngNumero.ValueChanged += lngNumero_ValueChanged;
            lngNumero.PreviewKeyDown += lngNumero_PreviewKeyDown;
            gridCabecera.Children.Add(Campo("Número", lngNumero));

            dteFecha = new Aplicacion.Controls.UCFechaAviso();
            gridCabecera.Children.Add(Campo("Fecha", dteFecha));

            cboCentro = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Centro", cboCentro));

            cboEmpresa = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Empresa", cboEmpresa));

            dteFechaEnrtega = new Aplicacion.Controls.UCFechaAviso();
            gridCabecera.Children.Add(Campo("Fecha entrega", dteFechaEnrtega));

            txtSuReferencia = new Infragistics.Windows.Editors.XamTextEditor();
            gridCabecera.Children.Add(Campo("Su referencia", txtSuReferencia));

            UCCliente = new Aplicacion.Controls.UCPersona();
            gridCabecera.Children.Add(Campo("Cliente", UCCliente));

            btnNuevaDireccionEnvio = new System.Windows.Controls.Button { Content = "+" };
            btnNuevaDireccionEnvio.Click += btnNuevaDireccionEnvio_Click;
            gridCabecera.Children.Add(btnNuevaDireccionEnvio);

            cboDireccionEnvio = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Dirección envío", cboDireccionEnvio));

            txtCaeCliente = new Infragistics.Windows.Editors.XamTextEditor();
            gridCabecera.Children.Add(Campo("CAE", txtCaeCliente));

            cboFormaPago = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Forma de pago", cboFormaPago));

            cboDivisa = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Divisa", cboDivisa));

            dblDtoEsp = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblDtoEsp.LostKeyboardFocus += dblDtoEsp_LostKeyboardFocus;
            gridCabecera.Children.Add(Campo("Dto. especial", dblDtoEsp));

            dblDtoPP = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblDtoPP.KeyDown += dblDtoPP_KeyDown;
            dblDtoPP.LostKeyboardFocus += dblDtoPP_LostKeyboardFocus;
            gridCabecera.Children.Add(Campo("Dto. p.p.", dblDtoPP));

            cboTarifa = new Aplicacion.Controls.UGMultiColum();
            gridCabecera.Children.Add(Campo("Tarifa", cboTarifa));

            chkTarifaIvaIncluido = new System.Windows.Controls.CheckBox { Content = "IVA incluido" };
            chkTarifaIvaIncluido.Checked += chkTarifaIvaIncluido_Changed;
            chkTarifaIvaIncluido.Unchecked += chkTarifaIvaIncluido_Changed;
            gridCabecera.Children.Add(chkTarifaIvaIncluido);

            chkRecogidaCliente = new System.Windows.Controls.CheckBox { Content = "Recogida cliente" };
            gridCabecera.Children.Add(chkRecogidaCliente);

            chkLeido = new System.Windows.Controls.CheckBox { Content = "Leído" };
            gridCabecera.Children.Add(chkLeido);

            lngPrioridad = new Infragistics.Controls.Editors.XamNumericInput();
            gridCabecera.Children.Add(Campo("Prioridad", lngPrioridad));

            paneCabeceraFactura = new Infragistics.Windows.DockManager.ContentPane { Header = "Cabecera", Content = panelCabeceraFactura };
            paneCabecera.Panes.Add(paneCabeceraFactura);

            // Transporte y entrega
            var panelTransportista = new System.Windows.Controls.WrapPanel();
            lblNotasInternas = new System.Windows.Controls.TextBlock();
            panelTransportista.Children.Add(lblNotasInternas);

            lblNotasInternas2 = new System.Windows.Controls.TextBlock();
            panelTransportista.Children.Add(lblNotasInternas2);

            uCTransportista = new Aplicacion.Controls.UCPersona();
            panelTransportista.Children.Add(Campo("Transportista", uCTransportista));

            txtMatricula = new Infragistics.Windows.Editors.XamTextEditor();
            panelTransportista.Children.Add(Campo("Matrícula", txtMatricula));

            cboFormaEnvio = new Infragistics.Windows.Editors.XamComboEditor();
            cboFormaEnvio.GotFocus += cboFormaEnvio_GotFocus;
            panelTransportista.Children.Add(Campo("Forma envío", cboFormaEnvio));

            cboPortes = new Infragistics.Windows.Editors.XamComboEditor();
            panelTransportista.Children.Add(Campo("Portes", cboPortes));

            dteFechaProduccion = new Aplicacion.Controls.UCFechaAviso();
            panelTransportista.Children.Add(Campo("Fecha producción", dteFechaProduccion));

            dteFechaRecogida = new Aplicacion.Controls.UCFechaAviso();
            panelTransportista.Children.Add(Campo("Fecha recogida", dteFechaRecogida));

            dteFechaLimiteEntrega = new Aplicacion.Controls.UCFechaAviso();
            panelTransportista.Children.Add(Campo("Fecha límite entrega", dteFechaLimiteEntrega));

            dteFechaEntregaConcreta = new Aplicacion.Controls.UCFechaAviso();
            panelTransportista.Children.Add(Campo("Fecha entrega concreta", dteFechaEntregaConcreta));

            lngDiasEntrega = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelTransportista.Children.Add(Campo("Días entrega", lngDiasEntrega));

            txtHorarioEntrega = new Infragistics.Windows.Editors.XamTextEditor();
            panelTransportista.Children.Add(Campo("Horario entrega", txtHorarioEntrega));

            UCDestinatario = new Aplicacion.Controls.UCPersona();
            panelTransportista.Children.Add(Campo("Destinatario", UCDestinatario));

            btnNuevaDireccionDestinatario = new System.Windows.Controls.Button { Content = "+" };
            btnNuevaDireccionDestinatario.Click += btnNuevaDireccionDestinatario_Click;
            panelTransportista.Children.Add(btnNuevaDireccionDestinatario);

            cboDireccionDestinatario = new Aplicacion.Controls.UGMultiColum();
            panelTransportista.Children.Add(Campo("Dirección destinatario", cboDireccionDestinatario));

            txtCaedestinatario = new Infragistics.Windows.Editors.XamTextEditor();
            panelTransportista.Children.Add(Campo("CAE destinatario", txtCaedestinatario));

            dblPesoBruto = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelTransportista.Children.Add(Campo("Peso bruto", dblPesoBruto));

            dblPesoNeto = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelTransportista.Children.Add(Campo("Peso neto", dblPesoNeto));

            cboIncoterm = new Aplicacion.Controls.UGMultiColum();
            panelTransportista.Children.Add(Campo("Incoterm", cboIncoterm));

            txtDescIncotermExtension = new Infragistics.Windows.Editors.XamTextEditor();
            panelTransportista.Children.Add(Campo("Lugar incoterm", txtDescIncotermExtension));

            lngTotalPales = new Infragistics.Controls.Editors.XamNumericInput();
            panelTransportista.Children.Add(Campo("Total palés", lngTotalPales));

            lngTotalBultos = new Infragistics.Controls.Editors.XamNumericInput();
            panelTransportista.Children.Add(Campo("Total bultos", lngTotalBultos));

            dblTotalCantidad = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelTransportista.Children.Add(Campo("Total cantidad", dblTotalCantidad));

            txtNumeroMCS = new Infragistics.Windows.Editors.XamTextEditor();
            panelTransportista.Children.Add(Campo("Número MCS", txtNumeroMCS));

            cboZonaReparto = new Aplicacion.Controls.UGMultiColum();
            panelTransportista.Children.Add(Campo("Zona reparto", cboZonaReparto));

            cboCanales = new Aplicacion.Controls.UGMultiColum();
            panelTransportista.Children.Add(Campo("Canal", cboCanales));

            GridObsFact = new System.Windows.Controls.Grid { MinWidth = 250 };
            label1 = new System.Windows.Controls.Label { Content = "Notas factura" };
            AñadirFila(GridObsFact, label1, GridLength.Auto);
            txtNotasFactura = new Infragistics.Windows.Editors.XamTextEditor { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 50 };
            AñadirFila(GridObsFact, txtNotasFactura, new GridLength(1, GridUnitType.Star));
            panelTransportista.Children.Add(GridObsFact);

            GridObsInt = new System.Windows.Controls.Grid { MinWidth = 250 };
            label2 = new System.Windows.Controls.Label { Content = "Notas internas" };
            AñadirFila(GridObsInt, label2, GridLength.Auto);
            txtNotasInternas = new Infragistics.Windows.Editors.XamTextEditor { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 50 };
            txtNotasInternas.ValueChanged += txtNotasInternas_ValueChanged;
            AñadirFila(GridObsInt, txtNotasInternas, new GridLength(1, GridUnitType.Star));
            panelTransportista.Children.Add(GridObsInt);

            paneCabeceraTransportista = new Infragistics.Windows.DockManager.ContentPane { Header = "Transporte", Content = panelTransportista };
            paneCabecera.Panes.Add(paneCabeceraTransportista);

            // Devolución
            var panelDevolucion = new System.Windows.Controls.StackPanel();
            cboMotivoDevolucion = new Aplicacion.Controls.UGMultiColum();
            panelDevolucion.Children.Add(Campo("Motivo devolución", cboMotivoDevolucion));
            txtDevDescripcion = new System.Windows.Controls.TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 50 };
            panelDevolucion.Children.Add(Campo("Descripción", txtDevDescripcion));
            paneDevolucion = new Infragistics.Windows.DockManager.ContentPane { Header = "Devolución", Content = panelDevolucion };
            paneCabecera.Panes.Add(paneDevolucion);

            // Acta de muestras
            var panelActaMuestras = new System.Windows.Controls.WrapPanel();
            lblNombreCliente = new Infragistics.Windows.Editors.XamTextEditor { IsReadOnly = true };
            panelActaMuestras.Children.Add(Campo("Cliente", lblNombreCliente));

            lblTransportista = new Infragistics.Windows.Editors.XamTextEditor { IsReadOnly = true };
            panelActaMuestras.Children.Add(Campo("Transportista", lblTransportista));

            btnImprimirActaMuestras = new System.Windows.Controls.Button { Content = "Imprimir acta" };
            btnImprimirActaMuestras.Click += btnImprimirActaMuestras_Click;
            panelActaMuestras.Children.Add(btnImprimirActaMuestras);

            dteFechaActaMuestras = new Aplicacion.Controls.UCFechaAviso();
            panelActaMuestras.Children.Add(Campo("Fecha acta", dteFechaActaMuestras));

            txtConductor_nombre = new Infragistics.Windows.Editors.XamTextEditor();
            txtConductor_nombre.LostFocus += txtConductor_nombre_LostFocus;
            panelActaMuestras.Children.Add(Campo("Conductor", txtConductor_nombre));

            txtConductor_dni = new Infragistics.Windows.Editors.XamTextEditor();
            panelActaMuestras.Children.Add(Campo("DNI conductor", txtConductor_dni));

            txtActa_m_rep_vendedor = new Infragistics.Windows.Editors.XamTextEditor();
            panelActaMuestras.Children.Add(Campo("Representante vendedor", txtActa_m_rep_vendedor));

            txtActa_m_rep_comprador = new Infragistics.Windows.Editors.XamTextEditor();
            panelActaMuestras.Children.Add(Campo("Representante comprador", txtActa_m_rep_comprador));

            txtObservacionesActaMuestras = new System.Windows.Controls.TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 50, MinWidth = 250 };
            panelActaMuestras.Children.Add(Campo("Observaciones", txtObservacionesActaMuestras));

            paneActaMuestras = new Infragistics.Windows.DockManager.ContentPane { Header = "Acta de muestras", Content = panelActaMuestras };
            paneCabecera.Panes.Add(paneActaMuestras);

            // Totales del pedido
            var panelTotalFactura = new System.Windows.Controls.StackPanel();
            dblTotalFactura = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalFactura.Children.Add(Campo("Total", dblTotalFactura));
            dblTotalPagar = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalFactura.Children.Add(Campo("Total a pagar", dblTotalPagar));
            paneTotalFactura = new Infragistics.Windows.DockManager.ContentPane { Header = "Total", Content = panelTotalFactura };
            paneCabecera.Panes.Add(paneTotalFactura);

            DataGridIvas = new Aplicacion.Controls.XamDataGridExtension();
            paneTotalesIva = new Infragistics.Windows.DockManager.ContentPane { Header = "Totales IVA", Content = DataGridIvas };
            paneCabecera.Panes.Add(paneTotalesIva);

            DataGridImpuestosBase = new Aplicacion.Controls.XamDataGridExtension();
            paneOtrosImpuestos = new Infragistics.Windows.DockManager.ContentPane { Header = "Otros impuestos", Content = DataGridImpuestosBase };
            paneCabecera.Panes.Add(paneOtrosImpuestos);

            // Líneas
            paneGridLinea = new Infragistics.Windows.DockManager.SplitPane();
            Infragistics.Windows.DockManager.XamDockManager.SetInitialLocation(paneGridLinea, Infragistics.Windows.DockManager.InitialPaneLocation.DockedBottom);
            dockManager.Panes.Add(paneGridLinea);

            var panelLinea = new System.Windows.Controls.WrapPanel();
            btnLineaTexto = new System.Windows.Controls.Button { Content = "Línea de texto" };
            btnLineaTexto.Click += BtnLineaTexto_Click;
            panelLinea.Children.Add(btnLineaTexto);

            uCArticuloDescripcion1 = new Aplicacion.Controls.UCArticuloDescripcion();
            panelLinea.Children.Add(Campo("Artículo", uCArticuloDescripcion1));

            grRowEstoc = new System.Windows.Controls.Grid();
            grRowEstoc.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { Width = GridLength.Auto });
            grRowEstoc.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { Width = GridLength.Auto });

            PanelEstoc = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            lblEstoc = new System.Windows.Controls.Label { Content = "Estoc" };
            PanelEstoc.Children.Add(lblEstoc);
            dblEstoc = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            dblEstoc.ValueChanged += dblEstoc_ValueChanged;
            PanelEstoc.Children.Add(dblEstoc);
            System.Windows.Controls.Grid.SetColumn(PanelEstoc, 0);
            grRowEstoc.Children.Add(PanelEstoc);

            PanelEstocMinimo = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            PanelEstocMinimo.Children.Add(new System.Windows.Controls.Label { Content = "Estoc mínimo" });
            dblEstocMinimo = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            dblEstocMinimo.ValueChanged += dblEstoc_ValueChanged;
            PanelEstocMinimo.Children.Add(dblEstocMinimo);
            System.Windows.Controls.Grid.SetColumn(PanelEstocMinimo, 1);
            grRowEstoc.Children.Add(PanelEstocMinimo);
            panelLinea.Children.Add(grRowEstoc);

            UCFichaTecnica = new Aplicacion.Controls.UCFichaTecnicaDescripcion();
            panelLinea.Children.Add(Campo("Ficha técnica", UCFichaTecnica));

            dblBultos = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblBultos.LostKeyboardFocus += dblBultos_LostKeyboardFocus;
            dblBultos.ValueChanged += dblBultos_ValueChanged;
            panelLinea.Children.Add(Campo("Bultos", dblBultos));

            dblCantidad = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblCantidad.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
            dblCantidad.ValueChanged += dblCantidad_ValueChanged;
            panelLinea.Children.Add(Campo("Cantidad", dblCantidad));

            dblPrecioBruto = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblPrecioBruto.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
            panelLinea.Children.Add(Campo("Precio", dblPrecioBruto));

            chkPromocion = new System.Windows.Controls.CheckBox { Content = "Promoción" };
            chkPromocion.Checked += chkPromocion_Checked;
            panelLinea.Children.Add(chkPromocion);

            dblPVP = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblPVP.LostKeyboardFocus += dblPVP_LostKeyboardFocus;
            panelLinea.Children.Add(Campo("PVP", dblPVP));

            dblImporteBruto = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblImporteBruto.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;
            panelLinea.Children.Add(Campo("Importe bruto", dblImporteBruto));

            dblImporteNeto = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblImporteNeto.LostKeyboardFocus += dblImporteNeto_LostKeyboardFocus;
            panelLinea.Children.Add(Campo("Importe neto", dblImporteNeto));

            dblPesoNetoLinea = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelLinea.Children.Add(Campo("Peso neto", dblPesoNetoLinea));

            dblPesoBrutoLinea = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelLinea.Children.Add(Campo("Peso bruto", dblPesoBrutoLinea));

            cboIva = new Aplicacion.Controls.UGMultiColum();
            panelLinea.Children.Add(Campo("IVA", cboIva));

            cboCuentaContableCliente = new Aplicacion.Controls.UGMultiColum();
            panelLinea.Children.Add(Campo("Cuenta contable", cboCuentaContableCliente));

            UCExpediente = new Aplicacion.Controls.UCExpediente();
            panelLinea.Children.Add(Campo("Expediente", UCExpediente));

            UCTerceroLineaVenta = new Aplicacion.Controls.UCPersona();
            panelLinea.Children.Add(Campo("Tercero", UCTerceroLineaVenta));

            txtObservaciones = new Infragistics.Windows.Editors.XamTextEditor { MinWidth = 200 };
            panelLinea.Children.Add(Campo("Observaciones", txtObservaciones));

            txtObservaciones_internas = new Infragistics.Windows.Editors.XamTextEditor { MinWidth = 200 };
            txtObservaciones_internas.KeyDown += txtObservaciones_KeyDown;
            panelLinea.Children.Add(Campo("Observaciones internas", txtObservaciones_internas));

            panelLineaArticulo = new Infragistics.Windows.DockManager.ContentPane { Header = "Línea", Content = panelLinea };
            paneGridLinea.Panes.Add(panelLineaArticulo);

            // Lotes
            gridLotes = new System.Windows.Controls.Grid();
            var panelDatosLote = new System.Windows.Controls.WrapPanel();
            UCAlmacen = new Aplicacion.Controls.UCAlmacenDescripcion();
            panelDatosLote.Children.Add(Campo("Almacén", UCAlmacen));

            btnConsultaLotes = new System.Windows.Controls.Button { Content = "Consultar lotes" };
            btnConsultaLotes.Click += btnConsultaLotes_Click;
            panelDatosLote.Children.Add(btnConsultaLotes);

            txtLote = new Aplicacion.Controls.UGLoteEditor();
            panelDatosLote.Children.Add(Campo("Lote", txtLote));

            txtLoteEtiqueta = new Infragistics.Windows.Editors.XamTextEditor();
            panelDatosLote.Children.Add(Campo("Etiqueta", txtLoteEtiqueta));

            dblCantidadLote = new Infragistics.Windows.Editors.XamCurrencyEditor();
            panelDatosLote.Children.Add(Campo("Cantidad", dblCantidadLote));

            btnAñadirLote = new System.Windows.Controls.Button { Content = "Añadir" };
            btnAñadirLote.Click += btnAñadirLote_Click;
            btnAñadirLote.KeyDown += btnAñadirLote_KeyDown;
            panelDatosLote.Children.Add(btnAñadirLote);
            AñadirFila(gridLotes, panelDatosLote, GridLength.Auto);

            DataGridLotes = new Aplicacion.Controls.XamDataGridExtension();
            AñadirFila(gridLotes, DataGridLotes, new GridLength(1, GridUnitType.Star));

            paneLotes = new Infragistics.Windows.DockManager.ContentPane { Header = "Lotes", Content = gridLotes };
            paneGridLinea.Panes.Add(paneLotes);

            // Descuentos
            GridDescuentos = new System.Windows.Controls.Grid();
            var panelDescuento1 = new System.Windows.Controls.WrapPanel();
            cboTipoDtoImporte1 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoDtoImporte1.LostKeyboardFocus += cboTipoDtoImporte1_LostKeyboardFocus;
            cboTipoDtoImporte1.KeyDown += cboTipoDtoImporte1_KeyDown;
            panelDescuento1.Children.Add(Campo("Tipo dto. 1", cboTipoDtoImporte1));

            dblValorDtoImporte1 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorDtoImporte1.LostKeyboardFocus += dblValorDtoImporte1_LostKeyboardFocus;
            panelDescuento1.Children.Add(Campo("Valor", dblValorDtoImporte1));

            dblImporteDtoImporte1 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelDescuento1.Children.Add(Campo("Importe", dblImporteDtoImporte1));

            txtDescripcion_Copy = new Infragistics.Windows.Editors.XamTextEditor();
            panelDescuento1.Children.Add(Campo("Descripción", txtDescripcion_Copy));
            AñadirFila(GridDescuentos, panelDescuento1, GridLength.Auto);

            var panelDescuento2 = new System.Windows.Controls.WrapPanel();
            cboTipoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoDtoImporte2.LostKeyboardFocus += cboTipoDtoImporte2_LostKeyboardFocus;
            panelDescuento2.Children.Add(Campo("Tipo dto. 2", cboTipoDtoImporte2));

            dblImporteDtoImporte2 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelDescuento2.Children.Add(Campo("Importe", dblImporteDtoImporte2));

            txtDescripcion_Copy1 = new Infragistics.Windows.Editors.XamTextEditor();
            txtDescripcion_Copy1.KeyDown += txtDescripcion_Copy1_KeyDown;
            panelDescuento2.Children.Add(Campo("Descripción", txtDescripcion_Copy1));

            cboModoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
            cboModoDtoImporte2.LostKeyboardFocus += cboModoDtoImporte2_LostKeyboardFocus;
            panelDescuento2.Children.Add(Campo("Modo", cboModoDtoImporte2));

            dblValorDtoImporte2 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorDtoImporte2.LostKeyboardFocus += dblValorDtoImporte2_LostKeyboardFocus;
            panelDescuento2.Children.Add(Campo("Valor", dblValorDtoImporte2));
            AñadirFila(GridDescuentos, panelDescuento2, GridLength.Auto);

            var panelDescuentosPie = new System.Windows.Controls.WrapPanel();
            var lblDescuentosPie = new System.Windows.Controls.Label { Content = "Dtos. pie" };
            lblDescuentosPie.MouseDoubleClick += Label_MouseDoubleClick_1;
            panelDescuentosPie.Children.Add(lblDescuentosPie);

            dblImporteDtoEsp = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelDescuentosPie.Children.Add(Campo("Dto. especial", dblImporteDtoEsp));

            dblImporteDtoPP = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelDescuentosPie.Children.Add(Campo("Dto. p.p.", dblImporteDtoPP));
            AñadirFila(GridDescuentos, panelDescuentosPie, GridLength.Auto);

            paneDescuentos = new Infragistics.Windows.DockManager.ContentPane { Header = "Descuentos", Content = GridDescuentos };
            paneGridLinea.Panes.Add(paneDescuentos);

            // Comisiones
            gridComisiones = new System.Windows.Controls.Grid();
            chkComisionesManuales = new System.Windows.Controls.CheckBox { Content = "Comisiones manuales" };
            chkComisionesManuales.Click += chkComisionesManuales_Click;
            AñadirFila(gridComisiones, chkComisionesManuales, GridLength.Auto);

            cboTipoComision = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            cboTipoComision.KeyDown += cboTipoComision_KeyDown;
            dblValorComision1 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorComision1.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision1 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            AñadirFila(gridComisiones, FilaComision("Comisión 1", cboTipoComision, dblValorComision1, dblImporteComision1), GridLength.Auto);

            cboTipoComision2 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision2.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision2 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorComision2.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
            dblImporteComision2 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            AñadirFila(gridComisiones, FilaComision("Comisión 2", cboTipoComision2, dblValorComision2, dblImporteComision2), GridLength.Auto);

            cboTipoComision3 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision3.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision3 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorComision3.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision3 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            AñadirFila(gridComisiones, FilaComision("Comisión 3", cboTipoComision3, dblValorComision3, dblImporteComision3), GridLength.Auto);

            cboTipoComision4 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision4.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision4 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorComision4.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
            dblImporteComision4 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            AñadirFila(gridComisiones, FilaComision("Comisión 4", cboTipoComision4, dblValorComision4, dblImporteComision4), GridLength.Auto);

            cboTipoComision5 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision5.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            dblValorComision5 = new Infragistics.Windows.Editors.XamCurrencyEditor();
            dblValorComision5.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
            dblValorComision5.KeyDown += dblValorComision2_KeyDown;
            dblImporteComision5 = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            AñadirFila(gridComisiones, FilaComision("Comisión 5", cboTipoComision5, dblValorComision5, dblImporteComision5), GridLength.Auto);

            paneComisiones = new Infragistics.Windows.DockManager.ContentPane { Header = "Comisiones", Content = gridComisiones };
            paneGridLinea.Panes.Add(paneComisiones);

            // Repartos
            var panelRepartos = new System.Windows.Controls.DockPanel();
            txtInfReparto = new System.Windows.Controls.TextBlock();
            System.Windows.Controls.DockPanel.SetDock(txtInfReparto, System.Windows.Controls.Dock.Top);
            panelRepartos.Children.Add(txtInfReparto);
            RepartosControl = new Aplicacion.Controls.ctlRepartosMultiple();
            panelRepartos.Children.Add(RepartosControl);
            paneRepartos = new Infragistics.Windows.DockManager.ContentPane { Header = "Repartos", Content = panelRepartos };
            paneGridLinea.Panes.Add(paneRepartos);

            // Lista de líneas
            gridLineaLista = new System.Windows.Controls.Grid();
            xamDataGridLineas = new Aplicacion.Controls.XamDataGridExtension();
            gridLineaLista.Children.Add(xamDataGridLineas);
            paneLineasGrid = new Infragistics.Windows.DockManager.ContentPane { Header = "Líneas", Content = gridLineaLista };
            paneLineasGrid.MouseEnter += PaneLineasGrid_MouseEnter;
            paneGridLinea.Panes.Add(paneLineasGrid);

            // Totales de línea
            var panelTotalesLinea = new System.Windows.Controls.WrapPanel();
            dblImporteBase = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("Base", dblImporteBase));
            dblImporteIva = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("IVA", dblImporteIva));
            dblImporteIrpf = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("IRPF", dblImporteIrpf));
            dblImporteRe = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("R.E.", dblImporteRe));
            dblOtrosImpuestos = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("Otros impuestos", dblOtrosImpuestos));
            dblTotalLinea = new Infragistics.Windows.Editors.XamCurrencyEditor { IsReadOnly = true };
            panelTotalesLinea.Children.Add(Campo("Total línea", dblTotalLinea));
            paneTotalesLinea = new Infragistics.Windows.DockManager.ContentPane { Header = "Totales línea", Content = panelTotalesLinea };
            paneGridLinea.Panes.Add(paneTotalesLinea);

            TabControl1.Items.Add(new System.Windows.Controls.TabItem { Header = "Documento", Content = panelDocumento });
        }

        /// <summary>
        /// Returns a vertical panel with a 2-unit margin holding a caption TextBlock above the
        /// given control.
        /// </summary>
        private static System.Windows.Controls.StackPanel Campo(string titulo, System.Windows.UIElement control)
        {
            var panel = new System.Windows.Controls.StackPanel { Margin = new Thickness(2) };
            panel.Children.Add(new System.Windows.Controls.TextBlock { Text = titulo });
            // The control gets this panel as its parent, so each control can be wrapped only once;
            // in WPF, adding an element that already has a parent throws.
            panel.Children.Add(control);
            return panel;
        }

        /// <summary>
        /// Appends one row of the given height and puts the element in it, so the order of calls
        /// sets the order of rows.
        /// </summary>
        private static void AñadirFila(System.Windows.Controls.Grid grid, System.Windows.UIElement elemento, GridLength alto)
        {
            grid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition { Height = alto });
            // Example: on GridConsulta the first call adds a row and gives index 1 - 1 = 0 to BB;
            // the second gives 1 to TabCons.
            System.Windows.Controls.Grid.SetRow(elemento, grid.RowDefinitions.Count - 1);
            grid.Children.Add(elemento);
        }

        /// <summary>
        /// Lays out one commission as three captioned fields side by side: type, value and amount.
        /// </summary>
        private static System.Windows.Controls.StackPanel FilaComision(string titulo, System.Windows.UIElement tipo, System.Windows.UIElement valor, System.Windows.UIElement importe)
        {
            var fila = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            fila.Children.Add(Campo(titulo, tipo));
            fila.Children.Add(Campo("Valor", valor));
            fila.Children.Add(Campo("Importe", importe));
            return fila;
        }

        /// <summary>
        /// Builds a DataTemplate whose button is created afresh for each cell it is applied to,
        /// each with the click handler attached.
        /// </summary>
        private static DataTemplate CrearPlantillaBoton(string texto, RoutedEventHandler click, MouseButtonEventHandler dobleClick)
        {
            var boton = new FrameworkElementFactory(typeof(System.Windows.Controls.Button));
            // The content is a plain string such as "X" or "▲".
            boton.SetValue(System.Windows.Controls.ContentControl.ContentProperty, texto);
            // AddHandler on the factory makes every generated button raise the same handler.
            boton.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, click);
            // A null handler leaves double-click unhandled; only the order-up and order-down
            // templates pass one.
            if (dobleClick != null)
            {
                // PreviewMouseDoubleClick tunnels, so the handler sees a double-click before the
                // button does.
                boton.AddHandler(System.Windows.Controls.Control.PreviewMouseDoubleClickEvent, dobleClick);
            }
            return new DataTemplate { VisualTree = boton };
        }
    }
}
