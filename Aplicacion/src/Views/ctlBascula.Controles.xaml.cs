/*
 * Builds the control's whole visual tree in code: InitializeComponent creates each control,
 * attaches its event handlers and nests them with the layout helpers Pila, Fila, Apilar, Filas and
 * Columnas. The outer TabControl1 gets two tabs, a query page (search bar over five result grids)
 * and tabEntitat, whose dock manager and sales-exit panel share one Grid cell. The fields keep
 * references to the created controls so the rest of the class can reach them. Every field stays
 * null until InitializeComponent assigns it, so it must run before any of them is read.
 */
using _3Mdt;
using BelteFen;
using CalreNix;
using SolrelorUOWCore;
using MilaRo;
using NordeLin;
using Aplicacion.Controls;
using Aplicacion.Globales;
using Aplicacion.Interfaces;
using Aplicacion.Services;
using Aplicacion.ViewModel;
using Aplicacion.Views.Controls;
using AutoMapper;
using DocumentFormat.OpenXml.Office2010.Excel;
using ExcelUG;
using GlobalesClientes;
using GlobalesClientes.Helpers;
using GlobalesMsh;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Net.Http;
using System.Runtime.Remoting.Channels;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using Application = System.Windows.Forms.Application;
using Border = System.Windows.Controls.Border;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using ContextMenu = System.Windows.Controls.ContextMenu;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridBeginningEditEventArgs = System.Windows.Controls.DataGridBeginningEditEventArgs;
using DataGridCellInfo = System.Windows.Controls.DataGridCellInfo;
using DataGridCellsPresenter = System.Windows.Controls.DataGridCellsPresenter;
using Dock = System.Windows.Controls.Dock;
using DockPanel = System.Windows.Controls.DockPanel;
using Grid = System.Windows.Controls.Grid;
using Image = System.Windows.Controls.Image;
using Label = System.Windows.Controls.Label;
using ListBox = System.Windows.Controls.ListBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using Orientation = System.Windows.Controls.Orientation;
using RadioButton = System.Windows.Controls.RadioButton;
using Regex = System.Text.RegularExpressions.Regex;
using StackPanel = System.Windows.Controls.StackPanel;
using TabControl = System.Windows.Controls.TabControl;
using TabItem = System.Windows.Controls.TabItem;
using TextBlock = System.Windows.Controls.TextBlock;
using TreeView = System.Windows.Controls.TreeView;
using UserControl = System.Windows.Controls.UserControl;
using WrapPanel = System.Windows.Controls.WrapPanel;
namespace Aplicacion.Views {
    public partial class ctlBascula : UserControl, IAlbaranesCosecha, IFormDatos, IFormControlBarraPrincipal, IFormControl, IBotonExportarCubo, IBotonPowerBI, IMenuAccesosDirectos, IActMasiva, IFirmarDigitalmente, IDeca
    {
        /// <summary>
        /// Resolved once and shared by all instances; it describes FieldItem.VisibilityProperty as
        /// seen on Field objects, and a DependencyPropertyDescriptor lets callers attach
        /// value-changed callbacks through AddValueChanged to a property that has no change event
        /// of its own.
        /// </summary>
        private static readonly DependencyPropertyDescriptor DescriptorVisibilidad =
                   DependencyPropertyDescriptor.FromProperty(FieldItem.VisibilityProperty, typeof(Field));

