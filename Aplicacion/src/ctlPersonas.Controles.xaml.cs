/*
 * Declares the child controls of the ctlPersonas user control as instance fields and connects
 * their events to handler methods. Each field except controlPersonas is created by its own
 * initializer when a ctlPersonas is constructed, so every instance owns a separate set of grids,
 * tabs, editors, combos, check boxes, images and buttons. InitializeComponent first stores the
 * instance in controlPersonas and then subscribes loading, resizing, keyboard and text input, tab
 * selection and layout events, followed by the Click and value events of individual controls.
 * Subscriptions with += are additive, so InitializeComponent has to run once per instance, or each
 * handler fires once more for every extra call.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
	/// <summary>
	/// Maneja la apariencia y el comportamiento de controlPersonas
	/// </summary>
	public partial class ctlPersonas : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl, INotifyPropertyChanged, IFormControlConMasivo, IActMasiva, GlobalesClientes.IMenuAccesosDirectos,IMailing, IBotonExportarCombinarWord, IMailJet
	{
        #region Controles

        /// <summary>
        /// Holds a reference to this same instance. It is the only field here without an
        /// initializer, so it stays null until InitializeComponent assigns it, and code that reads
        /// it before that call gets null rather than the control. The control-level subscriptions
        /// for Loaded, SizeChanged, PreviewTextInput and PreviewKeyDown all go through this field,
        /// so they depend on that assignment happening first.
        /// </summary>
        internal ctlPersonas controlPersonas;
        /// <summary>
        /// GridPrincipal, TabControl1 and GridConsulta start as empty controls. C# runs field
        /// initializers before any constructor body, and before the base constructor. This field
        /// and every control field below therefore already exist whenever an instance method such
        /// as InitializeComponent reads them, so none of its += lines meets a null control.
        /// </summary>
        internal Grid GridPrincipal = new Grid();
        internal TabControl TabControl1 = new TabControl();
        internal Grid GridConsulta = new Grid();
        internal BarraBusqueda BB = new BarraBusqueda();
        /// <summary>
        /// TabControlGrids is a plain WPF TabControl whose SelectionChanged is hooked in
        /// InitializeComponent. In WPF, SelectionChanged is a bubbling routed event. A selection
        /// change in any selector nested inside one of its tabs, such as a combo or a list, also
        /// reaches the same handler unless that handler checks the event source.
        /// </summary>
        internal TabControl TabControlGrids = new TabControl();
        internal TabItem TabGridPersonasReducido = new TabItem();
        internal XamDataGridExtension DataGridPersonasReducido = new XamDataGridExtension();
        internal TabItem TabGridPersonas = new TabItem();
        internal XamDataGridExtension xamDataGrid1 = new XamDataGridExtension();
        internal TabItem TabGridDirecciones = new TabItem();
        internal XamDataGridExtension xamDataGridDirecciones = new XamDataGridExtension();
        internal TabItem TabGridPersonasGrupos = new TabItem();
        internal XamDataGridExtension DataGridPersonasGrupos = new XamDataGridExtension();
        internal TabItem TabGridLibroSocios = new TabItem();
        /// <summary>
        /// These two date inputs belong to the Infragistics.Controls.Editors family, not the
        /// Infragistics.Windows.Editors family used by most text, numeric and currency editors
        /// here. Both families appear throughout this list as separate classes, so code that reads
        /// or sets dates has to use the members of the class a field is actually declared with.
        /// </summary>
        internal Infragistics.Controls.Editors.XamDateTimeInput dteLSFechaDesde = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteLSFechaHasta = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal XamDataGridExtension DataGridLibroSocios = new XamDataGridExtension();
        internal TabItem TabGridPersonasTarjetas = new TabItem();
        internal XamDataGridExtension DataGridPersonasTarjetas = new XamDataGridExtension();
        internal TabItem TabGridPersonasCuentas = new TabItem();
        internal XamDataGridExtension DataGridPersonasCuentas = new XamDataGridExtension();
        internal TabItem TabGridPersonasCuotas = new TabItem();
        internal XamDataGridExtension DataGridPersonasCuotas = new XamDataGridExtension();
        /// <summary>
        /// gridTab is the only element here whose LayoutUpdated is hooked. In WPF, LayoutUpdated is
        /// raised after layout passes anywhere on the same dispatcher, not only when this grid
        /// changes. Its handler can therefore run far more often than gridTab itself is resized or
        /// rearranged.
        /// </summary>
        internal Grid gridTab = new Grid();
        /// <summary>
        /// tabDatos is an Infragistics XamTabControl whose SelectionChanged goes to
        /// tabDatos_SelectionChanged. That is a different handler from the one on TabControlGrids,
        /// so a tab switch in one tab control and a tab switch in the other are processed
        /// separately.
        /// </summary>
        internal Infragistics.Windows.Controls.XamTabControl tabDatos = new Infragistics.Windows.Controls.XamTabControl();
        internal Infragistics.Windows.Controls.TabItemEx tabDatosPrincipales = new Infragistics.Windows.Controls.TabItemEx();
        internal GroupBox groupBox1 = new GroupBox();
        /// <summary>
        /// lblCodigo and lngCodigo are wired as a pair in InitializeComponent. A double-click on
        /// the label goes to Label_MouseDoubleClick. Key presses on the editor are previewed by
        /// lngCodigo_PreviewKeyDown before the editor handles them, and focus leaving the editor
        /// runs lngCodigo_LostFocus.
        /// </summary>
        internal Label lblCodigo = new Label();
        internal Infragistics.Windows.Editors.XamTextEditor lngCodigo = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoSecundario = new Infragistics.Windows.Editors.XamTextEditor();
        /// <summary>
        /// The Click of btnOperario goes to ButtonOperarioClick. That name does not follow the
        /// btnName_Click pattern used by most buttons here, so the handler has to be looked up by
        /// that exact name.
        /// </summary>
        internal Button btnOperario = new Button();
        internal CheckBox chkPersonaJuridica = new CheckBox();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor1 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor2 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigosEan = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboSexoPersona = new Infragistics.Windows.Editors.XamComboEditor();
        /// <summary>
        /// cboTipoId is a plain WPF ComboBox. The twelve ComboBoxItem fields that follow are
        /// created here with no content set. Holding them as fields lets code select or compare a
        /// particular entry by reference instead of by position, so such code does not depend on
        /// the order of the items.
        /// </summary>
        internal ComboBox cboTipoId = new ComboBox();
        internal ComboBoxItem cboTipus_Id_Dni = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_NIF = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_pasaporte = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_tarjeta = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_permiso_residencia = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_nie = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_bic = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_bei = new ComboBoxItem();
        internal ComboBoxItem cboTipos_Id_VAT = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_eori = new ComboBoxItem();
        internal ComboBoxItem cboTipus_Id_social_code = new ComboBoxItem();
        internal ComboBoxItem cboTipos_Id_OTROS = new ComboBoxItem();
        /// <summary>
        /// UGMultiColum is the type used for most lookup combos in this list. The rest use the
        /// Infragistics XamComboEditor or the plain WPF ComboBox, so how a selected value is read
        /// depends on which of the three types a field is declared with.
        /// </summary>
        internal UGMultiColum cboPais = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor3 = new Infragistics.Windows.Editors.XamTextEditor();
        internal CheckBox chkClienteInterno = new CheckBox();
        internal Infragistics.Windows.Editors.XamTextEditor txtRazonSocial = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtNombre = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboEstadoPersona = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboEstadoPersonaTPV = new Infragistics.Windows.Editors.XamComboEditor();
        /// <summary>
        /// chkSafata and the following signing and purse check boxes get no event subscriptions in
        /// InitializeComponent. Changing them runs no handler from this wiring, so their state only
        /// matters when other code reads it.
        /// </summary>
        internal CheckBox chkSafata = new CheckBox();
        internal CheckBox chkFirma_digital_tpv = new CheckBox();
        internal CheckBox chkFirma_digital_tpv_alb = new CheckBox();
        internal CheckBox chkDtos_monedero = new CheckBox();
        internal GroupBox groupBox3 = new GroupBox();
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono2 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtFax = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono1 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtWeb = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor4 = new Infragistics.Windows.Editors.XamTextEditor();
        /// <summary>
        /// txtRazonSocial_Copy is a XamMaskedEditor, unlike the XamTextEditor fields around it. Its
        /// text passes through the editor's mask, and the same applies to the masked bank fields
        /// txtIban, txtOficina, txtDC and txtCuenta further down.
        /// </summary>
        internal Infragistics.Windows.Editors.XamMaskedEditor txtRazonSocial_Copy = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono2_Copy = new Infragistics.Windows.Editors.XamTextEditor();
        internal GroupBox grpCodigos = new GroupBox();
        internal Infragistics.Windows.Editors.XamTextEditor txtRazonSocial_Copy2 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaCadAgriEco = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Windows.Editors.XamTextEditor xamMaskedInput1 = new Infragistics.Windows.Editors.XamTextEditor();
        /// <summary>
        /// CodigoBarras is an Infragistics Code 39 barcode control. Its DataChanged event is hooked
        /// to CodigoBarras_DataChanged, so that handler runs each time the data the barcode encodes
        /// is replaced.
        /// </summary>
        internal Infragistics.Controls.Barcodes.XamCode39Barcode CodigoBarras = new Infragistics.Controls.Barcodes.XamCode39Barcode();
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy1 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy2 = new Infragistics.Windows.Editors.XamTextEditor();
        internal CheckBox chkGenEdiHojaCarga = new CheckBox();
        internal CheckBox chkEnvEdiHojaCarga = new CheckBox();
        internal Infragistics.Windows.Editors.XamTextEditor txtUsuarioWeb = new Infragistics.Windows.Editors.XamTextEditor();
        internal GroupBox grupoFechas = new GroupBox();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker1 = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker2 = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker3 = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker4 = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteUltimaFechaFirmaLOPD = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaModifWeb = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal GroupBox grpRiesgo = new GroupBox();
        internal UGMultiColum cboTipoCyC = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoCyC = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaModif = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal GroupBox grpObservaciones = new GroupBox();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor5 = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor6 = new Infragistics.Windows.Editors.XamTextEditor();
        internal GroupBox grpImagen = new GroupBox();
        /// <summary>
        /// image1 has two subscriptions. ImageFailed is raised by WPF when the assigned source
        /// cannot be loaded or decoded, instead of an exception propagating, and
        /// MouseLeftButtonDown handles a left click on the picture. The separate buttons button1
        /// and btnBorrarImagen each have their own Click handler.
        /// </summary>
        internal Image image1 = new Image();
        internal Button button1 = new Button();
        internal Button btnBorrarImagen = new Button();
        internal GroupBox groupBox2 = new GroupBox();
        /// <summary>
        /// Of the role check boxes from chkSocio to chkComercializador, only chkProveedor and
        /// chkEsAcreedor are hooked in InitializeComponent. Each is hooked for one direction only,
        /// so toggling any of the others runs no handler from this wiring.
        /// </summary>
        internal CheckBox chkSocio = new CheckBox();
        internal CheckBox chkEntidad = new CheckBox();
        internal CheckBox chkCliente = new CheckBox();
        /// <summary>
        /// Only Unchecked is subscribed for this box. Checking it again runs no handler, so logic
        /// that must react to both directions cannot rely on this subscription alone.
        /// </summary>
        internal CheckBox chkProveedor = new CheckBox();
        /// <summary>
        /// Only Checked is subscribed for this box. Clearing it runs no handler from this wiring.
        /// </summary>
        internal CheckBox chkEsAcreedor = new CheckBox();
        internal CheckBox chkTransportista = new CheckBox();
        internal CheckBox chkTransporteNuestro = new CheckBox();
        internal CheckBox chkSinDeca = new CheckBox();
        internal CheckBox chkRepresentante = new CheckBox();
        internal CheckBox chkRepMaster = new CheckBox();
        internal CheckBox chkClienteSeccionCredito = new CheckBox();
        internal CheckBox chkTercero = new CheckBox();
        internal CheckBox chkNo_confidencial = new CheckBox();
        internal CheckBox chkGenericoTpv = new CheckBox();
        internal CheckBox chkPuntualTpv = new CheckBox();
        internal Infragistics.Windows.Editors.XamComboEditor cboTiposPersona = new Infragistics.Windows.Editors.XamComboEditor();
        internal CheckBox chkExpedientes_auditor = new CheckBox();
        internal CheckBox chkExpedientes_auditor_master = new CheckBox();
        internal UGMultiColum cboDoExpediente = new UGMultiColum();
        internal GroupBox grpTipoPersonaProyectos = new GroupBox();
        internal CheckBox chkCertificador = new CheckBox();
        internal CheckBox chkConstructor = new CheckBox();
        internal CheckBox chkDistribuidor = new CheckBox();
        internal CheckBox chkPromotor = new CheckBox();
        internal CheckBox chkInteriorista = new CheckBox();
        internal CheckBox chkElaborador = new CheckBox();
        internal CheckBox chkEnvasador = new CheckBox();
        internal CheckBox chkComercializador = new CheckBox();
        internal Infragistics.Windows.Controls.TabItemEx TabDirecciones = new Infragistics.Windows.Controls.TabItemEx();
        /// <summary>
        /// The Click of btnNuevaDireccion goes to btnNuevaDireccion_Click, and the Click of
        /// btnActualizarDirFiscalDocs goes to its own handler. The two UCFechaAviso fields declared
        /// between them have no subscriptions here.
        /// </summary>
        internal Button btnNuevaDireccion = new Button();
        internal UCFechaAviso dteActDirFiscalDocs_desde = new UCFechaAviso();
        internal UCFechaAviso dteActDirFiscalDocs_hasta = new UCFechaAviso();
        internal Button btnActualizarDirFiscalDocs = new Button();
        internal XamDataGridExtension DataGridDireccionesEdicion = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabAgrupaciones = new Infragistics.Windows.Controls.TabItemEx();
        internal GroupBox groupBox4 = new GroupBox();
        internal XamDataGridExtension xamDataGrid2 = new XamDataGridExtension();
        /// <summary>
        /// button3 is hooked to btnGuardarGrupo_Click, not to a handler named after the button.
        /// Tracing what this button does means following that handler name. It sits with
        /// xamDataGrid2 and cboGrupoPersona, which have no subscriptions.
        /// </summary>
        internal Button button3 = new Button();
        internal UGMultiColum cboGrupoPersona = new UGMultiColum();
        internal GroupBox grpGruposArticulo = new GroupBox();
        internal XamDataGridExtension dataGridGruposArticulos = new XamDataGridExtension();
        /// <summary>
        /// The Click of btnAñadirGrupoArticulo goes to btnGuardarGrupoArticulo_Click. The field
        /// name uses Añadir while the handler uses Guardar, so both names are needed when tracing
        /// this button.
        /// </summary>
        internal Button btnAñadirGrupoArticulo = new Button();
        internal UGMultiColum cboGrupoArticulo = new UGMultiColum();
        internal UGMultiColum cboTipoNofiicacionFirmafy = new UGMultiColum();
        /// <summary>
        /// Both logo groups follow the same layout: a search, a save and a delete button plus one
        /// Image. All six buttons are hooked separately, and the two delete handlers begin with an
        /// uppercase Btn while the other four begin with btn.
        /// </summary>
        internal GroupBox grpLogoEtiquetaPalet = new GroupBox();
        internal Button btnLogoEtiquetaPaletBuscarImagen = new Button();
        internal Button btnLogoEtiquetaPaletGuardar = new Button();
        internal Button btnLogoEtiquetaPaletBorrar = new Button();
        internal Image imgLogoEtiquetaPalet = new Image();
        internal GroupBox grpLogoEtiquetaPaletLargo = new GroupBox();
        internal Button btnLogoEtiquetaPaletLargoBuscarImagen = new Button();
        internal Button btnLogoEtiquetaPaletLargoGuardar = new Button();
        internal Button btnLogoEtiquetaPaletLargoBorrar = new Button();
        internal Image imgLogoEtiquetaPaletLargo = new Image();
        internal Infragistics.Windows.Controls.TabItemEx tabComercial = new Infragistics.Windows.Controls.TabItemEx();
        /// <summary>
        /// btnCuentaContableCliente goes to BtnCuentaContableCliente_OnClick, and
        /// btnCuentaContableProveedor further down goes to BtnCuentaContableProveedor_OnClick.
        /// These use the Btn..._OnClick pattern rather than btn..._Click.
        /// </summary>
        internal Button btnCuentaContableCliente = new Button();
        internal UGMultiColum cboCuentaContableCliente = new UGMultiColum();
        internal UGMultiColum cboCuentaContableClienteTpv = new UGMultiColum();
        internal UGMultiColum cboCuentaContableEfectosPendientesCliente = new UGMultiColum();
        internal UGMultiColum cboCuentaContableIntereses = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableSAP = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePickerFInt = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal UGMultiColum cboGrupoContableIngresos = new UGMultiColum();
        internal UGMultiColum cboFormaPagoCliente = new UGMultiColum();
        internal UGMultiColum cboFormaPago = new UGMultiColum();
        /// <summary>
        /// The three numeric editors numDiaPago1 to numDiaPago3 are created with no range set by
        /// their initializers, and no event is hooked on them here. The same holds for
        /// numDiaPagoProv1 to numDiaPagoProv3 further down.
        /// </summary>
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago1 = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago2 = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago3 = new Infragistics.Windows.Editors.XamNumericEditor();
        /// <summary>
        /// Six separate UCPersona instances are created here: five representative slots and
        /// ucContactoAdmin. None of them has an event hooked in InitializeComponent, so a person
        /// chosen in one of them runs no handler from this wiring.
        /// </summary>
        internal UCPersona uCRepresentante1 = new UCPersona();
        internal UCPersona uCRepresentante2 = new UCPersona();
        internal UCPersona uCRepresentante3 = new UCPersona();
        internal UCPersona uCRepresentante4 = new UCPersona();
        internal UCPersona uCRepresentante5 = new UCPersona();
        internal UCPersona ucContactoAdmin = new UCPersona();
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodProv = new Infragistics.Windows.Editors.XamTextEditor();
        internal ComboBox cboTipoFacturacion = new ComboBox();
        internal UGMultiColum cboGrupoIvaVenta = new UGMultiColum();
        internal UGMultiColum cboBancoHabitualCliente = new UGMultiColum();
        internal UGMultiColum cboTarifaHabitual = new UGMultiColum();
        internal UGMultiColum cboTarifaHabitual_Copy = new UGMultiColum();
        internal UGMultiColum cboGrupoDtoCliente = new UGMultiColum();
        internal UGMultiColum cboGrupoComisionCliente = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableVentas = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamComboEditor CboTarifaAutoconsumo = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor lngDiasPeriodicidadPedidos = new Infragistics.Windows.Editors.XamNumericEditor();
        internal UGMultiColum cboCuentaContableRetencionDespuesImpuestos = new UGMultiColum();
        internal Button btnCuentaContableProveedor = new Button();
        internal UGMultiColum cboCuentaContableProveedor = new UGMultiColum();
        internal UGMultiColum cboCuentaContableEfectosPendientesProveedor = new UGMultiColum();
        internal UGMultiColum cboGrupoContableGastos = new UGMultiColum();
        internal UGMultiColum cboFormaPagoProveedor = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv1 = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv2 = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv3 = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodCli = new Infragistics.Windows.Editors.XamTextEditor();
        internal ComboBox cboTipoFacturacionCompras = new ComboBox();
        internal UGMultiColum cboGrupoIvaCompra = new UGMultiColum();
        internal UGMultiColum cboBancoHabitualProveedor = new UGMultiColum();
        internal UGMultiColum cboSerieLiquidacion = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableCompras = new Infragistics.Windows.Editors.XamTextEditor();
        /// <summary>
        /// txtPorcentajeIRPF is a XamNumericInput from the Infragistics.Controls.Editors family.
        /// The other numeric fields here are XamNumericEditor from the Windows family, so its value
        /// members may differ from theirs.
        /// </summary>
        internal Infragistics.Controls.Editors.XamNumericInput txtPorcentajeIRPF = new Infragistics.Controls.Editors.XamNumericInput();
        internal Infragistics.Windows.Editors.XamComboEditor cboCalculoRetencion = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp_Prov = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP_Prov = new Infragistics.Windows.Editors.XamCurrencyEditor();
        /// <summary>
        /// cboRegimenSS is the only XamComboEditor with a subscription here. SelectedItemChanged
        /// goes to cboRegimenSS_SelectedItemChanged, so changing the selected item in this combo
        /// runs that handler.
        /// </summary>
        internal Infragistics.Windows.Editors.XamComboEditor cboRegimenSS = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor lngTarifaHabitualCompras = new Infragistics.Windows.Editors.XamNumericEditor();
        internal UGMultiColum cboGrupoDtoProveedor = new UGMultiColum();
        internal UGMultiColum cboGrupoComisionProveedor = new UGMultiColum();
        internal UCPersona ucCodigoTransportistaAgrupacion = new UCPersona();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecioLiqTransportista = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtMod190ClavePercepcion = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtMod190SubClavePercepcion = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor lngDias_entrega_ped_compra = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad_minima_pedido = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporte_minimo_pedido = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal UGMultiColum cboIdioma = new UGMultiColum();
        internal UGMultiColum cboIncoterm = new UGMultiColum();
        internal UGMultiColum cboDivisa = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtRutaTransporte = new Infragistics.Windows.Editors.XamTextEditor();
        internal UGMultiColum cboCargoHatibual = new UGMultiColum();
        internal UGMultiColum cboIdiomaReportes = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodProv_Copy = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoImpresionDocumentos = new Infragistics.Windows.Editors.XamComboEditor();
        internal UGMultiColum cboEmpresa = new UGMultiColum();
        internal UGMultiColum cboCentro = new UGMultiColum();
        internal UGMultiColum cboFormaPagoLiqInmediata = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamComboEditor cboPortes = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtTarifasPermitidas = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtDNIPropietarioCarnetAplicador = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaCadCarnetAplicador = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal GroupBox grpCuentasBancarias = new GroupBox();
        /// <summary>
        /// btnIbanDesdeCCC is hooked to btnIbanDesdeCuenta_Click, a name that does not match the
        /// field. btnCalcularIban and btnGuardarCuenta, declared below, have their own Click
        /// handlers.
        /// </summary>
        internal Button btnIbanDesdeCCC = new Button();
        /// <summary>
        /// txtIban runs txtIban_LostFocus when focus leaves it, not on every keystroke. The masked
        /// editors txtOficina, txtDC and txtCuenta each hook ValueChanged to a separate handler, so
        /// a change in one of them reaches only its own handler. Logic that depends on all three
        /// has to be reachable from each of them.
        /// </summary>
        internal Infragistics.Windows.Editors.XamMaskedEditor txtIban = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal UGMultiColum cboEntidades = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtBic = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamMaskedEditor txtOficina = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal Infragistics.Windows.Editors.XamMaskedEditor txtDC = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal Infragistics.Windows.Editors.XamMaskedEditor txtCuenta = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal CheckBox chkCuentaPredeterminada = new CheckBox();
        internal Button btnGuardarCuenta = new Button();
        /// <summary>
        /// DataGridCuentas and chkCuentaPredeterminada get no subscriptions in InitializeComponent.
        /// Only the buttons and the four masked editors of this group are hooked.
        /// </summary>
        internal XamDataGridExtension DataGridCuentas = new XamDataGridExtension();
        internal Button btnCalcularIban = new Button();
        internal Infragistics.Windows.Controls.TabItemEx tabComercial2 = new Infragistics.Windows.Controls.TabItemEx();
        internal GroupBox grpImagen_Copy = new GroupBox();
        internal UGMultiColum cboSeriePresVenta = new UGMultiColum();
        internal UGMultiColum cboSeriePedVenta = new UGMultiColum();
        internal UGMultiColum cboSerieAlbVenta = new UGMultiColum();
        internal UGMultiColum cboSerieFacVenta = new UGMultiColum();
        internal UGMultiColum cboSerieFactSimpl = new UGMultiColum();
        internal UGMultiColum cboSerieFactSimplRec = new UGMultiColum();
        internal UGMultiColum cboSeriePedCompra = new UGMultiColum();
        internal UGMultiColum cboSerieAlbCompra = new UGMultiColum();
        internal UGMultiColum cboSerieFacCompra = new UGMultiColum();
        internal UGMultiColum cboSerieHojaCarga = new UGMultiColum();
        internal GroupBox grpSuFactura = new GroupBox();
        internal StackPanel stackSuRef = new StackPanel();
        internal Infragistics.Windows.Editors.XamTextEditor txtSerieFacProveedor = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngNumeroFacProveedor = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngNumAutoFactura = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal GroupBox grpVariosComercial = new GroupBox();
        internal Infragistics.Windows.Editors.XamNumericEditor lngDiasEntrega = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboSexoRepLegal = new Infragistics.Windows.Editors.XamComboEditor();
        internal UGMultiColum cboTipoEtiquetaPalet = new UGMultiColum();
        internal UGMultiColum cboTipoTratamientoLoteEdi = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPorcentaje = new Infragistics.Windows.Editors.XamCurrencyEditor();
        /// <summary>
        /// In this group only btnGuardarRelacion is hooked, to btnGuardarRelacion_Click.
        /// UCPersonaRelacion and the numeric txtTipoRelacion run no handler when they change.
        /// </summary>
        internal UCPersona UCPersonaRelacion = new UCPersona();
        internal Infragistics.Windows.Editors.XamNumericEditor txtTipoRelacion = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Button btnGuardarRelacion = new Button();
        internal UCArticuloDescripcion UCArticulo_PA = new UCArticuloDescripcion();
        /// <summary>
        /// dteFechaAlta_PA and dteFechaBaja_PA are XamDateTimeEditor from the Windows family,
        /// unlike the XamDateTimeInput date fields elsewhere. The group's save button btnGuardar_PA
        /// is hooked to btnGuardar_Pa_Click, whose casing differs from the field name.
        /// </summary>
        internal Infragistics.Windows.Editors.XamDateTimeEditor dteFechaAlta_PA = new Infragistics.Windows.Editors.XamDateTimeEditor();
        internal Infragistics.Windows.Editors.XamDateTimeEditor dteFechaBaja_PA = new Infragistics.Windows.Editors.XamDateTimeEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad_PA = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecio_PA = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtReferencia_PA = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_PA = new Infragistics.Windows.Editors.XamTextEditor();
        internal Button btnGuardar_PA = new Button();
        internal GroupBox groupBox3_Copy = new GroupBox();
        internal Infragistics.Windows.Editors.XamTextEditor lngCodigo_Copy = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker2_Copy = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal GroupBox grpTesoreria = new GroupBox();
        internal CheckBox chkNoIncluirTesoreria = new CheckBox();
        internal GroupBox grpTransportista = new GroupBox();
        internal UCPersona UCTransportista = new UCPersona();
        internal Infragistics.Windows.Editors.XamTextEditor txtMatricula = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_nombre = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_dni = new Infragistics.Windows.Editors.XamTextEditor();
        internal GroupBox grpAutomatismos = new GroupBox();
        internal GroupBox grpEmcs = new GroupBox();
        internal StackPanel stackTipo = new StackPanel();
        internal Infragistics.Windows.Editors.XamComboEditor cboTipo = new Infragistics.Windows.Editors.XamComboEditor();
        internal GroupBox grpSeres = new GroupBox();
        internal ComboBox cboFormatoEnvioSeres = new ComboBox();
        internal Infragistics.Windows.Editors.XamTextEditor txtPuntoOperacional = new Infragistics.Windows.Editors.XamTextEditor();
        internal GroupBox grpFace = new GroupBox();
        internal ComboBox cboCanalFacturaElectronica = new ComboBox();
        /// <summary>
        /// The three Dir3 text editors have no subscriptions. Only btnBuscarDir3Efact is hooked, to
        /// btnBuscarDir3Efact_Click.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3OficinaContable = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3OrganoGestor = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3UnidadTramitadora = new Infragistics.Windows.Editors.XamTextEditor();
        internal Button btnBuscarDir3Efact = new Button();
        internal GroupBox grpTarjetas = new GroupBox();
        /// <summary>
        /// In the card group only btnGuardarTarjeta is hooked. txtCaducidadTarjeta is a plain text
        /// editor rather than a date input, so whatever is typed there is kept as text.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtNumTarjeta = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoTarjeta = new Infragistics.Windows.Editors.XamComboEditor();
        internal Button btnGuardarTarjeta = new Button();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaAltaTarjeta = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaBajaTarjeta = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Windows.Editors.XamTextEditor txtCaducidadTarjeta = new Infragistics.Windows.Editors.XamTextEditor();
        internal XamDataGridExtension DataGridTarjetas = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx tabGestComTeleventa = new Infragistics.Windows.Controls.TabItemEx();
        internal UGMultiColum cboDias_cierre_semanal = new UGMultiColum();
        internal Infragistics.Windows.Controls.TabItemEx tabContactos = new Infragistics.Windows.Controls.TabItemEx();
        internal Button btnBuscarContacto = new Button();
        internal Button btnNuevoContacto = new Button();
        /// <summary>
        /// FichasContactos is an Infragistics XamTileManager. The two buttons above it,
        /// btnBuscarContacto and btnNuevoContacto, each have their own Click handler.
        /// </summary>
        internal Infragistics.Controls.Layouts.XamTileManager FichasContactos = new Infragistics.Controls.Layouts.XamTileManager();
        internal Infragistics.Windows.Controls.TabItemEx TabCamposLibres = new Infragistics.Windows.Controls.TabItemEx();
        internal Grid grdCamposLibres = new Grid();
        internal StackPanel stackCampos = new StackPanel();
        internal Infragistics.Windows.Controls.TabItemEx TabTags = new Infragistics.Windows.Controls.TabItemEx();
        internal Grid grdTags = new Grid();
        /// <summary>
        /// txtTags is an AutoCompleteTextBox with no subscription here. The two XamTagCloud fields
        /// below hook XamTagCloudItemClicked to different handlers, so a click in xamTagCloud and a
        /// click in xamTagCloudDisponibles run different code.
        /// </summary>
        internal AutoCompleteTextBox txtTags = new AutoCompleteTextBox();
        internal Button btnRegenerarDescripciones = new Button();
        internal Infragistics.Controls.Menus.XamTagCloud xamTagCloud = new Infragistics.Controls.Menus.XamTagCloud();
        internal Infragistics.Controls.Menus.XamTagCloud xamTagCloudDisponibles = new Infragistics.Controls.Menus.XamTagCloud();
        internal WrapPanel stackTags = new WrapPanel();
        internal Infragistics.Windows.Controls.TabItemEx TabDocumentos = new Infragistics.Windows.Controls.TabItemEx();
        internal Grid grdDocumentos = new Grid();
        internal XamDataGridExtension xamDataGridLiquidaciones = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabFacturacion = new Infragistics.Windows.Controls.TabItemEx();
        internal Infragistics.Windows.Controls.TabItemEx TabFacturacionesPeriodicas = new Infragistics.Windows.Controls.TabItemEx();
        internal XamDataGridExtension xamDataGridFacturacionesPeriodicas = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabPortalCooperativas = new Infragistics.Windows.Controls.TabItemEx();
        internal Infragistics.Windows.Controls.TabItemEx TabExpedientes = new Infragistics.Windows.Controls.TabItemEx();
        /// <summary>
        /// btnGuardarMarca and btnGuardarCertificado use the Btn..._OnClick handler pattern. Their
        /// combos and grids have no subscriptions here.
        /// </summary>
        internal Button btnGuardarMarca = new Button();
        internal UGMultiColum cboMarca = new UGMultiColum();
        internal XamDataGridExtension xamDataGridMarcas = new XamDataGridExtension();
        internal Button btnGuardarCertificado = new Button();
        internal UGMultiColum cboDoCertificado = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamTextEditor txtNumCertificado = new Infragistics.Windows.Editors.XamTextEditor();
        internal XamDataGridExtension xamDataGridCertificados = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabLibroSocios = new Infragistics.Windows.Controls.TabItemEx();
        internal Grid grdPersonaSocio = new Grid();
        internal UGMultiColum cboSeccion = new UGMultiColum();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteEntregaCuenta = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtIncidencia = new Infragistics.Windows.Editors.XamTextEditor();
        /// <summary>
        /// UcAñadeLinea3, and UcAñadeLineaRI further down, are UCLineaAñadirDocumento instances
        /// with no events hooked in InitializeComponent.
        /// </summary>
        internal UCLineaAñadirDocumento UcAñadeLinea3 = new UCLineaAñadirDocumento();
        internal XamDataGridExtension xamDataGridLibroSocios = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabRendimientosIndustriales = new Infragistics.Windows.Controls.TabItemEx();
        internal Grid grdRISocio = new Grid();
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblRendimientoIndustrial = new Infragistics.Windows.Editors.XamCurrencyEditor();
        internal UCLineaAñadirDocumento UcAñadeLineaRI = new UCLineaAñadirDocumento();
        internal XamDataGridExtension xamDataGridRI = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabTerceros = new Infragistics.Windows.Controls.TabItemEx();
        internal GroupBox DatosTerceros = new GroupBox();
        internal Grid DatosTercero = new Grid();
        /// <summary>
        /// The four third-party buttons (btnNuevoTercero, btnGuardarTercero,
        /// btnNuevoArticuloTercero and btnGuardarArticuloTercero) are hooked to handlers whose
        /// names end in Click with no underscore, such as btnNuevoTerceroClick.
        /// </summary>
        internal Button btnNuevoTercero = new Button();
        internal UCPersona PersonaTercero = new UCPersona();
        internal Button btnGuardarTercero = new Button();
        internal Infragistics.Windows.Editors.XamTextEditor txttercerosNotas = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txttercerosMotivo = new Infragistics.Windows.Editors.XamTextEditor();
        internal XamDataGridExtension XamDatagridTerceros = new XamDataGridExtension();
        internal GroupBox DatosTerceroArticulos = new GroupBox();
        internal Grid GridPersonasTercerosArticulo = new Grid();
        internal Button btnNuevoArticuloTercero = new Button();
        internal Button btnGuardarArticuloTercero = new Button();
        internal XamDataGridExtension XamDatagridTercerosArticulos = new XamDataGridExtension();
        internal GroupBox gbAsociados = new GroupBox();
        internal XamDataGridExtension DataGridAsociados = new XamDataGridExtension();
        internal Infragistics.Windows.Controls.TabItemEx TabDocs = new Infragistics.Windows.Controls.TabItemEx();
        /// <summary>
        /// BarraAnteriorSiguiente is the last control field and has no subscription in
        /// InitializeComponent.
        /// </summary>
        internal UCBarraAnteriorSiguiente BarraAnteriorSiguiente = new UCBarraAnteriorSiguiente();

        #endregion

        #region Eventos de los controles

        /// <summary>
        /// Assigns controlPersonas before anything else, because the first four subscriptions go
        /// through that field. PreviewTextInput and PreviewKeyDown are tunneling WPF events, so
        /// this control sees typed text and keys before the focused child editor, and marking them
        /// handled keeps the child from receiving them. Loaded can be raised again if the control
        /// is removed from and re-added to the visual tree. All wiring uses +=, so a second call
        /// doubles every handler.
        /// </summary>
        private void InitializeComponent()
        {
            controlPersonas = this;
            controlPersonas.Loaded += UserControl_Loaded;
            controlPersonas.SizeChanged += UserControl_SizeChanged_1;
            controlPersonas.PreviewTextInput += UserControl_PreviewTextInput;
            controlPersonas.PreviewKeyDown += UserControl_PreviewKeyDown;

            TabControlGrids.SelectionChanged += TabControlGrids_SelectionChanged;
            gridTab.LayoutUpdated += gridTab_LayoutUpdated;
            tabDatos.SelectionChanged += tabDatos_SelectionChanged;

            lblCodigo.MouseDoubleClick += Label_MouseDoubleClick;
            lngCodigo.PreviewKeyDown += lngCodigo_PreviewKeyDown;
            lngCodigo.LostFocus += lngCodigo_LostFocus;
            btnOperario.Click += ButtonOperarioClick;

            CodigoBarras.DataChanged += CodigoBarras_DataChanged;

            image1.ImageFailed += image1_ImageFailed;
            image1.MouseLeftButtonDown += image1_MouseLeftButtonDown;
            button1.Click += button1_Click;
            btnBorrarImagen.Click += btnBorrarImagen_Click;

            chkProveedor.Unchecked += chkProveedor_Unchecked;
            chkEsAcreedor.Checked += chkEsAcreedor_Checked;

            btnNuevaDireccion.Click += btnNuevaDireccion_Click;
            btnActualizarDirFiscalDocs.Click += btnActualizarDirFiscalDocs_Click;

            button3.Click += btnGuardarGrupo_Click;
            btnAñadirGrupoArticulo.Click += btnGuardarGrupoArticulo_Click;

            btnLogoEtiquetaPaletBuscarImagen.Click += btnLogoEtiquetaPaletBuscarImagen_Click;
            btnLogoEtiquetaPaletGuardar.Click += btnLogoEtiquetaPaletGuardar_Click;
            btnLogoEtiquetaPaletBorrar.Click += BtnLogoEtiquetaPaletBorrar_Click;
            btnLogoEtiquetaPaletLargoBuscarImagen.Click += btnLogoEtiquetaPaletLargoBuscarImagen_Click;
            btnLogoEtiquetaPaletLargoGuardar.Click += btnLogoEtiquetaPaletLargoGuardar_Click;
            btnLogoEtiquetaPaletLargoBorrar.Click += BtnLogoEtiquetaPaletLargoBorrar_Click;

            btnCuentaContableCliente.Click += BtnCuentaContableCliente_OnClick;
            btnCuentaContableProveedor.Click += BtnCuentaContableProveedor_OnClick;
            cboRegimenSS.SelectedItemChanged += cboRegimenSS_SelectedItemChanged;

            btnIbanDesdeCCC.Click += btnIbanDesdeCuenta_Click;
            txtIban.LostFocus += txtIban_LostFocus;
            txtOficina.ValueChanged += txtOficina_ValueChanged;
            txtDC.ValueChanged += txtDC_ValueChanged;
            txtCuenta.ValueChanged += txtCuenta_ValueChanged;
            btnGuardarCuenta.Click += btnGuardarCuenta_Click;
            btnCalcularIban.Click += btnCalcularIban_Click;

            btnGuardarRelacion.Click += btnGuardarRelacion_Click;
            btnGuardar_PA.Click += btnGuardar_Pa_Click;

            btnBuscarDir3Efact.Click += btnBuscarDir3Efact_Click;
            btnGuardarTarjeta.Click += btnGuardarTarjeta_Click;

            btnBuscarContacto.Click += btnBuscarContacto_Click;
            btnNuevoContacto.Click += btnNuevoContacto_Click;

            btnRegenerarDescripciones.Click += btnRegenerarDescripciones_Click;
            xamTagCloud.XamTagCloudItemClicked += xamTagCloud_XamTagCloudItemClicked;
            xamTagCloudDisponibles.XamTagCloudItemClicked += xamTagCloudDisponibles_XamTagCloudItemClicked;

            btnGuardarMarca.Click += BtnGuardarMarca_OnClick;
            btnGuardarCertificado.Click += BtnGuardarCertificado_OnClick;

            btnNuevoTercero.Click += btnNuevoTerceroClick;
            btnGuardarTercero.Click += btnGuardarTerceroClick;
            btnNuevoArticuloTercero.Click += btnNuevoArticuloTerceroClick;
            btnGuardarArticuloTercero.Click += btnGuardarArticuloTerceroClick;
        }

        #endregion
	}
}
