/*
 * Builds the control fields of a WPF utilities panel and connects their events to handler methods.
 * Each field is created by its own initializer, so the controls exist as soon as the object is
 * constructed. ConectarEventos then subscribes every button's Click, and a handful of change or
 * focus events, to named handlers. The controls are grouped by feature, and those groups are only
 * a naming convention: nothing here links the controls of one group. Alias directives settle names
 * that both WPF and Windows Forms define: UserControl, Button, CheckBox and TextBox mean the WPF
 * types, while MessageBox and its button and icon enums mean the Windows Forms ones.
 */
using Aplicacion.GTKClasses;
using Aplicacion.GTKControles;
using Aplicacion.GTKUtilidades.Importacion;
using Aplicacion.GTKUtilidades;
using Aplicacion.Utilidades;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows;
using Aplicacion.GTKControles;
using Infragistics.Windows.DataPresenter;
using Aplicacion.GTKHelper;
using Galatea;
using Galatea.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Threading;
using EntityFramework.Extensions;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Editors;
using System.Runtime.Remoting.Contexts;
using System.Linq.Dynamic;
using Aplicacion.GTKClasses;
using Aplicacion.GTKControles;
using Aplicacion.GTKUtilidades.Importacion;
using Aplicacion.GTKUtilidades;
using Aplicacion.Utilidades;
using Aplicacion.Utilidades.Sepa;
using Galatea;
using Galatea.Linq;
using Galatea.Windows.Input;
using Infragistics.Controls.Editors;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls.Primitives;
using NPOI.SS.Formula.Functions;
using Infragistics.Documents.Report.Text;
using static Galatea.CadenaUtil;
using Aplicacion.Utilidades.Comparadores;
using System.ServiceModel.Configuration;
using DocumentFormat.OpenXml.Office2010.Excel;
using Aplicacion.Utilidades.AEAT.Text;
using DocumentFormat.OpenXml.Office2019.Presentation;
using Aplicacion.Utilidades.Robot;
using System.Windows.Forms;
using Aplicacion.GTKUtilidades.Importacion.Importadores;
using Infragistics.Documents.Excel;
using ExcelDataReader;
using TelneRa.Utilidades;
using OpenTK.Graphics.ES20;
using DAO;
using Application = System.Windows.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using Button = System.Windows.Controls.Button;
using TextBox = System.Windows.Controls.TextBox;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using UserControl = System.Windows.Controls.UserControl;
using Point = System.Windows.Point;
using AutoMapper;
using Aplicacion.Utilidades.Indices;
using Ralnero.Apl.Datos.Entidades.EntVW_FacVentaPieLineas;
using Ralnero.Apl.Datos.Entidades.EntVW_LiquidacionLineasIvaResumen;
using Ralnero.Apl.Datos.Entidades;
using Ralnero.Apl.Datos.Entidades.EntVW_AlbVentaPieLineas;
using TelneRa.Utilidades.Previsiones;
using Aplicacion.Views.PruebasConsultas;
using Aplicacion.Utilidades.Utility;
using Google.Protobuf.Reflection;
using System.Web.UI.WebControls.WebParts;
using CsvHelper;
using Ralnero.Apl.Datos.Entidades.EntFacVenta;
using Ralnero.Apl.Datos.Entidades.EntInformes;
using Aplicacion.Utilidades.PuntoVenta;
using NPOI.HPSF;
using DocumentFormat.OpenXml.EMMA;
using Aplicacion.Utilidades.Consolidacion;
using Ralnero.Apl.Datos.Entidades.EntAppGeneral;
using Ralnero.Apl.Datos.Entidades.EntDVtasFacturasCobroPago;
using Ralnero.Apl.Datos.Entidades;
using PropertyDescriptor = System.ComponentModel.PropertyDescriptor;
using CrystalDecisions.Windows.Forms;
using System.Web.Services.Description;
using Ralnero.Apl.Datos.Entidades.EntValoracionGroupLotes;
using Newtonsoft.Json;
using MilaRo;
using System.Web.UI.WebControls;
using CrystalDecisions.Shared;
using System.Web.Configuration;
using Ralnero.Apl.Datos.Entidades.EntSubqueryLote;
using Ralnero.Apl.Datos.Entidades.EntValoracionLotes;
using Ralnero.Apl.Datos.Entidades.EntValoracionFincasLotes;
using System.Dynamic;
using CrystalDecisions.Windows.Forms.HistoryMgr;
using Aplicacion.Utilidades.Indices.Plugin;
using Ralnero.Core.ObjetosAuxiliares;
using GalaSoft.MvvmLight;
using TelneRa.Utilidades.Logging;
using System.ComponentModel.Composition;
using Ralnero.Apl.Datos.Entidades.EntCuentaContable;
using Ralnero.Apl.Datos.Entidades.EntAlmacen;
using Ralnero.Core.ObjetosAuxiliares.Valoracion.Helper;
using Ralnero.Core.ObjetosAuxiliares.Valoracion;
using DocumentFormat.OpenXml.Bibliography;
using Ralnero.Core.ObjetosAuxiliares.Valoracion.Helper.Json;
using Aplicacion.GTKHelper.Esquemas;
using Ralnero.Apl.Datos.Entidades.EntContabilidadCalculos;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlUtilidades.xaml
    /// </summary>
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        /// <summary>
        /// Field initializers run before any constructor body, so each control here is non-null by
        /// the time constructor code or ConectarEventos runs. Most features follow a set pattern:
        /// an Origen control, a Destino control, then the button that acts on them, as with the
        /// article pair and btnCambioArticulo. These fields are internal and not readonly, so any
        /// code in the assembly may replace one. A replacement made after ConectarEventos has run
        /// would not carry the handler, because the subscription stays on the old instance.
        /// </summary>
        internal Aplicacion.Controls.UCArticuloDescripcion UCArticuloOrigen = new Aplicacion.Controls.UCArticuloDescripcion();
        internal Aplicacion.Controls.UCArticuloDescripcion UCArticuloDestino = new Aplicacion.Controls.UCArticuloDescripcion();
        internal System.Windows.Controls.Button btnCambioArticulo = new System.Windows.Controls.Button();
        /// <summary>
        /// Unlike the article pair above, the Activo and Parametro pairs are plain XamTextEditor
        /// fields, so their codes arrive as free text with no lookup control in between.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoActivoOrigen = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoActivoDestino = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnCambioActivo = new System.Windows.Controls.Button();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoParametroOrigen = new Infragistics.Windows.Editors.XamTextEditor();
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoParametroDestino = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnCambioParametro = new System.Windows.Controls.Button();
        /// <summary>
        /// Persona pair for btnCambioPersona. It uses the same UCPersona type as the other person
        /// selectors further down, but it is a separate instance, so a value picked here does not
        /// show up in those other groups.
        /// </summary>
        internal Aplicacion.Controls.UCPersona UCPersonaOrigen = new Aplicacion.Controls.UCPersona();
        internal Aplicacion.Controls.UCPersona UCPersonaDestino = new Aplicacion.Controls.UCPersona();
        internal System.Windows.Controls.Button btnCambioPersona = new System.Windows.Controls.Button();
        /// <summary>
        /// IVA and centro pairs are UGMultiColum selectors, each followed by its own action button.
        /// The centro pair carries the _CambioCentro suffix, which keeps its names apart from other
        /// centro controls that may exist in the same partial class.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboIvaOrigen = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UGMultiColum cboIvaDestino = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnCambioIVA = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UGMultiColum cboCentroOrigen_CambioCentro = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UGMultiColum cboCentroDestino_CambioCentro = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnCambioCentro = new System.Windows.Controls.Button();
        /// <summary>
        /// Almacén pair with the _CambioAlmacen suffix. It is a different pair of instances from
        /// ucAlmacenOrigen, ucAlmacenCambioLote and ucAlmacenAsignarAlmacen further down, even
        /// though all of them share the UCAlmacenDescripcion type.
        /// </summary>
        internal Aplicacion.Controls.UCAlmacenDescripcion UCAlmacenOrigen_CambioAlmacen = new Aplicacion.Controls.UCAlmacenDescripcion();
        internal Aplicacion.Controls.UCAlmacenDescripcion UCAlmacenDestino_CambioAlmacen = new Aplicacion.Controls.UCAlmacenDescripcion();
        internal System.Windows.Controls.Button btnCambioAlmacen = new System.Windows.Controls.Button();
        /// <summary>
        /// A single selector followed by one button, with no Origen/Destino pair, unlike the groups
        /// above.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboDivisa = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnInsertarDivisa = new System.Windows.Controls.Button();
        /// <summary>
        /// The first of many date ranges built from UCFechaAviso. Each range is a Desde/Hasta pair
        /// followed by its action button. Each range is its own pair of instances, so setting dates
        /// in one group leaves every other group's range untouched.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesde = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHasta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActualizaPreciosAlbVenta = new System.Windows.Controls.Button();
        /// <summary>
        /// The ranges that follow repeat the same Desde/Hasta plus button pattern. Only the name
        /// suffix tells them apart, for example Op, SalidasAntesQueEntradas,
        /// CambioCantidadACantidadTeorica and AsignarIvas.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeOp = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaOp = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActualizaCantidadTeoricaOp = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeSalidasAntesQueEntradas = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaSalidasAntesQueEntradas = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActualizaHoraSalidasAntesQueEntradas = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeCambioCantidadACantidadTeorica = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaCambioCantidadACantidadTeorica = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActualizaCantidadPorCantidadTeoricaMateriaPrima = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeAsignarIvas = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaAsignarIvas = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnAsignarIvasAlbaranesVentaConIvaNulo = new System.Windows.Controls.Button();
        /// <summary>
        /// Two buttons are declared after this single _FacVentaPies range, and each gets its own
        /// Click handler in ConectarEventos.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesde_FacVentaPies = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHasta_FacVentaPies = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnFacVenta_RecalcularPies = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnFacVenta_RecalcularOtrosImpuestos = new System.Windows.Controls.Button();
        /// <summary>
        /// A sección selector and a campaña Origen/Destino pair feed btnAñadirSecCampALista. The
        /// button has a Click handler, but none of the three selectors has an event subscription
        /// here.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSeccionOrigen = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UGMultiColum cboCampañaOrigen = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UGMultiColum cboCampañaDestino = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnAñadirSecCampALista = new System.Windows.Controls.Button();
        /// <summary>
        /// Serie, número, date and button make up one group. Factura de compra repeats the layout
        /// below, and the asiento group swaps the serie for an ejercicio selector. The numbers use
        /// XamNumericInput and the dates use XamDateTimeInput, both from
        /// Infragistics.Controls.Editors.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieFacVenta = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumero = new Infragistics.Controls.Editors.XamNumericInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaIntegracionFacVenta = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal System.Windows.Controls.Button btnModificarFechaIntegracionFacVenta = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UGMultiColum cboSerieFacCompra = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumFacCompra = new Infragistics.Controls.Editors.XamNumericInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaIntFacCompra = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal System.Windows.Controls.Button btnModificarFechaIntegracionFacCompra = new System.Windows.Controls.Button();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumAsiento = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboEjercicioContable = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaIntAsiento = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal System.Windows.Controls.Button btnModificarFechaIntegracionAsiento = new System.Windows.Controls.Button();
        /// <summary>
        /// Hoja de carga group: serie, número, two state selectors, an end date, a clear checkbox
        /// and the action button. chkBorrarFechaFinCarga is the only checkbox in the file with both
        /// Checked and Unchecked subscribed. WPF raises Checked when IsChecked becomes true and
        /// Unchecked when it becomes false.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieHojaCarga = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroHojaCarga = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboEstadoHojaCarga = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UGMultiColum cboEstadoControlCarga = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamDateTimeInput dtefechaFinCarga = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal System.Windows.Controls.CheckBox chkBorrarFechaFinCarga = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.Button btnModificarEstadoHojaCarga = new System.Windows.Controls.Button();
        /// <summary>
        /// Note lngNumeroOp_para_cambio_estado here versus lngNumeroOp further down. They are two
        /// separate numeric fields, and only lngNumeroOp gets the LostKeyboardFocus handler.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieOp = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroOp_para_cambio_estado = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboEstadoOp = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnModificarEstadoOp = new System.Windows.Controls.Button();
        /// <summary>
        /// The SEPA number is a XamMaskedEditor, not the XamNumericInput used for the other
        /// document numbers. Its value is therefore whatever the mask lets through, not a value
        /// from a numeric input.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieDocumentoSepa = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Windows.Editors.XamMaskedEditor txtNumeroSepa = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal Aplicacion.Controls.UGMultiColum cboEstadoSepa = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnModificarEstadoSepa = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeCalculaNetos = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaCalculaNetos = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnCalculoNetos = new System.Windows.Controls.Button();
        /// <summary>
        /// One date, a checkbox and two buttons. Both buttons sit after the same date and checkbox,
        /// and each button has its own handler.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteUnificarInventarios = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.CheckBox chkUnificarInventario_separar_series = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.Button btnUnificarInventarios = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnUnificarInventariosCentroFechaAlmacen = new System.Windows.Controls.Button();
        /// <summary>
        /// Serie and número are both XamMaskedEditor fields here, so both are entered through
        /// masks.
        /// </summary>
        internal Infragistics.Windows.Editors.XamMaskedEditor txtInvSerie = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal Infragistics.Windows.Editors.XamMaskedEditor txtInvNumero = new Infragistics.Windows.Editors.XamMaskedEditor();
        internal System.Windows.Controls.Button btnInventarioAnularBorre = new System.Windows.Controls.Button();
        /// <summary>
        /// This XamComboEditor is the Infragistics.Controls.Editors type.
        /// cboEjercicioPrevisionImportar and its neighbours below are
        /// Infragistics.Windows.Editors.XamComboEditor, a different class with its own events, so
        /// code written for one does not carry over to the other. The progress bar declared at the
        /// end of this group has no event subscription.
        /// </summary>
        internal Infragistics.Controls.Editors.XamComboEditor cboTipoDocumento = new Infragistics.Controls.Editors.XamComboEditor();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeRecalculoImportesDocumento = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaRecalculoImportesDocumento = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRecalculoImportesDocumento = new System.Windows.Controls.Button();
        internal System.Windows.Controls.ProgressBar PBRecalculoImportesDocumento = new System.Windows.Controls.ProgressBar();
        /// <summary>
        /// The cambio de IVA group holds a serie, a date range, a target IVA, an article picker and
        /// add/remove buttons for a ListBox, plus the action button with its progress bar and
        /// label. The add and remove buttons have their own handlers. The ListBox itself is not
        /// subscribed here, so changing its selection runs nothing from ConectarEventos.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieCambioIvaAlbVenta = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeCambioIvaAlbVenta = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaCambioIvaAlbVenta = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UGMultiColum cboIvaDestinoCambioIvaAlbVenta = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UCArticuloDescripcion ucArticuloCambioIvaAlbVenta = new Aplicacion.Controls.UCArticuloDescripcion();
        internal System.Windows.Controls.Button btnAddArticuloCambioIvaAlbVenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnQuitarArticuloCambioIvaAlbVenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.ListBox lstArticulosCambioIvaAlbVenta = new System.Windows.Controls.ListBox();
        internal System.Windows.Controls.Button btnCambioIvaAlbVenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.ProgressBar PBCambioIvaAlbVenta = new System.Windows.Controls.ProgressBar();
        internal System.Windows.Controls.TextBlock lblProgresoCambioIvaAlbVenta = new System.Windows.Controls.TextBlock();
        /// <summary>
        /// Lote editor, button and a TextBlock for progress. The progress labels in this file are
        /// output targets only: none of them has an event subscription.
        /// </summary>
        internal Aplicacion.Controls.UGLoteEditor txtLoteInsertarLotes = new Aplicacion.Controls.UGLoteEditor();
        internal System.Windows.Controls.Button btnInsertarLotesPorDefecto = new System.Windows.Controls.Button();
        internal System.Windows.Controls.TextBlock lblProgresoInsertarLotes = new System.Windows.Controls.TextBlock();
        /// <summary>
        /// The FacVenta variant of the lotes feature uses XamDateTimeInput for its range instead of
        /// the UCFechaAviso used by most other ranges, so reading its dates goes through a
        /// different control type.
        /// </summary>
        internal Aplicacion.Controls.UGLoteEditor txtLoteInsertarLotesFacVenta = new Aplicacion.Controls.UGLoteEditor();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaDesdeInsertarLote = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaHastaInsertarLote = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal System.Windows.Controls.Button btnInsertarLotesPorDefectoFacVenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.TextBlock lblProgresoInsertarLotesFacVenta = new System.Windows.Controls.TextBlock();
        /// <summary>
        /// Label group: a barcode text editor, a count and the starting position as
        /// XamNumericInput, and two Labels. Only the print button among these has a handler.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtCodigoBarras = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Label lblCantidadEtiqueta = new System.Windows.Controls.Label();
        internal Infragistics.Controls.Editors.XamNumericInput lngCantidadEtiquetas = new Infragistics.Controls.Editors.XamNumericInput();
        internal System.Windows.Controls.Label lblPosPrimeraEtiqueta = new System.Windows.Controls.Label();
        internal Infragistics.Controls.Editors.XamNumericInput lngPos_primera_etiqueta = new Infragistics.Controls.Editors.XamNumericInput();
        internal System.Windows.Controls.Button btnImprimirEtiquetas24pag = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnGenerarEscandallosDesdeFichasTecnicas = new System.Windows.Controls.Button();
        internal System.Windows.Controls.TextBlock lblProgresoGenerarEscandallos = new System.Windows.Controls.TextBlock();
        /// <summary>
        /// Cambio de fecha de cierre group. lngNumeroOp is one of only two inputs in the file with
        /// a non-change, non-click event: LostKeyboardFocus, which fires when keyboard focus leaves
        /// the element, for example by tabbing away or clicking elsewhere, and not on each
        /// keystroke.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieOpCambioFechaCierre = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroOp = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboCierre = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UCFechaAviso dteFechaCierreOp = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnCambiarFechaCierreOp = new System.Windows.Controls.Button();
        /// <summary>
        /// cboTipoDocumentoCambioNum has a SelectionChanged handler. The three WrapPanels declared
        /// after it (stackCambioNum, stackCambioNumMasivo, stackCambioLote) are kept as fields so
        /// that code can reach them directly. Nothing in this file sets their visibility.
        /// </summary>
        internal Infragistics.Controls.Editors.XamComboEditor cboTipoDocumentoCambioNum = new Infragistics.Controls.Editors.XamComboEditor();
        internal System.Windows.Controls.WrapPanel stackCambioNum = new System.Windows.Controls.WrapPanel();
        /// <summary>
        /// Single renumbering: an Origen serie and número, and a Destino serie and número.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbVentaOrigen = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroAlbVentaOrigen = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbVentaDestino = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroAlbVentaDestino = new Infragistics.Controls.Editors.XamNumericInput();
        internal System.Windows.Controls.Button btnCambiarNumeracionAlbVenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.WrapPanel stackCambioNumMasivo = new System.Windows.Controls.WrapPanel();
        /// <summary>
        /// Bulk renumbering: an Origen serie with a Desde/Hasta number pair, against a single
        /// Destino serie and number.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbVentaOrigenMasivo = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroAlbVentaOrigenDesdeMasivo = new Infragistics.Controls.Editors.XamNumericInput();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroAlbVentaOrigenHastaMasivo = new Infragistics.Controls.Editors.XamNumericInput();
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbVentaDestinoMasivo = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroAlbVentaDestinoMasivo = new Infragistics.Controls.Editors.XamNumericInput();
        internal System.Windows.Controls.Button btnCambiarNumeracionAlbVentaMasivo = new System.Windows.Controls.Button();
        internal System.Windows.Controls.WrapPanel stackCambioLote = new System.Windows.Controls.WrapPanel();
        /// <summary>
        /// Cambio de lote group: serie, número, a checkbox, article, almacén and lote editor, then
        /// the button. The persona picker and btnCambiarPersona that follow are a separate action
        /// with their own handler.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieCambioLote = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamNumericInput lngNumeroCambioLote = new Infragistics.Controls.Editors.XamNumericInput();
        internal System.Windows.Controls.CheckBox chkCambiarAsociadosCambiosVarios = new System.Windows.Controls.CheckBox();
        internal Aplicacion.Controls.UCArticuloDescripcion ucArticuloCambioLote = new Aplicacion.Controls.UCArticuloDescripcion();
        internal Aplicacion.Controls.UCAlmacenDescripcion ucAlmacenCambioLote = new Aplicacion.Controls.UCAlmacenDescripcion();
        internal Aplicacion.Controls.UGLoteEditor txtLoteCambioLote = new Aplicacion.Controls.UGLoteEditor();
        internal System.Windows.Controls.Button btnCambiarLote = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCPersona ucPersonaCambiosVarios = new Aplicacion.Controls.UCPersona();
        internal System.Windows.Controls.Button btnCambiarPersona = new System.Windows.Controls.Button();
        /// <summary>
        /// Two buttons, Informe and Ejecutar, share one result TextBox. The TextBox is not
        /// subscribed to any event.
        /// </summary>
        internal System.Windows.Controls.Button btnNormalizarLotesInforme = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnNormalizarLotesEjecutar = new System.Windows.Controls.Button();
        internal System.Windows.Controls.TextBox txtNormalizarLotesResultado = new System.Windows.Controls.TextBox();
        /// <summary>
        /// A serie, a XamDateTimeInput range, a section-type selector and a persona Origen/Destino
        /// pair sit before two buttons. Each of the two buttons has its own Click handler.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboSerieAlbLiq = new Aplicacion.Controls.UGMultiColum();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaDesdeAlbLiq = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Infragistics.Controls.Editors.XamDateTimeInput dteFechaHastaAlbLiq = new Infragistics.Controls.Editors.XamDateTimeInput();
        internal Aplicacion.Controls.UGMultiColum cboTipoSeccionAlbLiq = new Aplicacion.Controls.UGMultiColum();
        internal Aplicacion.Controls.UCPersona UCPersonaOrigenCosecha = new Aplicacion.Controls.UCPersona();
        internal Aplicacion.Controls.UCPersona UCPersonaDestinoCosecha = new Aplicacion.Controls.UCPersona();
        internal System.Windows.Controls.Button btnCambioPersonaEnAlbLiq = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnCambioPersonaEnFincas = new System.Windows.Controls.Button();
        internal Infragistics.Windows.Editors.XamTextEditor txtRecalculoFichaEmpiezaPor = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnRecalculoDatosFicha = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCAlmacenDescripcion ucAlmacenAsignarAlmacen = new Aplicacion.Controls.UCAlmacenDescripcion();
        internal System.Windows.Controls.Button btnAsignarAlmacen = new System.Windows.Controls.Button();
        /// <summary>
        /// Two path editors, each with a browse button, plus a generate button. Each of the three
        /// buttons is wired separately.
        /// </summary>
        internal Infragistics.Windows.Editors.XamTextEditor txtRutaImagen = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnBuscarImagen = new System.Windows.Controls.Button();
        internal Infragistics.Windows.Editors.XamTextEditor txtRutaDestino = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnRutaDestino = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnGenerarImagen = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeLoteRepVariedades = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaLoteRepVariedades = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnLoteRepVariedades = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdePrecioCeroAPmp = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaPrecioCeroAPmp = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnPrecioCeroAPmp = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnPrecioAjustesInventarioAUltimaCompra = new System.Windows.Controls.Button();
        /// <summary>
        /// Cuenta contable Origen/Destino pair, followed by two checkboxes that sit before
        /// btnGenerarCuentasContables. The checkboxes themselves raise no handled events.
        /// </summary>
        internal Aplicacion.Controls.UCCuentaContable UCCuentaContableOrigen = new Aplicacion.Controls.UCCuentaContable();
        internal Aplicacion.Controls.UCCuentaContable UCCuentaContableDestino = new Aplicacion.Controls.UCCuentaContable();
        internal System.Windows.Controls.Button btnCambioCuentaContable = new System.Windows.Controls.Button();
        internal System.Windows.Controls.CheckBox chkGenerarCuentaVentas = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.CheckBox chkGenerarCuentaCompras = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.Button btnGenerarCuentasContables = new System.Windows.Controls.Button();
        /// <summary>
        /// lngDigitosNumericosCrearAlmacen and lngNumAlmacenesCrearAlmacen are
        /// Infragistics.Windows.Editors.XamNumericEditor, not the Controls.Editors XamNumericInput
        /// used elsewhere. The two types have different APIs for reading a value.
        /// </summary>
        internal Aplicacion.Controls.UCAlmacenDescripcion ucAlmacenOrigen = new Aplicacion.Controls.UCAlmacenDescripcion();
        internal Infragistics.Windows.Editors.XamNumericEditor lngDigitosNumericosCrearAlmacen = new Infragistics.Windows.Editors.XamNumericEditor();
        internal Infragistics.Windows.Editors.XamNumericEditor lngNumAlmacenesCrearAlmacen = new Infragistics.Windows.Editors.XamNumericEditor();
        internal System.Windows.Controls.Button btnGenerarAlmacenes = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCPersona ucActDirFiscal_cliente = new Aplicacion.Controls.UCPersona();
        internal Aplicacion.Controls.UCFechaAviso dteActDirFiscal_desde = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteActDirFiscal_hasta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActDirFiscal = new System.Windows.Controls.Button();
        /// <summary>
        /// Five radio buttons sit between the range and the two buttons. None of them has a
        /// handler, so changing the choice triggers nothing by itself. Which ones are mutually
        /// exclusive depends on GroupName or a shared parent, and neither is set in this code.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteRepartosTiques_desde = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteRepartosTiques_hasta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.RadioButton rbRepartosTiques_todos = new System.Windows.Controls.RadioButton();
        internal System.Windows.Controls.RadioButton rbRepartosTiques_facturados = new System.Windows.Controls.RadioButton();
        internal System.Windows.Controls.RadioButton rbRepartosTiques_noFacturados = new System.Windows.Controls.RadioButton();
        internal System.Windows.Controls.RadioButton rbRepartosTiques_soloSinReparto = new System.Windows.Controls.RadioButton();
        internal System.Windows.Controls.RadioButton rbRepartosTiques_sobrescribir = new System.Windows.Controls.RadioButton();
        internal System.Windows.Controls.Button btnRepartosTiquesComprobar = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRepartosTiquesAplicar = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UGMultiColum cboEjecucionSQL = new Aplicacion.Controls.UGMultiColum();
        internal System.Windows.Controls.Button btnEjecucionSqlDirecta = new System.Windows.Controls.Button();
        /// <summary>
        /// Of the three Windows.Editors combos, the ejercicio one subscribes SelectedItemChanged
        /// and the tipo one subscribes ValueChanged. The version combo has no subscription.
        /// </summary>
        internal Infragistics.Windows.Editors.XamComboEditor cboEjercicioPrevisionImportar = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboTipoPrevisionImportar = new Infragistics.Windows.Editors.XamComboEditor();
        internal Infragistics.Windows.Editors.XamComboEditor cboVersionPrevisionImportar = new Infragistics.Windows.Editors.XamComboEditor();
        internal System.Windows.Controls.Button btnCargarVersionesPrevision = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnImportarPrevisionesAntiguas = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnImportarPrevisionesAntiguasTodo = new System.Windows.Controls.Button();
        /// <summary>
        /// The buttons from here through btnSeparaSuRefFacCompra have no input fields declared
        /// beside them in this list.
        /// </summary>
        internal System.Windows.Controls.Button btnIdsDuplicadosAlbcosechaLin = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnLineaCeroEnMovimientosInventario = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnAddMilliseconds = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRecalculaPMP = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRecalculaPMPLote = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRecalculaTarifasCompra = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnSeparaSuRefFacCompra = new System.Windows.Controls.Button();
        /// <summary>
        /// The four vencimiento regeneration groups each pair a range with a button. Liquidaciones,
        /// compra and venta each also have a NoSobreescribir checkbox; the pago a cuenta group has
        /// none.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeGenVencPagoACuenta = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaGenVencPagoACuenta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRegeneraVencimientosPagoACuenta = new System.Windows.Controls.Button();
        internal System.Windows.Controls.CheckBox chkReGenLiquidacionesNoSobreescribir = new System.Windows.Controls.CheckBox();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeGenVencLiquidaciones = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaGenVencLiquidaciones = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRegeneraVencimientosLiquidaciones = new System.Windows.Controls.Button();
        internal System.Windows.Controls.CheckBox chkReGenFacCompraNoSobreescribir = new System.Windows.Controls.CheckBox();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeGenVencCompra = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaGenVencCompra = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRegeneraVencimientosFacCompra = new System.Windows.Controls.Button();
        internal System.Windows.Controls.CheckBox chkReGenFacVentaNoSobreescribir = new System.Windows.Controls.CheckBox();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeGenVencVenta = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaGenVencVenta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRegeneraVencimientosFacVenta = new System.Windows.Controls.Button();
        /// <summary>
        /// A Forzar checkbox and a range, both declared before btnActRepresentanteFacVenta.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkActRepresentanteForzar = new System.Windows.Controls.CheckBox();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesde_act_repre = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHasta_act_repre = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnActRepresentanteFacVenta = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeGenLotesAlbCosecha = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaGenLotesAlbCosecha = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnGenerarLotesYVariedadesAlbCosecha = new System.Windows.Controls.Button();
        /// <summary>
        /// The range and button for pies de IVA. The button's handler is named
        /// btnRegeneraVencimientosPiesIvasLiq_Click, not after the button.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdePiesIvasLiq = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaPiesIvasLiq = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRegeneraPiesIvasLiq = new System.Windows.Controls.Button();
        /// <summary>
        /// The buttons through btnAsignarDireccionesFiscales stand alone, apart from
        /// chkSobreescribirGruposDtoCliente, which sits right before
        /// btnCrearGruposDtoClienteYAsociar.
        /// </summary>
        internal System.Windows.Controls.Button btnRegeneraRepartos = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRecalculaIvasContables = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnCalculaIban = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnReducirRegistro = new System.Windows.Controls.Button();
        internal System.Windows.Controls.CheckBox chkSobreescribirGruposDtoCliente = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.Button btnCrearGruposDtoClienteYAsociar = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnReorganizarFechaHoraLoteMovsNoCerrados = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnAsignarcuentasdepersonapordefecto = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnAsignarcuentasvencimientos = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnAsignarDireccionesFiscales = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRecalcularIndices = new System.Windows.Controls.Button();
        /// <summary>
        /// Three checkboxes declared before btnInicializarEmpresa. None of them is subscribed to an
        /// event.
        /// </summary>
        internal System.Windows.Controls.CheckBox chkNoBorrarAlbCompra = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.CheckBox chkBorrarPersonas = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.CheckBox chkBorrarArticulos = new System.Windows.Controls.CheckBox();
        internal System.Windows.Controls.Button btnInicializarEmpresa = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnCambiarNombres = new System.Windows.Controls.Button();
        internal Infragistics.Windows.Editors.XamTextEditor txtPrefijoCodigoBarras = new Infragistics.Windows.Editors.XamTextEditor();
        internal System.Windows.Controls.Button btnGenerarCodigosBarras = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnEliminarDuplicidadesFincas = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnActualizarLotePorDefectoATodo = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnRenumerarDirecciones = new System.Windows.Controls.Button();
        /// <summary>
        /// Only a Desde date is declared for this feature, with no matching Hasta.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteInsertarPlantillaFechaDesde = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnInsertarPlantilla = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnActualizarCostesOp = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnGenerarRegistroLotes = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnEnvaseDeFichaTecnicaAFichaArticulo = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnLimpiaEspaciosLotesLeftRight = new System.Windows.Controls.Button();
        /// <summary>
        /// A range, a refresh button and a XamDataGridExtension. Only the button has a handler; the
        /// grid raises no handled events here.
        /// </summary>
        internal Aplicacion.Controls.UCFechaAviso dteFechaDesdeImpFacVentaAlbVenta = new Aplicacion.Controls.UCFechaAviso();
        internal Aplicacion.Controls.UCFechaAviso dteFechaHastaImpFacVentaAlbVenta = new Aplicacion.Controls.UCFechaAviso();
        internal System.Windows.Controls.Button btnRefrescaGridAlbaranesFacturasTotales = new System.Windows.Controls.Button();
        internal Aplicacion.Controls.XamDataGridExtension DataGridImportesFacVentaAlbVentaComparar = new Aplicacion.Controls.XamDataGridExtension();
        /// <summary>
        /// These three are plain WPF controls (TextBox, ComboBox, Button) rather than Infragistics
        /// editors. Only the button is wired.
        /// </summary>
        internal System.Windows.Controls.TextBox txtEmpresaCDUnio = new System.Windows.Controls.TextBox();
        internal System.Windows.Controls.ComboBox cboProcesosCDUnio = new System.Windows.Controls.ComboBox();
        internal System.Windows.Controls.Button btnEjecutarSqlCDUnio = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnFichasAArticulos = new System.Windows.Controls.Button();
        internal System.Windows.Controls.Button btnGeneracionFichasPorCentro = new System.Windows.Controls.Button();
        /// <summary>
        /// A general progress bar and label with no feature suffix, separate from the suffixed
        /// progress controls above. Neither has an event subscription.
        /// </summary>
        internal System.Windows.Controls.ProgressBar PB = new System.Windows.Controls.ProgressBar();
        internal System.Windows.Controls.TextBlock lblProgreso = new System.Windows.Controls.TextBlock();

        /// <summary>
        /// Subscribes handlers with +=, which adds a delegate each time it runs. If this method ran
        /// twice, every handler would fire twice for each click or change. Each subscription is
        /// bound to the instance held in the field at the moment of the call, so any field
        /// replacement must happen before this runs. Every Button field declared above gets exactly
        /// one Click subscription here, 100 in all, plus 6 non-click events.
        /// </summary>
        private void ConectarEventos()
        {
            // Most handlers are named after their control plus _Click. The exceptions are noted
            // where they occur, so search by handler name rather than control name when locating
            // the code a button runs.
            btnCambioArticulo.Click += btnCambioArticulo_Click;
            btnCambioActivo.Click += btnCambioActivo_Click;
            btnCambioParametro.Click += btnCambioParametro_Click;
            btnCambioPersona.Click += btnCambioPersona_Click;
            btnCambioIVA.Click += btnCambioIVA_Click;
            btnCambioCentro.Click += btnCambioCentro_Click;
            btnCambioAlmacen.Click += btnCambioAlmacen_Click;
            btnInsertarDivisa.Click += btnInsertarDivisa_Click;
            btnActualizaPreciosAlbVenta.Click += btnActualizaPreciosAlbVenta_Click;
            btnActualizaCantidadTeoricaOp.Click += btnActualizaCantidadTeoricaOp_Click;
            btnActualizaHoraSalidasAntesQueEntradas.Click += btnActualizaHoraSalidasAntesQueEntradas_Click;
            btnActualizaCantidadPorCantidadTeoricaMateriaPrima.Click += btnActualizaCantidadPorCantidadTeoricaMateriaPrima_Click;
            btnAsignarIvasAlbaranesVentaConIvaNulo.Click += btnAsignarIvasAlbaranesVentaConIvaNulo_Click;
            btnFacVenta_RecalcularPies.Click += btnFacVenta_RecalcularPies_Click;
            // The handler name starts with an uppercase B, unlike the control name.
            btnFacVenta_RecalcularOtrosImpuestos.Click += BtnFacVenta_RecalcularOtrosImpuestos_Click;
            btnAñadirSecCampALista.Click += btnAñadirSecCampALista_Click;
            btnModificarFechaIntegracionFacVenta.Click += btnModificarFechaIntegracionFacVenta_Click;
            btnModificarFechaIntegracionFacCompra.Click += btnModificarFechaIntegracionFacCompra_Click;
            btnModificarFechaIntegracionAsiento.Click += btnModificarFechaIntegracionAsiento_Click;
            // Both directions of the checkbox are handled, by separate methods. A three-state
            // Indeterminate transition would raise neither of them.
            chkBorrarFechaFinCarga.Checked += chkBorrarFechaFinCarga_Checked;
            chkBorrarFechaFinCarga.Unchecked += chkBorrarFechaFinCarga_Unchecked;
            btnModificarEstadoHojaCarga.Click += btnModificarEstadoHojaCarga_Click;
            btnModificarEstadoOp.Click += btnModificarEstadoOp_Click;
            btnModificarEstadoSepa.Click += btnModificarEstadoSepa_Click;
            btnCalculoNetos.Click += btnCalculoNetos_Click;
            btnUnificarInventarios.Click += btnUnificarInventarios_Click;
            btnUnificarInventariosCentroFechaAlmacen.Click += btnUnificarInventariosCentroFechaAlmacen_Click;
            btnInventarioAnularBorre.Click += btnInventarioAnularBorre_Click;
            btnRecalculoImportesDocumento.Click += btnRecalculoImportesDocumento_Click;
            btnAddArticuloCambioIvaAlbVenta.Click += btnAddArticuloCambioIvaAlbVenta_Click;
            btnQuitarArticuloCambioIvaAlbVenta.Click += btnQuitarArticuloCambioIvaAlbVenta_Click;
            btnCambioIvaAlbVenta.Click += btnCambioIvaAlbVenta_Click;
            btnInsertarLotesPorDefecto.Click += btnInsertarLotesPorDefecto_Click;
            btnInsertarLotesPorDefectoFacVenta.Click += btnInsertarLotesPorDefectoFacVenta_Click;
            btnImprimirEtiquetas24pag.Click += btnImprimirEtiquetas24pag_Click;
            btnGenerarEscandallosDesdeFichasTecnicas.Click += btnGenerarEscandallosDesdeFichasTecnicas_Click;
            // Runs when keyboard focus leaves lngNumeroOp, not while the value is being typed.
            lngNumeroOp.LostKeyboardFocus += LngNumeroOp_OnLostKeyboardFocus;
            btnCambiarFechaCierreOp.Click += btnCambiarFechaCierreOp_Click;
            // The one SelectionChanged subscription in the file, on the Controls.Editors combo.
            cboTipoDocumentoCambioNum.SelectionChanged += CboTipoDocumentoCambioNum_OnSelectionChanged;
            btnCambiarNumeracionAlbVenta.Click += btnCambiarNumeracionAlbVenta_Click;
            btnCambiarNumeracionAlbVentaMasivo.Click += btnCambiarNumeracionAlbVentaMasivo_Click;
            btnCambiarLote.Click += btnCambiarLote_Click;
            btnCambiarPersona.Click += btnCambiarPersona_Click;
            btnNormalizarLotesInforme.Click += btnNormalizarLotesInforme_Click;
            btnNormalizarLotesEjecutar.Click += btnNormalizarLotesEjecutar_Click;
            btnCambioPersonaEnAlbLiq.Click += btnCambioPersonaEnAlbLiq_Click;
            btnCambioPersonaEnFincas.Click += btnCambioPersonaEnFincas_Click;
            btnRecalculoDatosFicha.Click += btnRecalculoDatosFicha_Click;
            btnAsignarAlmacen.Click += btnAsignarAlmacen_Click;
            btnBuscarImagen.Click += btnBuscarImagen_Click;
            btnRutaDestino.Click += btnRutaDestino_Click;
            btnGenerarImagen.Click += btnGenerarImagen_Click;
            btnLoteRepVariedades.Click += btnLoteRepVariedades_Click;
            btnPrecioCeroAPmp.Click += btnPrecioCeroAPmp_Click;
            btnPrecioAjustesInventarioAUltimaCompra.Click += btnPrecioAjustesInventarioAUltimaCompra_Click;
            btnCambioCuentaContable.Click += btnCambioCuentaContable_Click;
            btnGenerarCuentasContables.Click += btnGenerarCuentasContables_Click;
            btnGenerarAlmacenes.Click += btnGenerarAlmacenes_Click;
            btnActDirFiscal.Click += btnActDirFiscal_Click;
            btnRepartosTiquesComprobar.Click += btnRepartosTiquesComprobar_Click;
            btnRepartosTiquesAplicar.Click += btnRepartosTiquesAplicar_Click;
            btnEjecucionSqlDirecta.Click += btnEjecucionSqlDirecta_Click;
            // Two different events on two Windows.Editors combos lead to two separate handlers:
            // SelectedItemChanged for the ejercicio combo and ValueChanged for the tipo combo.
            cboEjercicioPrevisionImportar.SelectedItemChanged += PrevisionImportarFiltroCambiado;
            cboTipoPrevisionImportar.ValueChanged += PrevisionImportarFiltroCambiadoValor;
            btnCargarVersionesPrevision.Click += btnCargarVersionesPrevision_Click;
            btnImportarPrevisionesAntiguas.Click += btnImportarPrevisionesAntiguas_Click;
            btnImportarPrevisionesAntiguasTodo.Click += btnImportarPrevisionesAntiguasTodo_Click;
            btnIdsDuplicadosAlbcosechaLin.Click += btnIdsDuplicadosAlbcosechaLin_Click;
            btnLineaCeroEnMovimientosInventario.Click += btnLineaCeroEnMovimientosInventario_Click;
            btnAddMilliseconds.Click += btnAddMilliseconds_Click;
            btnRecalculaPMP.Click += btnRecalculaPMP_Click;
            btnRecalculaPMPLote.Click += btnRecalculaPMPLote_Click;
            // The handler name uses ActualizaTarifasCompra while the button is named
            // RecalculaTarifasCompra.
            btnRecalculaTarifasCompra.Click += btnActualizaTarifasCompra_Click;
            btnSeparaSuRefFacCompra.Click += btnSeparaSuRefFacCompra_Click;
            btnRegeneraVencimientosPagoACuenta.Click += btnRegeneraVencimientosPagoACuenta_Click;
            btnRegeneraVencimientosLiquidaciones.Click += btnRegeneraVencimientosLiquidaciones_Click;
            btnRegeneraVencimientosFacCompra.Click += btnRegeneraVencimientosFacCompra_Click;
            btnRegeneraVencimientosFacVenta.Click += btnRegeneraVencimientosFacVenta_Click;
            btnActRepresentanteFacVenta.Click += btnActRepresentanteFacVenta_Click;
            btnGenerarLotesYVariedadesAlbCosecha.Click += btnGenerarLotesYVariedadesAlbCosecha_Click;
            // The handler name adds Vencimientos, which the button name does not have.
            btnRegeneraPiesIvasLiq.Click += btnRegeneraVencimientosPiesIvasLiq_Click;
            btnRegeneraRepartos.Click += btnRegeneraRepartos_Click;
            btnRecalculaIvasContables.Click += btnRecalculaIvasContables_Click;
            // The handler name adds Personas to the button name.
            btnCalculaIban.Click += btnCalculaIbanPersonas_Click;
            btnReducirRegistro.Click += btnReducirRegistro_Click;
            btnCrearGruposDtoClienteYAsociar.Click += btnCrearGruposDtoClienteYAsociar_Click;
            btnReorganizarFechaHoraLoteMovsNoCerrados.Click += btnReorganizarFechaHoraLoteMovsNoCerrados_Click;
            btnAsignarcuentasdepersonapordefecto.Click += btnAsignarcuentasdepersonapordefecto_Click;
            // The button name says vencimientos, but the handler is
            // btnAsignarcuentasCompraLiquidaciones_Click.
            btnAsignarcuentasvencimientos.Click += btnAsignarcuentasCompraLiquidaciones_Click;
            btnAsignarDireccionesFiscales.Click += btnAsignarDireccionesFiscales_Click;
            btnRecalcularIndices.Click += btnRecalcularIndices_Click;
            btnInicializarEmpresa.Click += btnInicializarEmpresa_Click;
            // The button is btnCambiarNombres, but its handler is btnCambioNomenclatura_Click.
            btnCambiarNombres.Click += btnCambioNomenclatura_Click;
            btnGenerarCodigosBarras.Click += btnGenerarCodigosBarras_Click;
            btnEliminarDuplicidadesFincas.Click += btnEliminarDuplicidadesFincas_Click;
            btnActualizarLotePorDefectoATodo.Click += btnActualizarLotePorDefectoATodo_Click;
            btnRenumerarDirecciones.Click += btnRenumerarDirecciones_Click;
            btnInsertarPlantilla.Click += btnInsertarPlantilla_Click;
            btnActualizarCostesOp.Click += btnActualizarCostesOp_Click;
            btnGenerarRegistroLotes.Click += btnGenerarRegistroLotes_Click;
            // The handler name adds Sobreescribir in front of the button name.
            btnEnvaseDeFichaTecnicaAFichaArticulo.Click += btnSobreescribirEnvaseDeFichaTecnicaAFichaArticulo_Click;
            btnLimpiaEspaciosLotesLeftRight.Click += btnLimpiaEspaciosLotesLeftRight_Click;
            btnRefrescaGridAlbaranesFacturasTotales.Click += btnRefrescaGridAlbaranesFacturasTotales_Click;
            btnEjecutarSqlCDUnio.Click += btnEjecutarSqlCDUnio_Click;
            // The handler name starts with an uppercase B, unlike the button.
            btnFichasAArticulos.Click += BtnFichasAArticulos_Click;
            // This is the last subscription. No subscription above touches a progress bar, label,
            // list, grid, panel or radio button, so those controls react to nothing wired in this
            // method.
            btnGeneracionFichasPorCentro.Click += btnGeneracionFichasPorCentro_Click;
        }
    }
}