        /// <summary>
        /// Root content of the control: its Content is grid, so everything placed in grid sits
        /// under the busy overlay.
        /// </summary>
        internal XamBusyIndicator BusyIndicator;
        internal Grid grid;
        /// <summary>
        /// Gets exactly two tabs in InitializeComponent: the query page first and tabEntitat
        /// second.
        /// </summary>
        internal TabControl TabControl1;
        internal Grid GridConsulta;
        internal BarraBusquedaFiltro BB;
        /// <summary>
        /// Nested inside TabControl1 and wired to the same TabsConsulta_SelectionChanged handler;
        /// SelectionChanged is a bubbling routed event, so a change here also reaches TabControl1's
        /// handler, with the inner control as the original source.
        /// </summary>
        internal TabControl TabCons;
        internal TabItem tabItemCosechas;
        internal XamDataGridExtension DataGridCosechas;
        internal TabItem tabItemCosechasParametros;
        internal Button btnParametrosCosecha;
        internal XamDataGridExtension DataGridCosechasParametros;
        internal TabItem tabItemFirmas;
        internal XamDataGridExtension DataGridFirmas;
        internal TabItem tabItemVentas;
        internal XamDataGridExtension DataGridVentasLineas;
        internal TabItem tabItemCompras;
        internal XamDataGridExtension DataGridComprasLineas;
        internal TabItem tabEntitat;
        internal Border borderSubPestanas;
        internal StackPanel stackSubPestanas;
        /// <summary>
        /// Both radio buttons are added to the same StackPanel with no GroupName, so WPF groups
        /// them by parent and checking one unchecks the other; both raise SubPestana_Checked.
        /// </summary>
        internal RadioButton rbEntradasCosecha;
        internal RadioButton rbSalidasVentas;
        /// <summary>
        /// Shares a single-cell Grid (contenedorFicha) with panelSalidaVenta; the two overlap, and
        /// panelSalidaVenta, added last, draws on top wherever both are visible.
        /// </summary>
        internal XamDockManagerExtension dockManager;
        internal ContentPane paneDocumentos;
        internal ContentPane paneCabecera;
        internal UGMultiColum cboCentro;
        internal CheckBox chkEnvioRVC;
        internal CheckBox chkImprimirRecibo;
        internal CheckBox chkImprimirMuestraBascula;
        internal CheckBox chkTenilab;
        internal Grid grdDatosCabecera;
        internal UGMultiColum cboSeccion;
        internal UGMultiColum cboCampaña;
        internal Aplicacion.Controls.UCPersona UCPersona;
        internal XamTextEditor txtPersonaNif;
        internal Label lblSocioNoSocio;
        internal StackPanel pnlSocioPrimerGrado;
        internal Aplicacion.Controls.UCPersona ucSocioPrimerGrado;
        internal UCFechaAviso ucFecha;
        internal UGMultiColum cboSeries;
        internal XamNumericEditor txtNumero;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoLiquidacion;
        internal XamDateTimeEditor tmeHoraEntrada;
        internal XamDateTimeEditor tmeHoraSalida;
        internal XamTextEditor txtPortadorNif;
        internal XamTextEditor txtMatricula;
        internal XamTextEditor txtMatricula2;
        internal StackPanel pnlTransportistaDeca;
        internal StackPanel pnlGenerarDeca;
        /// <summary>
        /// Wrapped twice: pnlGenerarDeca holds only this checkbox and pnlTransportistaDeca holds
        /// only pnlGenerarDeca.
        /// </summary>
        internal CheckBox chkGenerarDeca;
        internal UGMultiColum cboEmpresa;
        internal UGMultiColum cboMarca;
        internal XamTextEditor txtVolanteEco;
        internal XamTextEditor txtVolanteOtros;
        internal XamTextEditor txtIdFiltro;
        internal XamTextEditor txtCodigo_plantilla_precios_persona;
        internal Infragistics.Windows.Editors.XamComboEditor cboEstado;
        internal XamTextEditor txtObservacionesCabecera;
        internal ContentPane paneVisorBascula;
        internal UGMultiColum cboMaquina;
        internal Grid gridVisor;
        internal Button btnProvarValteria;
        internal Button btnConectarBascula;
        internal Button btnDesconectarBascula;
        internal Button btnInicioCicloBascula;
        internal Button btnFinCicloBascula;
        internal ContentPane paneAnalizadores;
        internal Grid gridRefractometro;
        internal UGMultiColum cboRefractometro;
        internal Button btnConectarRefractometro;
        internal Button btnDesconectarRefractometro;
        internal Grid gridGluconico;
        internal UGMultiColum cboGluconico;
        internal Button btnConectarGluconico;
        internal Button btnDesconectarGlucometro;
        internal Button btnLeerGluconicosApi;
        internal ContentPane panePendientesTarar;
        internal XamDataGridExtension DataGridPendientesTarar;
        internal SplitPane sp_cosechas;
        internal ContentPane paneLineaPrincipal;
        internal UCFinca ucFinca1;
        internal UGMultiColum cboParcelas;
        internal XamCurrencyEditor dblCantidadFinca1;
        internal UCFinca ucFinca2;
        internal UGMultiColum cboParcelas2;
        internal XamCurrencyEditor dblCantidadFinca2;
        internal UCFinca ucFinca3;
        internal UGMultiColum cboParcelas3;
        internal XamCurrencyEditor dblCantidadFinca3;
        internal UCFinca ucFinca4;
        internal UGMultiColum cboParcelas4;
        internal XamCurrencyEditor dblCantidadFinca4;
        internal UGMultiColum cboDo1;
        internal Infragistics.Windows.Editors.XamComboEditor cboDestinoUva;
        internal Grid gridDo2;
        internal UGMultiColum cboDo2;
        internal Grid gridDo3;
        internal UGMultiColum cboDo3;
        internal ContentPane paneLineaCantidades;
        internal CheckBox chkVerTodosArticulos;
        internal UCArticuloDescripcion ucArticulo;
        internal CheckBox chkNoRequiereRendimiento;
        internal UCAlmacenDescripcion ucAlmacen;
        internal UGLoteEditor txtLote;
        internal CheckBox chkKm0;
        internal UGMultiColum cboEnvase;
        internal XamNumericInput lngBultos;
        internal Button btnMenuOpciones;
        /// <summary>
        /// Attached as btnMenuOpciones.ContextMenu, so it opens on right-click by default; a left
        /// click goes to btnMenuOpciones_Click instead.
        /// </summary>
        internal ContextMenu ctxPrecioCampaña;
        internal XamCurrencyEditor dblPrecio;
        internal Grid gridCantidadesTara;
        /// <summary>
        /// The four weight editors are laid out with Columnas, so only dblCantidadNeta, the last
        /// one, gets the star column and takes the remaining width.
        /// </summary>
        internal XamCurrencyEditor dblCantidadConTara;
        internal XamCurrencyEditor dblCantidadTara;
        internal XamCurrencyEditor dblCantidadBruta;
        internal XamCurrencyEditor dblCantidadNeta;
        internal XamTextEditor txtObservaciones;
        internal ContentPane paneWebCam;
        internal ComboBox cboMediaDevice;
        internal Button Foto;
        internal Button verFoto;
        internal ComboBox cboVideoResolution;
        internal ComboBox cboSnapshotResolution;
        internal Grid VideoPreviewContainer;
        internal WindowsFormsHost VideoSourceWindowsFormsHost;
        /// <summary>
        /// A Windows Forms control shown through VideoSourceWindowsFormsHost; hosted WinForms
        /// content always renders above WPF content in the same area, whatever the WPF z-order.
        /// </summary>
        internal AForge.Controls.VideoSourcePlayer VideoSourcePlayer;
        internal TextBlock txtPhotoSaved;
        internal ContentPane paneParticiones;
        internal Button btnComprobarDocsFirmar;
        internal Aplicacion.Controls.UCPersona txtProductor;
        internal XamNumericInput txtPorcentaje;
        internal Label lblSuma;
        internal Button btnGuardarProductor;
        internal XamDataGridExtension xamDataGridParticiones;
        internal ContentPane paneParametros;
        internal Button btnLeerArchivoGluc;
        internal StackPanel stackParametros;
        internal Grid panelSalidaVenta;
        internal StackPanel stackSalida;
        internal Border borderSalEditando;
        internal TextBlock lblSalEditando;
        internal WrapPanel wrapSalidaCabecera;
        internal StackPanel uSalida_TipoSalida;
        internal Infragistics.Windows.Editors.XamComboEditor cboSalTipoSalida;
        internal StackPanel uSalida_Serie;
        internal UGMultiColum cboSalSerie;
        internal StackPanel uSalida_Fecha;
        internal UCFechaAviso ucSalFecha;
        internal StackPanel uSalida_Centro;
        internal UGMultiColum cboSalCentro;
        internal StackPanel uSalida_Empresa;
        internal UGMultiColum cboSalEmpresa;
        internal Aplicacion.Controls.UCPersona ucSalCliente;
        internal StackPanel uSalida_Direccion;
        internal UGMultiColum cboSalDireccion;
        internal Aplicacion.Controls.UCPersona ucSalTransportista;
        internal StackPanel uSalida_Matricula;
        internal XamTextEditor txtSalMatricula;
        internal StackPanel uSalida_MatriculaRemolque;
        internal XamTextEditor txtSalMatriculaRemolque;
        internal StackPanel uSalida_FormaPago;
        internal UGMultiColum cboSalFormaPago;
        internal DockPanel uSalida_Observaciones;
        internal XamTextEditor txtSalObservaciones;
        internal WrapPanel wrapSalidaLinea;
        internal UCArticuloDescripcion ucSalArticulo;
        internal StackPanel uSalida_ArticuloDescripcion;
        internal XamTextEditor txtSalArticuloDescripcion;
        internal UCAlmacenDescripcion ucSalAlmacen;
        internal StackPanel uSalida_Lote;
        internal Button btnSalBuscarLote;
        internal UGLoteEditor txtSalLote;
        internal StackPanel uSalida_CantidadConTara;
        internal XamCurrencyEditor dblSalCantidadConTara;
        internal StackPanel uSalida_Tara;
        internal XamCurrencyEditor dblSalCantidadTara;
        internal StackPanel uSalida_Cantidad;
        internal XamCurrencyEditor dblSalCantidad;
        internal StackPanel uSalida_Precio;
        internal XamCurrencyEditor dblSalPrecio;
        internal StackPanel uSalida_GenerarDav;
        internal CheckBox chkSalGenerarDav;
        internal Grid gridSalTituloCosechas;
        internal TextBlock lblSalTotalCosechas;
        internal TextBlock lblSalTotalSalida;
        internal TextBlock lblSalAjuste;
        internal Button btnSalBuscarCosechas;
        internal Button btnSalQuitarCosecha;
        internal XamDataGridExtension DataGridSalCosechas;
        internal StackPanel stackVisorSalida;
        internal Button btnSalPesoATara;
        internal Button btnSalPesoAConTara;
        internal CheckBox chkSalVerTodosTerminales;
        /// <summary>
        /// Its items are drawn by CrearPlantillaPendiente, so each entry shows the item's text plus
        /// an X button wired to btnSalTirarPendiente_Click.
        /// </summary>
        internal ListBox lstSalPendientes;
        internal Button btnSalGuardarPendiente;
        internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        #region PROPIEDADES - DATOS MODELO
        /// <summary>
        /// True when the field's Name is a key of _camposParametros; the cast requires f to be a
        /// FieldItem, and any other Field type throws InvalidCastException.
        /// </summary>
        private Boolean EsCampoParametro(Field f) { return this._camposParametros.ContainsKey(((FieldItem)f).Name); }
        /// <summary>
        /// Exact equality between the series' Serie and the one on Model.Entitat; no trimming or
        /// case folding is applied.
        /// </summary>
        private Boolean EsSerieEntidad(Series_albaranes_liqDto x) => (x.Serie == Model.Entitat.Serie);
        #endregion

