/*
 * Declares an internal field for every control on this editing screen and creates all of them in
 * code inside InitializeComponent. The class implements several application interfaces alongside
 * UserControl. Its event handlers read and write the screen through these fields. Every field is
 * null until InitializeComponent runs, so that call must come before anything touches them.
 * Controls are built in field order, and each control's handlers are attached right after it is
 * constructed.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Mantenimiento;
using Aplicacion.VentaFinal;
using Aplicacion.Views.Cobros;
using AutoMapper;
using CrystalDecisions.CrystalReports.Engine;
using Globales;
using GlobalesClientes.Controles;
using Galbelix;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Helpers;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using Melnolix.GlobalesClientes;
using WooCommerceNET.WooCommerceAPI2.OLD.Orders;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAlbaranesVentaOriginal.xaml
    /// </summary>
    public partial class ctlAlbaranesVentaOriginal : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes,
        IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI
    {
        /// <summary>
        /// Holds this same control, so InitializeComponent can attach the control's own GotFocus,
        /// Loaded, SizeChanged and KeyDown handlers through a named field.
        /// </summary>
        internal ctlAlbaranesVentaOriginal AlbaranesVenta;
        internal System.Windows.Controls.TabControl TabControl1;
        internal Grid GridConsulta;
        internal BarraBusquedaFiltro BB;
        /// <summary>
        /// Changing its selected tab runs tabCons_SelectionChanged; the sibling TabControl1 gets no
        /// handler.
        /// </summary>
        internal System.Windows.Controls.TabControl TabCons;
        /// <summary>
        /// These three grids are created bare, with no handler, column or data source set in
        /// InitializeComponent.
        /// </summary>
        internal XamDataGridExtension DataGridPrincipal;
        internal XamDataGridExtension DataGridPrincipalLineas;
        internal XamDataGridExtension DataGridPrincipalLotes;
        internal XamDockManagerExtension dockManager;
        internal ContentPane paneCabeceraAlbaran;
        internal System.Windows.Controls.CheckBox chkNoValidarEstoc;
        internal WrapPanel gridCabecera;
        /// <summary>
        /// Focus, selection change and key presses on the series combo each run a separate handler.
        /// </summary>
        internal UGMultiColum cboSerie;
        /// <summary>
        /// The number editor reacts to value changes, key presses and loss of keyboard focus, so
        /// one edit followed by tabbing away can run more than one handler.
        /// </summary>
        internal XamNumericInput lngNumero;
        internal UCFechaAviso dteFecha;
        internal UGMultiColum cboCentro;
        internal UGMultiColum cboEmpresa;
        internal XamTextEditor txtSuReferencia;
        internal UCPersona UCCliente;
        internal System.Windows.Controls.Button btnNuevaDireccionEnvio;
        internal UGMultiColum cboDireccionEnvio;
        internal XamTextEditor txtCaeCliente;
        internal UGMultiColum cboFormaPago;
        internal UGMultiColum cboDivisa;
        internal UGMultiColum cboTarifa;
        /// <summary>
        /// Checked and Unchecked share one handler, so every toggle of the box runs
        /// chkTarifaIvaIncluido_Changed, whichever way it goes.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkTarifaIvaIncluido;
        /// <summary>
        /// Both discount editors run a handler on losing keyboard focus; only dblDtoPP also listens
        /// for key presses.
        /// </summary>
        internal XamCurrencyEditor dblDtoEsp;
        internal XamCurrencyEditor dblDtoPP;
        /// <summary>
        /// In the transport pane only cboFormaEnvio (on focus) and the recipient address button and
        /// combo get handlers; the dates, weights, counts and text fields are plain inputs.
        /// </summary>
        internal ContentPane paneCabeceraTransportistas;
        internal UCPersona UCTransportista;
        internal XamTextEditor txtMatricula;
        internal Infragistics.Windows.Editors.XamComboEditor cboFormaEnvio;
        internal Infragistics.Windows.Editors.XamComboEditor cboPortes;
        internal UCFechaAviso dteFechaRecogida;
        internal UCFechaAviso dteFechaLimiteEntrega;
        internal UCFechaAviso dteFechaEntregaConcreta;
        internal XamCurrencyEditor lngDiasEntrega;
        internal XamTextEditor txtHorarioEntrega;
        internal UCPersona UCDestinatario;
        internal System.Windows.Controls.Button btnNuevaDireccionDestinatario;
        internal UGMultiColum cboDireccionDestinatario;
        internal XamTextEditor txtCaedestinatario;
        internal XamCurrencyEditor dblPesoBruto;
        internal XamCurrencyEditor dblPesoNeto;
        internal UGMultiColum cboIncoterm;
        internal XamTextEditor txtDescIncotermExtension;
        internal XamTextEditor txtNumeroMCS;
        internal XamNumericInput lngTotalPales;
        internal XamNumericInput lngTotalBultos;
        internal XamCurrencyEditor dblTotalCantidad;
        internal XamTextEditor txtContenedores;
        internal XamTextEditor txtPrecintos;
        internal UGMultiColum cboDestinoSalidaAceite;
        internal UGMultiColum cboOrigenAceite;
        internal Grid GridObsFact;
        internal System.Windows.Controls.Label label1;
        internal XamTextEditor txtNotasFactura;
        internal Grid GridObsInt;
        internal System.Windows.Controls.Label label2;
        internal XamTextEditor txtNotasInternas;
        /// <summary>
        /// The Fito pane's text editors are all created without handlers.
        /// </summary>
        internal ContentPane paneCabeceraFito;
        internal XamTextEditor txtNumCarnetAplicador;
        internal XamTextEditor txtDNIPropietarioCarnetAplicador;
        internal XamTextEditor txtIdentificacion_clienteFito;
        internal XamTextEditor txtNombre_clienteFito;
        internal XamTextEditor txtDireccion_completaFito;
        internal XamTextEditor txtMunicipioFito;
        internal XamTextEditor txtCodigo_postalFito;
        internal XamTextEditor txtPaisFito;
        /// <summary>
        /// In the return pane only the reason combo gets a handler, on focus.
        /// </summary>
        internal ContentPane paneDevolucion;
        internal UGMultiColum cboMotivoDevolucion;
        internal System.Windows.Controls.TextBox txtDevDescripcion;
        /// <summary>
        /// In this pane the print button's Click and txtConductor_nombre's LostFocus are the only
        /// hooks; LostFocus fires on loss of logical focus, unlike the LostKeyboardFocus used by
        /// most other editors here.
        /// </summary>
        internal ContentPane paneActaMuestras;
        internal XamTextEditor lblNombreCliente;
        internal XamTextEditor lblTransportista;
        internal System.Windows.Controls.Button btnImprimirActaMuestras;
        internal UCFechaAviso dteFechaActaMuestras;
        internal XamTextEditor txtConductor_nombre;
        internal XamTextEditor txtConductor_dni;
        internal XamTextEditor txtActa_m_rep_vendedor;
        internal XamTextEditor txtActa_m_rep_comprador;
        internal System.Windows.Controls.TextBox txtObservacionesActaMuestras;
        /// <summary>
        /// The total and tax panes get no handlers; their editors and grids are only created.
        /// </summary>
        internal ContentPane paneTotalAlbaran;
        internal XamCurrencyEditor dblTotalAlbaran;
        internal XamCurrencyEditor dblTotalPagar;
        internal ContentPane paneTotalesIva;
        internal XamDataGridExtension DataGridIvas;
        internal ContentPane paneOtrosImpuestos;
        internal XamDataGridExtension DataGridImpuestosBase;
        /// <summary>
        /// paneGridLinea is a SplitPane rather than a ContentPane, so it holds other panes instead
        /// of direct content.
        /// </summary>
        internal SplitPane paneGridLinea;
        internal ContentPane panelLineaArticulo;
        internal TextBlock txtInfReparto;
        internal UCArticuloDescripcion uCArticuloDescripcion1;
        /// <summary>
        /// dblBultos and dblCantidad each have both a LostKeyboardFocus and a ValueChanged handler,
        /// so one edit can run two handlers; dblPrecioBruto, dblPVP and the two amount editors
        /// react only on focus loss.
        /// </summary>
        internal XamCurrencyEditor dblBultos;
        internal XamCurrencyEditor dblCantidad;
        internal XamCurrencyEditor dblPrecioBruto;
        /// <summary>
        /// Only Checked is wired, so clearing the promotion box runs no handler.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkPromocion;
        internal XamCurrencyEditor dblPVP;
        internal XamCurrencyEditor dblImporteBruto;
        internal XamCurrencyEditor dblImporteNeto;
        internal XamCurrencyEditor dblPesoNetoLinea;
        internal XamCurrencyEditor dblPesoBrutoLinea;
        internal UGMultiColum cboIva;
        internal UGMultiColum cboCuentaContableCliente;
        internal StackPanel stackExpediente;
        internal UCExpediente UCExpediente;
        internal StackPanel stackCantidad2Precio2;
        internal XamCurrencyEditor dblPrecio2;
        internal XamCurrencyEditor dblCantidad2;
        internal XamTextEditor txtObservaciones;
        /// <summary>
        /// For lot entry, txtLote reacts to key presses, btnAñadirLote to both clicks and key
        /// presses, and btnConsultaLotes to clicks; DataGridLotes has no handler.
        /// </summary>
        internal ContentPane paneLotes;
        internal Grid gridLotes;
        internal UCAlmacenDescripcion UCAlmacen;
        internal System.Windows.Controls.Button btnConsultaLotes;
        internal XamTextEditor txtLote;
        internal XamTextEditor txtLoteEtiqueta;
        internal XamCurrencyEditor dblCantidadLote;
        internal System.Windows.Controls.Button btnAñadirLote;
        internal XamDataGridExtension DataGridLotes;
        /// <summary>
        /// The discount type and value editors run handlers on focus loss. The label built in
        /// InitializeComponent is a local added straight into GridDescuentos, so it is reachable
        /// only through that grid's Children, and double-clicking it runs Label_MouseDoubleClick_1.
        /// </summary>
        internal ContentPane paneDescuentos;
        internal Grid GridDescuentos;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte1;
        internal XamCurrencyEditor dblValorDtoImporte1;
        internal XamCurrencyEditor dblImporteDtoImporte1;
        internal XamTextEditor txtDescripcion_Copy;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoDtoImporte2;
        internal XamCurrencyEditor dblImporteDtoImporte2;
        internal XamTextEditor txtDescripcion_Copy1;
        internal Infragistics.Windows.Editors.XamComboEditor cboModoDtoImporte2;
        internal XamCurrencyEditor dblValorDtoImporte2;
        internal XamCurrencyEditor dblImporteDtoEsp;
        internal XamCurrencyEditor dblImporteDtoPP;
        /// <summary>
        /// The commission type combo and both value editors run handlers on focus loss, and the
        /// type combo and dblValorComision2 also on key presses; the two amount editors have none.
        /// </summary>
        internal ContentPane paneComisiones;
        internal Grid gridComisiones;
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoComision;
        internal XamCurrencyEditor dblValorComision1;
        internal XamCurrencyEditor dblValorComision2;
        internal XamCurrencyEditor dblImporteComision1;
        internal XamCurrencyEditor dblImporteComision2;
        internal ContentPane paneRepartos;
        internal ctlRepartosMultiple RepartosControl;
        internal ContentPane paneLineasGrid;
        internal Grid gridLineaLista;
        /// <summary>
        /// xamDataGridLineas is a separate grid from DataGridPrincipalLineas above; neither gets a
        /// handler here.
        /// </summary>
        internal XamDataGridExtension xamDataGridLineas;
        internal ContentPane paneTotalesLinea;
        internal XamCurrencyEditor dblImporteBase;
        internal XamCurrencyEditor dblImporteIva;
        internal XamCurrencyEditor dblImporteIrpf;
        internal XamCurrencyEditor dblImporteRe;
        internal XamCurrencyEditor dblOtrosImpuestos;
        internal XamCurrencyEditor dblTotalLinea;
        internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        /// <summary>
        /// Creates each control field with new and subscribes its handlers, without setting layout
        /// or properties; the discount label is the only control given a parent. Each call attaches
        /// the four handlers on this control again, so a second call makes them fire twice. It also
        /// replaces every field with a fresh instance, while the old instances keep their
        /// subscriptions.
        /// </summary>
        public void InitializeComponent()
        {
            AlbaranesVenta = this;
            AlbaranesVenta.GotFocus += UserControl_GotFocus;
            AlbaranesVenta.Loaded += UserControl_Loaded;
            AlbaranesVenta.SizeChanged += UserControl_SizeChanged_1;
            AlbaranesVenta.KeyDown += userControl_KeyDown;

            TabControl1 = new System.Windows.Controls.TabControl();
            GridConsulta = new Grid();
            BB = new BarraBusquedaFiltro();

            TabCons = new System.Windows.Controls.TabControl();
            TabCons.SelectionChanged += tabCons_SelectionChanged;

            DataGridPrincipal = new XamDataGridExtension();
            DataGridPrincipalLineas = new XamDataGridExtension();
            DataGridPrincipalLotes = new XamDataGridExtension();
            dockManager = new XamDockManagerExtension();
            paneCabeceraAlbaran = new ContentPane();
            chkNoValidarEstoc = new System.Windows.Controls.CheckBox();
            gridCabecera = new WrapPanel();

            cboSerie = new UGMultiColum();
            cboSerie.GotFocus += cboSerie_GotFocus;
            cboSerie.SelectionChanged += cboSerie_SelectionChanged;
            cboSerie.KeyDown += cboSerie_KeyDown;

            lngNumero = new XamNumericInput();
            lngNumero.LostKeyboardFocus += lngNumero_LostKeyboardFocus;
            lngNumero.ValueChanged += lngNumero_ValueChanged;
            lngNumero.KeyDown += lngNumero_KeyDown;

            dteFecha = new UCFechaAviso();
            cboCentro = new UGMultiColum();
            cboEmpresa = new UGMultiColum();
            txtSuReferencia = new XamTextEditor();
            UCCliente = new UCPersona();

            btnNuevaDireccionEnvio = new System.Windows.Controls.Button();
            btnNuevaDireccionEnvio.Click += btnNuevaDireccionEnvio_Click;

            cboDireccionEnvio = new UGMultiColum();
            cboDireccionEnvio.SelectionChanged += cboDireccionEnvio_SelectionChanged;

            txtCaeCliente = new XamTextEditor();

            cboFormaPago = new UGMultiColum();
            cboFormaPago.GotFocus += cboFormaPago_GotFocus;

            cboDivisa = new UGMultiColum();
            cboDivisa.GotFocus += cboDivisa_GotFocus;
            cboDivisa.SelectionChanged += cboDivisa_SelectionChangued;

            cboTarifa = new UGMultiColum();
            cboTarifa.GotFocus += cboTarifa_GotFocus;
            cboTarifa.SelectionChanged += cboTarifa_SelectionChanged;

            chkTarifaIvaIncluido = new System.Windows.Controls.CheckBox();
            chkTarifaIvaIncluido.Checked += chkTarifaIvaIncluido_Changed;
            chkTarifaIvaIncluido.Unchecked += chkTarifaIvaIncluido_Changed;

            dblDtoEsp = new XamCurrencyEditor();
            dblDtoEsp.LostKeyboardFocus += dblDtoEsp_LostKeyboardFocus;

            dblDtoPP = new XamCurrencyEditor();
            dblDtoPP.KeyDown += dblDtoPP_KeyDown;
            dblDtoPP.LostKeyboardFocus += dblDtoPP_LostKeyboardFocus;

            paneCabeceraTransportistas = new ContentPane();
            UCTransportista = new UCPersona();
            txtMatricula = new XamTextEditor();

            cboFormaEnvio = new Infragistics.Windows.Editors.XamComboEditor();
            cboFormaEnvio.GotFocus += cboFormaEnvio_GotFocus;

            cboPortes = new Infragistics.Windows.Editors.XamComboEditor();
            dteFechaRecogida = new UCFechaAviso();
            dteFechaLimiteEntrega = new UCFechaAviso();
            dteFechaEntregaConcreta = new UCFechaAviso();
            lngDiasEntrega = new XamCurrencyEditor();
            txtHorarioEntrega = new XamTextEditor();
            UCDestinatario = new UCPersona();

            btnNuevaDireccionDestinatario = new System.Windows.Controls.Button();
            btnNuevaDireccionDestinatario.Click += btnNuevaDireccionDestinatario_Click;

            cboDireccionDestinatario = new UGMultiColum();
            cboDireccionDestinatario.SelectionChanged += cboDireccionDestinatario_SelectionChanged;

            txtCaedestinatario = new XamTextEditor();
            dblPesoBruto = new XamCurrencyEditor();
            dblPesoNeto = new XamCurrencyEditor();
            cboIncoterm = new UGMultiColum();
            txtDescIncotermExtension = new XamTextEditor();
            txtNumeroMCS = new XamTextEditor();
            lngTotalPales = new XamNumericInput();
            lngTotalBultos = new XamNumericInput();
            dblTotalCantidad = new XamCurrencyEditor();
            txtContenedores = new XamTextEditor();
            txtPrecintos = new XamTextEditor();
            cboDestinoSalidaAceite = new UGMultiColum();
            cboOrigenAceite = new UGMultiColum();
            GridObsFact = new Grid();
            label1 = new System.Windows.Controls.Label();
            txtNotasFactura = new XamTextEditor();
            GridObsInt = new Grid();
            label2 = new System.Windows.Controls.Label();
            txtNotasInternas = new XamTextEditor();

            paneCabeceraFito = new ContentPane();
            txtNumCarnetAplicador = new XamTextEditor();
            txtDNIPropietarioCarnetAplicador = new XamTextEditor();
            txtIdentificacion_clienteFito = new XamTextEditor();
            txtNombre_clienteFito = new XamTextEditor();
            txtDireccion_completaFito = new XamTextEditor();
            txtMunicipioFito = new XamTextEditor();
            txtCodigo_postalFito = new XamTextEditor();
            txtPaisFito = new XamTextEditor();

            paneDevolucion = new ContentPane();
            cboMotivoDevolucion = new UGMultiColum();
            cboMotivoDevolucion.GotFocus += cboMotivoDevolucion_GotFocus;
            txtDevDescripcion = new System.Windows.Controls.TextBox();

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

            paneTotalAlbaran = new ContentPane();
            dblTotalAlbaran = new XamCurrencyEditor();
            dblTotalPagar = new XamCurrencyEditor();
            paneTotalesIva = new ContentPane();
            DataGridIvas = new XamDataGridExtension();
            paneOtrosImpuestos = new ContentPane();
            DataGridImpuestosBase = new XamDataGridExtension();

            paneGridLinea = new SplitPane();
            panelLineaArticulo = new ContentPane();
            txtInfReparto = new TextBlock();
            uCArticuloDescripcion1 = new UCArticuloDescripcion();

            dblBultos = new XamCurrencyEditor();
            dblBultos.LostKeyboardFocus += dblBultos_LostKeyboardFocus;
            dblBultos.ValueChanged += dblBultos_ValueChanged;

            dblCantidad = new XamCurrencyEditor();
            dblCantidad.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
            dblCantidad.ValueChanged += dblCantidad_ValueChanged;

            dblPrecioBruto = new XamCurrencyEditor();
            dblPrecioBruto.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;

            chkPromocion = new System.Windows.Controls.CheckBox();
            chkPromocion.Checked += chkPromocion_Checked;

            dblPVP = new XamCurrencyEditor();
            dblPVP.LostKeyboardFocus += dblPVP_LostKeyboardFocus;

            dblImporteBruto = new XamCurrencyEditor();
            dblImporteBruto.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;

            dblImporteNeto = new XamCurrencyEditor();
            dblImporteNeto.LostKeyboardFocus += dblImporteNeto_LostKeyboardFocus;

            dblPesoNetoLinea = new XamCurrencyEditor();
            dblPesoBrutoLinea = new XamCurrencyEditor();

            cboIva = new UGMultiColum();
            cboIva.GotFocus += cboIva_GotFocus;
            cboIva.SelectionChanged += cboIva_SelectionChanged;

            cboCuentaContableCliente = new UGMultiColum();
            cboCuentaContableCliente.GotFocus += cboCuentaContableCliente_GotFocus;
            cboCuentaContableCliente.SelectionChanged += cboCuentaContableCliente_SelectionChanged_1;

            stackExpediente = new StackPanel();
            UCExpediente = new UCExpediente();
            stackCantidad2Precio2 = new StackPanel();
            dblPrecio2 = new XamCurrencyEditor();
            dblCantidad2 = new XamCurrencyEditor();

            txtObservaciones = new XamTextEditor();
            txtObservaciones.KeyDown += txtObservaciones_KeyDown;

            paneLotes = new ContentPane();
            gridLotes = new Grid();
            UCAlmacen = new UCAlmacenDescripcion();

            btnConsultaLotes = new System.Windows.Controls.Button();
            btnConsultaLotes.Click += btnConsultaLotes_Click;

            txtLote = new XamTextEditor();
            txtLote.KeyDown += txtLote_KeyDown;

            txtLoteEtiqueta = new XamTextEditor();
            dblCantidadLote = new XamCurrencyEditor();

            btnAñadirLote = new System.Windows.Controls.Button();
            btnAñadirLote.Click += btnAñadirLote_Click;
            btnAñadirLote.KeyDown += btnAñadirLote_KeyDown;

            DataGridLotes = new XamDataGridExtension();

            paneDescuentos = new ContentPane();
            GridDescuentos = new Grid();

            cboTipoDtoImporte1 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoDtoImporte1.LostKeyboardFocus += cboTipoDtoImporte1_LostKeyboardFocus;
            cboTipoDtoImporte1.KeyDown += cboTipoDtoImporte1_KeyDown;

            dblValorDtoImporte1 = new XamCurrencyEditor();
            dblValorDtoImporte1.LostKeyboardFocus += dblValorDtoImporte1_LostKeyboardFocus;

            dblImporteDtoImporte1 = new XamCurrencyEditor();
            txtDescripcion_Copy = new XamTextEditor();

            cboTipoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoDtoImporte2.LostKeyboardFocus += cboTipoDtoImporte2_LostKeyboardFocus;

            dblImporteDtoImporte2 = new XamCurrencyEditor();

            txtDescripcion_Copy1 = new XamTextEditor();
            txtDescripcion_Copy1.KeyDown += txtDescripcion_Copy1_KeyDown;

            cboModoDtoImporte2 = new Infragistics.Windows.Editors.XamComboEditor();
            cboModoDtoImporte2.LostKeyboardFocus += cboModoDtoImporte2_LostKeyboardFocus;

            dblValorDtoImporte2 = new XamCurrencyEditor();
            dblValorDtoImporte2.LostKeyboardFocus += dblValorDtoImporte2_LostKeyboardFocus;

            var etiquetaDescuentos = new System.Windows.Controls.Label();
            etiquetaDescuentos.MouseDoubleClick += Label_MouseDoubleClick_1;
            GridDescuentos.Children.Add(etiquetaDescuentos);

            dblImporteDtoEsp = new XamCurrencyEditor();
            dblImporteDtoPP = new XamCurrencyEditor();

            paneComisiones = new ContentPane();
            gridComisiones = new Grid();

            cboTipoComision = new Infragistics.Windows.Editors.XamComboEditor();
            cboTipoComision.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
            cboTipoComision.KeyDown += cboTipoComision_KeyDown;

            dblValorComision1 = new XamCurrencyEditor();
            dblValorComision1.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;

            dblValorComision2 = new XamCurrencyEditor();
            dblValorComision2.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
            dblValorComision2.KeyDown += dblValorComision2_KeyDown;

            dblImporteComision1 = new XamCurrencyEditor();
            dblImporteComision2 = new XamCurrencyEditor();

            paneRepartos = new ContentPane();
            RepartosControl = new ctlRepartosMultiple();

            paneLineasGrid = new ContentPane();
            gridLineaLista = new Grid();
            xamDataGridLineas = new XamDataGridExtension();

            paneTotalesLinea = new ContentPane();
            dblImporteBase = new XamCurrencyEditor();
            dblImporteIva = new XamCurrencyEditor();
            dblImporteIrpf = new XamCurrencyEditor();
            dblImporteRe = new XamCurrencyEditor();
            dblOtrosImpuestos = new XamCurrencyEditor();
            dblTotalLinea = new XamCurrencyEditor();

            BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();
        }
    }
}
