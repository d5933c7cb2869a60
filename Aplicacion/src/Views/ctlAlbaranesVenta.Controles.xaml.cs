/*
 * Declares, as one part of the partial ctlAlbaranesVenta user control, every child control it
 * exposes as an internal field, plus the method that attaches event handlers to them. Each field
 * is built by its own initializer, so all the grids, editors, panes and buttons exist as soon as
 * an instance is constructed. ConectarEventosControles then stores the instance in AlbaranesVenta
 * and subscribes handlers, defined in other parts of the class, to the control itself and to many
 * of the child fields. Several child controls share one handler, which then receives the raising
 * control as sender. Subscriptions add up, so each extra call to the method attaches every handler
 * again.
 */
using System.Windows.Controls;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
namespace Aplicacion.Views
{
	public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl,
		IAñadirDocumento, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono,
		IBotonAnularRestante, IBotonPowerBI, IBotonDesAnularRestante, IBotonExportarCombinarWord, IBotonExportarCubo,
		IFirmarDigitalmente, IGuardarContinuar, IFirmar, IActMasiva, IDeca
	{
		#region Controles

		/// <summary>
		/// Self-reference with no initializer. It stays null until ConectarEventosControles assigns
		/// this to it, so any code that reads it earlier gets null.
		/// </summary>
		internal ctlAlbaranesVenta AlbaranesVenta;

		/// <summary>
		/// From here to the end of the region, every field is created by its initializer. C# runs
		/// initializers before any constructor body, so none of these fields is null when
		/// ConectarEventosControles subscribes to its events. Being internal, they can be reached
		/// by any code in the same assembly, not only by this class.
		/// </summary>
		internal TabControl TabControl1 = new TabControl();
		internal Grid GridConsulta = new Grid();
		internal BarraBusquedaFiltro BB = new BarraBusquedaFiltro();
		internal TabControl TabCons = new TabControl();
		internal TabItem tabAlbVentaReducido = new TabItem();
		internal XamDataGridExtension DataGridReducido = new XamDataGridExtension();
		internal TabItem tabAlbVentaLineasReducido = new TabItem();
		internal XamDataGridExtension DataGridLineasReducido = new XamDataGridExtension();
		internal TabItem tabCabeceras = new TabItem();
		internal XamDataGridExtension DataGridPrincipal = new XamDataGridExtension();
		internal TabItem tabLineas = new TabItem();
		internal XamDataGridExtension DataGridPrincipalLineas = new XamDataGridExtension();
		internal TabItem tabLotes = new TabItem();
		internal XamDataGridExtension DataGridPrincipalLotes = new XamDataGridExtension();
		internal TabItem tabVarios = new TabItem();
		internal XamComboEditor cboConsultaVarios = new XamComboEditor();
		internal XamDataGridExtension DataGridVarios = new XamDataGridExtension();
		internal TabItem tabAlbVentaLineasReducidoPrecios = new TabItem();
		internal Grid GridAlbVentaLineasReducidoPrecios = new Grid();
		internal XamDataGridExtension DataGridLineasReducidoPrecio = new XamDataGridExtension();
		internal XamTextEditor txtNewLinSerieAlb = new XamTextEditor();
		internal XamTextEditor txtNewLinNumAlb = new XamTextEditor();
		internal UCArticuloDescripcion ucNewLinArt = new UCArticuloDescripcion();
		internal XamCurrencyEditor dblNewLinCant = new XamCurrencyEditor();
		internal XamCurrencyEditor dblNewLinPrecio = new XamCurrencyEditor();
		internal Button btnNewLin = new Button();
		internal XamCurrencyEditor dblPrecioMasivo = new XamCurrencyEditor();
		internal Button btnActPrecioSeleccionadas = new Button();
		internal Button btnActPreciosAlbaranesGuardar = new Button();
		internal Button btnActPrecios = new Button();
		internal UCFechaAviso dteFechaFacturas = new UCFechaAviso();
		internal TabItem tabDocTransporte = new TabItem();
		internal XamDataGridExtension DataGridDocTransporte = new XamDataGridExtension();
		internal XamDockManagerExtension dockManager = new XamDockManagerExtension();

		internal ContentPane paneCabeceraAlbaran = new ContentPane();
		internal UCEstadoDocumento ucEstadoDocumento = new UCEstadoDocumento();
		internal CheckBox chkNoValidarEstoc = new CheckBox();
		internal Button btnVerUpdatesSinValidarEstoc = new Button();
		internal CheckBox chkNoCorregirRecargoCostes = new CheckBox();
		internal WrapPanel gridCabecera = new WrapPanel();
		internal UGMultiColum cboSerie = new UGMultiColum();
		internal Button btnAbrirDocumento = new Button();
		/// <summary>
		/// XamNumericInput is written with its full namespace because only
		/// Infragistics.Windows.Editors is imported by a using directive; the same applies to
		/// lngTotalPales and lngTotalBultos.
		/// </summary>
		internal Infragistics.Controls.Editors.XamNumericInput lngNumero = new Infragistics.Controls.Editors.XamNumericInput();
		internal UCFechaAviso dteFecha = new UCFechaAviso();
		internal UGMultiColum cboCentro = new UGMultiColum();
		internal UGMultiColum cboEmpresa = new UGMultiColum();
		internal XamTextEditor txtSuReferencia = new XamTextEditor();
		internal UCFechaAviso dteFechaEntrega = new UCFechaAviso();
		internal UCPersona UCCliente = new UCPersona();
		internal Button btnNuevaDireccionEnvio = new Button();
		internal UGMultiColum cboDireccionEnvio = new UGMultiColum();
		internal XamTextEditor txtCaeCliente = new XamTextEditor();
		internal UGMultiColum cboFormaPago = new UGMultiColum();
		internal UGMultiColum cboDivisa = new UGMultiColum();
		internal UGMultiColum cboTarifa = new UGMultiColum();
		internal CheckBox chkTarifaIvaIncluido = new CheckBox();
		internal XamCurrencyEditor dblDtoEsp = new XamCurrencyEditor();
		internal XamCurrencyEditor dblDtoPP = new XamCurrencyEditor();
		internal XamTextEditor txtIdFiltro = new XamTextEditor();

		internal ContentPane paneCabeceraTransportistas = new ContentPane();
		internal UCPersona UCTransportista = new UCPersona();
		internal XamTextEditor txtMatricula = new XamTextEditor();
		internal XamTextEditor txtMatriculaRemolque = new XamTextEditor();
		internal XamComboEditor cboFormaEnvio = new XamComboEditor();
		internal XamComboEditor cboPortes = new XamComboEditor();
		internal UCFechaAviso dteFechaRecogida = new UCFechaAviso();
		internal UCFechaAviso dteFechaLimiteEntrega = new UCFechaAviso();
		internal UCFechaAviso dteFechaEntregaConcreta = new UCFechaAviso();
		internal XamCurrencyEditor lngDiasEntrega = new XamCurrencyEditor();
		internal XamTextEditor txtHorarioEntrega = new XamTextEditor();
		internal UCPersona UCDestinatario = new UCPersona();
		internal Button btnNuevaDireccionDestinatario = new Button();
		internal UGMultiColum cboDireccionDestinatario = new UGMultiColum();
		internal XamTextEditor txtCaedestinatario = new XamTextEditor();
		internal XamCurrencyEditor dblPesoBruto = new XamCurrencyEditor();
		internal XamCurrencyEditor dblPesoBrutoArc = new XamCurrencyEditor();
		internal XamCurrencyEditor dblPesoNeto = new XamCurrencyEditor();
		internal UGMultiColum cboIncoterm = new UGMultiColum();
		internal XamTextEditor txtDescIncotermExtension = new XamTextEditor();
		internal XamTextEditor txtNumeroMCS = new XamTextEditor();
		internal UCFechaAviso dteFechaPresentacionEMCS = new UCFechaAviso();
		internal Infragistics.Controls.Editors.XamNumericInput lngTotalPales = new Infragistics.Controls.Editors.XamNumericInput();
		internal Infragistics.Controls.Editors.XamNumericInput lngTotalBultos = new Infragistics.Controls.Editors.XamNumericInput();
		internal XamCurrencyEditor dblTotalCantidad = new XamCurrencyEditor();
		internal XamTextEditor txtContenedores = new XamTextEditor();
		internal XamTextEditor txtPrecintos = new XamTextEditor();
		internal UGMultiColum cboDestinoSalidaAceite = new UGMultiColum();
		internal UGMultiColum cboOrigenAceite = new UGMultiColum();
		internal Grid GridObsFact = new Grid();
		internal Label label1 = new Label();
		internal XamTextEditor txtNotasFactura = new XamTextEditor();
		internal Grid GridObsInt = new Grid();
		internal Label label2 = new Label();
		internal XamTextEditor txtNotasInternas = new XamTextEditor();

		internal ContentPane paneCabeceraFito = new ContentPane();
		internal StackPanel pnlContactosRopo = new StackPanel();
		internal UGMultiColum cboContactosRopo = new UGMultiColum();
		internal XamTextEditor txtCodigoROPO = new XamTextEditor();
		internal XamDateTimeEditor txtFechaCaducidadCodigoRopo = new XamDateTimeEditor();
		internal XamTextEditor txtNumCarnetAplicador = new XamTextEditor();
		internal XamTextEditor txtDNIPropietarioCarnetAplicador = new XamTextEditor();
		internal XamTextEditor txtIdentificacion_clienteFito = new XamTextEditor();
		internal XamTextEditor txtNombre_clienteFito = new XamTextEditor();
		internal XamTextEditor txtDireccion_completaFito = new XamTextEditor();
		internal XamTextEditor txtMunicipioFito = new XamTextEditor();
		internal XamTextEditor txtCodigo_postalFito = new XamTextEditor();
		internal XamTextEditor txtPaisFito = new XamTextEditor();
		internal XamTextEditor txtDireccion = new XamTextEditor();
		internal XamTextEditor txtEmail = new XamTextEditor();
		internal UCFinca ucFincaActuacion = new UCFinca();
		internal UCArticuloDescripcion ucArticuloActuacion = new UCArticuloDescripcion();
		internal UGMultiColum cboEscandalloActuacion = new UGMultiColum();
		internal XamCurrencyEditor dblCantidadBaseEscandallo = new XamCurrencyEditor();
		internal Button btnGenerarLineasActuacion = new Button();
		internal Button btnActualizaDatosFito = new Button();
		internal Button btnGuardarDatosFichaCliente = new Button();

		internal ContentPane paneDevolucion = new ContentPane();
		internal UGMultiColum cboMotivoDevolucion = new UGMultiColum();
		internal TextBox txtDevDescripcion = new TextBox();

		internal ContentPane paneActaMuestras = new ContentPane();
		internal XamTextEditor lblNombreCliente = new XamTextEditor();
		internal XamTextEditor lblTransportista = new XamTextEditor();
		internal Button btnImprimirActaMuestras = new Button();
		internal UCFechaAviso dteFechaActaMuestras = new UCFechaAviso();
		internal XamTextEditor txtConductor_nombre = new XamTextEditor();
		internal XamTextEditor txtConductor_dni = new XamTextEditor();
		internal XamTextEditor txtActa_m_rep_vendedor = new XamTextEditor();
		internal XamTextEditor txtActa_m_rep_comprador = new XamTextEditor();
		internal TextBox txtObservacionesActaMuestras = new TextBox();

		internal ContentPane paneTotalAlbaran = new ContentPane();
		internal XamCurrencyEditor dblTotalAlbaran = new XamCurrencyEditor();
		internal XamCurrencyEditor dblTotalPagar = new XamCurrencyEditor();
		internal ContentPane paneTotalesIva = new ContentPane();
		internal XamDataGridExtension DataGridIvas = new XamDataGridExtension();
		internal ContentPane paneOtrosImpuestos = new ContentPane();
		internal XamDataGridExtension DataGridImpuestosBase = new XamDataGridExtension();

		internal SplitPane paneGridLinea = new SplitPane();
		internal ContentPane panelLineaArticulo = new ContentPane();
		internal Button btnLineaTexto = new Button();
		internal TextBlock txtInfReparto = new TextBlock();
		internal TextBlock txtInfoBuscando = new TextBlock();
		internal UCArticuloDescripcion uCArticuloDescripcion1 = new UCArticuloDescripcion();
		internal Grid grRowEstoc = new Grid();
		internal StackPanel PanelEstoc = new StackPanel();
		internal XamCurrencyEditor dblEstoc = new XamCurrencyEditor();
		internal Label lblEstoc = new Label();
		internal StackPanel PanelEstocMinimo = new StackPanel();
		internal XamCurrencyEditor dblEstocMinimo = new XamCurrencyEditor();
		internal Grid grRowContador = new Grid();
		internal XamTextEditor txtIdFincaContador = new XamTextEditor();
		internal Button btnConsultaFincaContador = new Button();
		internal XamNumericEditor dblLecturaAnterior = new XamNumericEditor();
		internal XamNumericEditor dblLecturaActual = new XamNumericEditor();
		internal XamCurrencyEditor dblBultos = new XamCurrencyEditor();
		internal XamCurrencyEditor dblCantidad = new XamCurrencyEditor();
		internal XamCurrencyEditor dblPrecioBruto = new XamCurrencyEditor();
		internal CheckBox chkPromocion = new CheckBox();
		internal XamCurrencyEditor dblPVP = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteBruto = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteNeto = new XamCurrencyEditor();
		internal XamCurrencyEditor dblPesoNetoLinea = new XamCurrencyEditor();
		internal XamCurrencyEditor dblPesoBrutoLinea = new XamCurrencyEditor();
		internal UGMultiColum cboIva = new UGMultiColum();
		internal UGMultiColum cboCuentaContableCliente = new UGMultiColum();
		internal StackPanel stackExpediente = new StackPanel();
		internal UCExpediente UCExpediente = new UCExpediente();
		internal StackPanel stackCantidad2Precio2 = new StackPanel();
		internal XamCurrencyEditor dblPrecio2 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblCantidad2 = new XamCurrencyEditor();
		internal XamTextEditor txtObservaciones = new XamTextEditor();
		internal XamTextEditor txtObservacionesInternas = new XamTextEditor();
		internal UCLineaAñadirDocumento ucAñadirLineaDocumento = new UCLineaAñadirDocumento();

		internal ContentPane paneLotes = new ContentPane();
		internal Grid gridLotes = new Grid();
		internal UCAlmacenDescripcion UCAlmacen = new UCAlmacenDescripcion();
		internal Button btnConsultaLotes = new Button();
		internal UGLoteEditor txtLote = new UGLoteEditor();
		internal XamTextEditor txtLoteEtiqueta = new XamTextEditor();
		internal XamCurrencyEditor dblCantidadLote = new XamCurrencyEditor();
		internal CheckBox chkKm0 = new CheckBox();
		internal Button btnAñadirLote = new Button();
		internal XamDataGridExtension DataGridLotes = new XamDataGridExtension();

		internal ContentPane paneDescuentos = new ContentPane();
		internal Grid GridDescuentos = new Grid();
		internal XamComboEditor cboTipoDtoImporte1 = new XamComboEditor();
		internal XamCurrencyEditor dblValorDtoImporte1 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteDtoImporte1 = new XamCurrencyEditor();
		internal XamTextEditor txtDescripcion_Copy = new XamTextEditor();
		internal XamComboEditor cboTipoDtoImporte2 = new XamComboEditor();
		internal XamCurrencyEditor dblImporteDtoImporte2 = new XamCurrencyEditor();
		internal XamTextEditor txtDescripcion_Copy1 = new XamTextEditor();
		internal XamComboEditor cboModoDtoImporte2 = new XamComboEditor();
		internal XamCurrencyEditor dblValorDtoImporte2 = new XamCurrencyEditor();
		internal Label lblDtoImporte2 = new Label();
		internal XamCurrencyEditor dblImporteDtoEsp = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteDtoPP = new XamCurrencyEditor();

		internal ContentPane paneComisiones = new ContentPane();
		internal Grid gridComisiones = new Grid();
		internal CheckBox chkComisionesManuales = new CheckBox();
		internal XamComboEditor cboTipoComision = new XamComboEditor();
		internal XamCurrencyEditor dblValorComision1 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteComision1 = new XamCurrencyEditor();
		internal XamComboEditor cboTipoComision2 = new XamComboEditor();
		internal XamCurrencyEditor dblValorComision2 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteComision2 = new XamCurrencyEditor();
		internal XamComboEditor cboTipoComision3 = new XamComboEditor();
		internal XamCurrencyEditor dblValorComision3 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteComision3 = new XamCurrencyEditor();
		internal XamComboEditor cboTipoComision4 = new XamComboEditor();
		internal XamCurrencyEditor dblValorComision4 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteComision4 = new XamCurrencyEditor();
		internal XamComboEditor cboTipoComision5 = new XamComboEditor();
		internal XamCurrencyEditor dblValorComision5 = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteComision5 = new XamCurrencyEditor();

		internal ContentPane paneRepartos = new ContentPane();
		internal ctlRepartosMultiple RepartosControl = new ctlRepartosMultiple();
		internal ContentPane paneLineasGrid = new ContentPane();
		internal Grid gridLineaLista = new Grid();
		internal XamDataGridExtension xamDataGridLineas = new XamDataGridExtension();

		internal ContentPane paneTotalesLinea = new ContentPane();
		internal XamCurrencyEditor dblImporteBase = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteIva = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteIrpf = new XamCurrencyEditor();
		internal XamCurrencyEditor dblImporteRe = new XamCurrencyEditor();
		internal XamCurrencyEditor dblOtrosImpuestos = new XamCurrencyEditor();
		internal XamCurrencyEditor dblTotalLinea = new XamCurrencyEditor();
		internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();

		#endregion

		#region Eventos de controles

		/// <summary>
		/// Subscribes every handler that is wired in code for this control. C# events are multicast
		/// and nothing here removes earlier subscriptions, so a second call would attach every
		/// handler again and each event would then run it twice.
		/// </summary>
		private void ConectarEventosControles()
		{
			// Assigned first so that the four subscriptions below can go through AlbaranesVenta,
			// which at this point is the same object as this.
			AlbaranesVenta = this;
			// GotFocus and KeyDown are bubbling routed events. These handlers also run when a
			// child control gets focus, or when a key press inside a child is not marked handled
			// on its way up. For the same key press, a child handler such as lngNumero_KeyDown
			// runs before userControl_KeyDown.
			AlbaranesVenta.GotFocus += UserControl_GotFocus;
			AlbaranesVenta.Loaded += UserControl_Loaded;
			AlbaranesVenta.SizeChanged += UserControl_SizeChanged_1;
			AlbaranesVenta.KeyDown += userControl_KeyDown;

			// SelectionChanged also bubbles, so tabCons_SelectionChanged can receive the event
			// from a selector control nested inside TabCons, not only from a tab change. The
			// event's source tells the two apart.
			TabCons.SelectionChanged += tabCons_SelectionChanged;
			cboConsultaVarios.ValueChanged += cboConsultaVarios_ValueChanged;

			// Each of these four buttons has its own Click handler; none of them shares one.
			btnNewLin.Click += btnNewLin_Click;
			btnActPrecioSeleccionadas.Click += btnActPrecioSeleccionadas_Click;
			btnActPreciosAlbaranesGuardar.Click += btnActPreciosAlbaranesGuardar_Click;
			btnActPrecios.Click += BtnActPrecios_Click;

			// Only the button gets a handler here; chkNoValidarEstoc and
			// chkNoCorregirRecargoCostes, declared beside it, get no subscription from this
			// method.
			btnVerUpdatesSinValidarEstoc.Click += btnVerUpdatesSinValidarEstoc_Click;
			btnAbrirDocumento.Click += btnAbrirDocumento_Click;
			// lngNumero gets three handlers. For one key press WPF raises PreviewKeyDown first,
			// tunnelling down, and then KeyDown, bubbling up. So lngNumero_PreviewKeyDown sees the
			// key before lngNumero_KeyDown and can stop it by marking it handled.
			// lngNumero_ValueChanged responds to changes of the value rather than to keys.
			lngNumero.PreviewKeyDown += lngNumero_PreviewKeyDown;
			lngNumero.ValueChanged += lngNumero_ValueChanged;
			lngNumero.KeyDown += lngNumero_KeyDown;
			btnNuevaDireccionEnvio.Click += btnNuevaDireccionEnvio_Click;
			// Checked and Unchecked go to the same handler, so it runs on every toggle and has to
			// read IsChecked to learn the new state. Indeterminate is not subscribed.
			chkTarifaIvaIncluido.Checked += chkTarifaIvaIncluido_Changed;
			chkTarifaIvaIncluido.Unchecked += chkTarifaIvaIncluido_Changed;
			// dblDtoEsp reacts only when keyboard focus leaves it. dblDtoPP also has a KeyDown
			// handler, so keys pressed in it can be handled before focus moves away.
			dblDtoEsp.LostKeyboardFocus += dblDtoEsp_LostKeyboardFocus;
			dblDtoPP.KeyDown += dblDtoPP_KeyDown;
			dblDtoPP.LostKeyboardFocus += dblDtoPP_LostKeyboardFocus;

			// Runs each time cboFormaEnvio receives focus. Because GotFocus bubbles, focus moving
			// into an element inside the editor also raises it.
			cboFormaEnvio.GotFocus += cboFormaEnvio_GotFocus;
			btnNuevaDireccionDestinatario.Click += btnNuevaDireccionDestinatario_Click;

			btnGenerarLineasActuacion.Click += btnGenerarLineasActuacion_Click;
			btnActualizaDatosFito.Click += btnActualizaDatosFito_Click;
			btnGuardarDatosFichaCliente.Click += btnGuardarDatosFichaCliente_Click;

			btnImprimirActaMuestras.Click += btnImprimirActaMuestras_Click;
			// Uses LostFocus, unlike the other editors here, which use LostKeyboardFocus.
			// LostFocus follows logical focus within a focus scope, so it does not fire when
			// keyboard focus only moves to another focus scope, such as a menu or toolbar.
			txtConductor_nombre.LostFocus += txtConductor_nombre_LostFocus;

			btnLineaTexto.Click += BtnLineaTexto_Click;
			// Most editors in this block react on LostKeyboardFocus, so their handlers run when
			// the user leaves the field rather than on every keystroke.
			txtIdFincaContador.LostKeyboardFocus += txtIdFincaContador_LostKeyboardFocus;
			btnConsultaFincaContador.Click += btnConsultaFincaContador_Click;
			// The two reading editors each have their own focus-loss handler, so leaving one of
			// them runs only that editor's handler.
			dblLecturaAnterior.LostKeyboardFocus += dblLecturaAnterior_LostKeyboardFocus;
			dblLecturaActual.LostKeyboardFocus += dblLecturaActual_LostKeyboardFocus;
			// dblBultos and dblCantidad each have both a ValueChanged and a LostKeyboardFocus
			// handler. A single edit can therefore run both: ValueChanged as the value changes,
			// and LostKeyboardFocus when the user leaves the field.
			dblBultos.LostKeyboardFocus += dblBultos_LostKeyboardFocus;
			dblBultos.ValueChanged += dblBultos_ValueChanged;
			dblCantidad.LostKeyboardFocus += dblCantidad_LostKeyboardFocus;
			dblCantidad.ValueChanged += dblCantidad_ValueChanged;
			dblPrecioBruto.LostKeyboardFocus += dblPrecioBruto_LostKeyboardFocus;
			// Only Checked is subscribed for chkPromocion, so unchecking it runs no handler from
			// this method, unlike chkTarifaIvaIncluido above.
			chkPromocion.Checked += chkPromocion_Checked;
			dblPVP.LostKeyboardFocus += dblPVP_LostKeyboardFocus;
			dblImporteBruto.LostKeyboardFocus += dblImporteBruto_LostKeyboardFocus;
			dblImporteNeto.LostKeyboardFocus += dblImporteNeto_LostKeyboardFocus;
			// A key press here bubbles on to userControl_KeyDown afterwards unless
			// TxtObservacionesInternas_KeyDown marks it handled.
			txtObservacionesInternas.KeyDown += TxtObservacionesInternas_KeyDown;

			btnConsultaLotes.Click += btnConsultaLotes_Click;
			// btnAñadirLote has separate Click and KeyDown handlers, so a pointer click and a key
			// press on the focused button can take different paths.
			btnAñadirLote.Click += btnAñadirLote_Click;
			btnAñadirLote.KeyDown += btnAñadirLote_KeyDown;

			// In the first discount row, the type combo gets both a focus-loss and a key handler
			// and the value editor gets a focus-loss handler; dblImporteDtoImporte1 and
			// txtDescripcion_Copy get no subscription here.
			cboTipoDtoImporte1.LostKeyboardFocus += cboTipoDtoImporte1_LostKeyboardFocus;
			cboTipoDtoImporte1.KeyDown += cboTipoDtoImporte1_KeyDown;
			dblValorDtoImporte1.LostKeyboardFocus += dblValorDtoImporte1_LostKeyboardFocus;
			cboTipoDtoImporte2.LostKeyboardFocus += cboTipoDtoImporte2_LostKeyboardFocus;
			// In the second row the key handler sits on txtDescripcion_Copy1 rather than on
			// cboTipoDtoImporte2, and cboModoDtoImporte2 adds a focus-loss handler that the first
			// row has no counterpart for.
			txtDescripcion_Copy1.KeyDown += txtDescripcion_Copy1_KeyDown;
			cboModoDtoImporte2.LostKeyboardFocus += cboModoDtoImporte2_LostKeyboardFocus;
			dblValorDtoImporte2.LostKeyboardFocus += dblValorDtoImporte2_LostKeyboardFocus;
			// Label derives from Control, which raises MouseDoubleClick, so a double click on
			// lblDtoImporte2 runs Label_MouseDoubleClick_1.
			lblDtoImporte2.MouseDoubleClick += Label_MouseDoubleClick_1;

			// Uses Click rather than Checked and Unchecked. Click is raised by user interaction,
			// not by setting IsChecked from code, so changing the box from code runs no handler.
			chkComisionesManuales.Click += chkComisionesManuales_Click;
			// All five commission type combos share cboTipoComision_LostKeyboardFocus, so the
			// handler gets the combo that lost focus as sender. Only this first combo also has
			// cboTipoComision_KeyDown.
			cboTipoComision.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
			cboTipoComision.KeyDown += cboTipoComision_KeyDown;
			// The value editors are split between two handlers: dblValorComision1, 3 and 4 use
			// dblValorComision1_LostKeyboardFocus, while 2 and 5 use
			// dblValorComision2_LostKeyboardFocus. Changing one shared handler changes the
			// behaviour of every editor wired to it.
			dblValorComision1.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
			cboTipoComision2.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
			dblValorComision2.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
			cboTipoComision3.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
			dblValorComision3.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
			cboTipoComision4.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
			dblValorComision4.LostKeyboardFocus += dblValorComision1_LostKeyboardFocus;
			cboTipoComision5.LostKeyboardFocus += cboTipoComision_LostKeyboardFocus;
			dblValorComision5.LostKeyboardFocus += dblValorComision2_LostKeyboardFocus;
			// Only the last value editor, dblValorComision5, gets a KeyDown handler, and that
			// handler is the one named for the second editor.
			dblValorComision5.KeyDown += dblValorComision2_KeyDown;

			// Runs each time the mouse pointer enters paneLineasGrid, including every re-entry
			// after leaving it.
			paneLineasGrid.MouseEnter += PaneLineasGrid_MouseEnter;
		}

		#endregion
	}
}