        #region INICIO
        /// <summary>
        /// Attaches the keyboard and Unloaded handlers first, then builds top-down: busy indicator,
        /// outer tabs, query page, the record's panes and the sales-exit panel. The record tab is a
        /// DockPanel where borderSubPestanas docks top, BarraAnteriorSiguiente docks bottom and
        /// contenedorFicha, added last, fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            PreviewKeyDown += UserControl_PreviewKeyDown;
            PreviewTextInput += UserControl_PreviewTextInput;
            KeyDown += userControl_KeyDown;
            Unloaded += UserControl_Unloaded;

            BusyIndicator = new XamBusyIndicator();
            grid = new Grid();
            BusyIndicator.Content = grid;
            Content = BusyIndicator;

            TabControl1 = new TabControl();
            TabControl1.SelectionChanged += TabsConsulta_SelectionChanged;
            grid.Children.Add(TabControl1);

            // Consulta
            GridConsulta = new Grid();
            BB = new BarraBusquedaFiltro();
            TabCons = new TabControl();
            TabCons.SelectionChanged += TabsConsulta_SelectionChanged;
            Filas(GridConsulta, BB, TabCons);
            TabControl1.Items.Add(new TabItem { Content = GridConsulta });

            DataGridCosechas = new XamDataGridExtension();
            tabItemCosechas = new TabItem { Content = DataGridCosechas };

