/*
 * A WPF user control for browsing and editing sales delivery notes, with three searchable grids
 * (headers, lines and lot lines) chosen by the selected tab. The constructor builds one model per
 * grid and points all three at the same completion handler. It also loads or creates this screen's
 * panel layout in PaneConfig.xml and preloads shared lookup collections through OAS. IniciaDatos
 * binds the combos and grids, then opens a note passed to the constructor. Busqueda sends the BB
 * filter to the model of the current tab and starts an asynchronous paged load, whose completion
 * comes back through GetWPagCompleted to SetBBValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Aplicacion.EventsArgs;
using CalreNix;
using Aplicacion.Model;
using Globales;
using Aplicacion.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Aplicacion.Interfaces;
using Aplicacion.Controles;
using Aplicacion.Controls;
using CalreNix.Documentos;
using CalreNix.Documentos.Factura;
using CalreNix.Documentos.ActaMuestras;
using CalreNix.Documentos.Pedido;
using GlobalesClientes.Almacenes;
using Aplicacion.Helpers.Impresion;
using GlobalesClientes.Documentos;
using CalreNix.Procesos;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAlbaranesVentaOriginal.xaml
    /// </summary>
    public partial class ctlAlbaranesVentaOriginal : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante,IBotonPowerBI
    {

        #region "Atributos"
        #region "Control de estados"

        /// <summary>
        /// Objeto FlagsEstadoMantenimiento que controla el estado del Formulario. Las posibles opciones se encuentran definidas en el enumerador EnumFlagsEstadoMantenimiento
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        /// <summary>
        /// Backing field for MenuName; only the property setter should assign it, so that ESTADO is
        /// notified.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Every assignment, even of the same name, tells ESTADO that its state changed.
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Assigning MenuName first makes the state-change notice fire before ESTADO applies the
        /// menu's security settings.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        string SqlTipo = "";
        private bool EntraEnLinea;
        private bool cancelling_cboTarifaSelectionChange;
        /// <summary>
        /// Starts empty and is replaced by CargaOGeneraPanelesConfigCollection with the "AlbVenta"
        /// entry, either read from PaneConfig.xml or freshly generated.
        /// </summary>
        private PanelesConfigCollection _panelesConfig = new PanelesConfigCollection();

        //SERVICIOS
        private AlbaranesVentaModelOriginal Model;
        /// <summary>
        /// Feeds the lines tab (index 1), while LineasLotesModel feeds the lots tab (index 2) and
        /// Model feeds the headers tab (index 0).
        /// </summary>
        private AlbaranesVentaLineasModel LineasModel;
        private AlbaranesVentaLineasLotesModel LineasLotesModel;

        /// <summary>
        /// Maps tab index 0, 1 and 2 to Cabecera, Linea and Lotes. Any other index, such as -1 when
        /// no tab is selected, gives null, and then Busqueda matches no branch and does nothing.
        /// </summary>
        public TipoGridPrincipalEnum? TipoGridPrincipal
        {
            get
            {
                if (TabCons.SelectedIndex == 0)
                {
                    return TipoGridPrincipalEnum.Cabecera;
                }
                else if (TabCons.SelectedIndex == 1)
                {
                    return TipoGridPrincipalEnum.Linea;
                }
                else if (TabCons.SelectedIndex == 2)
                {
                    return TipoGridPrincipalEnum.Lotes;
                }

                return null;
            }
        }
        public TipoDocumentoEnum TipoDocumento
        {
            get { return TipoDocumentoEnum.AlbaranVenta; }
        }
        /// <summary>
        /// Filled by the constructor only when both a non-empty serie and a number are given;
        /// IniciaDatos then opens that note by key.
        /// </summary>
        string SerieEditarDirecto { get; set; }
        long? NumeroEditarDirecto { get; set; }

        /// <summary>
        /// Note handed directly to the constructor; IniciaDatos opens it after any key-based edit.
        /// </summary>
        Alb_venta EntitatEditarDirecto { get; set; }
        #endregion

        #region Propietats
        private ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return Model.ListDirecciones; }
        }

        private ObservableCollection<Personas_direcciones> ListDireccionesDestinatario
        {
            get { return Model.ListDireccionesDestinatario; }
        }


        /// <summary>
        /// Null-checks Model, so it yields null instead of throwing once OnClose has cleared Model.
        /// </summary>
        private Alb_venta _DatoActivo
        {
            get
            {
                if (Model == null)
                {
                    return null;
                }
                else
                {
                    return Model.Entitat;
                }
            }
        }

        /// <summary>
        /// Unlike _DatoActivo, it reads Model with no null check, so it needs a live Model.
        /// </summary>
        private ObservableCollection<AlbaranesVenta> _colDatos
        {
            get { return Model.ColDatos; }
        }

        //Línea activa
        private Alb_venta_lineas _LineaActiva = new Alb_venta_lineas();
        private ObservableCollection<Alb_venta_lineas> lineas = new ObservableCollection<Alb_venta_lineas>();
        #endregion

        #region "Funciones"

        #region "Constructores"
        /// <summary>
        /// All parameters are optional; without them the control only lists. The panel config is
        /// loaded before the navigation bar is wired, and the edit targets are only stored here, to
        /// be opened later in IniciaDatos.
        /// </summary>
        public ctlAlbaranesVentaOriginal(string serie=null, long? numero = null,Alb_venta alb =null)
        {
            InitializeComponent();

            //  Inicializamos el control en estado LISTADO//
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.FLAG_ESTADO_LISTADO);
            this.Model = new AlbaranesVentaModelOriginal();
            LineasModel = new AlbaranesVentaLineasModel();
            // All three models report paged-load completion through the same handler, so the BB
            // bar reflects whichever model finished last.
            LineasModel.GetWPagCompletedFiltrado += GetWPagCompleted;
            LineasLotesModel = new AlbaranesVentaLineasLotesModel();
            LineasLotesModel.GetWPagCompletedFiltrado += GetWPagCompleted;
            this.Model.GetWPagCompletedFiltrado += GetWPagCompleted;
            CargaOGeneraPanelesConfigCollection();
            // The previous/next bar always navigates the header grid, whatever tab is selected.
            BarraAnteriorSiguiente.GridDatos = DataGridPrincipal;
            BarraAnteriorSiguiente.control = this;
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_SERIES_ALBARANES_VENTA_ACTIVAS);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_FORMAS_PAGO);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_FORMAS_ENVIO);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_DIVISAS);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_DIVISAS);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_IVAS_EXPEDIDOS);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_MOTIVOS_DEVOLUCION);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_CUENTASCONTABLESCLIENTE);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_MOTIVOS_DEVOLUCION);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_PRODUCTORES);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.COL_CENTROS_VALIDOSUSUARIOALBARANES);
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            // A serie without a number, or a number without a serie, is ignored.
            if (!String.IsNullOrEmpty(serie) && numero.HasValue)
            {
                SerieEditarDirecto = serie;
                NumeroEditarDirecto = numero;
            }
            // Kept independently of serie/number; if both are supplied, IniciaDatos edits by key
            // and then by this entity.
            if (alb != null)
            {
                EntitatEditarDirecto = alb;
            }
            // Expedient and second-quantity/price sections are shown or collapsed from general
            // parameters, once at construction.
            stackExpediente.Visibility = OAS.ParametrosGenerales.Activar_expedientes.ToBool() ? Visibility.Visible : Visibility.Collapsed;
            stackCantidad2Precio2.Visibility = OAS.ParametrosGenerales.Activar_cantidad2_precio2_docs.ToBool() ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Forwards the boolean carried by the completion event to SetBBValue.
        /// </summary>
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }
        #endregion

        #region IMenuAccesosDirectos

        /// <summary>
        /// Only valid dates and a non-blank person overwrite the BB filter; other values keep their
        /// current state. The search then runs on the currently selected tab, not necessarily the
        /// headers.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                BB.dteFechaDesde.Value = filtro.FechaInicio;
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                BB.dteFechaHasta.Value = filtro.FechaFin;
            }
            if (!string.IsNullOrWhiteSpace(filtro.Persona))
            {
                BB.Filtro.Persona = filtro.Persona;
            }
            Busqueda();
        }
        #endregion

        #region "Funciones de Mantenimiento"

        /// <summary>
        /// Registers an implicit style keyed by type t in c's resources, aligning both the element
        /// and its content. ResourceDictionary.Add throws if c already holds a resource keyed by t,
        /// so it can be applied once per control and type.
        /// </summary>
        private void AddCenterStyle(Control c, Type t, HorizontalAlignment horizontalAlignment)
        {
            Style style;
            style = new Style(t);
            style.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, horizontalAlignment));
            style.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, horizontalAlignment));
            c.Resources.Add(t, style);
        }

        /// <summary>
        /// Clears the control's DataContext before Model.OnClose and sets Model to null last.
        /// Afterwards, members that read Model without a check, such as _colDatos and
        /// ListDirecciones, cannot be used.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            Model.OnClose();
            DataGridPrincipal.DataContext = null;
            DataGridPrincipalLineas.DataContext = null;
            xamDataGridLineas.DataContext = null;
            this.Model = null;
        }
        /// <summary>
        /// Se encarga de iniciar los datos necesarios de la pantalla.
        /// </summary>        
        void IFormControl.IniciaDatos()
        {
            // Duplicate, save and edit start disabled because the control opens in list state with
            // no note selected.
            OASView.principal.btnDuplicar.IsEnabled = false;
            OASView.principal.btnGuardar.IsEnabled = false;
            OASView.principal.btnEditar.IsEnabled = false;

            // Collections are initialised before any grid or DataContext is bound to them.
            Model.InitializeCollections();

            cboSerie.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
            cboDivisa.ItemsSource = OAS.colDivisas;
            cboPortes.ItemsSource = OAS.colPortes;
            cboIva.ItemsSource = OAS.colIvasExpedidos;
            cboCentro.ItemsSource = OAS.colCentros;

            // _DatoActivo may still be null here if no note has been loaded.
            this.DataContext = _DatoActivo;

            //Origen datos del DataGrid
            DataGridPrincipal.DataContext = Model.ColDatos;

            DataGridPrincipalLineas.DataContext = LineasModel.ColDatos;
            DataGridPrincipalLotes.DataContext = LineasLotesModel.ColDatos;

            // Key-based edit requires both values, matching the constructor's rule for storing
            // them.
            if (!string.IsNullOrEmpty(SerieEditarDirecto))
            {
                if (NumeroEditarDirecto.HasValue)
                {
                    EditarObjeto(SerieEditarDirecto, NumeroEditarDirecto.Value);
                }
            }
            if (EntitatEditarDirecto != null)
            {
                EditarObjeto(EntitatEditarDirecto);
            }
        }


        /// <summary>
        /// Four cases: the file exists and its list has "AlbVenta", which is used as is; the list
        /// lacks it; the file has no list; or there is no file. In the last three a default entry
        /// is built, appended and the whole file rewritten, which keeps entries for other screens.
        /// </summary>
        public void CargaOGeneraPanelesConfigCollection()
        {
            bool generarpaneconfig = false;
            XmlPanelesConfig panelador = new XmlPanelesConfig();
            if (File.Exists(Funciones.PathAplicacion() + "PaneConfig.xml"))
            {
                // The file is loaded as an XDocument and turned back into a string because
                // DeserializeFromXml takes XML text.
                panelador = ExtensoresUtiles.DeserializeFromXml<XmlPanelesConfig>(XDocument.Load(Funciones.PathAplicacion() + "PaneConfig.xml").ToString());
                if (panelador.ListaPanelesConfigCollection != null)
                {
                    // FirstOrDefault yields null when no entry has IdPantalla "AlbVenta", which
                    // triggers generation below.
                    _panelesConfig = panelador.ListaPanelesConfigCollection.FirstOrDefault(x => x.IdPantalla == "AlbVenta");
                    if (_panelesConfig == null)
                    {
                        generarpaneconfig = true;
                    }
                }
                else
                {
                    panelador.ListaPanelesConfigCollection = new List<PanelesConfigCollection>();
                    generarpaneconfig = true;
                }
            }
            else
            {

                panelador.ListaPanelesConfigCollection = new List<PanelesConfigCollection>();
                generarpaneconfig = true;
            }
            if (generarpaneconfig)
            {
                // The default has seven panes, with Id and Orden both running 1 to 7. Each Control
                // names the element that takes focus when its pane is reached.
                _panelesConfig = new PanelesConfigCollection();
                _panelesConfig.IdPantalla = "AlbVenta";
                paneConfig elemento;
                elemento = new paneConfig();
                elemento.Id = 1;
                elemento.Nombre = paneCabeceraAlbaran.Name.ToString();
                elemento.NombreFormal = "Datos principales de cabecera";
                elemento.Orden = 1;
                elemento.TabStop = true;
                elemento.Control = "cboSerie";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 2;
                elemento.Nombre = paneCabeceraTransportistas.Name.ToString();
                elemento.NombreFormal = "Datos transportista";
                elemento.Orden = 2;
                // The transport pane is the only default pane with TabStop false, so tabbing skips
                // it.
                elemento.TabStop = false;
                elemento.Control = "UCTransportista.lngTransportista";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 3;
                elemento.Nombre = panelLineaArticulo.Name.ToString();
                elemento.NombreFormal = "Datos principales de linea";
                elemento.Orden = 3;
                elemento.TabStop = true;
                elemento.Control = "UCArticuloDescripcion1.lngArticulo";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 4;
                elemento.Nombre = paneLotes.Name.ToString();
                elemento.NombreFormal = "Lotes";
                elemento.Orden = 4;
                elemento.TabStop = true;
                elemento.Control = "UCAlmacen.txtAlmacen";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 5;
                elemento.Nombre = paneDescuentos.Name.ToString();
                elemento.NombreFormal = "Descuentos";
                elemento.Orden = 5;
                elemento.TabStop = true;
                elemento.Control = "dblValorDtoImporte1";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 6;
                elemento.Nombre = paneComisiones.Name.ToString();
                elemento.NombreFormal = "Comisiones";
                elemento.Orden = 6;
                elemento.TabStop = true;
                elemento.Control = "cboTipoComision";
                _panelesConfig.Paneles.Add(elemento);
                elemento = new paneConfig();
                elemento.Id = 7;
                elemento.Nombre = paneRepartos.Name.ToString();
                elemento.NombreFormal = "Repartos";
                elemento.Orden = 7;
                elemento.TabStop = true;
                elemento.Control = "cboTiposReparto";
                _panelesConfig.Paneles.Add(elemento);
                panelador.ListaPanelesConfigCollection.Add(_panelesConfig);
                // Writes the whole panelador, including any previously read entries, back to the
                // same path it was read from.
                ExtensoresUtiles.SerializeToXML(Funciones.PathAplicacion() + "PaneConfig.xml", panelador);
            }
        }

        #region "Métodos on que gestiona visibilidad filtro"
        /// <summary>
        /// Each branch follows the same order: set the filter, clear old rows, size the pager from
        /// a synchronous record count with current page 0, then start the asynchronous page load.
        /// For example, with the lines tab selected only LineasModel is queried and the other grids
        /// keep their rows.
        /// </summary>
        public void Busqueda()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabecera)
            {
                //hacemos la busqueda
                Model.Filtro = BB.Filtro;
                Model.ColDatos.Clear();
                BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado(), 0);
                Model.GetWPagAsyncFiltrado();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Linea)
            {
                //hacemos la busqueda
                LineasModel.Filtro = BB.Filtro;
                LineasModel.ColDatos.Clear();
                BB.SetVisibilityBB(LineasModel.GetNumRegistrosFiltrado(), 0);
                LineasModel.GetWPagAsyncFiltrado();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lotes)
            {
                //hacemos la busqueda
                LineasLotesModel.Filtro = BB.Filtro;
                LineasLotesModel.ColDatos.Clear();
                BB.SetVisibilityBB(LineasLotesModel.GetNumRegistrosFiltrado(), 0);
                LineasLotesModel.GetWPagAsyncFiltrado();
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
