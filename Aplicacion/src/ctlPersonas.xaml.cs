/*
 * Declares the state of the ctlPersonas user control: eight column models for its list grids, two
 * paging sizes, the PersonaModel whose entity DatoActivo exposes, a FlagEstadoMantenimiento that
 * is told about menu and security changes, document and custom-field lists, and references to the
 * many WPF and Infragistics controls of its grids and tabbed detail form. Besides plain fields,
 * only MenuName, AplicaSeguridad and DatoActivo hold code. AplicaSeguridad routes the menu name
 * through MenuName, so ESTADO always hears of the change before it applies security. The using
 * aliases pin Image, MessageBox and TabControl to the WPF types and ToolTip to the Infragistics
 * type, so these short names resolve to those types whatever else the imported namespaces contain.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using BelteFen;
using CalreNix;
using AutoMapper;
using DataAccessClientCore;
using EntityModel;
using GlobalesClientes;
using Infragistics.Controls.Barcodes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Mapster;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Win32;
using Utilidades;
using Utilidades.Windows;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Formularios;
using Aplicacion.Helpers;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views.Helpers;
using Aplicacion.Views.Utils.Windows;
using DocumentFormat.OpenXml.Vml;
using Globales;
using Infragistics.Controls.Menus;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Licensing;
using Image = System.Windows.Controls.Image;
using MessageBox = System.Windows.MessageBox;
using TabControl = System.Windows.Controls.TabControl;
using ToolTip = Infragistics.Windows.Controls.ToolTip;
#endregion

namespace Aplicacion
{
    public partial class ctlPersonas : UserControl, IMantenimientos, IFormControlBarraPrincipal, IFormControl, INotifyPropertyChanged, IFormDatos, IFormControlConMasivo, IActMasiva, IMenuAccesosDirectos, IMailing, IBotonExportarCombinarWord, IMailJet
    {
        /// <summary>
        /// Backing field for MenuName. The shown code writes it only through MenuName's setter, so
        /// every change also reaches ESTADO; assigning the field directly would skip that
        /// notification.
        /// </summary>
        private string _menuName;
        /// <summary>
        /// One column model per list grid, each generic over a different row DTO. Eight are
        /// declared, and the eight TabItem and grid pairs declared later after TabControlGrids
        /// carry matching names. Each stays null until it is assigned.
        /// </summary>
        private RestColModel<DTO_Grid_Personas_Reducido> colPersonasReducidoModel;
        private RestColModel<V_PersonasDto> colPersonasExtModel;
        private RestColModel<V_PersonasDireccionesDto> colDireccionesModel;
        private RestColModel<V_PersonasGruposDto> colGruposModel;
        private RestColModel<V_PersonaSocioDto> colLibroSociosModel;
        private RestColModel<V_PersonasTarjetasDto> colTarjetasModel;
        private RestColModel<V_PersonasCuentasDto> colCuentasModel;
        private RestColModel<V_PersonasCuotasDto> colCuotasModel;
        /// <summary>
        /// Being ushort, any page size here is capped at 65,535, and 10,000 fits well inside that
        /// range.
        /// </summary>
        private const ushort PAGE_SIZE_PERSONAS = 10000;
        /// <summary>
        /// This is half of PAGE_SIZE_PERSONAS. For 20,000 rows that arithmetic gives four full
        /// pages at this size against two at the larger one.
        /// </summary>
        private const ushort PAGE_SIZE_PERSONAS_EXT = 5000;

        /// <summary>
        /// Setting this property stores the name and then calls ESTADO.EstadoCambiado. Reading it
        /// has no side effect.
        /// </summary>
        public string MenuName { 
            get { return _menuName; }
            // The setter makes no equality check. Assigning the same name again, or null, still
            // calls EstadoCambiado once per assignment.
            set
            {
                _menuName = value;
                // ESTADO is created by its own field initializer, so it already exists the first
                // time this setter runs, even when that happens during construction.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Holds the PersonaModel whose Entitat DatoActivo returns. It is null until assigned, and
        /// DatoActivo throws a NullReferenceException while it is null.
        /// </summary>
        private PersonaModel Model;

        /// <summary>
        /// The string uses the file-dialog Filter format of alternating description|pattern pairs.
        /// It holds two entries, so with the 1-based FilterIndex, index 1 shows *.jpg files and
        /// index 2 shows all files.
        /// </summary>
        private const string FILTRO_IMAGENES = "Archivos de imágen (.jpg)|*.jpg|All Files (*.*)|*.*";
        /// <summary>
        /// Globales.TipoPersona is written fully qualified even though Globales is imported. The
        /// field starts at that type's default value.
        /// </summary>
        private Globales.TipoPersona Tipo;

        /// <summary>
        /// A public auto-property, so code outside the control can replace it at any time. It is
        /// null until something assigns it.
        /// </summary>
        public CalreNix.Personas_terceros Tercero { get; set; }

        /// <summary>
        /// A private string that starts as null. Code reading it has to allow for that until it is
        /// first set.
        /// </summary>
        private string AuxPersona;

        /// <summary>
        /// The ushort range 0–65,535 applies here, while NPags below is an int. In any comparison
        /// between them, NPag is widened to int, so the smaller type never truncates NPags.
        /// </summary>
        private ushort NPag;
        private int NPags;
        /// <summary>
        /// It has no initializer, so it stays null rather than empty until a list is assigned.
        /// </summary>
        private List<string> _resultados;

        /// <summary>
        /// Performs two steps on ESTADO in a fixed order. Assigning MenuName first triggers
        /// EstadoCambiado, and only then does ESTADO.AplicaSeguridad receive the same name. A call
        /// with "X" therefore produces EstadoCambiado followed by AplicaSeguridad("X").
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            // The menu name goes through the property rather than the backing field, so that the
            // state-change notification happens before the security pass below.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// A read-only pass-through to Model.Entitat with no caching. If Model is replaced, the
        /// next read returns the new model's entity. It requires Model to be non-null.
        /// </summary>
        private CalreNix.Persona DatoActivo
        {
            get
            {
                return this.Model.Entitat;
            }
        }
        /// <summary>
        /// No access modifier is given, so this auto-property is private. As a long it starts at 0.
        /// </summary>
        long CodigoDocumentacion { get; set; }
        /// <summary>
        /// Private auto-properties whose string values are null until assigned. Callers that build
        /// paths from them must set them first.
        /// </summary>
        private string PathFichero { get; set; }
        private string RutaParcial { get; set; }
        /// <summary>
        /// Initialized to an empty list when the control is created, so it is never null at that
        /// point. It is protected, so derived types share the same list instance.
        /// </summary>
        protected List<CalreNix.Documentacion> ListDocumentacion = new List<CalreNix.Documentacion>();
        /// <summary>
        /// Protected and null until set. Unlike ListDocumentacion, it has no initializer.
        /// </summary>
        protected string FileNameDownload { get; set; }
        /// <summary>
        /// It has no initializer, so it is null, not empty, until a list is assigned. Code
        /// enumerating it must first check for null.
        /// </summary>
        protected List<Campos_usuario> ListCamposCliente { get; set; }

        /// <summary>
        /// Null until assigned. The shown code never creates it.
        /// </summary>
        private PistolaNewManager _Pistola;

        /// <summary>
        /// Created inline, so it exists before any constructor body runs. The MenuName setter and
        /// AplicaSeguridad both call into it, so replacing this instance would discard whatever
        /// state it has gathered.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// The SuppressMessage attribute on this field and on every control field below only
        /// silences the IDE1006 naming-style diagnostic and has no runtime effect. This field has
        /// the control's own type and is a separate reference from this, null until assigned.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal ctlPersonas controlPersonas;
        /// <summary>
        /// Like every control field below, it is internal, so any code in the same assembly can
        /// reach it, not only this class. Each such field is null until assigned.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid GridPrincipal;
        /// <summary>
        /// Spelled out as System.Windows.Controls.TabControl, which is the same type the TabControl
        /// alias at the top points to.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabControl TabControl1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid GridConsulta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.BarraBusqueda BB;
        /// <summary>
        /// A plain WPF TabControl. The eight tabs declared after it are plain TabItem objects,
        /// unlike the Infragistics TabItemEx tabs of tabDatos. Each tab is followed by its
        /// XamDataGridExtension, except that the LibroSocios tab has two date inputs between it and
        /// its grid.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabControl TabControlGrids;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonasReducido;
        /// <summary>
        /// A XamDataGridExtension from Aplicacion.Controls. Its name matches
        /// colPersonasReducidoModel, whose rows are DTO_Grid_Personas_Reducido.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridPersonasReducido;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonas;
        /// <summary>
        /// Its name breaks the DataGrid… pattern of its neighbours, so a text search for
        /// DataGridPersonas will not find it.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGrid1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridDirecciones;
        /// <summary>
        /// Like xamDataGrid1, it starts with a lower-case xam prefix, while
        /// DataGridDireccionesEdicion further down is a separate grid of the same type.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridDirecciones;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonasGrupos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridPersonasGrupos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridLibroSocios;
        /// <summary>
        /// dteLSFechaDesde and dteLSFechaHasta are XamDateTimeInput from
        /// Infragistics.Controls.Editors. That is a different class from the XamDateTimeEditor of
        /// Infragistics.Windows.Editors used by the _PA date fields, so code written for one does
        /// not carry over unchanged.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteLSFechaDesde;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteLSFechaHasta;
        /// <summary>
        /// DataGridLibroSocios and xamDataGridLibroSocios further down are two distinct grids of
        /// the same type whose names differ only in their prefix.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridLibroSocios;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonasTarjetas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridPersonasTarjetas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonasCuentas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridPersonasCuentas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.TabItem TabGridPersonasCuotas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridPersonasCuotas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid gridTab;
        /// <summary>
        /// An Infragistics XamTabControl. Every detail tab declared from here on, from
        /// tabDatosPrincipales to TabDocs, is a TabItemEx, not the WPF TabItem used by
        /// TabControlGrids.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.XamTabControl tabDatos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx tabDatosPrincipales;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox groupBox1;
        /// <summary>
        /// Despite its prefix, this is a XamTextEditor, like its neighbours txtCodigoSecundario and
        /// txtCodigosEan.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor lngCodigo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoSecundario;
        /// <summary>
        /// WPF CheckBox.IsChecked is a nullable bool. With IsThreeState off, the user can only
        /// toggle between true and false, but code can still set it to null, so readers of this and
        /// every other CheckBox here must handle null.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkPersonaJuridica;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigosEan;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboSexoPersona;
        /// <summary>
        /// A plain WPF ComboBox, unlike the Infragistics combos around it. The twelve ComboBoxItem
        /// fields that follow, from cboTipus_Id_Dni to cboTipos_Id_OTROS, are named items. Two
        /// prefixes occur among them, cboTipus_ and cboTipos_, so a search must cover both.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBox cboTipoId;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_Dni;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_NIF;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_pasaporte;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_tarjeta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_permiso_residencia;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_nie;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_bic;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_bei;
        /// <summary>
        /// This item and cboTipos_Id_OTROS use the cboTipos_ prefix, while the other ten use
        /// cboTipus_. C# names are exact, so references must keep the spelling as it stands.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipos_Id_VAT;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_eori;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipus_Id_social_code;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBoxItem cboTipos_Id_OTROS;
        /// <summary>
        /// UGMultiColum from Aplicacion.Controls is the type of most cbo… fields in this control.
        /// The others are Infragistics XamComboEditor or plain WPF ComboBox, and each family
        /// exposes its own selection members.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboPais;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkClienteInterno;
        /// <summary>
        /// txtRazonSocial is a XamTextEditor, while txtRazonSocial_Copy and txtRazonSocial_Copy2
        /// below share its base name but not always its type: the first is a XamMaskedEditor.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtRazonSocial;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNombre;
        /// <summary>
        /// cboEstadoPersona and cboEstadoPersonaTPV are both XamComboEditor, so they use the
        /// Infragistics combo members rather than those of WPF ComboBox or UGMultiColum.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboEstadoPersona;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboEstadoPersonaTPV;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkSafata;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkFirma_digital_tpv;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkFirma_digital_tpv_alb;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkDtos_monedero;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox groupBox3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtFax;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtWeb;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor4;
        /// <summary>
        /// A XamMaskedEditor. What it returns as its value depends on its mask settings, for
        /// example whether literal characters are kept, so reading it differs from reading the
        /// plain text editors nearby.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamMaskedEditor txtRazonSocial_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtTelefono2_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpCodigos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtRazonSocial_Copy2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaCadAgriEco;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamMaskedInput1;
        /// <summary>
        /// A XamCode39Barcode. Code 39 encodes only digits, upper-case letters, space and a few
        /// symbols (- . $ / + %), so text shown in it has to stay within that set to be encodable.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Barcodes.XamCode39Barcode CodigoBarras;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador_Copy2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkGenEdiHojaCarga;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkEnvEdiHojaCarga;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtUsuarioWeb;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grupoFechas;
        /// <summary>
        /// datePicker1 through datePicker4 are four XamDateTimeInput fields whose numbered names
        /// carry no role. Tell them apart by how they are used, not by their names.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker4;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteUltimaFechaFirmaLOPD;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaModifWeb;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpRiesgo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTipoCyC;
        /// <summary>
        /// dblCantidad and dblCantidad_PA further down are separate XamCurrencyEditor fields whose
        /// names differ only by the _PA suffix.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoCyC;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaModif;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpObservaciones;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor5;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor xamTextEditor6;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpImagen;
        /// <summary>
        /// The alias at the top and the explicit type both make this the WPF
        /// System.Windows.Controls.Image, not an Image from the other imported namespaces.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Image image1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button button1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnBorrarImagen;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox groupBox2;
        /// <summary>
        /// Fifteen CheckBox fields run from chkSocio to chkPuntualTpv before cboTiposPersona. Each
        /// is read through a nullable IsChecked.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkSocio;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkEntidad;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkEsAcreedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkTransportista;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkTransporteNuestro;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkSinDeca;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkRepresentante;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkRepMaster;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkClienteSeccionCredito;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkTercero;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkNo_confidencial;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkGenericoTpv;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkPuntualTpv;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboTiposPersona;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkExpedientes_auditor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkExpedientes_auditor_master;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboDoExpediente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpTipoPersonaProyectos;
        /// <summary>
        /// Eight more CheckBox fields follow grpTipoPersonaProyectos, from chkCertificador to
        /// chkComercializador.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkCertificador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkConstructor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkDistribuidor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkPromotor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkInteriorista;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkElaborador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkEnvasador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkComercializador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabDirecciones;
        /// <summary>
        /// The address tab pairs this button with two UCFechaAviso dates, an update button and
        /// DataGridDireccionesEdicion.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnNuevaDireccion;
        /// <summary>
        /// UCFechaAviso comes from Aplicacion.Controls, not from Infragistics, so these two dates
        /// are read through that control's own members rather than through XamDateTimeInput's.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCFechaAviso dteActDirFiscalDocs_desde;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCFechaAviso dteActDirFiscalDocs_hasta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnActualizarDirFiscalDocs;
        /// <summary>
        /// A second address grid, distinct from xamDataGridDirecciones in the list tabs. Both are
        /// XamDataGridExtension, so the name is the only way to tell them apart.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridDireccionesEdicion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabAgrupaciones;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox groupBox4;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGrid2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button button3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoPersona;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpGruposArticulo;
        /// <summary>
        /// Starts with a lower-case d, unlike the DataGrid… fields, and C# names are
        /// case-sensitive.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension dataGridGruposArticulos;
        /// <summary>
        /// The ñ in this name and in UcAñadeLinea3 and UcAñadeLineaRI is a legal C# identifier
        /// letter. Every reference must use the same character, and the file's encoding must
        /// preserve it.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnAñadirGrupoArticulo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoArticulo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTipoNofiicacionFirmafy;
        /// <summary>
        /// grpLogoEtiquetaPalet and grpLogoEtiquetaPaletLargo each hold the same four parts:
        /// buttons with the suffixes BuscarImagen, Guardar and Borrar, plus an Image. The two sets
        /// share these suffixes one for one.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpLogoEtiquetaPalet;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletBuscarImagen;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletGuardar;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletBorrar;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Image imgLogoEtiquetaPalet;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpLogoEtiquetaPaletLargo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletLargoBuscarImagen;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletLargoGuardar;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnLogoEtiquetaPaletLargoBorrar;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Image imgLogoEtiquetaPaletLargo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx tabComercial;
        /// <summary>
        /// The account combos are declared as a customer run starting with btnCuentaContableCliente
        /// and a supplier run starting with btnCuentaContableProveedor. Both runs use UGMultiColum
        /// for their selectors.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnCuentaContableCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableClienteTpv;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableEfectosPendientesCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableIntereses;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableSAP;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePickerFInt;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoContableIngresos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboFormaPagoCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboFormaPago;
        /// <summary>
        /// numDiaPago1–3 and numDiaPagoProv1–3 further down are two parallel sets of three
        /// XamNumericEditor fields, differing only by the Prov suffix.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPago3;
        /// <summary>
        /// uCRepresentante1 through uCRepresentante5 are five UCPersona fields named with a
        /// lower-case u and upper-case C, unlike ucContactoAdmin and UCTransportista. Name lookups
        /// are case-sensitive.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona uCRepresentante1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona uCRepresentante2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona uCRepresentante3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona uCRepresentante4;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona uCRepresentante5;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona ucContactoAdmin;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodProv;
        /// <summary>
        /// cboTipoFacturacion and cboTipoFacturacionCompras are plain WPF ComboBox, unlike most
        /// combos in this control, so their selection is read through SelectedItem or
        /// SelectedValue.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBox cboTipoFacturacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoIvaVenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboBancoHabitualCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTarifaHabitual;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTarifaHabitual_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoDtoCliente;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoComisionCliente;
        /// <summary>
        /// dblDtoEsp and dblDtoPP have supplier twins, dblDtoEsp_Prov and dblDtoPP_Prov. All four
        /// are XamCurrencyEditor.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableVentas;
        /// <summary>
        /// Starts with an upper-case C, unlike the other cbo… fields. Since C# names are
        /// case-sensitive, a search for cboTarifa will not find it.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor CboTarifaAutoconsumo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor lngDiasPeriodicidadPedidos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableRetencionDespuesImpuestos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnCuentaContableProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCuentaContableEfectosPendientesProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoContableGastos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboFormaPagoProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv1;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor numDiaPagoProv3;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodCli;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBox cboTipoFacturacionCompras;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoIvaCompra;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboBancoHabitualProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieLiquidacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCuentaContableCompras;
        /// <summary>
        /// A XamNumericInput from Infragistics.Controls.Editors. That is a different class from the
        /// XamNumericEditor of Infragistics.Windows.Editors used for the day and tariff fields, so
        /// code written against one does not carry over unchanged.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamNumericInput txtPorcentajeIRPF;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboCalculoRetencion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoEsp_Prov;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblDtoPP_Prov;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboRegimenSS;
        /// <summary>
        /// A numeric editor, whereas the customer-side cboTarifaHabitual is a UGMultiColum, so the
        /// two tariff values are read through different controls.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor lngTarifaHabitualCompras;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoDtoProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboGrupoComisionProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona ucCodigoTransportistaAgrupacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecioLiqTransportista;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtMod190ClavePercepcion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtMod190SubClavePercepcion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor lngDias_entrega_ped_compra;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad_minima_pedido;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporte_minimo_pedido;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboIdioma;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboIncoterm;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboDivisa;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtRutaTransporte;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCargoHatibual;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboIdiomaReportes;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNuestroCodProv_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoImpresionDocumentos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboEmpresa;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboCentro;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboFormaPagoLiqInmediata;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboPortes;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtTarifasPermitidas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCarnetAplicador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtDNIPropietarioCarnetAplicador;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaCadCarnetAplicador;
        /// <summary>
        /// The bank-account group mixes types. txtIban, txtOficina, txtDC and txtCuenta are masked
        /// editors, cboEntidades is a UGMultiColum, and txtBic is a plain text editor.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpCuentasBancarias;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnIbanDesdeCCC;
        /// <summary>
        /// A XamMaskedEditor like the office, DC and account fields, so its value follows its mask
        /// settings rather than the raw text.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamMaskedEditor txtIban;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboEntidades;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtBic;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamMaskedEditor txtOficina;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamMaskedEditor txtDC;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamMaskedEditor txtCuenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkCuentaPredeterminada;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnGuardarCuenta;
        /// <summary>
        /// A separate grid from DataGridPersonasCuentas in the list tabs, though both are
        /// XamDataGridExtension.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridCuentas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnCalcularIban;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx tabComercial2;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpImagen_Copy;
        /// <summary>
        /// Ten UGMultiColum series combos run from cboSeriePresVenta to cboSerieHojaCarga.
        /// cboSerieLiquidacion is declared apart from them, in the supplier run.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSeriePresVenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSeriePedVenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbVenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieFacVenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieFactSimpl;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieFactSimplRec;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSeriePedCompra;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbCompra;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieFacCompra;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSerieHojaCarga;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpSuFactura;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.StackPanel stackSuRef;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtSerieFacProveedor;
        /// <summary>
        /// lngNumeroFacProveedor and lngNumAutoFactura are XamCurrencyEditor, despite their prefix.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngNumeroFacProveedor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor lngNumAutoFactura;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpVariosComercial;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor lngDiasEntrega;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboSexoRepLegal;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTipoEtiquetaPalet;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboTipoTratamientoLoteEdi;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPorcentaje;
        /// <summary>
        /// A UCPersona, declared with txtTipoRelacion (a XamNumericEditor) and btnGuardarRelacion.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona UCPersonaRelacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamNumericEditor txtTipoRelacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnGuardarRelacion;
        /// <summary>
        /// Eight fields share the _PA suffix, from UCArticulo_PA to btnGuardar_PA. Their two dates
        /// are XamDateTimeEditor, not the XamDateTimeInput used elsewhere.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCArticuloDescripcion UCArticulo_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamDateTimeEditor dteFechaAlta_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamDateTimeEditor dteFechaBaja_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblCantidad_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblPrecio_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtReferencia_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtDescripcion_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnGuardar_PA;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox groupBox3_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor lngCodigo_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput datePicker2_Copy;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpTesoreria;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.CheckBox chkNoIncluirTesoreria;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpTransportista;
        /// <summary>
        /// A UCPersona declared with txtMatricula, txtConductor_nombre and txtConductor_dni, which
        /// are plain text editors.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona UCTransportista;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtMatricula;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_nombre;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtConductor_dni;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpAutomatismos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpEmcs;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.StackPanel stackTipo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboTipo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpSeres;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBox cboFormatoEnvioSeres;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtPuntoOperacional;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpFace;
        /// <summary>
        /// A plain WPF ComboBox. It is followed by three XamTextEditor fields with the txtDir3
        /// prefix and the button btnBuscarDir3Efact.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.ComboBox cboCanalFacturaElectronica;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3OficinaContable;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3OrganoGestor;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtDir3UnidadTramitadora;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnBuscarDir3Efact;
        /// <summary>
        /// In the card group, txtCaducidadTarjeta is a text editor, while the start and end dates
        /// are XamDateTimeInput, so that value is held as text rather than as a date.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox grpTarjetas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNumTarjeta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoTarjeta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaAltaTarjeta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaBajaTarjeta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtCaducidadTarjeta;
        /// <summary>
        /// A separate grid from DataGridPersonasTarjetas in the list tabs, though both are
        /// XamDataGridExtension.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridTarjetas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx tabGestComTeleventa;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboDias_cierre_semanal;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx tabContactos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnBuscarContacto;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnNuevoContacto;
        /// <summary>
        /// An Infragistics XamTileManager, declared between btnNuevoContacto and TabCamposLibres.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Layouts.XamTileManager FichasContactos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabCamposLibres;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid grdCamposLibres;
        /// <summary>
        /// A WPF StackPanel inside the declared run for TabCamposLibres. It is null until assigned,
        /// like the other fields.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.StackPanel stackCampos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabTags;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid grdTags;
        /// <summary>
        /// An AutoCompleteTextBox from Aplicacion.Controls. It is declared with two XamTagCloud
        /// fields, xamTagCloud and xamTagCloudDisponibles, and a WrapPanel, stackTags.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.AutoCompleteTextBox txtTags;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnRegenerarDescripciones;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Menus.XamTagCloud xamTagCloud;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Controls.Menus.XamTagCloud xamTagCloudDisponibles;
        /// <summary>
        /// A WrapPanel rather than the StackPanel used by stackCampos.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.WrapPanel stackTags;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabDocumentos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid grdDocumentos;
        /// <summary>
        /// A XamDataGridExtension declared in the TabDocumentos run. Like the other xamDataGrid…
        /// fields, it uses the lower-case prefix.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridLiquidaciones;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabFacturacion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabFacturacionesPeriodicas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridFacturacionesPeriodicas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabPortalCooperativas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabExpedientes;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnGuardarMarca;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboMarca;
        /// <summary>
        /// xamDataGridMarcas and xamDataGridCertificados are each declared after a save button and
        /// a UGMultiColum, namely cboMarca and cboDoCertificado.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridMarcas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Button btnGuardarCertificado;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboDoCertificado;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtNumCertificado;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridCertificados;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabLibroSocios;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid grdPersonaSocio;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UGMultiColum cboSeccion;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblImporteEntregaCuenta;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txtIncidencia;
        /// <summary>
        /// UcAñadeLinea3 and UcAñadeLineaRI are UCLineaAñadirDocumento controls from
        /// Aplicacion.Controls, each declared just before its grid, xamDataGridLibroSocios and
        /// xamDataGridRI.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCLineaAñadirDocumento UcAñadeLinea3;
        /// <summary>
        /// Distinct from DataGridLibroSocios in the list tabs. Both are XamDataGridExtension, so
        /// only the prefix tells them apart.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridLibroSocios;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabRendimientosIndustriales;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid grdRISocio;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamCurrencyEditor dblRendimientoIndustrial;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCLineaAñadirDocumento UcAñadeLineaRI;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension xamDataGridRI;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabTerceros;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox DatosTerceros;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid DatosTercero;
        /// <summary>
        /// A UCPersona declared before two XamTextEditor fields, txttercerosNotas and
        /// txttercerosMotivo, which use a lower-case terceros in their names.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCPersona PersonaTercero;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txttercerosNotas;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Editors.XamTextEditor txttercerosMotivo;
        /// <summary>
        /// Spelled XamDatagridTerceros with a lower-case g, as is XamDatagridTercerosArticulos.
        /// Because C# names are case-sensitive, a search for XamDataGrid will not find them.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension XamDatagridTerceros;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox DatosTerceroArticulos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.Grid GridPersonasTercerosArticulo;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension XamDatagridTercerosArticulos;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal System.Windows.Controls.GroupBox gbAsociados;
        /// <summary>
        /// A XamDataGridExtension in gbAsociados, the only group whose name uses the gb prefix
        /// instead of grp.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.XamDataGridExtension DataGridAsociados;
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Infragistics.Windows.Controls.TabItemEx TabDocs;
        /// <summary>
        /// The last control field, a UCBarraAnteriorSiguiente from Aplicacion.Controls. It is null
        /// until assigned, like the rest.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "<Pendiente>")]
        internal Aplicacion.Controls.UCBarraAnteriorSiguiente BarraAnteriorSiguiente;

        /// <summary>
        /// A private bool that starts as false. It has no accessor, so only members of this partial
        /// class can change it.
        /// </summary>
        private bool _contentLoaded;
    }
}