            btnParametrosCosecha = new Button();
            btnParametrosCosecha.Click += BtnParametrosCosecha_Click;
            DataGridCosechasParametros = new XamDataGridExtension();
            var panelCosechasParametros = new DockPanel();
            DockPanel.SetDock(btnParametrosCosecha, Dock.Top);
            Apilar(panelCosechasParametros, btnParametrosCosecha, DataGridCosechasParametros);
            tabItemCosechasParametros = new TabItem { Content = panelCosechasParametros };

            DataGridFirmas = new XamDataGridExtension();
            DataGridFirmas.Resources.Add("BotonImprimirFirmaINV", CrearEstiloBoton(btnImprimirFirmaINV_Click));
            tabItemFirmas = new TabItem { Content = DataGridFirmas };

            DataGridVentasLineas = new XamDataGridExtension();
            tabItemVentas = new TabItem { Content = DataGridVentasLineas };

            DataGridComprasLineas = new XamDataGridExtension();
            tabItemCompras = new TabItem { Content = DataGridComprasLineas };

            TabCons.Items.Add(tabItemCosechas);
            TabCons.Items.Add(tabItemCosechasParametros);
            TabCons.Items.Add(tabItemFirmas);
            TabCons.Items.Add(tabItemVentas);
            TabCons.Items.Add(tabItemCompras);

            // Sub-pestañas de la ficha
            rbEntradasCosecha = new RadioButton();
            rbEntradasCosecha.Checked += SubPestana_Checked;
            rbSalidasVentas = new RadioButton();
            rbSalidasVentas.Checked += SubPestana_Checked;
            stackSubPestanas = Fila(rbEntradasCosecha, rbSalidasVentas);
            borderSubPestanas = new Border { Child = stackSubPestanas };

            // Cabecera
            paneDocumentos = new ContentPane();

            cboCentro = new UGMultiColum();
            chkEnvioRVC = new CheckBox();
            chkImprimirRecibo = new CheckBox();
            chkImprimirMuestraBascula = new CheckBox();
            chkTenilab = new CheckBox();

            cboSeccion = new UGMultiColum();
            cboCampaña = new UGMultiColum();
            UCPersona = new Aplicacion.Controls.UCPersona();
            txtPersonaNif = new XamTextEditor();
            lblSocioNoSocio = new Label();
            ucSocioPrimerGrado = new Aplicacion.Controls.UCPersona();
            pnlSocioPrimerGrado = Fila(ucSocioPrimerGrado);
            ucFecha = new UCFechaAviso();
            cboSeries = new UGMultiColum();
            txtNumero = new XamNumericEditor();
            cboTipoLiquidacion = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoLiquidacion.SelectedItemChanged += CboTipoLiquidacion_SelectedItemChanged;
            tmeHoraEntrada = new XamDateTimeEditor();
            tmeHoraSalida = new XamDateTimeEditor();
            txtPortadorNif = new XamTextEditor();
            txtMatricula = new XamTextEditor();
            txtMatricula2 = new XamTextEditor();
            chkGenerarDeca = new CheckBox();
            pnlGenerarDeca = Fila(chkGenerarDeca);
            pnlTransportistaDeca = Fila(pnlGenerarDeca);
            cboEmpresa = new UGMultiColum();
            cboMarca = new UGMultiColum();
            txtVolanteEco = new XamTextEditor();
            txtVolanteOtros = new XamTextEditor();
            txtIdFiltro = new XamTextEditor();
            txtCodigo_plantilla_precios_persona = new XamTextEditor();
            txtCodigo_plantilla_precios_persona.LostFocus += txtCodigo_plantilla_precios_persona_LostFocus;
            cboEstado = new Infragistics.Windows.Editors.XamComboEditor();
            txtObservacionesCabecera = new XamTextEditor();

            var wrapDatosCabecera = new WrapPanel();
            Apilar(wrapDatosCabecera, cboSeccion, cboCampaña, UCPersona, txtPersonaNif, lblSocioNoSocio, pnlSocioPrimerGrado,
                ucFecha, cboSeries, txtNumero, cboTipoLiquidacion, tmeHoraEntrada, tmeHoraSalida, txtPortadorNif,
                txtMatricula, txtMatricula2, pnlTransportistaDeca, cboEmpresa, cboMarca, txtVolanteEco, txtVolanteOtros,
                txtIdFiltro, txtCodigo_plantilla_precios_persona, cboEstado, txtObservacionesCabecera);
            grdDatosCabecera = new Grid();
            grdDatosCabecera.Children.Add(wrapDatosCabecera);

            paneCabecera = new ContentPane
            {
                Content = Pila(Fila(cboCentro, chkEnvioRVC, chkImprimirRecibo, chkImprimirMuestraBascula, chkTenilab), grdDatosCabecera)
            };

            // Visor báscula
            cboMaquina = new UGMultiColum();
            btnProvarValteria = new Button();
            btnProvarValteria.Click += BtnProbarValteria_Click;
            btnConectarBascula = new Button();
            btnConectarBascula.Click += BtnConectarBascula_Click;
            btnDesconectarBascula = new Button();
            btnDesconectarBascula.Click += BtnDesconectarBascula_Click;
            btnInicioCicloBascula = new Button();
            btnInicioCicloBascula.Click += BtnInicioCicloBascula_Click;
            btnFinCicloBascula = new Button();
            btnFinCicloBascula.Click += BtnFinCicloBascula_Click;
            gridVisor = new Grid();
            gridVisor.Children.Add(Fila(btnProvarValteria, btnConectarBascula, btnDesconectarBascula, btnInicioCicloBascula, btnFinCicloBascula));
            paneVisorBascula = new ContentPane { Content = Pila(cboMaquina, gridVisor) };

            // Analizadores
            cboRefractometro = new UGMultiColum();
            btnConectarRefractometro = new Button();
            btnConectarRefractometro.Click += BtnConectarRefractometro_Click;
            btnDesconectarRefractometro = new Button();
            btnDesconectarRefractometro.Click += BtnDesconectarRefractometro_Click;
            gridRefractometro = new Grid();
            Columnas(gridRefractometro, cboRefractometro, btnConectarRefractometro, btnDesconectarRefractometro);

            cboGluconico = new UGMultiColum();
            btnConectarGluconico = new Button();
            btnConectarGluconico.Click += BtnConectarGluconico_Click;
            btnDesconectarGlucometro = new Button();
            btnDesconectarGlucometro.Click += BtnDesconectarGluconico_Click;
            btnLeerGluconicosApi = new Button();
            btnLeerGluconicosApi.Click += btnLeerGluconicosApi_Click;
            gridGluconico = new Grid();
            Columnas(gridGluconico, cboGluconico, btnConectarGluconico, btnDesconectarGlucometro, btnLeerGluconicosApi);

            paneAnalizadores = new ContentPane { Content = Pila(gridRefractometro, gridGluconico) };

            // Pendientes de tarar
            DataGridPendientesTarar = new XamDataGridExtension();
            panePendientesTarar = new ContentPane { Content = DataGridPendientesTarar };

            // Línea principal
            ucFinca1 = new UCFinca();
            cboParcelas = new UGMultiColum();
            dblCantidadFinca1 = new XamCurrencyEditor();
            ucFinca2 = new UCFinca();
            cboParcelas2 = new UGMultiColum();
            dblCantidadFinca2 = new XamCurrencyEditor();
            ucFinca3 = new UCFinca();
            cboParcelas3 = new UGMultiColum();
            dblCantidadFinca3 = new XamCurrencyEditor();
            ucFinca4 = new UCFinca();
            cboParcelas4 = new UGMultiColum();
            dblCantidadFinca4 = new XamCurrencyEditor();
            cboDo1 = new UGMultiColum();
            cboDestinoUva = new Infragistics.Windows.Editors.XamComboEditor();
            cboDo2 = new UGMultiColum();
            gridDo2 = new Grid();
            gridDo2.Children.Add(cboDo2);
            cboDo3 = new UGMultiColum();
            gridDo3 = new Grid();
            gridDo3.Children.Add(cboDo3);
            paneLineaPrincipal = new ContentPane
            {
                Content = Pila(
                    Fila(ucFinca1, cboParcelas, dblCantidadFinca1),
                    Fila(ucFinca2, cboParcelas2, dblCantidadFinca2),
                    Fila(ucFinca3, cboParcelas3, dblCantidadFinca3),
                    Fila(ucFinca4, cboParcelas4, dblCantidadFinca4),
                    Fila(cboDo1, cboDestinoUva),
                    gridDo2,
                    gridDo3)
            };

            // Línea cantidades
            chkVerTodosArticulos = new CheckBox();
            ucArticulo = new UCArticuloDescripcion();
            chkNoRequiereRendimiento = new CheckBox();
            chkNoRequiereRendimiento.Checked += chkNoRequiereRendimiento_Checked;
            chkNoRequiereRendimiento.Unchecked += chkNoRequiereRendimiento_Unchecked;
            ucAlmacen = new UCAlmacenDescripcion();
            txtLote = new UGLoteEditor();
            chkKm0 = new CheckBox();
            cboEnvase = new UGMultiColum();
            lngBultos = new XamNumericInput();
            ctxPrecioCampaña = new ContextMenu();
            btnMenuOpciones = new Button { ContextMenu = ctxPrecioCampaña };
            btnMenuOpciones.Click += btnMenuOpciones_Click;
            dblPrecio = new XamCurrencyEditor();
            dblPrecio.KeyDown += DblPrecio_KeyDown;

            dblCantidadConTara = new XamCurrencyEditor();
            dblCantidadConTara.GotKeyboardFocus += DblCantidadConTara_GotKeyboardFocus;
            dblCantidadTara = new XamCurrencyEditor();
            dblCantidadTara.GotKeyboardFocus += DblCantidadTara_GotKeyboardFocus;
            dblCantidadTara.LostKeyboardFocus += dblCantidadTara_LostKeyboardFocus;
            dblCantidadBruta = new XamCurrencyEditor();
            dblCantidadBruta.ValueChanged += dblCantidad_bruta_ValueChanged;
            dblCantidadBruta.LostKeyboardFocus += dblCantidadBruta_LostKeyboardFocus;
            dblCantidadNeta = new XamCurrencyEditor();
            gridCantidadesTara = new Grid();
            Columnas(gridCantidadesTara, dblCantidadConTara, dblCantidadTara, dblCantidadBruta, dblCantidadNeta);

            txtObservaciones = new XamTextEditor();
            txtObservaciones.KeyDown += txtObservaciones_KeyDown;

            paneLineaCantidades = new ContentPane
            {
                Content = Pila(
                    Fila(chkVerTodosArticulos, ucArticulo, chkNoRequiereRendimiento),
                    Fila(ucAlmacen, txtLote, chkKm0),
                    Fila(cboEnvase, lngBultos, btnMenuOpciones, dblPrecio),
                    gridCantidadesTara,
                    txtObservaciones)
            };

            // WebCam
            cboMediaDevice = new ComboBox();
            cboMediaDevice.SelectionChanged += CboMediaDevice_SelectionChanged;
            Foto = new Button();
            Foto.Click += Foto_Click;
            verFoto = new Button();
            verFoto.Click += VerFoto_Click;
            cboVideoResolution = new ComboBox();
            cboVideoResolution.SelectionChanged += CboVideoResolution_SelectionChanged;
            cboSnapshotResolution = new ComboBox();
            cboSnapshotResolution.SelectionChanged += CboSnapshotResolution_SelectionChanged;
            var txtEditorWebCam = new XamTextEditor();
            txtEditorWebCam.TextChanged += XamTextEditor_TextChanged;

            VideoSourcePlayer = new AForge.Controls.VideoSourcePlayer();
            VideoSourceWindowsFormsHost = new WindowsFormsHost { Child = VideoSourcePlayer };
            VideoPreviewContainer = new Grid();
            VideoPreviewContainer.SizeChanged += VideoPreviewContainer_SizeChanged;
            VideoPreviewContainer.Children.Add(VideoSourceWindowsFormsHost);
            txtPhotoSaved = new TextBlock();

            paneWebCam = new ContentPane
            {
                Content = Pila(
                    Fila(cboMediaDevice, Foto, verFoto),
                    Fila(cboVideoResolution, cboSnapshotResolution, txtEditorWebCam),
                    VideoPreviewContainer,
                    txtPhotoSaved)
            };

            // Particiones
            btnComprobarDocsFirmar = new Button();
            btnComprobarDocsFirmar.Click += btnComprobarDocsFirmar_Click;
            txtProductor = new Aplicacion.Controls.UCPersona();
            txtPorcentaje = new XamNumericInput();
            lblSuma = new Label();
            btnGuardarProductor = new Button();
            btnGuardarProductor.Click += btnGuardarProductor_Click;
            btnGuardarProductor.KeyDown += btnGuardarProductor_KeyDown;
            xamDataGridParticiones = new XamDataGridExtension();
            xamDataGridParticiones.Resources.Add("BotonBorrarProductor", CrearEstiloBoton(btnDeleteProductor_Click));
            xamDataGridParticiones.Resources.Add("BotonRvc", CrearEstiloBoton(RvcButton_Click));
            paneParticiones = new ContentPane
            {
                Content = Pila(
                    btnComprobarDocsFirmar,
                    Fila(txtProductor, txtPorcentaje, lblSuma, btnGuardarProductor),
                    xamDataGridParticiones)
            };

            // Parámetros
            btnLeerArchivoGluc = new Button();
            btnLeerArchivoGluc.Click += btnLeerArchivoGluc_Click;
            stackParametros = new StackPanel();
            stackParametros.KeyDown += stackParametros_KeyDown;
            paneParametros = new ContentPane { Content = Pila(btnLeerArchivoGluc, stackParametros) };

            // Paneles acoplables
            var spCabecera = new SplitPane();
            spCabecera.Panes.Add(paneDocumentos);
            spCabecera.Panes.Add(paneCabecera);
            spCabecera.Panes.Add(paneVisorBascula);
            spCabecera.Panes.Add(paneAnalizadores);
            spCabecera.Panes.Add(panePendientesTarar);

            sp_cosechas = new SplitPane();
            sp_cosechas.Panes.Add(paneLineaPrincipal);
            sp_cosechas.Panes.Add(paneLineaCantidades);
            sp_cosechas.Panes.Add(paneWebCam);
            sp_cosechas.Panes.Add(paneParticiones);
            sp_cosechas.Panes.Add(paneParametros);

            dockManager = new XamDockManagerExtension();
            dockManager.Panes.Add(spCabecera);
            dockManager.Panes.Add(sp_cosechas);

            // Salida de ventas
            lblSalEditando = new TextBlock();
            borderSalEditando = new Border { Child = lblSalEditando };

            cboSalTipoSalida = new Infragistics.Windows.Editors.XamComboEditor();
            cboSalTipoSalida.ValueChanged += cboSalTipoSalida_ValueChanged;
            uSalida_TipoSalida = Pila(cboSalTipoSalida);
            cboSalSerie = new UGMultiColum();
            uSalida_Serie = Pila(cboSalSerie);
            ucSalFecha = new UCFechaAviso();
            uSalida_Fecha = Pila(ucSalFecha);
            cboSalCentro = new UGMultiColum();
            uSalida_Centro = Pila(cboSalCentro);
            cboSalEmpresa = new UGMultiColum();
            uSalida_Empresa = Pila(cboSalEmpresa);
            ucSalCliente = new Aplicacion.Controls.UCPersona();
            cboSalDireccion = new UGMultiColum();
            uSalida_Direccion = Pila(cboSalDireccion);
            ucSalTransportista = new Aplicacion.Controls.UCPersona();
            txtSalMatricula = new XamTextEditor();
            uSalida_Matricula = Pila(txtSalMatricula);
            txtSalMatriculaRemolque = new XamTextEditor();
            uSalida_MatriculaRemolque = Pila(txtSalMatriculaRemolque);
            cboSalFormaPago = new UGMultiColum();
            uSalida_FormaPago = Pila(cboSalFormaPago);
            txtSalObservaciones = new XamTextEditor();
            uSalida_Observaciones = new DockPanel();
            uSalida_Observaciones.Children.Add(txtSalObservaciones);

            wrapSalidaCabecera = new WrapPanel();
            Apilar(wrapSalidaCabecera, uSalida_TipoSalida, uSalida_Serie, uSalida_Fecha, uSalida_Centro, uSalida_Empresa,
                ucSalCliente, uSalida_Direccion, ucSalTransportista, uSalida_Matricula, uSalida_MatriculaRemolque,
                uSalida_FormaPago, uSalida_Observaciones);

            ucSalArticulo = new UCArticuloDescripcion();
            txtSalArticuloDescripcion = new XamTextEditor();
            uSalida_ArticuloDescripcion = Pila(txtSalArticuloDescripcion);
            ucSalAlmacen = new UCAlmacenDescripcion();
            btnSalBuscarLote = new Button();
            btnSalBuscarLote.Click += btnSalBuscarLote_Click;
            txtSalLote = new UGLoteEditor();
            uSalida_Lote = Fila(btnSalBuscarLote, txtSalLote);
            dblSalCantidadConTara = new XamCurrencyEditor();
            dblSalCantidadConTara.ValueChanged += SalPesos_ValueChanged;
            uSalida_CantidadConTara = Pila(dblSalCantidadConTara);
            dblSalCantidadTara = new XamCurrencyEditor();
            dblSalCantidadTara.ValueChanged += SalPesos_ValueChanged;
            uSalida_Tara = Pila(dblSalCantidadTara);
            dblSalCantidad = new XamCurrencyEditor();
            dblSalCantidad.ValueChanged += SalCantidad_ValueChanged;
            uSalida_Cantidad = Pila(dblSalCantidad);
            dblSalPrecio = new XamCurrencyEditor();
            uSalida_Precio = Pila(dblSalPrecio);
            chkSalGenerarDav = new CheckBox();
            uSalida_GenerarDav = Pila(chkSalGenerarDav);

            wrapSalidaLinea = new WrapPanel();
            Apilar(wrapSalidaLinea, ucSalArticulo, uSalida_ArticuloDescripcion, ucSalAlmacen, uSalida_Lote,
                uSalida_CantidadConTara, uSalida_Tara, uSalida_Cantidad, uSalida_Precio, uSalida_GenerarDav);

            lblSalTotalCosechas = new TextBlock();
            lblSalTotalSalida = new TextBlock();
            lblSalAjuste = new TextBlock();
            btnSalBuscarCosechas = new Button();
            btnSalBuscarCosechas.Click += btnSalBuscarCosechas_Click;
            btnSalQuitarCosecha = new Button();
            btnSalQuitarCosecha.Click += btnSalQuitarCosecha_Click;
            gridSalTituloCosechas = new Grid();
            Columnas(gridSalTituloCosechas, lblSalTotalCosechas, lblSalTotalSalida, lblSalAjuste, btnSalBuscarCosechas, btnSalQuitarCosecha);

            DataGridSalCosechas = new XamDataGridExtension();

            stackSalida = Pila(borderSalEditando, wrapSalidaCabecera, wrapSalidaLinea, gridSalTituloCosechas, DataGridSalCosechas);

            var btnSalConectarBascula = new Button();
            btnSalConectarBascula.Click += BtnConectarBascula_Click;
            var btnSalDesconectarBascula = new Button();
            btnSalDesconectarBascula.Click += BtnDesconectarBascula_Click;
            btnSalPesoATara = new Button();
            btnSalPesoATara.Click += btnSalPesoATara_Click;
            btnSalPesoAConTara = new Button();
            btnSalPesoAConTara.Click += btnSalPesoAConTara_Click;
            chkSalVerTodosTerminales = new CheckBox();
            chkSalVerTodosTerminales.Click += chkSalVerTodosTerminales_Click;
            lstSalPendientes = new ListBox { ItemTemplate = CrearPlantillaPendiente() };
            lstSalPendientes.MouseDoubleClick += SalPendientes_MouseDoubleClick;
            btnSalGuardarPendiente = new Button();
            btnSalGuardarPendiente.Click += btnSalGuardarPendiente_Click;

            stackVisorSalida = Pila(
                Fila(btnSalConectarBascula, btnSalDesconectarBascula),
                Fila(btnSalPesoATara, btnSalPesoAConTara),
                chkSalVerTodosTerminales,
                lstSalPendientes,
                btnSalGuardarPendiente);

            panelSalidaVenta = new Grid();
            panelSalidaVenta.Resources.Add("BotonQuitarFila", CrearEstiloBoton(btnSalQuitarFila_Click));
            Columnas(panelSalidaVenta, stackSalida, stackVisorSalida);

            // Ficha
            BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();
            var contenedorFicha = new Grid();
            Apilar(contenedorFicha, dockManager, panelSalidaVenta);
            var panelFicha = new DockPanel();
            DockPanel.SetDock(borderSubPestanas, Dock.Top);
            DockPanel.SetDock(BarraAnteriorSiguiente, Dock.Bottom);
            Apilar(panelFicha, borderSubPestanas, BarraAnteriorSiguiente, contenedorFicha);
            tabEntitat = new TabItem { Content = panelFicha };
            TabControl1.Items.Add(tabEntitat);
        }

        /// <summary>
        /// Returns a Button style that only adds a Click handler through an EventSetter. It is
        /// stored under an explicit string key, not typeof(Button), so it applies only to buttons
        /// that look it up by that key, not to every Button in scope.
        /// </summary>
        private static System.Windows.Style CrearEstiloBoton(RoutedEventHandler manejador)
        {
            var estilo = new System.Windows.Style(typeof(Button));
            estilo.Setters.Add(new EventSetter(Button.ClickEvent, manejador));
            return estilo;
        }

        /// <summary>
        /// Builds the pending-list item template with FrameworkElementFactory: a DockPanel holding
        /// a right-docked X button and a TextBlock.
        /// </summary>
        private System.Windows.DataTemplate CrearPlantillaPendiente()
        {
            var panel = new System.Windows.FrameworkElementFactory(typeof(DockPanel));
            var boton = new System.Windows.FrameworkElementFactory(typeof(Button));
            // The button is appended before the text, and DockPanel fills with its last child by
            // default, so the TextBlock takes whatever width the button leaves.
            boton.SetValue(DockPanel.DockProperty, Dock.Right);
            boton.SetValue(ContentControl.ContentProperty, "X");
            // The handler's sender is the templated button, whose DataContext is the list item it
            // belongs to.
            boton.AddHandler(Button.ClickEvent, new RoutedEventHandler(btnSalTirarPendiente_Click));
            var texto = new System.Windows.FrameworkElementFactory(typeof(TextBlock));
            // A Binding with no path binds to the item itself, so the TextBlock shows the item's
            // string form.
            texto.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding());
            panel.AppendChild(boton);
            panel.AppendChild(texto);
            return new System.Windows.DataTemplate { VisualTree = panel };
        }

        /// <summary>
        /// Vertical StackPanel, the default orientation, with children in argument order.
        /// </summary>
        private static StackPanel Pila(params UIElement[] elementos)
        {
            var panel = new StackPanel();
            Apilar(panel, elementos);
            return panel;
        }

        /// <summary>
        /// Same as Pila but horizontal, so elements are placed left to right.
        /// </summary>
        private static StackPanel Fila(params UIElement[] elementos)
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            Apilar(panel, elementos);
            return panel;
        }

        /// <summary>
        /// Adds the elements in the order given; an element that already has a parent panel throws
        /// InvalidOperationException, so each control can be passed to only one layout call.
        /// </summary>
        private static void Apilar(System.Windows.Controls.Panel panel, params UIElement[] elementos)
        {
            foreach (var elemento in elementos)
                panel.Children.Add(elemento);
        }

        /// <summary>
        /// Adds one row per element, all Auto-sized except the last, which gets 1*; for
        /// Filas(GridConsulta, BB, TabCons) row 0 fits the search bar and row 1 gives TabCons all
        /// remaining height. One element gets a single star row; none adds nothing.
        /// </summary>
        private static void Filas(Grid contenedor, params UIElement[] elementos)
        {
            for (int i = 0; i < elementos.Length; i++)
            {
                contenedor.RowDefinitions.Add(new RowDefinition
                {
                    Height = i == elementos.Length - 1 ? new GridLength(1, GridUnitType.Star) : GridLength.Auto
                });
                Grid.SetRow(elementos[i], i);
                contenedor.Children.Add(elementos[i]);
            }
        }

        /// <summary>
        /// Column counterpart of Filas: for gridRefractometro, cboRefractometro and
        /// btnConectarRefractometro get Auto columns 0 and 1, and btnDesconectarRefractometro,
        /// last, gets the 1* column 2 and stretches.
        /// </summary>
        private static void Columnas(Grid contenedor, params UIElement[] elementos)
        {
            for (int i = 0; i < elementos.Length; i++)
            {
                contenedor.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = i == elementos.Length - 1 ? new GridLength(1, GridUnitType.Star) : GridLength.Auto
                });
                Grid.SetColumn(elementos[i], i);
                contenedor.Children.Add(elementos[i]);
            }
        }
        #endregion
    }
}
